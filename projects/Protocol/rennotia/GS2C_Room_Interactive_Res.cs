/*
 * Declares a protobuf-net message with four required members (errorCode, actionPart,
 * actionSuccess, girlIntimacy), which are written even at 0 or false. They are followed by two
 * optional counters at tags 5 and 6, which are left out whenever they are 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_Interactive_Res")]
  public class GS2C_Room_Interactive_Res
  {
    private int _errorCode;
    private int _actionPart;
    private bool _actionSuccess;
    private int _girlIntimacy;
    private int _nowInteractiveCount = default(int);
    private int _maxInteractiveCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"actionPart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actionPart
    {
      get { return _actionPart; }
      set { _actionPart = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"actionSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool actionSuccess
    {
      get { return _actionSuccess; }
      set { _actionSuccess = value; }
    }
    /// <summary>
    /// Because girlIntimacy is required, a value of 0 still appears on the wire as key 0x20 then
    /// byte 0x00, and a value of 200 takes key 0x20 plus two varint bytes, 0xC8 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"girlIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int girlIntimacy
    {
      get { return _girlIntimacy; }
      set { _girlIntimacy = value; }
    }
    /// <summary>
    /// This optional counter is dropped from the output at 0 and reads back as 0. A receiver
    /// therefore cannot tell a zero count from a count that was not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nowInteractiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nowInteractiveCount
    {
      get { return _nowInteractiveCount; }
      set { _nowInteractiveCount = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxInteractiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int maxInteractiveCount
    {
      get { return _maxInteractiveCount; }
      set { _maxInteractiveCount = value; }
    }
  }
}
