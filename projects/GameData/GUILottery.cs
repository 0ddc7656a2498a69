/*
 * Runs a chest-opening window. EnterScene takes a chest list response and fills a preview grid
 * with ten distinct random ChestShowConfig entries. When the special chest has time left, it also
 * fills a second grid from that chest's showCloths list, and it stores the single and ten-draw
 * prices. Draw buttons go through OpenChestRequest, which asks for confirmation before a paid or
 * ten-item draw is sent to the server. DisplayEffect then updates the free/diamond state and
 * starts a timed coroutine that plays a chest animation and ends in OpenChest, which shows one
 * result or fills the ten result slots. A small abstract TipsLayout class at the end holds a
 * GUIToolTips reference for subclasses that lay out tooltips.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lottery window built on GUIWindowForm; its state lives in the fields below and moves from a draw
/// request to the matching result display.
/// </summary>
public class GUILottery : GUIWindowForm {

    /// <summary>
    /// The chest kinds of the chest list request, as GUIMain.LotteryType numbers them.
    /// </summary>
    public class sgGameProto
    {
        public enum ChestType
        {
            /// <summary>
            /// Same value as the literal 2 that the normal draw buttons pass to OpenChestRequest.
            /// </summary>
            Chest_Normal = 2,
            /// <summary>
            /// Same value as the literal 3 that the special (EX) draw buttons pass to
            /// OpenChestRequest.
            /// </summary>
            Chest_Special = 3,
        }
    }

    public UIImageButton mBtnLotteryOne;
    public UIImageButton mBtnLotteryTen;
    public UIImageButton mBtnLotteryOneEX;
    public UIImageButton mBtnLotteryTenEX;
    public UIImageButton mBtnLotteryGoTo;
    public UIImageButton mBtnLotteryGoBack;
    public UIImageButton mBtnExit;
    public UILabel mFreeTime;
    public UIDraggablePanel PanelGetItem;
    public UIDraggablePanel PanelGetItemEX;
    public UIGrid GridGetItem;
    public UIGrid GridGetItemEX;

    public GameObject mLotteryUIObj;
    public GameObject mLotteryUIObjEX;
    public GameObject mGetItemTenObj;
    public GameObject mGetItemOneObj;
    
    /// <summary>
    /// Result slots for a ten-item draw; OpenChest indexes this array by reward position, so it
    /// needs at least as many entries as the server returns rewards.
    /// </summary>
    public GameObject[] ItemArray;
    public GameObject[] ItemArrayEX;
    public GameObject GetItemObj;

    public GameObject GameObjectChest;
    public TimeRefresh timeRefresh;
    public GameObject EffectBG;

    public WealthGroup mWealthgroup;

    public UILabel Mianfei;
    public GameObject ZuanshiObj;
    public GameObject FreeObj;

    /// <summary>
    /// Prices copied from chestInfo[0] in EnterScene and shown in confirmation dialogs and button
    /// labels.
    /// </summary>
    private int mCost10, mCost1, mCost10EX, mCost1EX;
    /// <summary>
    /// Free-draw state: 0 until set, 1 once the free draw is used and a countdown runs (draws then
    /// get a confirm dialog), 2 when the countdown has reached zero and the next single normal draw
    /// is free.
    /// </summary>
    private int isFreeOrDiamond;
    /// <summary>
    /// Holds the draw count (1 or 10) of the last request, not a chest type; DisplayEffect reads it
    /// to tell a free single draw apart.
    /// </summary>
    private int mCurrentLotteryType;

    public delegate void OnCloseEvent();
    [HideInInspector]
    public event OnCloseEvent CloseEvents;

    public UILabel EXdesc;
    public UILabel EXdeadLine1;
    public UILabel EXdeadLine2;

    /// <summary>
    /// Set in EnterScene from countTime; it shows or hides the special panel and its button.
    /// </summary>
    private bool isEXopen = false;
    public TimeRefresh GTimeRefresh1;
    public TimeRefresh GTimeRefresh2;

    public GameObject normalPanel;
    public GameObject specialPanel;

    public GameObject btnZhenCang;

    /// <summary>
    /// Chest type (2 or 3) of the last request, reused by LotteryTenAgain so "again" repeats the
    /// same chest.
    /// </summary>
    int currentChest;
    void Start()
    {
        base.Start();
        // Some buttons use += and others use =; an = assignment replaces any listener already on
        // that object, while += keeps earlier ones.
        UIEventListener.Get(mBtnLotteryOne.gameObject).onClick += OnclickLotteryOneBtn;
        UIEventListener.Get(mBtnLotteryTen.gameObject).onClick += OnclickLotteryTenBtn;
        UIEventListener.Get(mBtnLotteryGoTo.gameObject).onClick = OncickLotteryGotoBtn;
        UIEventListener.Get(mBtnLotteryGoBack.gameObject).onClick = OnClickLotteryGoBackBtn;
        UIEventListener.Get(mBtnLotteryOneEX.gameObject).onClick = OnclickLotteryOneBtnEX;
        UIEventListener.Get(mBtnLotteryTenEX.gameObject).onClick = OnclickLotteryTenBtnEX;
        UIEventListener.Get(mBtnExit.gameObject).onClick += OnclickExitBtn;
        mWealthgroup.showAinXin();
    }

    void Update()
    {
    }

    public override void InitializeGUI()
    {
        // Disables building colliders while the window is open; both exit paths in OnclickExitBtn
        // undo or bypass this.
        this.GUILevel = 4;
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
    } 

    /// <summary>
    /// Uses new rather than override, so it hides the base method and passes the call on.
    /// </summary>
    protected new void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// When an owner has subscribed to CloseEvents, the window closes through OnClose and the owner
    /// takes over. Otherwise it closes itself and turns building colliders back on.
    /// </summary>
    void OnclickExitBtn(GameObject obj)
    {
        if(CloseEvents != null)
        {
            OnClose();
            CloseEvents();
        }else
        {
            Close();
            Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
        }
    }

    /// <summary>
    /// Besides closing, hides the main GUI window and disables the main scene camera when that
    /// window exists.
    /// </summary>
    void OnClose()
    {
        base.Close();
        GUIMain mGUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (mGUIMain != null)
        {
            mGUIMain.SetVisible(false);
            Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        }
    }

    /// <summary>
    /// Both special-chest deadline labels count down from the same length.
    /// </summary>
    public void setRefreshTime(long refreshTime){
        GTimeRefresh1.setRefreshTimeLength(refreshTime);
        GTimeRefresh2.setRefreshTimeLength(refreshTime);
    }

    void OnclickLotteryOneBtn(GameObject obj)
    {
        // A countdown at or below zero means the free draw is available, so the state becomes 2
        // and OpenChestRequest sends this single draw without a dialog.
        if (timeRefresh.TotalSeconds < 1)
        {
            isFreeOrDiamond = 2;
        }
        OpenChestRequest(2, 1 , mCost1);
    }
    void OnclickLotteryOneBtnEX(GameObject obj)
    {
        OpenChestRequest(3, 1 , mCost1);
    }

    void OnclickLotteryTenBtn(GameObject obj)
    {
        OpenChestRequest(2, 10, mCost10);
    }
    void OnclickLotteryTenBtnEX(GameObject obj)
    {
        OpenChestRequest(3, 10, mCost10);
    }

    void OncickLotteryGotoBtn(GameObject obj)
    {
        // Slides the normal panel 2500 units left and the special panel to the centre over one
        // second, then asks the server for the special chest list.
        TweenPosition.Begin(normalPanel.gameObject, 1f, new Vector3(-2500, 0, 0));
        TweenPosition.Begin(specialPanel.gameObject, 1f, new Vector3(0, 0, 0));
        NetSender.Instance.RequestGetChestList((int)sgGameProto.ChestType.Chest_Special);
    }

    void OnClickLotteryGoBackBtn(GameObject obj)
    {
        // Reverse of the Goto slide: the normal panel comes back to the centre, the special panel
        // moves 2500 units right, and the normal chest list is requested.
        TweenPosition.Begin(normalPanel.gameObject, 1f, new Vector3(0, 0, 0));
        TweenPosition.Begin(specialPanel.gameObject, 1f, new Vector3(2500, 0, 0));
        NetSender.Instance.RequestGetChestList((int)sgGameProto.ChestType.Chest_Normal);
    }

    /// <summary>
    /// Rebuilds the window from a chest list response; text id 23002 fills the special description
    /// and 23003 fills both deadline labels.
    /// </summary>
    public void EnterScene(rennotia.GS2C_Chest_Get_list_Res ChestInfo)
    {
        EXdesc.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23002);
        EXdeadLine1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23003);
        EXdeadLine2.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23003);

        // A countTime of zero or less closes the special chest; a positive value opens it and
        // starts both deadline timers with that length.
        if(ChestInfo.countTime <= 0)
        {
            isEXopen = false;
        }
        else
        {
            isEXopen = true;
            setRefreshTime(ChestInfo.countTime);
        }

        NGUITools.SetActive(PanelGetItem.gameObject, true);

        int[] mTempValue = GetRandomArray();
        // Runs on both grids before any new entry is added to them.
        HelpUtil.DelListInfo(GridGetItem.transform);

        HelpUtil.DelListInfo(GridGetItemEX.transform);

        // Each of the ten sorted numbers is a key into ChestShowConfig, whose element gives the
        // shown item id and amount.
        for (int i = 0; i < mTempValue.Length; i++)
        {
            GameObject obj = UnityEngine.Object.Instantiate(GetItemObj) as GameObject;
            obj.transform.parent = GridGetItem.transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;

            ChestShowConfig Showconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ChestShowConfig>();
            ChestShowConfig.ChestElement Showelement = null;
            bool Showresult = Showconfig.GetItemElement(mTempValue[i], out Showelement);
            int itemID = Showelement.ItemID;

            UITexture ItemIcon = obj.transform.FindChild("Texture").GetComponent<UITexture>();
            UISprite ItemQulity = obj.transform.FindChild("SpriteDengji").GetComponent<UISprite>();
            UILabel ItemName = obj.transform.FindChild("LabelName").GetComponent<UILabel>();
            // NGUI colour markup: the name shows in orange, and an amount above one is added in
            // blue as " X n"; an amount of 1 shows the name only.
            if (Showelement.ItemNum > 1)
            {
                // The item id doubles as the text id passed to GetWordText.
                ItemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemID) + "[-][36648B] X " + Showelement.ItemNum.ToString() + "[-]";
            }else
            {
                ItemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemID) + "[-]";
            }

            ItemConfig m_Itemconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            ItemConfig.ItemElement m_element = null;
            bool result = m_Itemconfig.GetItemElement(itemID, out m_element);
            string str = m_element.Icon;
            
            ItemIcon.mainTexture = Resources.Load("Icon/ItemIcon/" + str, typeof(Texture)) as Texture;
            
            int level = m_element.RarityLevel;
            
            // Rarity 6 to 1 maps to the grade sprites S, A, B, C, D, E; any other level keeps the
            // sprite the prefab already has.
            switch (level)
            {
                case 6:
                    ItemQulity.spriteName = "HangyeDengjiS";
                    break;
                case 5:
                    ItemQulity.spriteName = "HangyeDengjiA";
                    break;
                case 4:
                    ItemQulity.spriteName = "HangyeDengjiB";
                    break;
                case 3:
                    ItemQulity.spriteName = "HangyeDengjiC";
                    break;
                case 2:
                    ItemQulity.spriteName = "HangyeDengjiD";
                    break;
                case 1:
                    ItemQulity.spriteName = "HangyeDengjiE";
                    break;
            }
        }
        
        specialPanel.SetActive(isEXopen);
        btnZhenCang.SetActive(isEXopen);
        if (isEXopen) {
            // Splits on double quotes and pipes and drops empty pieces, so the text "101|102"
            // wrapped in quotes gives the two ids 101 and 102; each piece must parse as an int.
            char[] separator = { '\"', '|' };
            string[] arrayEx1 = ChestInfo.chestInfo [0].showCloths.Split (separator, StringSplitOptions.RemoveEmptyEntries);
            
            for (int j = 0; j < arrayEx1.Length; j++) {
                GameObject obj = UnityEngine.Object.Instantiate (GetItemObj) as GameObject;
                obj.transform.parent = GridGetItemEX.transform;
                obj.transform.localPosition = Vector3.zero;            
                obj.transform.localScale = Vector3.one;

                int itemID = int.Parse (arrayEx1 [j]);
                UITexture ItemIcon = obj.transform.FindChild ("Texture").GetComponent<UITexture> ();
                UISprite ItemQulity = obj.transform.FindChild ("SpriteDengji").GetComponent<UISprite> ();
                UILabel ItemName = obj.transform.FindChild ("LabelName").GetComponent<UILabel> ();
                ItemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText (itemID) + "[-]";

                ItemConfig m_Itemconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
                ItemConfig.ItemElement m_element = null;
                bool result = m_Itemconfig.GetItemElement(itemID, out m_element);
                string str = m_element.Icon;

                ItemIcon.mainTexture = Resources.Load("Icon/ItemIcon/" + str, typeof(Texture)) as Texture;
                
                int level = m_element.RarityLevel;
                
                switch (level)
                {
                    case 6:
                        ItemQulity.spriteName = "HangyeDengjiS";
                        break;
                    case 5:
                        ItemQulity.spriteName = "HangyeDengjiA";
                        break;
                    case 4:
                        ItemQulity.spriteName = "HangyeDengjiB";
                        break;
                    case 3:
                        ItemQulity.spriteName = "HangyeDengjiC";
                        break;
                    case 2:
                        ItemQulity.spriteName = "HangyeDengjiD";
                        break;
                    case 1:
                        ItemQulity.spriteName = "HangyeDengjiE";
                        break;
                }

            }
            // The draggable panel and grid are reset only after all entries are added, so the
            // layout includes every new child.
            PanelGetItemEX.ResetPosition();
            GridGetItemEX.repositionNow = true;
            
            UILabel m_mCost = mBtnLotteryTen.transform.FindChild("LabelMoney").GetComponent<UILabel>();
            m_mCost.text = ChestInfo.chestInfo[0].cost10.ToString();
            mCost10EX = ChestInfo.chestInfo[0].cost10;
            mCost1EX = ChestInfo.chestInfo[0].cost1;
        }
        PanelGetItem.ResetPosition();
        GridGetItem.repositionNow = true;
        

        // Costs come from chestInfo[0] whichever chest type was requested, so this response sets
        // the normal prices last.
        mCost1 = ChestInfo.chestInfo[0].cost1;
        UILabel mMoneyLable = mBtnLotteryTen.transform.FindChild("LabelMoney").GetComponent<UILabel>();
        mMoneyLable.text = ChestInfo.chestInfo[0].cost10.ToString();
        mCost10 = ChestInfo.chestInfo[0].cost10;

        // A response for the special chest slides the panels the same way the Goto button does, so
        // the special view is shown on entry.
        if(ChestInfo.getChestType == (int)sgGameProto.ChestType.Chest_Special) {
            TweenPosition.Begin(normalPanel.gameObject, 1f, new Vector3 (-2500, 0, 0));
            TweenPosition.Begin (specialPanel.gameObject, 1f, new Vector3 (0, 0, 0));
        }

        // A positive freeLeftTime means the free draw is still cooling down: the diamond price is
        // shown instead of the free label.
        if (ChestInfo.chestInfo[0].freeLeftTime > 0)
        {
            NGUITools.SetActive(ZuanshiObj.gameObject, true);
            NGUITools.SetActive(FreeObj.gameObject, false);
            
            // Only a normal-chest response starts the free countdown, sets the single-draw price
            // label and moves the state to 1.
            if (ChestInfo.getChestType == (int)sgGameProto.ChestType.Chest_Normal) {
                timeRefresh.setRefreshTimeLength(ChestInfo.chestInfo[0].freeLeftTime);
                UILabel ZS = ZuanshiObj.transform.FindChild("LabelMoney").GetComponent<UILabel>();
                ZS.text = ChestInfo.chestInfo[0].cost1.ToString();
                isFreeOrDiamond = 1;
            }
        }
        else
        {
            NGUITools.SetActive(ZuanshiObj.gameObject, false);
            NGUITools.SetActive(FreeObj.gameObject, true);
        }
    }
    
    /// <summary>
    /// Picks ten table keys in [1, count) with Random.Range(int, int), whose upper bound is
    /// excluded, and returns them sorted from high to low.
    /// </summary>
    public int[] GetRandomArray()
    {
        ChestShowConfig showconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ChestShowConfig >();
        int RandomMin = 1;
        int RandomMax = showconfig.GetItemDicCount();
        int[] m_array = new int[10];
        
        for (int i = 0; i < m_array.Length; i++)
        {
            // Unfilled slots hold 0, which is below RandomMin, so they never block a candidate.
            int RamdomeNum = UnityEngine.Random.Range(RandomMin, RandomMax);
            // Keys are distinct while unused ones remain. With a count of 5 only keys 1 to 4
            // exist, so after four picks GetRandomNum finds no free key and the later slots may
            // repeat values.
            m_array[i] = GetRandomNum(RamdomeNum, RandomMin, RandomMax, m_array);
        }
        return ArraySort(m_array);
    }
    
    /// <summary>
    /// Sorts in place and returns the same array. For each position, any later larger value is
    /// swapped in; for example, [3,7,5] becomes [7,3,5] and then [7,5,3].
    /// </summary>
    public int[] ArraySort(int[] list)
    {
        for (int i = 0; i < list.Length; i++)
        {
            for (int j = i; j < list.Length; j++)
            {
                if (list[i] < list[j])
                {
                    int temp = list[i];
                    list[i] = list[j];
                    list[j] = temp;
                }
            }
        }
        return list;
    }
    
    /// <summary>
    /// First checks whether any value in [Min, Max) is absent from the array; only then does it
    /// reroll until RandomNum is absent. This avoids an endless loop once every value is taken.
    /// </summary>
    public int GetRandomNum(int RandomNum, int Min, int Max, int[] RandomArray)
    {
        bool hasFree = false;
        for (int n = Min; n < Max && !hasFree; n++)
        {
            if (Array.IndexOf(RandomArray, n) < 0)
            {
                hasFree = true;
            }
        }
        while (hasFree && Array.IndexOf(RandomArray, RandomNum) >= 0)
        {
            RandomNum = UnityEngine.Random.Range(Min, Max);
        }
        return RandomNum;
    }

    /// <summary>
    /// Shows the result of a draw: one reward uses the single-item view, and any other count uses
    /// the ten-slot view.
    /// </summary>
    void OpenChest(rennotia.GS2C_Chest_Open_Res Reward)
    {
        if (Reward.chestReward.Count == 1)
        {
            NGUITools.SetActive(mLotteryUIObj.gameObject, true);
            NGUITools.SetActive(mLotteryUIObjEX.gameObject, true);
            NGUITools.SetActive(mGetItemOneObj.gameObject, true);
            NGUITools.SetActive(mGetItemTenObj.gameObject, false);

            GameObject MoveObj = mGetItemOneObj.transform.FindChild("MoveObject").gameObject;
            // The result panel starts 1536 units left and slides to the centre in half a second;
            // the tween component removes itself when finished.
            MoveObj.transform.localPosition = new Vector3(-1536, 0, 0);
            TweenPosition twp = TweenPosition.Begin(MoveObj.gameObject, 0.5f, Vector3.zero);
            twp.onFinished += (UITweener tween) =>{
                Destroy(tween);
            };
            UILabel ItemName = MoveObj.transform.FindChild("LabelName").GetComponent<UILabel>();
            UITexture ItemTexture = MoveObj.transform.FindChild("TextureItem").GetComponent<UITexture>();
            UISprite ItemQualuty = MoveObj.transform.FindChild("SpriteDengji").GetComponent<UISprite>();
            for (int i = 0; i < Reward.chestReward.Count; i++)
            {
                int ItemID = Reward.chestReward[i].rewardItem;
                ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
                ItemConfig.ItemElement element = null;
                bool result = config.GetItemElement(ItemID, out element);
                string str = element.Icon;
                ItemTexture.mainTexture = Resources.Load("Icon/ItemIcon/" + str, typeof(Texture)) as Texture;
                if(Reward.chestReward[i].rewardCount > 1)
                {
                    ItemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(ItemID) + "[-][36648B] X " + Reward.chestReward[i].rewardCount + "[-]" ;
                }else
                {
                    ItemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(ItemID) + "[-]";
                }
                switch (element.RarityLevel)
                {
                    case 6:
                        ItemQualuty.spriteName = "HangyeDengjiS";
                        break;
                    case 5:
                        ItemQualuty.spriteName = "HangyeDengjiA";
                        break;
                    case 4:
                        ItemQualuty.spriteName = "HangyeDengjiB";
                        break;
                    case 3:
                        ItemQualuty.spriteName = "HangyeDengjiC";
                        break;
                    case 2:
                        ItemQualuty.spriteName = "HangyeDengjiD";
                        break;
                    case 1:
                        ItemQualuty.spriteName = "HangyeDengjiE";
                        break;
                }
            }
            UIImageButton mBtnQueDing = MoveObj.transform.FindChild("BtnQueding").GetComponent<UIImageButton>();
            // The confirm handler is added with += on each single result, and it returns to the
            // main lottery views.
            UIEventListener.Get(mBtnQueDing.gameObject).onClick += (GameObject go) =>
            {
                NGUITools.SetActive(mLotteryUIObj.gameObject, true);
                NGUITools.SetActive(mLotteryUIObjEX.gameObject, true);
                NGUITools.SetActive(mGetItemOneObj.gameObject, false);
                NGUITools.SetActive(mGetItemTenObj.gameObject, false);
            };
        }
        else
        {
            NGUITools.SetActive(mLotteryUIObj.gameObject, false);
            NGUITools.SetActive(mLotteryUIObjEX.gameObject, false);
            NGUITools.SetActive(mGetItemOneObj.gameObject, false);
            NGUITools.SetActive(mGetItemTenObj.gameObject, true);
            
            UIImageButton mBtnLotteryAgain = mGetItemTenObj.transform.FindChild("BtnLotteryAgain").GetComponent<UIImageButton>();
            // Assigned with =, so only one handler stays on the again and confirm buttons across
            // repeated draws.
            UIEventListener.Get(mBtnLotteryAgain.gameObject).onClick = LotteryTenAgain;
            UILabel mLabelFree = mBtnLotteryAgain.transform.FindChild("LabelMoney").GetComponent<UILabel>();
            // The again button always shows the normal ten-draw price.
            mLabelFree.text = mCost10.ToString();
            UIImageButton mBtnQueding = mGetItemTenObj.transform.FindChild("BtnQueding").GetComponent<UIImageButton>();
            UIEventListener.Get(mBtnQueding.gameObject).onClick = OnclickQuedingBtn;
            
            for (int i = 0; i < Reward.chestReward.Count; i++)
            {
                // Slot i takes reward i, so the slots are filled in the order the server sends the
                // rewards.
                UILabel _itemName = ItemArray[i].transform.FindChild("LabelName").GetComponent<UILabel>();
                UITexture _itemIcon = ItemArray[i].transform.FindChild("Texture").GetComponent<UITexture>();
                UISprite _itemQulity = ItemArray[i].transform.FindChild("SpriteDengji").GetComponent<UISprite>();
                
                int ItemId = Reward.chestReward[i].rewardItem;
                ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
                ItemConfig.ItemElement element = null;
                bool result = config.GetItemElement(ItemId, out element);
                string str = element.Icon;
                
                _itemIcon.mainTexture = Resources.Load("Icon/ItemIcon/" + str, typeof(Texture)) as Texture;
                
                _itemName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ItemId);
                if (Reward.chestReward[i].rewardCount > 1) {
                    _itemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText (ItemId) + "[-][36648B]x" + Reward.chestReward [i].rewardCount + "[-]";
                } else {
                    _itemName.text = "[FF7F00]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText (ItemId) + "[-]";
                }
                
                GameObject container = ItemArray [i].transform.FindChild ("Effect").gameObject;
                // Clears the effect left by an earlier draw; Unity's Destroy is deferred to the
                // end of the frame, so the loop over the children is not disturbed.
                foreach (Transform child in container.transform) {
                    GameObject.Destroy (child.gameObject);
                }
                
                switch (element.RarityLevel) {
                    // Only the top rarity gets a looping particle effect. Its container is hidden
                    // here and shown when DisplayItem's scale tween ends.
                    case 6: 
                        _itemQulity.spriteName = "HangyeDengjiS";
                        
                        GameObject ChestBest = Resources.Load ("3DEffectRes/Prefabs/Eff_ChestBest", typeof(GameObject)) as GameObject;
                        GameObject ChestBestEffect = GameObject.Instantiate (ChestBest) as GameObject;
                        ChestBestEffect.transform.parent = container.transform;
                        ChestBestEffect.transform.localPosition = Vector3.zero;
                        ChestBestEffect.transform.localScale = Vector3.one;
                        ParticleSystem m_particle = ChestBestEffect.transform.GetComponent<ParticleSystem>();
                        m_particle.loop = true;

                        NGUITools.SetActive(container.gameObject, false);
                        break;
                    case 5:
                        _itemQulity.spriteName = "HangyeDengjiA";
                        break;
                    case 4:
                        _itemQulity.spriteName = "HangyeDengjiB";
                        break;
                    case 3:
                        _itemQulity.spriteName = "HangyeDengjiC";
                        break;
                    case 2:
                        _itemQulity.spriteName = "HangyeDengjiD";
                        break;
                    case 1:
                        _itemQulity.spriteName = "HangyeDengjiE";
                        break;
                }
                // Starts each slot's appear tween as soon as that slot is filled.
                DisplayItem(i); 
            }
        }
    }

    /// <summary>
    /// Resets and replays the slot's scale tween and, when it ends, shows the slot's effect
    /// container. That container is empty unless a rarity-6 effect was added.
    /// </summary>
    void DisplayItem(int Index)
    {
        TweenScale ts= ItemArray[Index].transform.GetComponent<TweenScale>();
        ts.Reset();
        ts.Play(true);
        ts.onFinished += (UITweener tween) => {
            GameObject Effect = tween.gameObject.transform.FindChild("Effect").gameObject;
            NGUITools.SetActive(Effect.gameObject,true);
        };
    }

    /// <summary>
    /// Repeats a ten draw on the chest last requested, shown at the normal ten-draw price.
    /// </summary>
    void LotteryTenAgain(GameObject obj)
    {
        OpenChestRequest(currentChest, 10, mCost10);
    }

    void OnclickQuedingBtn(GameObject obj)
    {
        NGUITools.SetActive(mLotteryUIObj.gameObject, true);
        NGUITools.SetActive(mLotteryUIObjEX.gameObject, true);
        NGUITools.SetActive(mGetItemOneObj.gameObject, false);
        NGUITools.SetActive(mGetItemTenObj.gameObject, false);
    }
    
    /// <summary>
    /// Records the chest and count so the result display and "again" button can use them. When the
    /// state is 1 or the count is 10, it opens an OK/Cancel dialog with text 23001 formatted with
    /// the price and sends the request only on OK. Otherwise it sends the request at once.
    /// </summary>
    private void OpenChestRequest(int type, int count, int Money)
    {
        currentChest = type;
        mCurrentLotteryType = count;
        if (isFreeOrDiamond == 1 || count == 10 ) 
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog guiPage)
                                                                    {
                                                                        guiPage.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                                                                        guiPage.SetText(String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23001), Money));
                                                                    }, EDialogStyle.DialogOkCancel, delegate()
                                                                    {
                NetSender.Instance.RequestOpenChest(type, count);
            });
        }else
        {
            NetSender.Instance.RequestOpenChest(type, count);
        }
    }

    /// <summary>
    /// Adjusts the free/diamond display before the chest animation: state 1 keeps the diamond price
    /// shown, and state 2 with a single draw uses up the free draw.
    /// </summary>
    public void DisplayEffect(rennotia.GS2C_Chest_Open_Res Reward)
    {
        switch (isFreeOrDiamond)
        {
            case 1:
                NGUITools.SetActive(ZuanshiObj.gameObject, true);
                NGUITools.SetActive(FreeObj.gameObject, false);
                break;
            case 2:
                if (mCurrentLotteryType == 1)
                {
                    /*    免费抽取只会有once类型    */
                    isFreeOrDiamond = 1;
                    NGUITools.SetActive(ZuanshiObj.gameObject, true);
                    NGUITools.SetActive(FreeObj.gameObject, false);

                    long surplusTime = 86399000L;
                    // Restarts the free-draw countdown with a fixed length, since a free draw has
                    // just been used.
                    timeRefresh.setRefreshTimeLength(surplusTime);
                }
                break;
        }
        // The coroutine is started by name, so renaming DisplayDiamondEffect without changing this
        // string stops the animation and the result display.
        StartCoroutine("DisplayDiamondEffect", Reward);
    }

    /// <summary>
    /// Shows the chest sprite on the effect background for half a second, then plays the chest
    /// effect prefab under GameObjectChest for two seconds. It then removes the effect and calls
    /// OpenChest, so results appear about 2.5 seconds after DisplayEffect.
    /// </summary>
    IEnumerator DisplayDiamondEffect(rennotia.GS2C_Chest_Open_Res Reward)
    {
        UISprite Baoxiang = EffectBG.transform.FindChild("SpriteBaoxiang").GetComponent<UISprite>();
        Baoxiang.gameObject.SetActive(true);
        
        // Returns to the main lottery views first, so any earlier result panel is hidden during
        // the animation.
        NGUITools.SetActive(mLotteryUIObj.gameObject, true);
        NGUITools.SetActive(mLotteryUIObjEX.gameObject, true);
        NGUITools.SetActive(mGetItemOneObj.gameObject, false);
        NGUITools.SetActive(mGetItemTenObj.gameObject, false);
        NGUITools.SetActive(EffectBG.gameObject, true);

        yield return new WaitForSeconds(0.5f);

        Baoxiang.gameObject.SetActive(false);

        GameObject Effect = Resources.Load("3DEffectRes/Prefabs/Eff_Baoxiang", typeof(GameObject)) as GameObject;
        GameObject effect = Instantiate(Effect) as GameObject;
        effect.transform.parent = GameObjectChest.transform;
        // Fixed scale and position that place the effect in front of the chest (z -20).
        effect.transform.localScale = new Vector3(3.86f, 3.67f, 1f);
        effect.transform.localPosition = new Vector3(0f,0f,-20f);
        UISprite SpriteBaoxiang = effect.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISpriteAnimation Animat = SpriteBaoxiang.GetComponent<UISpriteAnimation>();

        yield return new WaitForSeconds(2f);

        NGUITools.SetActive(EffectBG.gameObject, false);

        Destroy( effect.gameObject);

        OpenChest(Reward);
    }
}

/// <summary>
/// Base for tooltip layouts: subclasses get the GUIToolTips window from the constructor and place
/// it in DoLayout from a position and a size.
/// </summary>
public abstract class TipsLayout
{
	protected GUIToolTips _mToolTips;
	public TipsLayout (GUIToolTips gui){
    	_mToolTips = gui;
    }
	public abstract void DoLayout(Vector3 pos,Vector2 size);
}
