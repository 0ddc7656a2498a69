/*
 * Declares a protobuf-net message whose four members are all required. errorCode, emailId,
 * emailType and title are therefore written on every serialization, including when they hold zero
 * values.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Send_Email_Res")]
  public class GS2C_Send_Email_Res
  {
    private int _errorCode;
    private long _emailId;
    private int _emailType;
    private string _title;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long emailId
    {
      get { return _emailId; }
      set { _emailId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"emailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int emailType
    {
      get { return _emailType; }
      set { _emailType = value; }
    }
    /// <summary>
    /// title is a length-prefixed UTF-8 string under key 0x22. For example, "Hi" encodes as 22 02
    /// 48 69.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
  }
}
