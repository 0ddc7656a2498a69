/*
 * Defines a message with three required members, a long roleId and two strings, plus an optional
 * deviceModel int. Unlike the other responses here, it has no errorCode.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Chat_Notify_Res")]
  public class GS2C_Friend_Chat_Notify_Res
  {
    public GS2C_Friend_Chat_Notify_Res() {}
    
    private long _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _Admiral_Name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Admiral_Name
    {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }
    private string _message;
    /// <summary>
    /// A required string with no initializer, so it is null until assigned or decoded. Strings
    /// travel as UTF-8 with a length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    private int _deviceModel = (int)0;
    /// <summary>
    /// Optional; 0 is both the default and the value read when the field is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int deviceModel
    {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
  }

}
