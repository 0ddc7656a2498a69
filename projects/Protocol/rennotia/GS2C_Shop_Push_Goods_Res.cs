/*
 * Declares a protobuf-net message with a required errorCode, a repeated goods list under tag 2,
 * and two optional fields, promotionId and limitTime, that are dropped from the output when 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Push_Goods_Res")]
  public class GS2C_Shop_Push_Goods_Res
  {
    private int _errorCode;
    /// <summary>
    /// The field is readonly and initialized here, so the property does not return null, and it is
    /// filled by adding. An empty list writes no tag 2 entries and reads back as empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shop_Goods> _goods = new global::System.Collections.Generic.List<Shop_Goods>();
    private int _promotionId = default(int);
    private long _limitTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shop_Goods> goods
    {
      get { return _goods; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"promotionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int promotionId
    {
      get { return _promotionId; }
      set { _promotionId = value; }
    }
    /// <summary>
    /// This optional long at tag 4 has key 0x20, and a value of 0 is omitted. A limitTime of 0 and
    /// an absent limitTime therefore read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long limitTime
    {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
  }
}
