/// <summary>
/// A real-money commodity of the store (GS2C_Pay_Get_Goods_Res.PayGoodInfo), and the order made
/// for it (orderId).
/// </summary>
public class CommodityData
{
    public class CommodityBasicData
    {
        public string Name = string.Empty;
        public string Description = string.Empty;
        public string Icon = string.Empty;
    }

    public long ItemID;
    public CommodityBasicData BasicData = new CommodityBasicData();
    public int originalPrice;
    public int currPrice;
    public int recvIgnotCnt;            //获得的钻石
    public bool isFirstDouble;          //首充双倍
    public string commodityStr = string.Empty;     //商店中的商品名
    public string orderId = string.Empty;

    /// <summary>
    /// Copies one server good into this object; both prices take source.amount, so originalPrice
    /// and currPrice start out equal. orderId is not touched here, so an order already set on this
    /// object survives a refresh.
    /// </summary>
    public void UpdateFromServerData(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo source)
    {
        // ItemID holds the server's id for the good, and that id is the only key this data
        // carries.
        ItemID = source.id;
        BasicData.Name = source.name;
        BasicData.Description = source.summary;
        BasicData.Icon = source.icon;
        originalPrice = source.amount;
        currPrice = source.amount;
        recvIgnotCnt = source.virtualAmount;
        isFirstDouble = source.isFirstDouble;
        commodityStr = source.commodityStr;
    }
}
