/*
 * Shows recommended shop goods as a scrollable grid, or a single promotion gift pack, and turns
 * button clicks into purchase or navigation requests. ReceiveRecommended either hands a promotion
 * ID to InitGiftWindow or rebuilds the grid from the shop's goods list. It builds one row per
 * item, fills prices by currency type and wires each buy button. mShopItemList ties item IDs to
 * rows, so UpdataBuyEnd can mark a row as sold out. The exit button's behaviour depends on the
 * push state held in the shop data manager, and the countdown set by ShowTimeRefresh runs that
 * same exit path when it ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuiRecommended : GUIWindowForm
{
    /// <summary>
    /// Values are compared with the integer nCurrencyType of each goods entry; only MONEY, INGOT
    /// and CNY have a branch in ReceiveRecommended.
    /// </summary>
    public enum CurrencyTypeEnum
    {
        MONEY = 1,       // money
        INGOT = 2,       // ingot
        CNY = 3,         // CNY
        MEDAL = 4        // medal
    };

    public UIImageButton ButtonExit;
    public UIButton ButtonNull;          // 空白处按钮关闭推荐界面
    public UIGrid RECGrid;
    public UIDraggablePanel RECDraggablePanel;
    /// <summary>
    /// Template instantiated once per recommended item; its children are looked up by name in
    /// ReceiveRecommended and UpdataBuyEnd, so they must keep those names.
    /// </summary>
    public GameObject RecommendedGoodsObj;
    public WealthGroup JingLiWealthGroup;
    /// <summary>
    /// Shop whose goods the grid shows; ReceiveRecommended overwrites it, and OnClickBuyImage sends
    /// it with each purchase.
    /// </summary>
    private int mShopID = 5101;

    /// <summary>
    /// 点击ID检测
    /// </summary>
    Dictionary<int, GameObject> mShopItemList = new Dictionary<int, GameObject>();


    public GameObject giftWindow;  // 等级礼包
    public UILabel old_price;
    public UILabel new_price;
    public UILabel get_diamond;
    public UILabel get_gold;
    public UILabel countdown;
    public UIImageButton buyGiftBtn;
    /// <summary>
    /// Gift whose window is open; InitGiftWindow sets it and OnclickBuyGift looks it up, so it
    /// stays 0 until a gift window has been opened.
    /// </summary>
    private long giftID = 0;
    private Promotion.PromotionElement element;

    public GameObject TimeRfreshObj;
    public TimeRefresh TimeRefreshTime;

    protected override void Awake()
    {
        // 如果此时Globals还没有初始化，直接退出，等待下一次Awake
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();

        UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickExitBtn;
        UIEventListener.Get(buyGiftBtn.gameObject).onClick += OnclickBuyGift;
    }
    protected virtual void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        GUILevel = 15;

        JingLiWealthGroup.showJingLi();

        // The "x63" tutorial is opened at step 1 only while its recorded step is below 1, so it
        // starts once and later openings leave it alone.
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            if (Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x63") < 1)
            {
                Singleton<Globals>.Instance.MTeachManager.NewOpenTeach("x63", 1);
            }

        }
    }

    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
        // After the base close, the explore window is made visible again if it exists.
        GUIBuildExplore buildExViewRef = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (buildExViewRef != null)
        {
            buildExViewRef.SetVisible(true);
        }
    }

    /// <summary>
    /// 点击退出按
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickExitBtn(GameObject obj)
    {
        //礼品购买窗口打开状态是点击退出按钮不做处理
        if (giftWindow.activeSelf)
        {
            // With the gift window open, the form closes directly and the push state and its
            // requests are left untouched.
            Close();

            return;
        }
        // Main and JOB both reset ShopPushGoodsID to None and send the same push request. JOB also
        // sends its industry request with ShopPushGoodsVL and does not close the form.
        if (Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID == Singleton<Globals>.Instance.mShopDataManager.Main)
        {
            Close();
            Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID = Singleton<Globals>.Instance.mShopDataManager.None;
            NetSender.Instance.RequestShopPushGoods(5201, false);
        }
        else if (Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID == Singleton<Globals>.Instance.mShopDataManager.JOB)
        {
            NetSender.Instance.C2GSRequestIndustryList(Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsVL);
            Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID = Singleton<Globals>.Instance.mShopDataManager.None;
            NetSender.Instance.RequestShopPushGoods(5201, false);
        }
        else if (Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID == Singleton<Globals>.Instance.mShopDataManager.XUANMEI)
        {
            // XUANMEI only sends the billboard request; the form stays open and ShopPushGoodsID
            // keeps its value.
            NetSender.Instance.RequestBeautyBillBoardShow();
        }
        else if (Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID == Singleton<Globals>.Instance.mShopDataManager.SHOP)
        {
            Close();
            NetSender.Instance.C2GSRequestShopItems(Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsVL, -1);

            // The push entry for this shop is removed, and the main window's push UI refreshed,
            // only when such an entry exists.
            var sp = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.SHOP_PUSH, Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsVL);

            if (sp != null)
            {
                Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.SHOP_PUSH, Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsVL);
                Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
            }
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// 收到推荐商品
    /// </summary>
    public void ReceiveRecommended(int shopID, int promotionId)
    {
        // Any positive promotion ID goes to the gift window and skips the grid, leaving mShopID
        // and the existing rows as they were.
        if (promotionId > 0)
        {
            Promotion pr = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Promotion>();
            InitGiftWindow(pr, promotionId, null);
            return;
        }
        mShopID = shopID;

        HelpUtil.DelListInfo(RECGrid.transform);

        // The shop ID must be a key in shopToGoodList; the dictionary indexer throws otherwise.
        ShopDataManager.ShopInfo shopInfo = Singleton<Globals>.Instance.mShopDataManager.shopToGoodList[mShopID];
        // Cleared on each rebuild, so it maps only the item IDs of the rows built below.
        mShopItemList.Clear();

        for (int i = 0; i < shopInfo.mShopGoodsList.Count; i++)
        {
            int nId = shopInfo.mShopGoodsList[i].nId;

            // 创建商品
            ItemConfig item = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            ItemConfig.ItemElement itemconfig;
            bool isTrue = item.GetItemElement(nId, out itemconfig);
            // Items without a config entry get no row and no dictionary entry, so UpdataBuyEnd
            // cannot be called for them.
            if (!isTrue)
            {
                continue;
            }
            GameObject CreatGoods = Instantiate(RecommendedGoodsObj) as GameObject;
            CreatGoods.transform.parent = RECGrid.transform;
            CreatGoods.transform.localScale = Vector3.one;
            CreatGoods.transform.localPosition = new Vector3(0, 0, 0);

            UISprite WengEricaImage = CreatGoods.transform.FindChild("NoCurrencySprite").GetComponent<UISprite>();
            UILabel MioDeWenImage = CreatGoods.transform.FindChild("NoCurrencyLabel").GetComponent<UILabel>();
            UISprite HGSprite = CreatGoods.transform.FindChild("HGSprite").GetComponent<UISprite>();
            UILabel PhaseOfLabel = CreatGoods.transform.FindChild("PhaseOfLabel").GetComponent<UILabel>();
            UITexture IconTexture = CreatGoods.transform.FindChild("IconTexture").GetComponent<UITexture>();
            UILabel RecomLabel = CreatGoods.transform.FindChild("RecomLabel").GetComponent<UILabel>();
            UILabel UILableName = CreatGoods.transform.FindChild("UILableName").GetComponent<UILabel>();
            UILabel PropertyLabel = CreatGoods.transform.FindChild("PropertyLabel").GetComponent<UILabel>();
            UILabel UILablePropertyValue = CreatGoods.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
            UISprite SpriteCharm = CreatGoods.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
            UILabel UIlableQinmiValue = CreatGoods.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();
            UISprite SpriteQinmidu = CreatGoods.transform.FindChild("SpriteQinmidu").GetComponent<UISprite>();
            UISprite CurrencySpriteAge = CreatGoods.transform.FindChild("CurrencySpriteAge").GetComponent<UISprite>();
            UISprite CurrencySpriteAfter = CreatGoods.transform.FindChild("CurrencySpriteAfter").GetComponent<UISprite>();
            UILabel UILableNum = CreatGoods.transform.FindChild("UILableNum").GetComponent<UILabel>();
            UILabel UILablePrice = CreatGoods.transform.FindChild("UILablePrice").GetComponent<UILabel>();
            UISprite MoneyTexture = CreatGoods.transform.FindChild("MoneyTexture").GetComponent<UISprite>();
            UILabel MoneyLabel = CreatGoods.transform.FindChild("MoneyLabel").GetComponent<UILabel>();

            //品级
            UISprite SpritePinJi = CreatGoods.transform.FindChild("SpritePinJi").GetComponent<UISprite>();

            UIImageButton BuyButton = CreatGoods.transform.FindChild("BuyButton").GetComponent<UIImageButton>();
            UIImageButton OutBuyBtn = CreatGoods.transform.FindChild("OutBuyBtn").GetComponent<UIImageButton>();

            // The sold-out button and the single-price widgets start hidden; the currency branches
            // below decide what is shown.
            NGUITools.SetActive(OutBuyBtn.gameObject, false);
            NGUITools.SetActive(MioDeWenImage.gameObject, false);
            NGUITools.SetActive(WengEricaImage.gameObject, false);
            // Each item ID may appear once per shop list, because Dictionary.Add throws on a
            // repeated key.
            mShopItemList.Add(nId, CreatGoods);

            //物品图片初始化
            string imgName = "Icon/ItemIcon/" + itemconfig.Icon;
            IconTexture.mainTexture = (Texture)Resources.Load(imgName, typeof(Texture2D)) as Texture2D;

            //名称
            UILableName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemconfig.NameID);
            // RarityLevel is 1-based: rarity 1 selects JobGradeConfig[0], so it must be at least
            // 1.
            SpritePinJi.spriteName = GUIJob.JobGradeConfig[itemconfig.RarityLevel - 1];

            //属性说明
            PropertyLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemconfig.DescriptionID);

            //标签
            if (itemconfig.ItemNature == 0)
            {
                NGUITools.SetActive(PhaseOfLabel.gameObject, false);
            }
            else
            {
                NGUITools.SetActive(PhaseOfLabel.gameObject, true);
                // A nonzero ItemNature is itself used as a word ID and inserted into format word
                // 5002.
                PhaseOfLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5002), Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemconfig.ItemNature));
            }

            // The charm and intimacy widgets show or hide together, driven only by GirlCharm;
            // whenever charm is positive, GirlIntimacy is shown even if it is zero.
            if (itemconfig.GirlCharm <= 0)
            {
                NGUITools.SetActive(SpriteCharm.gameObject, false);
                NGUITools.SetActive(UILablePropertyValue.gameObject, false);

                NGUITools.SetActive(SpriteQinmidu.gameObject, false);
                NGUITools.SetActive(UIlableQinmiValue.gameObject, false);
            }
            else
            {
                NGUITools.SetActive(SpriteCharm.gameObject, true);
                NGUITools.SetActive(UILablePropertyValue.gameObject, true);

                NGUITools.SetActive(SpriteQinmidu.gameObject, true);
                NGUITools.SetActive(UIlableQinmiValue.gameObject, true);

                UILablePropertyValue.text = "+ " + itemconfig.GirlCharm.ToString();
                UIlableQinmiValue.text = "+ " + itemconfig.GirlIntimacy.ToString();
            }

            // 物品货币属性初始化
            if (shopInfo.mShopGoodsList[i].nCurrencyType == (int)CurrencyTypeEnum.MONEY)
            {
                NGUITools.SetActive(MoneyTexture.gameObject, false);
                NGUITools.SetActive(MoneyLabel.gameObject, false);

                NGUITools.SetActive(CurrencySpriteAge.gameObject, true);
                NGUITools.SetActive(UILableNum.gameObject, true);
                NGUITools.SetActive(CurrencySpriteAfter.gameObject, true);
                NGUITools.SetActive(UILablePrice.gameObject, true);
                NGUITools.SetActive(HGSprite.gameObject, true);

                // The price widgets shown just above are hidden again when nDiscount is 100 or
                // more, leaving a single price from nPriceDiscount under word 5036. Below 100,
                // both nPrice and nPriceDiscount appear, and word 5035 is formatted with
                // nDiscount. For example, nDiscount 80, nPrice 100 and nPriceDiscount 80 show 100
                // and 80 with 5035 filled by 80.
                if (shopInfo.mShopGoodsList[i].nDiscount >= 100)
                {
                    RecomLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5036);

                    NGUITools.SetActive(CurrencySpriteAge.gameObject, false);
                    NGUITools.SetActive(UILableNum.gameObject, false);
                    NGUITools.SetActive(CurrencySpriteAfter.gameObject, false);
                    NGUITools.SetActive(UILablePrice.gameObject, false);
                    NGUITools.SetActive(HGSprite.gameObject, false);

                    NGUITools.SetActive(MioDeWenImage.gameObject, true);
                    NGUITools.SetActive(WengEricaImage.gameObject, true);
                    WengEricaImage.spriteName = "IconMoney";
                    MioDeWenImage.text = shopInfo.mShopGoodsList[i].nPriceDiscount.ToString();
                }
                else
                {
                    RecomLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5035), shopInfo.mShopGoodsList[i].nDiscount);
                    CurrencySpriteAge.spriteName = "IconMoney";
                    UILableNum.text = shopInfo.mShopGoodsList[i].nPrice.ToString();

                    CurrencySpriteAfter.spriteName = "IconMoney";
                    UILablePrice.text = shopInfo.mShopGoodsList[i].nPriceDiscount.ToString();
                }

                // The button carries the item ID, which OnClickBuyImage reads back as an int.
                BuyButton.Data = nId;
                UIEventListener.Get(BuyButton.gameObject).onClick += OnClickBuyImage;
            }
            else if (shopInfo.mShopGoodsList[i].nCurrencyType == (int)CurrencyTypeEnum.INGOT)
            {
                // Same layout as the MONEY branch, with the IconZuanshi sprite in place of
                // IconMoney.
                NGUITools.SetActive(MoneyTexture.gameObject, false);
                NGUITools.SetActive(MoneyLabel.gameObject, false);

                NGUITools.SetActive(CurrencySpriteAge.gameObject, true);
                NGUITools.SetActive(UILableNum.gameObject, true);
                NGUITools.SetActive(CurrencySpriteAfter.gameObject, true);
                NGUITools.SetActive(UILablePrice.gameObject, true);
                NGUITools.SetActive(HGSprite.gameObject, true);

                if (shopInfo.mShopGoodsList[i].nDiscount >= 100)
                {
                    RecomLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5036);

                    NGUITools.SetActive(CurrencySpriteAge.gameObject, false);
                    NGUITools.SetActive(UILableNum.gameObject, false);
                    NGUITools.SetActive(CurrencySpriteAfter.gameObject, false);
                    NGUITools.SetActive(UILablePrice.gameObject, false);
                    NGUITools.SetActive(HGSprite.gameObject, false);

                    NGUITools.SetActive(MioDeWenImage.gameObject, true);
                    NGUITools.SetActive(WengEricaImage.gameObject, true);
                    WengEricaImage.spriteName = "IconZuanshi";
                    MioDeWenImage.text = shopInfo.mShopGoodsList[i].nPriceDiscount.ToString();
                }
                else
                {
                    RecomLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5035), shopInfo.mShopGoodsList[i].nDiscount);
                    CurrencySpriteAge.spriteName = "IconZuanshi";
                    UILableNum.text = shopInfo.mShopGoodsList[i].nPrice.ToString();

                    CurrencySpriteAfter.spriteName = "IconZuanshi";
                    UILablePrice.text = shopInfo.mShopGoodsList[i].nPriceDiscount.ToString();
                }

                BuyButton.Data = nId;
                UIEventListener.Get(BuyButton.gameObject).onClick += OnClickBuyImage;
            }
            else if (shopInfo.mShopGoodsList[i].nCurrencyType == (int)CurrencyTypeEnum.CNY)
            {
                NGUITools.SetActive(CurrencySpriteAge.gameObject, false);
                NGUITools.SetActive(UILableNum.gameObject, false);
                NGUITools.SetActive(CurrencySpriteAfter.gameObject, false);
                NGUITools.SetActive(UILablePrice.gameObject, false);

                NGUITools.SetActive(MoneyTexture.gameObject, true);
                NGUITools.SetActive(MoneyLabel.gameObject, true);
                NGUITools.SetActive(HGSprite.gameObject, false);

                RecomLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5036);
                MoneyTexture.spriteName = "IconXinTaiBi";
                // Starts from nPriceDiscount and is replaced by the originalPrice of each
                // commodity whose ItemID equals nGoodRegId parsed as a decimal integer; with no
                // break, the last match wins.
                int originalPrice = shopInfo.mShopGoodsList[i].nPriceDiscount;
                List<CommodityData> reed = ShopDataManager.GetCommodityList(CommodityType.GameInner);
                for (int k = 0; k < reed.Count; k++)
                {
                    CommodityData data = reed[k];
                    if (data.ItemID == StrParser.ParseDecInt(shopInfo.mShopGoodsList[i].nGoodRegId, 0))
                    {
                        originalPrice = data.originalPrice;
                    }
                }
                // The integer price gets a fixed suffix: 30 becomes "30.00".
                MoneyLabel.text = originalPrice + ".00";

                // Unlike the other branches, the button carries the whole goods entry, which
                // OnClickBuyImageRmb casts back.
                BuyButton.Data = shopInfo.mShopGoodsList[i];
                UIEventListener.Get(BuyButton.gameObject).onClick += OnClickBuyImageRmb;
            }

            //已经全部购买
            if (shopInfo.mShopGoodsList[i].nBoughtCount >= shopInfo.mShopGoodsList[i].nLimitCount)
            {
                // Runs after the row is registered in mShopItemList, which UpdataBuyEnd needs.
                // Rows of other currency types get no price setup and no buy handler, but are
                // still checked here.
                UpdataBuyEnd(nId);
            }
        }

        // Repositioning after all rows exist lays them out in one pass, and the drag panel is
        // returned to its start.
        RECGrid.repositionNow = true;
        RECDraggablePanel.ResetPosition();
    }

    /// <summary>
    /// 购买
    /// </summary>
    public void OnClickBuyImage(GameObject obj)
    {
        UIImageButton b = obj.transform.GetComponent<UIImageButton>();
        // Sends the shop ID from the last ReceiveRecommended with the item ID stored on the
        // clicked button; the last two arguments are fixed at 0 and 1.
        NetSender.Instance.C2GSRequestBuyShopItems(mShopID, (int)b.Data, 0, 1);
    }

    /// <summary>
    /// 购买人民币购买
    /// </summary>
    /// <param name="obj"></param>
    public void OnClickBuyImageRmb(GameObject obj)
    {
        UIImageButton b = obj.transform.GetComponent<UIImageButton>();
        ShopDataManager.GoodsInfo goodsInfo = (ShopDataManager.GoodsInfo)b.Data;
        List<CommodityData> reed = ShopDataManager.GetCommodityList(CommodityType.GameInner);
        // Every commodity whose ItemID matches the parsed nGoodRegId sends its own order, each
        // after its ItemID is stored in the shared PayCommodityData.
        for (int i = 0; i < reed.Count; i++)
        {
            CommodityData data = reed[i];

            if (data.ItemID == StrParser.ParseDecInt(goodsInfo.nGoodRegId, 0))
            {
                Debug.Log("NetSender.Instance.RequestPayAddOrder" + data.ItemID);
                ShopDataManager.PayCommodityData.ItemID = data.ItemID;
                NetSender.Instance.RequestPayAddOrder(data, 12, "googleplay");
            }
        }
    }

    /// <summary>
    /// 字节商品购买次数达到上限
    /// </summary>
    /// <param name="termId"></param>
    public void UpdataBuyEnd(int termId)
    {
        // termId must be an item ID in the current grid; the indexer throws for one that was
        // skipped or belongs to an earlier shop.
        GameObject CreatGoods = mShopItemList[termId];
        UIImageButton BuyButton = CreatGoods.transform.FindChild("BuyButton").GetComponent<UIImageButton>();
        UIImageButton OutBuyBtn = CreatGoods.transform.FindChild("OutBuyBtn").GetComponent<UIImageButton>();

        NGUITools.SetActive(BuyButton.gameObject, false);
        NGUITools.SetActive(OutBuyBtn.gameObject, true);
    }

    public void InitGiftWindow(Promotion data, int giftID_, TimeRefresh count_down)
    {
        NGUITools.SetActive(giftWindow, true);
        // giftID_ must be a key of packgeRewardDictionary. Reward entries 1 and 2 fill the gold
        // and diamond labels as "X" followed by the value.
        element = data.packgeRewardDictionary[giftID_];

        get_gold.text = string.Format("X{0}", element.packgeReward[1]);
        get_diamond.text = string.Format("X{0}", element.packgeReward[2]);

        giftID = giftID_;

        //倒计时由服务器下发，如点击推荐界面按钮拉取，不需要倒计时,判断是否传了TimeRfresh，如没有则倒计时不显示
        if (count_down != null)
        {
            // A passed timer gets the countdown label as its display target, and the separate
            // timer object is hidden; ReceiveRecommended always passes null, so it takes the other
            // branch.
            NGUITools.SetActive(TimeRfreshObj, false);
            NGUITools.SetActive(countdown.gameObject, true);
            count_down.RefreshTimeHour = countdown;
        }
        else
        {
            NGUITools.SetActive(TimeRfreshObj, true);
            NGUITools.SetActive(countdown.gameObject, false);
        }

        List<CommodityData> reed = ShopDataManager.GetCommodityList(CommodityType.GameInner);
        var targetPrice = default(CommodityData);

        // The first commodity whose ItemID equals giftID supplies the displayed prices.
        foreach (var i in reed)
        {
            if (i.ItemID == giftID)
            {
                targetPrice = i;
                break;
            }
        }

        // The old price is five times the current price: currPrice 3 shows "$  15.00" and "$
        // 3.00".
        old_price.text = string.Format("$  {0}.00", targetPrice.currPrice * 5);
        new_price.text = string.Format("$  {0}.00", targetPrice.currPrice);
    }

    public void OnclickBuyGift(GameObject obj)
    {
        // Repeats the lookup from InitGiftWindow using the stored giftID, so that window must have
        // been opened first.
        List<CommodityData> reed = ShopDataManager.GetCommodityList(CommodityType.GameInner);
        var targetPrice = default(CommodityData);

        foreach (var i in reed)
        {
            if (i.ItemID == giftID)
            {
                targetPrice = i;
                break;
            }
        }

        long payId = targetPrice.ItemID;
        Debug.Log(payId);
        // ItemID and commodityStr are copied into the shared PayCommodityData before the order
        // request goes out.
        ShopDataManager.PayCommodityData.ItemID = payId;
        ShopDataManager.PayCommodityData.commodityStr = targetPrice.commodityStr;
        //购买
        NetSender.Instance.RequestPayAddOrder(targetPrice, 12, "googleplay");
    }

    //时间倒计时
    public void ShowTimeRefresh(long timecount)
    {
        NGUITools.SetActive(TimeRfreshObj, true);
        // timecount is multiplied by 1000 before it reaches the timer, so 60 becomes 60000.
        TimeRefreshTime.setRefreshTimeLength(timecount * 1000);
        // When the timer fires, the exit handler runs as if the exit button had been clicked; each
        // call adds another handler, and earlier ones stay subscribed.
        TimeRefreshTime.ReMainingTimer += () => OnClickExitBtn(gameObject);
    }
}
