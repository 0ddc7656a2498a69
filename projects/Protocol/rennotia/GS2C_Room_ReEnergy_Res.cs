/*
 * Declares a two-field protobuf-net message. errorCode at tag 1 is always written. effectEnergy at
 * tag 2 is omitted when 0 and then read back as 0, and a negative effectEnergy costs ten bytes
 * because the varint is not zigzag-encoded.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_ReEnergy_Res")]
  public class GS2C_Room_ReEnergy_Res
  {
    private int _errorCode;
    private int _effectEnergy = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effectEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int effectEnergy
    {
      get { return _effectEnergy; }
      set { _effectEnergy = value; }
    }
  }
}
