/*
 * Declares a three-field protobuf-net message: a required errorCode at tag 1, plus optional roomId
 * and taskId at tags 2 and 3, which are omitted from the output whenever they equal 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_Buy_Res")]
  public class GS2C_Room_Buy_Res
  {
    private int _errorCode;
    private int _roomId = default(int);
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Because of the DefaultValue, roomId and taskId read back as 0 whether 0 was sent or the tag
    /// was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }
}
