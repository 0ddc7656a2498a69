/*
 * Declares a protobuf-net message with a repeated goods list and four required scalars: errorCode,
 * shopId, refreshTime and refreshMoney. All four scalars are written even when they are 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Get_Goods_Res")]
  public class GS2C_Shop_Get_Goods_Res
  {
    private int _errorCode;
    private int _shopId;
    private long _refreshTime;
    private int _refreshMoney;
    private readonly global::System.Collections.Generic.List<Shop_Goods> _goods = new global::System.Collections.Generic.List<Shop_Goods>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Tag numbers, not property order, decide the wire layout, because protobuf-net writes members
    /// in tag order 1 through 5. So goods at tag 2 comes right after errorCode, and each Shop_Goods
    /// is its own length-delimited entry with key 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shop_Goods> goods
    {
      get { return _goods; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shopId
    {
      get { return _shopId; }
      set { _shopId = value; }
    }
    /// <summary>
    /// refreshTime is a required long in plain varint form, so it is written even at 0, and a
    /// negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long refreshTime
    {
      get { return _refreshTime; }
      set { _refreshTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshMoney
    {
      get { return _refreshMoney; }
      set { _refreshMoney = value; }
    }
  }
}
