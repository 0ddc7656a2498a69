/*
 * Declares a two-field protobuf-net message. errorCode at tag 1 is written on every serialization.
 * effectLovepoint at tag 2 is dropped at 0 and restored as 0, and a negative value costs ten bytes
 * as a plain varint.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Room_ReLove_Res")]
  public class GS2C_Room_ReLove_Res
  {
    private int _errorCode;
    private int _effectLovepoint = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effectLovepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int effectLovepoint
    {
      get { return _effectLovepoint; }
      set { _effectLovepoint = value; }
    }
  }
}
