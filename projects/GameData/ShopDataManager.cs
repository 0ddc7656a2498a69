using System.Collections.Generic;

/// <summary>
/// The game shops' goods as the server last listed them (shopToGoodList), the store's real-money
/// commodities per pay point, the store orders still waiting for the server, and where a shop
/// push was asked from.
/// </summary>
public class ShopDataManager
{
    public class GoodsInfo
    {
        public int goodsId;
        public int nId;                 //物品ID
        public int nCurrencyType;
        public int nPrice;
        public int nPriceDiscount;
        public int nDiscount;
        public float nSkillDiscount;
        public bool nIsNew;
        public bool nHaveBuy;           //女孩已有
        public int nLimitCount;
        public int nBoughtCount;
        public bool isDream;
        public string nGoodRegId;       //对应的充值商品
    }

    public class ShopInfo
    {
        public int shopID;
        public long refreshTime;
        public int refreshMoney;
        public List<GoodsInfo> mShopGoodsList = new List<GoodsInfo>();
    }

    /// <summary>
    /// A store product bought (U3dAppStoreReceiver.shopListd).
    /// </summary>
    public class ShopListInfo
    {
        public string goods_register_id;
        public int goods_number;
    }

    // Where a shop push was asked from (ShopPushGoodsID); the reply opens the matching page.
    public readonly int None = 0;
    public readonly int JOB = 1;
    public readonly int XUANMEI = 2;
    public readonly int SHOP = 3;
    public readonly int Main = 4;
    public readonly int FirstCome = 5;
    public int ShopPushGoodsID;
    public int ShopPushGoodsVL;         //推送来源的参数(建筑、商店ID)

    // The subject list type asked for when studying.
    public readonly int InStudy = 1;
    public bool TermStudyEnd;
    public bool isAppstoreSomeFuncClose;

    public Dictionary<int, ShopInfo> shopToGoodList = new Dictionary<int, ShopInfo>();

    /// <summary>
    /// The order being paid.
    /// </summary>
    public static CommodityData PayCommodityData = new CommodityData();

    private static Dictionary<CommodityType, List<CommodityData>> _mCommodityDic = new Dictionary<CommodityType, List<CommodityData>>();
    private static List<string> _mPendingOrderIdList = new List<string>();

    /// <summary>
    /// null for a shop that was not listed.
    /// </summary>
    public GoodsInfo getGoodInfo(int shopID, int itemID)
    {
        ShopInfo shopInfo = null;
        if (!shopToGoodList.TryGetValue(shopID, out shopInfo))
        {
            return null;
        }
        return shopInfo.mShopGoodsList.Find(delegate(GoodsInfo info) { return info.nId == itemID; });
    }

    public void updateShopGoodInfo(int shopID, int itemID, int haveBuyCount)
    {
        GoodsInfo info = getGoodInfo(shopID, itemID);
        if (info != null)
        {
            info.nBoughtCount = haveBuyCount;
        }
    }

    /// <summary>
    /// The pay point's own list.
    /// </summary>
    public static List<CommodityData> GetCommodityList(CommodityType type)
    {
        List<CommodityData> list = null;
        if (!_mCommodityDic.TryGetValue(type, out list))
        {
            list = new List<CommodityData>();
            _mCommodityDic[type] = list;
        }
        return list;
    }

    public static void ClearCommodityDatas(CommodityType type)
    {
        GetCommodityList(type).Clear();
    }

    /// <summary>
    /// Replaces the commodity with the same ItemID, or adds it.
    /// </summary>
    public static void UpdateCommodityData(CommodityType type, CommodityData data)
    {
        List<CommodityData> list = GetCommodityList(type);
        int index = list.FindIndex(delegate(CommodityData item) { return item.ItemID == data.ItemID; });
        if (index >= 0)
        {
            list[index] = data;
        }
        else
        {
            list.Add(data);
        }
    }

    /// <summary>
    /// A store order paid on the platform that the server has not confirmed yet.
    /// </summary>
    public static void AddPendingOrderId(string orderId)
    {
        if (!_mPendingOrderIdList.Contains(orderId))
        {
            _mPendingOrderIdList.Add(orderId);
        }
    }

    public static void RemovePendingOrderId(string orderId)
    {
        _mPendingOrderIdList.Remove(orderId);
    }

    /// <summary>
    /// True while some order waits for the server.
    /// </summary>
    public static bool getPendingOrderCount()
    {
        return _mPendingOrderIdList.Count > 0;
    }

    /// <summary>
    /// Asks the server again about each waiting order; a confirmed one is removed by the reply.
    /// </summary>
    public static void TimingProcessingPendingOrder()
    {
        foreach (string orderId in _mPendingOrderIdList.ToArray())
        {
            NetSender.Instance.RequestPayAppStoreReceiptStatus(orderId);
        }
    }
}
