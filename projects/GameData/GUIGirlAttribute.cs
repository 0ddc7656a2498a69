/*
 * Shows the player's companion girls in a window and lets the player inspect and act on one girl
 * at a time. Awake wires every button and switches to the task camera. InitializeGUI loads the
 * config tables, builds the 3D character from the first girl and requests dream data, which
 * SaveGirlDreamInfor later stores. Choosing a girl in the list sets mCurrentSeleteGirldata, which
 * most other methods read, and then redraws the profile, dream, suit atlas, intimacy stars and
 * confession panels. UpdatePropNum fills _mGirlExpLvLockElement and hasItemNum, which
 * UpdateObtainWay and OnClickBuyBtn read afterwards, so it must run before them.
 */
using UnityEngine;
using System.Collections.Generic;
public class GUIGirlAttribute : GUIWindowForm
{
    /// <summary>
    /// Values are the indices GetAttribute accepts; UpdateProfile passes 2 for charm, 0 for
    /// knowledge and 4 for contacts. POSSESSIVE, TRUST and END have no case there and yield null.
    /// END works out to 8, the same as AttributeNum.
    /// </summary>
    private enum MyGirlAttribute:int
    {
        KNOWLEDGE = 0,				//知识
        POSSESSIVE = 1,				//占有
        CHARM,						//魅力
        NEED,						//需要
        CONTACTS,					//联系次数
        FATE,						//缘分
        TRUST,						//信任
        INTIMACY,					//亲密度
        END,						//最大属性个数
    }
    /// <summary>
    /// Status codes compared with the status stored in GirlSuitDatas: UNLOCK is 1 (owned, not
    /// complete) and FINISH is 2. SuitStates returns -1 for a suit the girl does not have, which
    /// matches neither value.
    /// </summary>
    private enum SuitEnum : int
    {
        UNLOCK = 1, FINISH,
    }
    /// <summary>
    /// Sizes the Attribute label array and equals MyGirlAttribute.END.
    /// </summary>
    private const int AttributeNum = 8;

    /// <summary>
    /// Upper bound of the star loop in DisplayGirl_IntimateLevel, so InimateSprite needs at least
    /// this many entries; UpdatePropNum also treats level 6 as the top level.
    /// </summary>
    private const int MaxIntimateLevel = 6;

    public GameObject BackGroundObj;

    /// <summary>
    /// IDs of unlocked CGs, filled through ClearGirlCG and AddGirlCG. DisplayMyGirlCGFrame checks
    /// each CG configured for the girl against this list to choose between the unlocked tile and
    /// the locked tile.
    /// </summary>
    public List<int> GirlCGList = new List<int>();
    public UILabel[] Attribute = new UILabel[AttributeNum];


    public UIImageButton ImageExitBtn;
    public UIButton DownBtn;
    public UIButton UpBtn;

    public GameObject MyGirlCGObj;
    public GameObject MyGirlCGLockObj;
    public GameObject MyGirlCGList;

    public GameObject GirlFrameRoot;
    public GameObject Profile;
    public GameObject Heart;

    public GameObject PreatyGirlObj;
    public UIGrid MyPreatyGirlGrid;
    public UIDraggablePanel MyPreatyGirlDraggablePanel;

    public CharacterCustomizeOne GCharacterCustomizeOne;

    protected string controllName;

    public UILabel MyGirlName;
    public UILabel CharacterLabel;
    public UILabel CGInformationUp;
    public UILabel CGInformationDown;
    /// <summary>
    /// The girl the window shows. It is null until a list button is clicked or auto-selected in
    /// UpdateMyGirlList, and only OnClickCheckBoxMyPreatyGirl assigns it. Most drawing methods
    /// dereference it directly, so they may run only after a selection.
    /// </summary>
    private GirlData mCurrentSeleteGirldata;
    public UISprite GirlSprite;

    public GameObject IntimateAndMood;
    public UISprite MoodSprite;
    public UILabel MoodLevel;
    public UILabel IntimateLabel;
    public UILabel IntimateState;
    public UILabel CharmLabel;
    public UILabel KnowledgeLabel;
    public UILabel PopularityLabel;
    public UILabel RankLabel;
    public UISprite[] InimateSprite;

    public UIImageButton HeartbeatBtn;

    /// <summary>
    /// Y positions for the obtain-way entries in OnClickSingleSetItem. Row 0 is the chest entry and
    /// row 1 the shop entry; the column is the number of ways minus one. With two ways the chest
    /// entry sits at 80 and the shop entry at -97.
    /// </summary>
    private int[,] ChestWayPosition = new int[,]{{-8,80,147},{0,-97,-34}};


    /// <summary>
    /// Y position of the dot sprite in the cloth obtain panel, indexed by the number of ways minus
    /// one: one way gives 120, three ways give 250.
    /// </summary>
    private int[] ClothObtainWayDotSpritePosition = new int[] { 120, 184, 250 };

    //Dream
    private GirlDreamConfig _mGirlDreamConfig;
    private GirlDreamConfig.GirlDreamObject _mGirlDreamElement;
    private ItemConfig _mItemConfig;
    private ItemConfig.ItemElement _mItemElement;


    //Atlas information
    private GirlSuitConfig _mGirlSuitConfig;
    /// <summary>
    /// Reward tiers for completed suits. Each row pairs a completed-suit threshold with an intimacy
    /// reward: 1 gives 200, 3 gives 500, 6 gives 1000. AtlasInformation reads the row that
    /// NextNeedCompleteNum picks.
    /// </summary>
    private int[,] FinishRewardInfo = new int[,] { { 1, 200 }, { 3, 500 }, { 6, 1000 } };//Item1 num    Item2 Intimacy


    private GirlExpLvLockConfig _mGirlExpLvLockConfig;
    /// <summary>
    /// Lock row for the girl's next intimacy level, looked up in UpdatePropNum. UpdateObtainWay and
    /// OnClickBuyBtn read the needed item, its count and the goods ID to buy from it.
    /// </summary>
    private GirlExpLvLockConfig.GirlExpLvLockObject _mGirlExpLvLockElement;
    //Confession section


    public UILabel CurrentIntimateLabel;
    public UILabel NextIntimateLabel;

    public UIImageButton ConfessionBtn;

    public UILabel PropLabel;
    public UILabel NeedLabel;

    public UITexture PropTex;

    public UIImageButton ObtainBtn;
    public GameObject ObtainWay;
    public UITexture[] NeedPropTex;
    public UILabel NeedPropName;
    public UILabel WayOneLabel;
    public UILabel WayThreeLabel;

    public UIImageButton ChestBtn;
    public UIImageButton BuyBtn;
    public UIImageButton SureBtn;


    public GameObject Qinmidu;
    public GameObject NeedProp;
    public GameObject Confession;

    /// <summary>
    /// Total count of the confession item in the gift bag, summed by UpdatePropNum. Need_Item_Num
    /// minus this value is the shortfall that the obtain panel shows and BuyBtn buys.
    /// </summary>
    private int hasItemNum;
    private int itemPrice;
    //------------
    //Dreaming part
    public UIImageButton RefreshBtn;

    public UILabel ItemLabel;
    public UITexture ItemTexture;
    public UILabel DateLabel;
    public GameObject Mood;
    public UILabel AddIntimateLabel;
    public GameObject Popularity;
    public UILabel PopularityAddLabel;

    /// <summary>
    /// Dream ID of the selected girl as last drawn by GirlDreamInformation. OnClickRefreshBtn sends
    /// it with the refresh request. It is -1 when she has no dream.
    /// </summary>
    private int CurrentGirlDreamID = 0;

    /// <summary>
    /// Keyed by the server's roleGirlId. SaveGirlDreamInfor uses Add, so a second entry with the
    /// same key throws ArgumentException. RefreshGirlDream edits the stored object in place.
    /// </summary>
    private Dictionary<long, rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream> mGirlDreamList = new Dictionary<long, rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream>();//Maintain dream ID

    //Clothing section
    public UIDraggablePanel ClothSetDraggable;
    public UIGrid ClothGird;

    public GameObject SetItem;
    public GameObject SetInformation;
    public UILabel AboutClothes;
    public UILabel RewardLabel;

    public GameObject SingleSetItem;
    public UIDraggablePanel SingleDraggable;
    public UIGrid SingleGrid;

    public UIButton singleBtnNull;

    //Ways to obtain
    public GameObject ClothObtainWay;
    public UITexture ClothTexture;
    public UILabel ClothName;
    public GameObject[] ClothObtainWayList;

    public UIImageButton ChestWayBtn;
    public UIImageButton ClothBtn;
    public UIImageButton WayBtn;

    public UIImageButton ClothObtainSureBtn;

    public UISprite ClothObtainWayDotSprite;

    public UILabel CompleteSuitReward;
    //--------------

    public UIImageButton Show_Information_1_Btn;
    public UIImageButton Show_Information_2_Btn;

    //bottom description
    public UILabel girl_age;
    public UILabel girl_blood_type;
    public UILabel girl_BWH;
    public UILabel girl_Hobby;
    public UILabel girl_birthday;
    public UILabel girl_constellation;
    public UILabel girl_height;
    public UILabel girl_flower;
    public UILabel girl_desc;

    public GameObject information_1;
    public GameObject information_2;
    public GameObject wish;

    public GameObject Round;

    public WealthGroup gWealthGroup;

    //Display the intimacy lock mark
    public GameObject IntimacyState;

    private ISubscriber netUpdatePackageItemSub;
    private ISubscriber netOpenPackageSlotSub;

    protected override void Awake()
    {
        // In edit mode, or before the GUI manager exists, the method returns before base.Awake, so
        // no handler gets wired.
        if (!Application.isPlaying
           || null == Singleton<Globals>.Instance.MGUIManager)
            return;

        base.Awake();

        enabled = true;
        // OnDestroy resets DisplayType and the notify position to 0.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
        SystemNotifyText.SetNotifyPosition(2);

        UIEventListener.Get(ImageExitBtn.gameObject).onClick += OnClickExitBtn;
        UIEventListener.Get(DownBtn.gameObject).onClick += OnClickDownBtn;
        UIEventListener.Get(UpBtn.gameObject).onClick += OnClickUpBtn;

        UIEventListener.Get(HeartbeatBtn.gameObject).onClick += OnClickHeartbeatBtn;

        UIEventListener.Get(RefreshBtn.gameObject).onClick += OnClickRefreshBtn;

        // Hides the single-suit detail panel that SingleAtlasInformation opens.
        UIEventListener.Get(singleBtnNull.gameObject).onClick += 
            delegate(GameObject go)
            {
                NGUITools.SetActive(SetInformation.gameObject, false);
            };

        // Closes the cloth obtain panel that OnClickSingleSetItem opens.
        UIEventListener.Get(ClothObtainSureBtn.gameObject).onClick +=
            delegate(GameObject go)
            {
                NGUITools.SetActive(ClothObtainWay, false);
            };

        UIEventListener.Get(ConfessionBtn.gameObject).onClick += OnClickConfessionBtn;

        UIEventListener.Get(ObtainBtn.gameObject).onClick += OnClickObtainBtn;
        // Closes the confession obtain panel that OnClickObtainBtn opens.
        UIEventListener.Get(SureBtn.gameObject).onClick +=
            delegate(GameObject go)
            {
                NGUITools.SetActive(ObtainWay.gameObject, false);
            };
        UIEventListener.Get(ChestBtn.gameObject).onClick += OnClickChestBtn;
        UIEventListener.Get(BuyBtn.gameObject).onClick += OnClickBuyBtn;
        // The chest way in the cloth obtain panel opens the same lottery as ChestBtn.
        UIEventListener.Get(ChestWayBtn.gameObject).onClick += OnClickChestBtn;
        UIEventListener.Get(ClothBtn.gameObject).onClick += OnClickClothShopBtn;

        // Both buttons flip between the two information pages through the same handler.
        UIEventListener.Get(Show_Information_1_Btn.gameObject).onClick += OnClickShowInformation;
        UIEventListener.Get(Show_Information_2_Btn.gameObject).onClick += OnClickShowInformation;

        // Rendering uses the task camera while the window is open; OnDestroy switches back to the
        // main camera.
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;

        // Projects the character's world position through TaskCamera into GUI space. Dividing by
        // the manager's width and height ratios converts it to UI units, so the Round marker
        // aligns with the character horizontally. Its y is fixed at -522.
        Vector3 newPoint = GUIManager.WorldToGUIPoint(GameObject.Find("TaskCamera").GetComponent<Camera>(), GCharacterCustomizeOne.transform.position);
        newPoint = new Vector3(newPoint.x / Singleton<Globals>.Instance.MGUIManager.widthRatio, newPoint.y / Singleton<Globals>.Instance.MGUIManager.heightRatio, 0);
        Round.transform.localPosition = new Vector3(newPoint.x, -540f + 18f, 0);
    }

    protected override void OnDestroy()
    {
        // Re-enables the building colliders that InitializeGUI turned off.
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
        base.OnDestroy();
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled =true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;

        // The character and the background go down with the window. After that, unused assets are
        // unloaded and a garbage collection is forced.
        Destroy(GCharacterCustomizeOne.gameObject);

        if(null != BackGroundObj)
        {
            Destroy(BackGroundObj);
        }

        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
    public override void InitializeGUI()
    {
        // _mIsLoaded lets initialization run only once per window, even if this method is called
        // again.
        if (_mIsLoaded)
            return;

        _mIsLoaded = true;
        GUILevel = 10;

        gWealthGroup.showJingLi();

        Camera gCanmer = Singleton<Globals>.Instance.MSceneManager.mTaskCamera;

        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);

        // These tables are cached in fields for the drawing methods, so they must be loaded before
        // any girl is selected.
        _mGirlDreamConfig = Globals.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
        _mItemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
        _mGirlSuitConfig = Globals.Instance.MDataTableManager.GetConfig<GirlSuitConfig>();
        _mGirlExpLvLockConfig = Globals.Instance.MDataTableManager.GetConfig<GirlExpLvLockConfig>();

        Dictionary<long, GirlData> WarshipList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        // Builds the 3D character from the first non-null girl in dictionary order. Selecting a
        // girl in the list rebuilds the character for that girl.
        foreach (GirlData temp in WarshipList.Values)
        {
            if (null != temp)
            {
                GCharacterCustomizeOne.generageCharacterFormGirlData(temp);
                GCharacterCustomizeOne.changeCharacterAnimationController("General_Idle");
                break;
            }
        }

        GUIRadarScan.Show();
        // Only requests dream data here. Nothing about dreams is drawn until SaveGirlDreamInfor
        // stores an entry and the matching girl is selected.
        NetSender.Instance.GirlGetDreamReq();
    }

    public void DisplayMyGirlCGFrame(bool bIsDisPlay = true)
    {
        HelpUtil.DelListInfo(MyGirlCGList.transform);
        // true shows the heart (CG) view and hides the profile. false does the reverse and only
        // refreshes the girl list.
        NGUITools.SetActive(Heart, bIsDisPlay);
        NGUITools.SetActive(Profile, !bIsDisPlay);

        GameObject btnCG = null;

        //Update the list of companions first
        UpdateMyGirlList();
        // The list refresh above may auto-select the first girl, so mCurrentSeleteGirldata can
        // become non-null just before this check.
        if (bIsDisPlay && null != mCurrentSeleteGirldata)
        {
            GirlCGConfig mGirlCGConfig = Globals.Instance.MDataTableManager.GetConfig<GirlCGConfig>();
            int girlID = mCurrentSeleteGirldata.BasicData.LogicID;
            // Every CG configured for the girl gets a tile. Unlocked ones come from MyGirlCGObj
            // with their talk ID and icon; locked ones come from MyGirlCGLockObj with talk ID -1.
            List<int> idlist = mGirlCGConfig.GetGirlCgListByGirlID(girlID);
            int radioIndex = 0;
            foreach (int cgId in idlist)
            {
                int talkId = -1;
                bool bIsExistCg = GirlCGList.Contains(cgId);
                if(bIsExistCg)
                {
                    btnCG = GameObject.Instantiate(MyGirlCGObj) as GameObject;
                    talkId = mGirlCGConfig.GetGirlCGObjectByID(cgId).Talk_ID;
                }else
                {
                    btnCG = GameObject.Instantiate(MyGirlCGLockObj) as GameObject;
                }

                UICheckbox cb = btnCG.transform.GetComponent<UICheckbox>();
                // radioButtonRoot puts all tiles into one radio group under MyGirlCGList.
                cb.radioButtonRoot = MyGirlCGList.transform;
                btnCG.transform.parent = MyGirlCGList.transform;

                // Lays tiles out in three columns 528 apart and rows 372 apart, starting at (-450,
                // 200). Index 4 lands in column 1, row 1, at (78, -172).
                btnCG.transform.localPosition = new Vector3(-450 + radioIndex % 3 * 528, 200 - radioIndex / 3 * 372, -5);
                btnCG.transform.localScale = Vector3.one;
                // The -1 stored on locked tiles makes OnClickCGBtn ignore them.
                cb.Data = talkId;
                if(bIsExistCg)
                {
                    UISprite spriteBg = btnCG.transform.FindChild("GirlSprite").transform.GetComponent<UISprite>();
                    spriteBg.spriteName = mGirlCGConfig.GetGirlCGObjectByID(cgId).CGIcon;
                }

                UIEventListener.Get(cb.gameObject).onClick += OnClickCGBtn;
                radioIndex ++;
            }
        }
    }

    void PlayActoin()
    {
        GirlCGConfig mGirlCGConfig = Globals.Instance.MDataTableManager.GetConfig<GirlCGConfig>();
        int WarshipID = mCurrentSeleteGirldata.BasicData.shipElement.CharacterID;
        CharacterConfig chearacterConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CharacterConfig>();
        CharacterConfig.CharacterObject gCO = null;
        chearacterConfig.GetCharacterObject(WarshipID, out gCO);
    }

    public void ClearGirlCG()
    {
        // Run before a fresh batch of unlocked IDs arrives. AddGirlCG does not skip duplicates,
        // and the Contains check in DisplayMyGirlCGFrame is unaffected by them.
        GirlCGList.Clear();
    }
    public void AddGirlCG(int indexCg)
    {
        GirlCGList.Add(indexCg);
    }
    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
    }

    protected virtual void Start() 
    {
        base.Start();
    }

    void OnClickExitBtn(GameObject obj)
    {
        Close();
    }
    void OnClickDownBtn(GameObject obj)
    {
        // Without a selected girl there is nothing to show.
        if (null == mCurrentSeleteGirldata)
            return;
        // Switches to the profile view and restores the love-moment title, text and icon. The
        // title variable is reused for the text's word ID.
        DisplayMyGirlCGFrame(false);
        int desId = mCurrentSeleteGirldata.BasicData.shipElement.GirlDescribe;
        int GirlLoveMomentTitle = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentTitle;
        CGInformationUp.text = Globals.Instance.MDataTableManager.GetWordText(GirlLoveMomentTitle);
        GirlLoveMomentTitle = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentWord;
        CGInformationDown.text = "   " + Globals.Instance.MDataTableManager.GetWordText(GirlLoveMomentTitle);
        GirlSprite.spriteName = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentIcon;
    }
    void OnClickUpBtn(GameObject obj)
    {
    }

    void OnClickCheckBoxMyPreatyGirl(GameObject obj)
    {
        // Data holds the GirlData that UpdateMyGirlList attached to this button.
        UICheckbox cb = obj.transform.GetComponent<UICheckbox>();
        mCurrentSeleteGirldata = (GirlData)cb.Data;
        // Marks the button checked and enabled. This matters when UpdateMyGirlList calls the
        // method in code to auto-select the first girl.
        cb.isChecked = true;
        cb.enabled = true;

        // Rebuilds the character before redrawing the panels. DisplayGirl_IntimateLevel ends in
        // UpdatePropNum, which refreshes the confession lock data for this girl.
        GCharacterCustomizeOne.generageCharacterFormGirlData(mCurrentSeleteGirldata);
        GCharacterCustomizeOne.playeChangeParticle();
        UpdateProfile();
        DisplayGirl_IntimateLevel();
    }

    void OnClickCGBtn(GameObject obj)
    {
        UICheckbox cb = obj.transform.GetComponent<UICheckbox>();
        int TalkId = (int)cb.Data;
        // Locked tiles carry -1 and do nothing.
        if (TalkId == -1)
            return;
        // Closes this window first, then creates the talk view and passes it the captured talk ID.
        Close();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>(delegate(GUITaskTalkView gui)
        {
            gui.PlayCGTalk(TalkId);
        });
    }

    void OnClickHeartbeatBtn(GameObject obj)
    {
        GUIRadarScan.Show();
        // Requests the CG list from the server and closes this window at once.
        NetSender.Instance.RequestGirlCG();
        Close();
    }

    void OnClickRefreshBtn(GameObject obj)
    {
        // Asks for confirmation with word 6014. Only OK sends the refresh, using the selected
        // girl's WarShipID and the CurrentGirlDreamID that was drawn last.
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.CommonType);
            string temp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(6014);
            gui.SetText(temp);
        },
        EDialogStyle.DialogOkCancel,
            delegate()
            {
                //Send message
                NetSender.Instance.RefreshGirlDreamReq(mCurrentSeleteGirldata.WarShipID, CurrentGirlDreamID);
            });
    }

    void OnClickConfessionBtn(GameObject obj)
    {
        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestGirlDateingList();
    }

    void OnClickChestBtn(GameObject obj)
    {
        // Once the lottery window exists, this window is hidden and chest list type 2 is
        // requested. On the lottery's close event the window comes back and UpdatePropNum recounts
        // the confession item, since the bag may have changed.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUILottery>(delegate(GUILottery guiPage)
        {
            NGUITools.SetActive(base.gameObject, false);
            NetSender.Instance.RequestGetChestList(2);
            guiPage.CloseEvents += delegate()
            {
                NGUITools.SetActive(base.gameObject, true);
                UpdatePropNum();
            };
        });
    }

    void OnClickClothShopBtn(GameObject obj)
    {
        GUIRadarScan.Show();
        // Follows the same pattern as the lottery, but the background and character are hidden too
        // and shop 5101 items are requested. All three return on close, and the item is recounted.
        Globals.Instance.MGUIManager.CreateWindow<GUIClothShop>(delegate(GUIClothShop gui)
        {
            NGUITools.SetActive(base.gameObject, false);
            NGUITools.SetActive(BackGroundObj, false);
            NGUITools.SetActive(GCharacterCustomizeOne.gameObject, false);
            NetSender.Instance.C2GSRequestShopItems(5101, -1);
            gui.CloseEvents += () =>
            {
                NGUITools.SetActive(base.gameObject, true);
                NGUITools.SetActive(BackGroundObj, true);
                NGUITools.SetActive(GCharacterCustomizeOne.gameObject, true);
                UpdatePropNum();
            };
        });
    }

    void OnClickBuyBtn(GameObject obj)
    {
        UIImageButton ibt = obj.transform.GetComponent<UIImageButton>();
        // Data is the ShopItemObject stored by UpdateObtainWay; until that has run, the button
        // does nothing.
        if (ibt.Data == null)
        {
            return;
        }
        ShopItemConfig.ShopItemObject elementBtn = (ShopItemConfig.ShopItemObject)ibt.Data;

        // Text 6019 receives the total price, the item name and the missing count. With a price of
        // 50, a need of 3 and 1 held, it shows 100 for 2 items.
        Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.CommonType);
            string temp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(6019);
            temp = string.Format(temp, (elementBtn.Price * (_mGirlExpLvLockElement.Need_Item_Num - hasItemNum)).ToString(), Globals.Instance.MDataTableManager.GetWordText(elementBtn.Item_ID), _mGirlExpLvLockElement.Need_Item_Num - hasItemNum);
            gui.SetText(temp);
        },
			EDialogStyle.DialogOkCancel,
            delegate()
            {
                //Send message
                NetSender.Instance.C2GSRequestBuyShopItems(5301, _mGirlExpLvLockElement.Need_Goods_ID, 0, _mGirlExpLvLockElement.Need_Item_Num - hasItemNum);
            });
    }


    void OnClickObtainBtn(GameObject obj)
    {
        // Shows the panel and then fills it; UpdateObtainWay fills it only while the girl is
        // intimacy-locked.
        NGUITools.SetActive(ObtainWay.gameObject, true);

        UpdateObtainWay();
    }

    void OnClickShowInformation(GameObject obj)
    {
    // Page 1 and the wish block show together; page 2 replaces both.
    if (information_1.activeSelf)
        {
            information_1.SetActive(false);
            wish.SetActive(false);
            information_2.SetActive(true);
    }else
        {
            information_1.SetActive(true);
            wish.SetActive(true);
            information_2.SetActive(false);
        }
    }

    public void UpdateMyGirlList()
    {
        Dictionary<long, GirlData> WarshipList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        // The grid goes through HelpUtil.DelListInfo before the new buttons are added.
        HelpUtil.DelListInfo(MyPreatyGirlGrid.transform);

        int index = 0;
        foreach (GirlData temp in WarshipList.Values)
        {
            // Girls with Intimacy below 2 get no button, and index counts only the buttons
            // actually built.
            if (temp.PropertyData.Intimacy < 2)
            {
                continue;
            }
            GameObject btn = GameObject.Instantiate(PreatyGirlObj) as GameObject;
            UICheckbox cb = btn.transform.GetComponent<UICheckbox>();
            // All girl buttons share one radio group under the grid.
            cb.radioButtonRoot = MyPreatyGirlGrid.transform;
            btn.name = "PreatyGirlBtn" + index.ToString();
            btn.transform.parent = MyPreatyGirlGrid.transform;
            btn.transform.localPosition = new Vector3(0, 0, -5);
            btn.transform.localScale = Vector3.one;
            cb.Data = temp;

            UITexture bgObj = btn.transform.FindChild("GirlSprite").transform.GetComponent<UITexture>();
            string girlIcon = "Icon/AvatarIcon/" + temp.BasicData.shipElement.WarshipIcon;
            // Loads the avatar texture from Resources under Icon/AvatarIcon, named by the ship
            // element's WarshipIcon.
            bgObj.mainTexture = Resources.Load(girlIcon, typeof(Texture2D)) as Texture2D;

            // Intimacy-locked girls get an IntimacyState marker child at a fixed offset and scale
            // on their button.
            if(temp.PropertyData.IntimacyLock)
            {
                GameObject girlbtn = GameObject.Instantiate(IntimacyState) as GameObject;
                girlbtn.transform.parent = btn.transform;
                girlbtn.transform.localPosition = new Vector3(32,137,-20);
                girlbtn.transform.localScale = new Vector3(90, 90, 1);
                girlbtn.name = "IntimacyState";
            }
            
            UIEventListener.Get(cb.gameObject).onClick += OnClickCheckBoxMyPreatyGirl;

            index++;
            // When nothing is selected yet, the first button built is clicked in code, which is
            // how the window gets its first selection. Later rebuilds keep the current girl.
            if (index == 1 && null == mCurrentSeleteGirldata)
            {
                OnClickCheckBoxMyPreatyGirl(btn);
            }
        }
        // Asks the grid to lay out its new children and resets the scroll position.
        MyPreatyGirlGrid.repositionNow = true;
        MyPreatyGirlDraggablePanel.ResetPosition();
    }

    void DisplayGirl_IntimateLevel() 
    {
        // Stars below the level show static at full size, with any leftover tween removed. While
        // the girl is locked, the star at the level pulses between full and half size in a 0.6 s
        // ping-pong. The rest are hidden. At level 3 while locked, stars 0–2 are static, star 3
        // pulses and stars 4–5 are hidden.
        int level = mCurrentSeleteGirldata.PropertyData.IntimateLevel;
        for (int i = 0; i < MaxIntimateLevel; ++i) 
        {
            if (i < level)
            {
                NGUITools.SetActive(InimateSprite[i].gameObject, true);
                InimateSprite[i].transform.localScale = new Vector3(82.5f, 75, 0);

                if (InimateSprite[i].gameObject.GetComponent<TweenScale>() != null)
                {
                    Destroy(InimateSprite[i].gameObject.GetComponent<TweenScale>());
                }                
            } else if (mCurrentSeleteGirldata.PropertyData.IntimacyLock && i == level)
            {
                NGUITools.SetActive(InimateSprite[i].gameObject, true);

                TweenScale ts = InimateSprite[i].gameObject.GetComponent<TweenScale>();

                if (ts == null)
                {
                    ts = InimateSprite[i].gameObject.AddComponent<TweenScale>();
                }

                ts.from = new Vector3(82.5f, 75, 0);
                ts.to = new Vector3(41.25f, 37.5f, 0);
                ts.duration = 0.6f;
                ts.style = UITweener.Style.PingPong;


               
            }
            else     
            {
                NGUITools.SetActive(InimateSprite[i].gameObject, false);
            }
        }

        // Uses word IDs 6005+level and 6006+level, so level 2 shows 6007 and 6008.
        CurrentIntimateLabel.text = Globals.Instance.MDataTableManager.GetWordText(level + 6005);
        NextIntimateLabel.text = Globals.Instance.MDataTableManager.GetWordText(level + 1 + 6005);

        // Recomputes the confession requirement for this girl.
        UpdatePropNum();
    }

    void UpdateProfile()
    {
        //Basic Information
        MyGirlName.text = mCurrentSeleteGirldata.BasicData.Name;
        //Personality
        CharacterLabel.text = Globals.Instance.MDataTableManager.GetWordText(mCurrentSeleteGirldata.BasicData.shipElement.GirlNature);
        //age
        int age = mCurrentSeleteGirldata.BasicData.shipElement.GirlAge;
        //Love moment words
        int description = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentTitle;
        // The love-moment title and text come from two word IDs on the ship element; the text is
        // indented by three spaces.
        CGInformationUp.text = Globals.Instance.MDataTableManager.GetWordText(description);
        description = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentWord;
        CGInformationDown.text = "   " + Globals.Instance.MDataTableManager.GetWordText(description);

        GirlSprite.spriteName = mCurrentSeleteGirldata.BasicData.shipElement.GirlLoveMomentIcon;
        //Attributes
        WarshipConfig config = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        WarshipConfig.WarshipObject element = null;
        // The girl's LogicID must exist in WarshipConfig, because element is used below without a
        // check.
        config.GetWarshipElement(mCurrentSeleteGirldata.BasicData.LogicID, out element);
        // The indices follow MyGirlAttribute: 2 is charm, 0 is knowledge and 4 is contacts, shown
        // in the popularity label.
        CharmLabel.text = GetAttribute(2);
        KnowledgeLabel.text = GetAttribute(0);
        PopularityLabel.text = GetAttribute(4);
        // The rank shows a fixed "100".
        RankLabel.text = "100";

        girl_age.text = element.GirlAge.ToString();
        girl_blood_type.text = element.GirlBloodType;
        girl_BWH.text = element.GirlBWH;
        girl_Hobby.text = element.GirlHobby;
        girl_birthday.text = element.GirlBirthday;
        girl_constellation.text = element.GirlConstellation;
        girl_height.text = element.GirlHeight.ToString();
        girl_flower.text = element.GirlFlowerType;
        // The description word ID is GirlDescribe times 10 plus the intimacy level, so each level
        // has its own text. GirlDescribe 12 at level 3 gives 123.
        girl_desc.text = Globals.Instance.MDataTableManager.GetWordText(element.GirlDescribe * 10 + mCurrentSeleteGirldata.PropertyData.IntimateLevel);
        
        // Redraws the dream and suit panels for the newly selected girl.
        GirlDreamInformation();
        AtlasInformation();
    }

    //Save dream info
    public void SaveGirlDreamInfor(rennotia.GS2C_Girl_Get_Dream_Res res)
    {
        // Stores each dream under roleGirlId; a key already present throws.
        foreach (rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream gdr in res.dreams)
        {
            mGirlDreamList.Add(gdr.roleGirlId, gdr);
        }

        // Only changes the screen if a girl is selected and has an entry.
        GirlDreamInformation();

    }

    public void RefreshGirlDream(int newDreamid,long girlid)
    {
        // Replies for girls without a stored entry are ignored.
        if (!mGirlDreamList.ContainsKey(girlid))
        {
            return;
        }
        // Updates the stored object in place and redraws. The screen only changes when girlid is
        // the selected girl.
        mGirlDreamList[girlid].dreamId = newDreamid;
        GirlDreamInformation();
    }

    //Dream
    public void GirlDreamInformation()
    {
        // Returns silently before dream data arrives or when the selected girl has no entry.
        if (null == mCurrentSeleteGirldata || !mGirlDreamList.ContainsKey(mCurrentSeleteGirldata.WarShipID))
        {
            return;
        }
        int gdreamID = mGirlDreamList[mCurrentSeleteGirldata.WarShipID].dreamId;
        long girlID = mGirlDreamList[mCurrentSeleteGirldata.WarShipID].roleGirlId;
        int AddContact = mGirlDreamList[mCurrentSeleteGirldata.WarShipID].addContact;

        // Entries are keyed by roleGirlId, so this compares the entry's own ID with the selected
        // WarShipID.
        if (girlID != mCurrentSeleteGirldata.WarShipID)
        {
            return;
        }

        // Stored before any branch, so the refresh request sends whatever ID is currently drawn.
        CurrentGirlDreamID = gdreamID;//Refresh dream ID used

        NGUITools.SetActive(RefreshBtn.gameObject, true);
        
        // -1 means the girl has no dream. Only DateLabel shows, with word 6015, and the refresh
        // button is hidden.
        if (gdreamID == -1)
        {
            NGUITools.SetActive(ItemTexture.gameObject, false);
            NGUITools.SetActive(ItemLabel.gameObject, false);
            NGUITools.SetActive(Mood.gameObject, false);
            NGUITools.SetActive(Popularity.gameObject, false);
            NGUITools.SetActive(DateLabel.gameObject, true);
            NGUITools.SetActive(RefreshBtn.gameObject, false);

            DateLabel.text = Globals.Instance.MDataTableManager.GetWordText(6015);//The girl is not here
            return;
        }

        // Popularity starts hidden and shows only for a nonzero bonus. The dream entry's
        // addContact wins; otherwise the girl's own AddContact is used.
        NGUITools.SetActive(Popularity.gameObject, false);

        // A dream ID missing from the config is logged and drawing stops, leaving the panel partly
        // updated.
        bool bIsExist = _mGirlDreamConfig.GetGirlDreamObject(gdreamID, out _mGirlDreamElement);
		if (!bIsExist)
		{
            Debug.Log("GirlDreamID == Null  -- id =" + gdreamID);
			return;
		}

        if (AddContact != 0)//Contact bonus from the dream
        {
            NGUITools.SetActive(Popularity.gameObject, true);
            PopularityAddLabel.text = "+" + AddContact;
        }
        else if (mCurrentSeleteGirldata.PropertyData.AddContact != 0)
        {
            NGUITools.SetActive(Popularity.gameObject, true);
            PopularityAddLabel.text = "+" + mCurrentSeleteGirldata.PropertyData.AddContact;
        }

        //Text data
        if (_mGirlDreamElement.Dream_Type == 1)
        {
            // Type 1 shows the dream text in DateLabel. Type 2 shows ItemLabel and the icon of the
            // item Dream_Value names. Other types leave those three widgets as they were. Types 1
            // and 2 both put Add_Fate in AddIntimateLabel.
            NGUITools.SetActive(ItemTexture.gameObject, false);
            NGUITools.SetActive(ItemLabel.gameObject, false);
            NGUITools.SetActive(DateLabel.gameObject, true);

            DateLabel.text = _mGirlDreamElement.Dream_Txt;
            AddIntimateLabel.text = "+" + _mGirlDreamElement.Add_Fate;
        }
        else if (_mGirlDreamElement.Dream_Type == 2)//Displayed object
        {
            NGUITools.SetActive(ItemTexture.gameObject, true);
            NGUITools.SetActive(ItemLabel.gameObject, true);
            NGUITools.SetActive(DateLabel.gameObject, false);

            ItemLabel.text = _mGirlDreamElement.Dream_Txt;

            // An item ID missing from ItemConfig is logged and stops before the icon and Add_Fate
            // are set.
            bool bb = _mItemConfig.GetItemElement(_mGirlDreamElement.Dream_Value,out  _mItemElement);
            if (!bb)
            {
                Debug.Log("ItemID == Null  -- id =" + _mGirlDreamElement.Dream_Value);
                return;
            }

            string iconpath = "Icon/ItemIcon/" + _mItemElement.Icon;
            ItemTexture.mainTexture = Resources.Load(iconpath, typeof(Texture2D)) as Texture2D;
            AddIntimateLabel.text = "+" + _mGirlDreamElement.Add_Fate;


        }
    }

    //Atlas information
    public void AtlasInformation()
    {
        //Completed suit reward
        CompleteSuitReward.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(6027),
                FinishSuitNum(), FinishSuitNum(), FinishRewardInfo[NextNeedCompleteNum(), 0])
            + " " + string.Format(Globals.Instance.MDataTableManager.GetWordText(6028),
                FinishRewardInfo[NextNeedCompleteNum(), 1]);



        //Each group
        Dictionary<int, GirlSuitConfig.GirlSuitObject> dic = _mGirlSuitConfig.GetGirlSuitDic();
        // The header above uses word 6027 with the finished count twice and the next threshold,
        // plus word 6028 with that tier's intimacy. With one finished suit it shows threshold 3
        // and reward 500. The grid is then rebuilt with one entry per suit whose Girl_ID equals
        // the selected LogicID.
        HelpUtil.DelListInfo(ClothGird.transform);
        foreach (KeyValuePair<int, GirlSuitConfig.GirlSuitObject> kvp in dic)
        {
            //Only display the selected girl's suits
            if (kvp.Value.Girl_ID == mCurrentSeleteGirldata.BasicData.LogicID)
            {
                GameObject suitobj = GameObject.Instantiate(SetItem) as GameObject;
                // All suit entries share one radio group, and each carries its suit object for
                // OnClickSetItem.
                UICheckbox cb = suitobj.transform.GetComponent<UICheckbox>();
                cb.radioButtonRoot = ClothGird.transform;
                suitobj.transform.parent = ClothGird.transform;
                suitobj.transform.localPosition = new Vector3(0, 0, -5);
                suitobj.transform.localScale = Vector3.one;  
                cb.Data = kvp.Value;

                //Set icon
                UITexture icon = suitobj.transform.FindChild("SetTexture").GetComponent<UITexture>();
                icon.mainTexture = Resources.Load("Icon/GirlSuitIcon/" + kvp.Value.Suit_Icon, typeof(Texture2D)) as Texture2D;
                //Set the name
                GameObject labelobj = suitobj.transform.FindChild("NameLabel").gameObject;
                // There are six name labels, Name1 to Name6. Only the one at Suit_Type-1 shows the
                // suit name, so Suit_Type 3 uses Name3; a type outside 1–6 shows none.
                UILabel[] label = new UILabel[6];
                for (int i = 0; i < 6; i++)
			    {
                    label[i] = labelobj.transform.FindChild("Name" + (i + 1).ToString()).GetComponent<UILabel>();
                    if (i == kvp.Value.Suit_Type - 1)
                    {
                        NGUITools.SetActive(label[i].gameObject, true);
                        label[i].text = kvp.Value.Suit_Name;
                    }
                    else
                    {
                        NGUITools.SetActive(label[i].gameObject, false);
                    }
                }

                //State marker
                UISprite queue = suitobj.transform.FindChild("HaveNo").GetComponent<UISprite>();
                //Locking effect
                GameObject flagLockOut = suitobj.transform.FindChild("UnLock").gameObject;
                // Owned suits hide the lock. The HaveNo marker shows while the suit is in progress
                // and hides once it is finished. Object names start with B for in progress, A for
                // finished and C for not owned, followed by the config key. Only owned suits get a
                // click handler.
                if (IsNothingSuit(kvp.Value.Suit_ID))//Have this group
                {
                    NGUITools.SetActive(flagLockOut, false);
                    if (SuitStates(kvp.Value.Suit_ID) == (int)SuitEnum.UNLOCK)//Not completed
                    {
                        suitobj.name = "BSuitObj" + kvp.Key.ToString();
                        NGUITools.SetActive(queue.gameObject, true);
                    }
                    else if(SuitStates(kvp.Value.Suit_ID) == (int)SuitEnum.FINISH)//Completed
                    {
                        NGUITools.SetActive(queue.gameObject, false);
                        suitobj.name = "ASuitObj" + kvp.Key.ToString();
                    }

                    UIEventListener.Get(cb.gameObject).onClick += OnClickSetItem;
                }
                else//No such suit
                {
                    // Suits the girl does not own hide the name and show both the marker and the
                    // lock.
                    NGUITools.SetActive(labelobj, false);
                    NGUITools.SetActive(queue.gameObject, true);
                    NGUITools.SetActive(flagLockOut, true);
                    suitobj.name = "CSuitObj" + kvp.Key.ToString();
                }
            }


        }
        // Asks the grid to lay out the rebuilt entries and resets the scroll position.
        ClothGird.repositionNow = true;
        ClothSetDraggable.ResetPosition();
    }

    //single set
    public void SingleAtlasInformation(GirlSuitConfig.GirlSuitObject _mGirlSuitElement)
    {
        // Suit_List is a pipe-separated list of item IDs, such as "101|102|103", and each ID
        // becomes one cloth tile.
        string[] suitarry = _mGirlSuitElement.Suit_List.Split('|');

        List<int> suitarrylist = new List<int>();
        for (int i = 0; i < suitarry.Length; i++)
        {
            suitarrylist.Add(StrParser.ParseDecInt(suitarry[i],0));
        }

        // Opens the detail panel, which the singleBtnNull handler closes.
        NGUITools.SetActive(SetInformation.gameObject, true);

        AboutClothes.text = _mGirlSuitElement.Suit_Des;
        // The reward label shows the suit's Contacts value.
        RewardLabel.text = _mGirlSuitElement.Contacts.ToString();

        HelpUtil.DelListInfo(SingleGrid.transform);
        for (int i = 0; i < suitarrylist.Count; i++)
        {
            int id = suitarrylist[i];
            GameObject singleSuitobj = GameObject.Instantiate(SingleSetItem) as GameObject;
            singleSuitobj.name = "clothObj" + i.ToString();
            singleSuitobj.transform.parent = SingleGrid.transform;
            singleSuitobj.transform.localPosition = new Vector3(0, 0, -5);
            singleSuitobj.transform.localScale = Vector3.one;


            // An ID missing from ItemConfig is logged and the method returns, so later tiles are
            // not built and the grid is not repositioned.
            bool bIsExist = _mItemConfig.GetItemElement(id, out _mItemElement);
            if (!bIsExist)
            {
                Debug.Log("ItemID == Null  -- id =" + id);
                return;
            }
            //Set icon
            UITexture icon = singleSuitobj.transform.FindChild("ClothTexture").GetComponent<UITexture>();
            string iconpath = "Icon/ItemIcon/" + _mItemElement.Icon;
            icon.mainTexture = Resources.Load(iconpath, typeof(Texture2D)) as Texture2D;

            //Is there this equipment
            UISprite flagEquipped = singleSuitobj.transform.FindChild("IntheBody").GetComponent<UISprite>()as UISprite;
            //Set the name
            UILabel name = singleSuitobj.transform.FindChild("NameLabel").GetComponent<UILabel>();
            name.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(_mItemElement.NameID);
            // The IntheBody flag shows when IsNothingEquipment finds the item among the girl's
            // equipment.
            if (IsNothingEquipment(id))
            {
                NGUITools.SetActive(flagEquipped.gameObject, true);
            }else
            {
                NGUITools.SetActive(flagEquipped.gameObject, false);
            }

            //Jump to access
			UIButton iSingleSuitbtn = singleSuitobj.GetComponent<UIButton>();
			// Each button carries the item element looked up for it, which OnClickSingleSetItem
			// reads back.
			iSingleSuitbtn.Data = _mItemElement;
			UIEventListener.Get(iSingleSuitbtn.gameObject).onClick += OnClickSingleSetItem;
            
        }

        SingleGrid.repositionNow = true;
        SingleDraggable.ResetPosition();
 
 }

    //Single clothes jump
    void OnClickSingleSetItem(GameObject obj)
    {
		UIButton iSingleSuitbtn = obj.GetComponent<UIButton>();
		ItemConfig.ItemElement iconBtnElement = (ItemConfig.ItemElement)iSingleSuitbtn.Data;

        // Items without Get_Ways open nothing.
        if (null == iconBtnElement.Get_Ways)
            return;
        // Get_Ways is a pipe-separated list of way codes: 1 for chest and 2 for shop.
        string[] getways = iconBtnElement.Get_Ways.Split('|');

        if (getways.Length > 0)//Can be acquired
        {
            // Opens the panel with every way entry hidden; only the listed ways are then shown.
            NGUITools.SetActive(ClothObtainWay, true);
            for (int i = 0; i < ClothObtainWayList.Length; i++)
            {
                NGUITools.SetActive(ClothObtainWayList[i], false);
            }

            string iconpath = "Icon/ItemIcon/" + iconBtnElement.Icon;
            ClothTexture.mainTexture = Resources.Load(iconpath, typeof(Texture2D)) as Texture2D;
            ClothName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iconBtnElement.NameID);

            // The dot and entry positions come from three-entry tables indexed by way count minus
            // one, so this covers one to three ways. For "1|2" the dot goes to 184, the chest
            // entry to 80 and the shop entry to -97.
            ClothObtainWayDotSprite.transform.localPosition = new Vector3(ClothObtainWayDotSprite.transform.localPosition.x,
                ClothObtainWayDotSpritePosition[getways.Length - 1], ClothObtainWayDotSprite.transform.localPosition.z);//dot
            
            //======
            for (int i = 0; i < getways.Length;i++)
            {
                // Codes other than 1 and 2 show no entry but still count toward the positioning.
                if (StrParser.ParseDecInt(getways[i], -1) == 1)//Chest
                {
                    NGUITools.SetActive(ClothObtainWayList[0], true);
                    ClothObtainWayList[0].transform.localPosition = new Vector3(ClothObtainWayList[0].transform.localPosition.x,
                ChestWayPosition[0,getways.Length-1],ClothObtainWayList[0].transform.localPosition.z);
                }
                else if (StrParser.ParseDecInt(getways[i], -1) == 2)//shop
                {
                    NGUITools.SetActive(ClothObtainWayList[1], true);
                    ClothObtainWayList[1].transform.localPosition = new Vector3(ClothObtainWayList[1].transform.localPosition.x,
                ChestWayPosition[1, getways.Length - 1], ClothObtainWayList[1].transform.localPosition.z);
                }
            }
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1010, 3.0f);
        }
    }

    //Is there any equipment?
    bool IsNothingEquipment(int clothID)
    {
        // Returns true when any equipped item has this LogicID; slots with no item are skipped.
        foreach (var item in mCurrentSeleteGirldata.EquipmentDatas.Values)
        {
            if (item.MItemData == null)
            {
                continue;
            }
            if (clothID == item.MItemData.BasicData.LogicID)
            {
                return true;
            }
        }
        return false;
    }

    //Determine if there is a matching suite
    bool IsNothingSuit(int suitID)
    {
        // The loop body returns on its first test, so this is a plain containment check: true when
        // the girl has the suit.
        while (mCurrentSeleteGirldata.GirlSuitDatas.ContainsKey(suitID))
        {
            return true;
        }
        return false;
    }

    //Get the current group state
    int SuitStates(int suitID)
    {
        // Looks up the suit's status by linear search and returns -1 when the suit is absent.
        foreach (var item in mCurrentSeleteGirldata.GirlSuitDatas)
        {
            if (item.Key == suitID)
            {
                return item.Value.status;
            }
        }

        return -1;
    }

    //Number of sets completed
    int FinishSuitNum()
    {
        // Counts the girl's suits whose status is FINISH (2).
        int num = 0;
        foreach (var item in mCurrentSeleteGirldata.GirlSuitDatas)
        {
            if (item.Value.status == (int)SuitEnum.FINISH)
            {
                num++;
            }
        }
        return num;
    }

    //Next need to complete the number of sets
    int NextNeedCompleteNum()
    {
        // Picks the FinishRewardInfo row to show next: the first row whose threshold is at least
        // the finished count, moving one row on when the count equals the threshold, except at the
        // last row. A count of 0 gives row 0, 1 or 2 gives row 1, and 3 to 6 gives row 2. A count
        // above every threshold, such as 7, never breaks the loop and returns 0.
        int num = FinishSuitNum();
        int needNum = 0;
        for (int i = 0; i < FinishRewardInfo.GetLength(0);i++)
        {
            if (num <= FinishRewardInfo[i,0])
            {
                if (num == FinishRewardInfo[i, 0])
                {
                    if (i >= FinishRewardInfo.GetLength(0) - 1)
                    {
                        needNum = i;
                    }
                    else
                    {
                        needNum = i + 1;
                    }                    
                }
                else
                {
                    needNum = i;
                }
                break;
            }
        }
        return needNum;
    }

    //Ways to obtain the confession item
    void UpdateObtainWay()
    {
        // Only intimacy-locked girls have a requirement. This relies on _mGirlExpLvLockElement and
        // hasItemNum from the last UpdatePropNum.
        if(mCurrentSeleteGirldata.PropertyData.IntimacyLock)
        {
        bool bIsExist = _mItemConfig.GetItemElement(_mGirlExpLvLockElement.Need_Item_ID, out _mItemElement);
		if (!bIsExist)
		{
            Debug.Log("ItemID == Null  -- id =" + _mGirlDreamElement.Dream_Value);
			return;
		}

        // Every requirement texture shows the same item icon.
        for (int i = 0;i < NeedPropTex.Length;i++)
        {
           NeedPropTex[i].mainTexture = Resources.Load("Icon/ItemIcon/" + _mItemElement.Icon, typeof(Texture2D)) as Texture2D;
        }
        // Shows the item name followed by held/needed, such as (1/3).
        NeedPropName.text = Globals.Instance.MDataTableManager.GetWordText(_mItemElement.NameID) + "(" +hasItemNum +"/" + _mGirlExpLvLockElement.Need_Item_Num + ")";

        // Way one's text 6020 takes the girl's name; way three's text 6022 takes the item name and
        // the missing count.
        WayOneLabel.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(6020), mCurrentSeleteGirldata.BasicData.Name);

        WayThreeLabel.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(6022), Globals.Instance.MDataTableManager.GetWordText(_mItemElement.NameID), _mGirlExpLvLockElement.Need_Item_Num - hasItemNum);

        //Buy up
        UILabel labelObj = BuyBtn.transform.FindChild("MoneyLabel").GetComponent<UILabel>();
        UISprite spObj = BuyBtn.transform.FindChild("MoneySprite").GetComponent<UISprite>();
       

        ShopItemConfig mShopItemConfig = Globals.Instance.MDataTableManager.GetConfig<ShopItemConfig>();
        ShopItemConfig.ShopItemObject gCI = null;
        // The price comes from the shop entry keyed by Need_Item_ID. If that entry is missing, the
        // price label, currency sprite and BuyBtn.Data keep their previous values.
        bool bb =mShopItemConfig.GetShopItemObject(_mGirlExpLvLockElement.Need_Item_ID,out gCI);
        if(!bb)
        {
            Debug.Log("ShopItemConfig nothing" + "  itemid = " + _mGirlExpLvLockElement.Need_Item_ID);
            return;
        }


        // Shows the price of the shortfall: 50 each with 2 missing shows 100.
        labelObj.text = (gCI.Price * (_mGirlExpLvLockElement.Need_Item_Num - hasItemNum)).ToString();
        // Currency type 1 uses IconMoney and type 2 uses IconZuanshi; any other type keeps the
        // current sprite.
        if (gCI.Currency_Type == 1)//coins
        {
            spObj.spriteName = "IconMoney";
        }
        else if (gCI.Currency_Type == 2)//cash
        {
            spObj.spriteName = "IconZuanshi";
        }


        // Stored for OnClickBuyBtn to build its dialog.
        BuyBtn.Data = gCI;
        }
    }

    public void UpdatePropNum()
    {
        //count item
        int level = mCurrentSeleteGirldata.PropertyData.IntimateLevel + 1;//Confession Level

        // Locked girls show the Qinmidu confession block instead of the intimacy and mood block.
        if(mCurrentSeleteGirldata.PropertyData.IntimacyLock)
        {
            NGUITools.SetActive(Qinmidu.gameObject, true);
            NGUITools.SetActive(IntimateAndMood.gameObject, false);

        // The lock row key is the LogicID and the target level joined as text: LogicID 1005 at
        // level 3 gives "10053". A missing row is logged and the method returns, leaving the
        // previous element and count in place.
        bool bIsExist = _mGirlExpLvLockConfig.GetGirlExpLvLockObject(mCurrentSeleteGirldata.BasicData.LogicID + "" + level, out _mGirlExpLvLockElement);
        if (!bIsExist)
        {
            Debug.Log("_mGirlExpLvLockElement == null   --- = " + mCurrentSeleteGirldata.BasicData.LogicID + "" + level);
            return;
        }

        // Sums the counts across all gift-bag slots holding Need_Item_ID, skipping empty slots.
        hasItemNum = 0;
        List<ItemSlotData> dataItem = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var item in dataItem)
        {
            if (null == item.MItemData)
                continue;
            if (item.MItemData.BasicData.LogicID == _mGirlExpLvLockElement.Need_Item_ID)
            {
                hasItemNum += item.MItemData.BasicData.Count;
            }
        }

        // With enough items, the confession button shows and the requirement and obtain panels
        // hide; otherwise the requirement shows the item and the counts.
        if (hasItemNum >= _mGirlExpLvLockElement.Need_Item_Num)
        {
            NGUITools.SetActive(Confession.gameObject, true);
            NGUITools.SetActive(NeedProp.gameObject, false);
            NGUITools.SetActive(ObtainWay.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(Confession.gameObject, false);
            NGUITools.SetActive(NeedProp.gameObject, true);

            bool bb = _mItemConfig.GetItemElement(_mGirlExpLvLockElement.Need_Item_ID, out _mItemElement);
            if (!bb)
            {
                Debug.Log("ItemID == Null  -- id =" + _mGirlDreamElement.Dream_Value);
                return;
            }

            PropTex.mainTexture = Resources.Load("Icon/ItemIcon/" + _mItemElement.Icon, typeof(Texture2D)) as Texture2D;
            PropLabel.text = Globals.Instance.MDataTableManager.GetWordText(_mItemElement.NameID) + "*" + _mGirlExpLvLockElement.Need_Item_Num;
            // NGUI color tags give the parentheses and the held count different colors, and the
            // label renders as (1/3).
            NeedLabel.text = "[ff6698](" + "[-][1c7fbc]" + hasItemNum + "[-]" + "[ff6698]/" + _mGirlExpLvLockElement.Need_Item_Num + ")[-]";

        }
        }else
        {
            // Unlocked girls show mood and intimacy progress instead.
            NGUITools.SetActive(Qinmidu.gameObject, false);
            NGUITools.SetActive(IntimateAndMood.gameObject, true);
            MoodValue();
            WarShipRankExpConfig _warShipRankExpConfig = Globals.Instance.MDataTableManager.GetConfig<WarShipRankExpConfig>();
            // At level 6, the top level, word 6030 is shown as the target. Below it, the target
            // EXP comes from WarShipRankExpConfig for the current level.
            if (mCurrentSeleteGirldata.PropertyData.IntimateLevel == 6)
            {
                IntimateLabel.text = string.Format("{0}/{1}", mCurrentSeleteGirldata.PropertyData.Intimacy,
                    Globals.Instance.MDataTableManager.GetWordText(6030));
            }
            else
            {
                IntimateLabel.text = string.Format("{0}/{1}", mCurrentSeleteGirldata.PropertyData.Intimacy,
               _warShipRankExpConfig.Get_EXP(mCurrentSeleteGirldata.PropertyData.IntimateLevel));
            }
            
        }
    }

    void MoodValue()
    {
        //Mood
        if (mCurrentSeleteGirldata.PropertyData.Fate < 20)
        {
            MoodLevel.text = "(" + mCurrentSeleteGirldata.PropertyData.Fate + ")";
            MoodSprite.spriteName = "Cool";
            IntimateState.text = "(" + Globals.Instance.MDataTableManager.GetWordText(6026) + ")";//Cool
        }
        else if (mCurrentSeleteGirldata.PropertyData.Fate >= 20 && mCurrentSeleteGirldata.PropertyData.Fate < 50)
        {
            MoodLevel.text = "(" + mCurrentSeleteGirldata.PropertyData.Fate + ")";
            MoodSprite.spriteName = "Common";
            IntimateState.text = "(" + Globals.Instance.MDataTableManager.GetWordText(6025) + ")";//Ordinary
        }
        else if (mCurrentSeleteGirldata.PropertyData.Fate >= 50 && mCurrentSeleteGirldata.PropertyData.Fate < 80)
        {
            MoodLevel.text = "(" + mCurrentSeleteGirldata.PropertyData.Fate + ")";
            MoodSprite.spriteName = "Friend";
            IntimateState.text = "(" + Globals.Instance.MDataTableManager.GetWordText(6024) + ")";//friend
        }
        else if (mCurrentSeleteGirldata.PropertyData.Fate >= 80 && mCurrentSeleteGirldata.PropertyData.Fate < 100)
        {
            MoodLevel.text = "(" + mCurrentSeleteGirldata.PropertyData.Fate + ")";
            MoodSprite.spriteName = "IconAccept";
            IntimateState.text = "(" + Globals.Instance.MDataTableManager.GetWordText(6023) + ")";//Accept fate
        }
        else if (mCurrentSeleteGirldata.PropertyData.Fate == 100)
        {
            MoodLevel.text = "(Max)";
            MoodSprite.spriteName = "IconAccept";
            IntimateState.text = "(" + Globals.Instance.MDataTableManager.GetWordText(6023) + ")";//Accept fate
        }
    }
    void OnClickSetItem(GameObject obj)
    {
        UICheckbox cb = obj.transform.GetComponent<UICheckbox>();
        GirlSuitConfig.GirlSuitObject _mGirlSuitElement = (GirlSuitConfig.GirlSuitObject)cb.Data;
		// Only owned suits react. Finished suits play their scene effect; suits in progress open
		// the item detail panel.
		if (IsNothingSuit(_mGirlSuitElement.Suit_ID))//With the group
		{
            if (SuitStates(_mGirlSuitElement.Suit_ID) == (int)SuitEnum.FINISH)
            {
                // While the effect plays, the character, this window and the background are
                // hidden. They come back on the effect's close event.
                Globals.Instance.MGUIManager.CreateWindow<GUISceneEffect>(delegate(GUISceneEffect gui)
                {
                    NGUITools.SetActive(GCharacterCustomizeOne.gameObject,false);
                    NGUITools.SetActive(gameObject, false);
                    NGUITools.SetActive(BackGroundObj, false);
                    gui.Play(_mGirlSuitElement.Suit_ID);
                        gui.onCloseEvent += () =>
                        {
                            NGUITools.SetActive(GCharacterCustomizeOne.gameObject, true);
                            NGUITools.SetActive(gameObject, true);
                            NGUITools.SetActive(BackGroundObj, true);
                        };
                });
            }
            else if (SuitStates(_mGirlSuitElement.Suit_ID) == (int)SuitEnum.UNLOCK)//Not completed
            {
                SingleAtlasInformation(_mGirlSuitElement);
            }
		}
    }

    string GetAttribute(int iAttribute)
    {
        // Maps a MyGirlAttribute index to the matching property as text. Indices 1, 6 and any
        // unknown value return null.
        switch (iAttribute)
        {
            case (int)MyGirlAttribute.KNOWLEDGE:
                return mCurrentSeleteGirldata.PropertyData.Knowledge.ToString();
            case (int)MyGirlAttribute.CHARM:
                return mCurrentSeleteGirldata.PropertyData.Charm.ToString();
            case (int)MyGirlAttribute.NEED:
                return mCurrentSeleteGirldata.PropertyData.Need.ToString();
            case (int)MyGirlAttribute.CONTACTS:
                return mCurrentSeleteGirldata.PropertyData.Contact.ToString();
            case (int)MyGirlAttribute.FATE:
                return mCurrentSeleteGirldata.PropertyData.Fate.ToString();
            case (int)MyGirlAttribute.INTIMACY:
                return mCurrentSeleteGirldata.PropertyData.Intimacy.ToString();
    
        }
        return null;
    }

    public Transform getGirlTransformFromLogicID(int girlLogicID)
    {
        // Searches the list buttons linearly for the girl with this LogicID, using the GirlData in
        // each checkbox. Girls left out of the list because their intimacy is below 2 give null.
        // Every child must carry a checkbox that holds GirlData.
        for (int i = 0; i < MyPreatyGirlGrid.transform.childCount; i++)
        {
            Transform aTrans = MyPreatyGirlGrid.transform.GetChild(i);
            UICheckbox cb = aTrans.GetComponent<UICheckbox>();
            GirlData agirl = (GirlData)cb.Data;
            if (agirl.BasicData.LogicID == girlLogicID)
                return aTrans;
        }
        return null;
    }
}
