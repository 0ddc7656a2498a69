/*
 * Defines a response with a required errorCode, an optional sendType and a repeated list of long
 * role ids under number 3.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Give_Energy_Res")]
  public class GS2C_Friend_Give_Energy_Res
  {
    public GS2C_Friend_Give_Energy_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _sendType = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"sendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int sendType
    {
      get { return _sendType; }
      set { _sendType = value; }
    }
    private readonly global::System.Collections.Generic.List<long> _receiveRoleId = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// The list is not packed, so each id is written with its own field-3 tag. For example, the two
    /// ids 5 and 300 take 1+1 and 1+2 bytes, five bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"receiveRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> receiveRoleId
    {
      get { return _receiveRoleId; }
    }
  }
}
