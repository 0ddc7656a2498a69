/*
 * A recharge shop window. InitializeGUI turns off the building colliders, which OnDestroy turns
 * back on, and shows a currency display. updatePayGoods rebuilds the grid from ShopDataManager's
 * recharge commodities, one button per commodity holding its CommodityData. A second pass over
 * those buttons shows a first-double label where it applies, filled with a multiplier from
 * goodMultiple. Clicking a commodity writes its ID and commodityStr into
 * ShopDataManager.PayCommodityData, then sends an order request.
 */
using UnityEngine;
using System.Collections.Generic;


public class GUIRecharge : GUIWindow
{

    /// <summary>
    /// 退出按钮
    /// </summary>
    public UIImageButton BtnExit;

    public WealthGroup wealthgroup;

    public UIGrid uigrid;

    public UIDraggablePanel uidraggable;

    public GameObject prefab;

    /// <summary>
    /// Cleared and refilled in step with the grid, so the first-double pass sees only the current
    /// buttons.
    /// </summary>
    private List<UIImageButton> buttonList = new List<UIImageButton>();

    /// <summary>
    /// 明确 前三种商品的双的倍数
    /// </summary>
    private float[,] goodMultiple = new float[12, 2] {
       {4, 2},
       {5, 1.75f},
       {6, 1.5f},
       {12, 2},
       {13, 1.75f},
       {14, 1.5f},
       {20, 2},
       {21, 1.75f},
       {22, 1.5f},
       {28, 2},
       {29, 1.75f},
       {30, 1.5f},
    };

    protected override void Awake()
    {
        // Skips setup when not in play mode or when no GUI manager exists.
        if (Application.isPlaying == false || null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();

        enabled = true;
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        GUILevel = 2;
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        //显示爱信
        wealthgroup.showAinXin();

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
    }


    void Start()
    {

        base.Start();

        UIEventListener.Get(BtnExit.gameObject).onClick += OnClickBtnExit;  //退出按钮
    }

    void Update()
    {

    }

    /// <summary>
    /// 退出按钮操作
    /// </summary>
    /// <param name="obj">退出按钮</param>
    private void OnClickBtnExit(GameObject obj)
    {
        Close();
    }

    public void updatePayGoods()
    {
        HelpUtil.DelListInfo(uigrid.transform);
        buttonList.Clear();
        List<CommodityData> cdlist = ShopDataManager.GetCommodityList(CommodityType.Recharge);
        for (int i = 0; i < cdlist.Count; i++)
        {
            CommodityData cd = cdlist[i];
            GameObject clothItemObj = Instantiate(prefab) as GameObject;
            clothItemObj.name = "clothItemObj" + i.ToString();
            clothItemObj.transform.parent = uigrid.transform;
            // Each item gets z = -2; the grid reposition below sets the x and y layout.
            clothItemObj.transform.localPosition = new Vector3(0, 0, -2);
            clothItemObj.transform.localScale = Vector3.one;
            UIImageButton imgbtn = clothItemObj.transform.GetComponent<UIImageButton>();
            imgbtn.Data = cd;
            UIEventListener.Get(imgbtn.gameObject).onClick += OnClickCommodityData;
            buttonList.Add(imgbtn);

            UISprite icon = clothItemObj.transform.FindChild("VIP1").GetComponent<UISprite>();
            icon.spriteName = cd.BasicData.Icon;

            UILabel label_name = clothItemObj.transform.FindChild("LabelName").GetComponent<UILabel>();
            label_name.text = cd.BasicData.Name;

            UILabel label_price = clothItemObj.transform.FindChild("LabelPrice").GetComponent<UILabel>();
            // Appends ".00" to the price; for example, 30 becomes "30.00".
            label_price.text = string.Format("{0}.00",cd.currPrice);

            UILabel label_tips = clothItemObj.transform.FindChild("LabelTips").GetComponent<UILabel>();
            label_tips.text = cd.BasicData.Description;
        }

        uigrid.repositionNow = true;
        uidraggable.ResetPosition();

        // Runs after the grid is built. The label is turned on or off for every button, so no
        // state is left from a previous build.
        foreach (UIImageButton btn in buttonList)
        {
            CommodityData cd = (CommodityData)btn.data;
            btn.transform.FindChild("FirstDoubleLabel").gameObject.SetActive(cd.isFirstDouble);

            if (cd.isFirstDouble)
            {
                // Word text 1019 is the format string, and the multiplier fills {0}.
                string desc = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(1019),getGoodMultiple(cd.ItemID)); 
                btn.transform.FindChild("FirstDoubleLabel").gameObject.transform.FindChild("content").GetComponent<UILabel>().text = desc;
            }
        }     

    }

    private float getGoodMultiple(long goodId)
    {
        // A linear scan comparing the ID with the float column; for example, ID 13 returns 1.75.
        for (int i = 0; i < goodMultiple.GetLength(0); i++)
        {
            if (goodMultiple[i, 0] == goodId)
            {
                return goodMultiple[i, 1];
            }
        }

        // Any ID not in the table uses 2.
        return 2;
    }



    //点击某种商品
    private void OnClickCommodityData(GameObject obj)
    {
        UIImageButton imgbtn = obj.transform.GetComponent<UIImageButton>();
        CommodityData cdd = (CommodityData)imgbtn.Data;
        long id = cdd.ItemID;
        Debug.Log(id);
        ShopDataManager.PayCommodityData.ItemID = id;
        ShopDataManager.PayCommodityData.commodityStr = cdd.commodityStr;
        

        // Sends the commodity with the fixed arguments 12 and "googleplay" after PayCommodityData
        // has been filled.
        NetSender.Instance.RequestPayAddOrder(cdd, 12, "googleplay");
    }


}
