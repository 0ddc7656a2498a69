/*
 * Runs the game's main screen window. InitializeGUI does its work once per instance, guarded by
 * _mIsLoaded: it attaches the window under the GUI camera, wires every fixed button, subscribes to
 * player-data events and starts a one-second clock. Function buttons are generated from ranges of
 * EFunctionButtonType into three parents: scrollListBottom, TopScrollList and UpRightScroll. Each
 * button carries a FunctionButtonData in its Data, so every click funnels through
 * FunctionBtnInputDelegate into FunctionBtnDelegate. FunctionBtnDelegate first refuses or shows a
 * tip when getSuoPingState reports true or a GUIBuildExplore window exists. Server replies come
 * back through public methods such as ActivityButtonList, ShowGirlDream, ShowPreferentialBtn and
 * ShowSpecialShop, which clear and rebuild child objects from the response. Panels are mostly
 * shown and hidden by setting localScale to one or zero, often together with NGUITools.SetActive,
 * and slide with TweenPosition or iTween.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIMain : GUIWindow
{ 
    //Only For Eidtor
    public UIGrid TwoBtnGrid;
    
    public UIButton buttonCharge;
    public UIButton buttonOil;
    public UIButton buttonDuihuan;
    
    public UILabel TextIngotCount;			//元宝数量
    public UILabel TextVIPLevel;			//vip等级
    public UILabel TextAinXin;
    public UILabel TextMoneyCount;
    public UILabel TextOilCount;
    public UILabel TextLevel;				// 等级
    public UILabel TextRoleName;			// 角色名称
    public UILabel textSystemTime;
    public UILabel TextPortName;
    public UILabel TextDataLabel;
	
    public UISprite programBarExp;
	
    public UIImageButton buttonChat;
    public UIImageButton btnShouqi;			//左边栏收起按钮
    public UIImageButton btnZhankai;		//左边栏展开按钮
    public UIImageButton BtnChat;			//世界聊天按钮
    public UIImageButton BtnBubble;			//世界聊天气泡
    /// <summary>
    /// Chat type stored by the last DisPlayChatBubble call. OnClickBubbleBtn opens world chat when
    /// it is 1 and private chat for any other value.
    /// </summary>
    private int Chattype;
    /// <summary>
    /// Seconds the chat bubble has been visible, accumulated in Update and reset to zero when the
    /// bubble auto-hides after 10 seconds.
    /// </summary>
    private float Chattime;
    /// <summary>
    /// Seconds accumulated in Update while pending orders exist. It triggers a pending-order pass
    /// every 10 seconds and is reset only when that pass runs.
    /// </summary>
    private float OrderHandle;
    /// <summary>
    /// Scale of btnZhankai captured in SetButtonUpDelegate before it is zeroed. Whichever of
    /// btnZhankai and btnShouqi is currently shown gets this scale back, so both must share one
    /// authored size.
    /// </summary>
    private Vector3 mBtnZhankaiShouqiSize;

    public UIButton playerInfoBtn;			//头像按钮（打开玩家信息面板）
    public UIButton buttonPortReturn;

    public UIGrid scrollListBottom;
    public UIPanel bottomDraggabelPanel;	// 拖拽面板
    public UIDragPanelContents listContainerTP;

    public Transform functionBtnBGLeft;//功能按钮背景（左）
    public Transform functionBtnBGRight;//功能按钮背景（右）

    public Transform BottomListVisiblePoint;//底部功能按钮大盒子展开点位
    public Transform BottomListInVisiblePoint;//底部功能按钮大盒子隐藏点位

    private UIButton btnDitu;
    private UIButton btnJingji;
    private UIButton btnZhanyi;
    public bool isAccessFormZhanyi = false;

    /// <summary>
    /// Whether the right list is out. DownListMoveControl keeps it mutually exclusive with
    /// isScrollDownShow: showing one list clears the other flag.
    /// </summary>
    private bool isBtnRightShow = false;
    
    //Active Resources
    public UIImageButton bottomInvisibleBtn;
	
    public GameObject funBottomSpritePreb;
   
    public PackedSprite funLeftSpritePreb;

    public UISlider progressbarExp; 		// 经验条

    //Only For Editor
    public PackedSprite iconFirstTickMark;

    public UISlider ProgressBarCarrier;
    public UISlider ProgressBarSubmarine;
    public UISlider ProgressBarSurfaceShip;

    #region btn bannar
    public UIButton btnLeftTopZoom;
    public GameObject topBGInvisiblePoint;
    public GameObject topBGVisiblePoint;
    public GameObject leftBGVisiblePoint;
    public GameObject leftBGInvisiblePoint;
    public GameObject leftScrollVisiblePoint;
    public GameObject leftScrollInvisiblePoint;

    public UIGrid leftScrollList;
    public UIDraggablePanel LeftDraggabelPanel;
    public PackedSprite AnimDotPreb;

    // 信息冒泡
    public UIButton hintMsgBtn;
    #endregion

    #region 功能按钮

    public UIImageButton ButtonZhuJieMianJingLi;
    public UIImageButton ButtonZhuJieMianAiXin;
    public UIImageButton ButtonZhuJieMianZuanShi;
    public UIImageButton ButtonSheZhi;

    //新ui活动
    public UIGrid ActGrid;
    public UIDraggablePanel ActPanel;
    public GameObject ActivityItemObj;
    public GameObject ActivityList;
    public UIImageButton ActivityButton;
    public UIImageButton NotifyButton;
    public UIImageButton KTPlayBtn;
    public UIImageButton LotteryButton;
    public UIImageButton RankListButton;
    public UIImageButton ArenaBtn;

    /// <summary>
    /// Matched against BI_Activity.activityId in ActivityButtonList and OnClickactCheckItem. The
    /// numbers follow the server ids, not declaration order, and 10 and 11 are always handled by
    /// the same branch.
    /// </summary>
    public enum ActivityIDEnum
    {
        ACTIVITYWENQUAN = 1,
        ACTIVITYYUEKA = 2,
        ACTIVITYYANYUAN = 4,
        ACTIVITYMOTE = 3,
        ACTIVITYXIANSHIBAOXIANG = 10,
        ACTIVITYXIANSHIBAOXIANGNEW = 11,//爱心钻石限时宝箱 正式服
    }
    /// <summary>
    /// Only ACTIVITYPAYMONTH is ever compared. It switches how the Start and Next statuses are
    /// drawn and where a click on such an activity goes.
    /// </summary>
    public enum ActivityTypeEnum
    {
        ACTIVITYCOUNT = 1,//次数
        ACTIVITYPAYMONTH = 2,//月卡
    }

    public UIImageButton PreferentialButton;
    public UIImageButton SpecialShopBtn; //特价商店按钮
    public UILabel PreferentialLable;
    /// <summary>
    /// Decides whether SetVisible(true) shows PreferentialButton. It is set from the server package
    /// status in ShowPreferentialBtn and cleared when the countdown ends.
    /// </summary>
    public bool PreferentialState;
    public long PreferentialCountdown;
    /// <summary>
    /// Package id from the last Preferential_Package_Res, passed to GuiRecommended.InitGiftWindow
    /// when the preferential window is opened.
    /// </summary>
    int preferentialID = 0;
    public TimeRefresh PreferentialTime;
    public TimeRefresh SpecialshopTime;
    /// <summary>
    /// True while the activity list is slid in. OnClickActivityBtn toggles it, and
    /// OnClickactCheckItem clears it because choosing an entry closes the list.
    /// </summary>
    bool ListFlag;
    //活動列表方法
    public enum ActivityStatus
    {
        /// <summary>
        /// Compared with BI_Activity.activeStatus. Every status of 1 or more is treated as
        /// ActivityNext, and statuses below -2 match no branch at all.
        /// </summary>
        LevelLimit = -2,//等級限制
        ActivityDevelop = -1,//活動開發中
        ActivityStart = 0,//活動開始
        ActivityNext = 1,//活动完成一次 可以继续领取
    }
    public UIButton ActBtnNull;
    /// <summary>
    /// Set by ReceivePackageLogin. When true, the daily-login entry shows the claimed mask and
    /// clicking it shows a tooltip instead of requesting the package list.
    /// </summary>
    private bool IsHaveGift;
    //底部战役按钮
    public UISprite SpriteButtonBackGround;
    public GameObject ButtonLeftAction;
    public UITexture AvatarIconTexture;
    public GameObject Eff_UIXingongneng;
    public UIGrid TopScrollList;
    public UIImageButton ButtonBottomMainActivity;


    //亲密度
    //亲密度叹号
    public GameObject IntimacyState;

    //顶部背包信息
    public GameObject FunctionInformation;//背包根节点UIGameObject
    public UIButton FunctionInforBtnNull;//

    //背包按钮
    public UIImageButton FunctionJobBtn;//兼职
    public UIImageButton FunctionStudyBtn;//进修
    public UIImageButton FunctionGiftShopBtn;//星愿商店-送礼
    public UIImageButton FunctionClothShopBtn;//星愿商店-衣装
    public UIImageButton FunctionDiamondShopBtn;

    //右上角信愿信息
    public GameObject WishInformation;
    public UIButton WishInforBtnNull;
    public UIGrid WishUIGrid;
    public GameObject GirlWishItem;

    //右上角兼职信息
    public GameObject JobInformation;
    public GameObject WorkingItemPrefab;

    //信愿详细信息
    public GameObject GirlWishInfo;
    public UITexture GirlIconTexture;
    public UILabel WishLabel;
    public UIImageButton GirlWishInfoCacelBtn;
    public UIImageButton GirlWishInfoDatingBtn;
    public UIImageButton GirlWishInfoGiveBtn;
    public GameObject GirlWishInfoJianTou;
    public GameObject UpRightFunction;
    public GameObject UpRightScroll;
    public UIImageButton PottingBtn;

    #endregion

    private bool is2Refresh;
    private bool isFadeAnimationOn;
    private ISubscriber rewardCheckSub;
    private ISubscriber rewardReceiveSub;
    private ISubscriber rewardDiamonCheckSub;
    private ISubscriber rewardDiamonReceiveSub;
    private ISubscriber actorGirlListUpdate;
    private ISubscriber hintMsgSub;
    /// <summary>
    /// Countdown for the recharge reward, created at most once by UpdateRechargeRewardPackage. The
    /// null check there keeps a second call from starting a parallel timer.
    /// </summary>
    private CDTiming diamonRewardCD;
    private Transform _mMainUI;
    private ISubscriber _mInfoUpdate;
    private ISubscriber _mPlayerLevelUpdate;
    private ISubscriber _mFormationUpdate;
    private ISubscriber _mWarshipUpdate;
    private ISubscriber _mCopyFleetCountUpdate;
    private Bubble m_chatBubble;

    //锁屏状态下功能按钮对应的提示文字
    private Dictionary<int, int> mMainTipsDict = new Dictionary<int, int>();

    //主UI状态
    public enum EFunctionButtonType
    {
        /// <summary>
        /// Sentinel members are never given buttons: building loops start after a Begin member or
        /// at the first real member and stop before the End member.
        /// </summary>
        BottomFuncBegin = -1,
        ButtonYuehui = 0,
        ButtonWupin = 1,
        ButtonNvyoushuxing = 2,
        ButtonYouJian = 3,
        ButtonHaoyou = 4,
        ButtonRenwu = 5,
        ButtonHome = 6,		// 个人中心按钮
        BottomFuncEnd = 7,

        LeftFuncBegin = 8,
        ButtonShuxing = 9,
        LeftFuncEnd = 10,

        TopFuncBegin = 11,
        ButtonXingyunbaoxiang = 12,
        ButtonHuodong = 13,
        ButtonShequ = 14,
        ButtonJingjichang = 15,
        ButtonPaihangbang = 16,
        TopFuncEnd = 17,
		
		UpRightBegin = 18,
		ButtonWaiChu = 19,//进军
		ButtonXinYuan = 20,//信愿
		UpRightEnd = 21,
		
    }

    public enum ELanguageType
    {
        CN = 0,
        EN = 1,
        JP = 2,
        OTHER = 3,
    }

    public enum ENormalButtonType
    {
        ButtonCharge = 0,
        ButtonChargeReward = 1,
        ButtonRank = 2,
        ButtonPort = 3,
        ButtonPortReturn = 4,
        ButtonPortLeave = 5,
        ButtonChat = 6,
        ButtonShouqi = 7,
        ButtonZhankai = 8,
        ButtonPlus = 9,
        ButtonOil = 10,
        ButtonZoom = 11,
        ButtonDuiHuan = 12,
    }

    public enum ESceneType
    {
        PORT = 0,
        COPY = 1,
        DOCK = 2,
    }

    public enum EScrollListType
    {
        ListLeft = 0,
        ListRight = 1,
    }

    public enum EScrollListVisibleType
    {
        Visible = 0,
        Invisible = 1,
        Auto = 2,
    }

    public enum ETopBtnType
    {
        Junxian = 0,
        Chongzhi = 1,
        Duihuan = 2,
        Goumai = 3,
        Chakan = 4,
    }

    /// <summary>
    /// Starts true because the bottom panel is authored in its shown position, matching btnShouqi
    /// being visible after SetButtonUpDelegate.
    /// </summary>
    private bool isScrollDownShow = true;//主操作界面，底下菜单显示状态
    private bool isTopShow = true;//主操作界面，顶部工具条显示状态
    /// <summary>
    /// Button records added by NewPlayerTeachFuncBtn, keyed by the int of the type so the
    /// SortedDictionary iterates in enum order when the lists are rebuilt. ParentType in each
    /// record picks the container.
    /// </summary>
    private SortedDictionary<int,FunctionButtonData> prSortDicFuncBtnDataDownNewPlayer = new SortedDictionary<int, FunctionButtonData>();//新手
    /// <summary>
    /// Types excluded from InitDownListButton's loops. InitRightButton adds ButtonShuxing here, and
    /// InitDownListButton also renames the first children of scrollListBottom after these entries.
    /// </summary>
    private List<EFunctionButtonType> prListFuncBtnDown = new List<EFunctionButtonType>();
    
    //功能按钮上限
    private int FunctionBtnMaxCount = 10;

    //功能按钮数据
    private Dictionary<EFunctionButtonType, FunctionButtonData> dictFunctionData = new Dictionary<EFunctionButtonType, FunctionButtonData>();
    /// <summary>
    /// Per-button record. The generated UIImageButton holds it in Data, which is how a click
    /// recovers its type. btn and container are filled by the builder methods, and ParentType (0
    /// bottom, 1 top, 2 upper right) is read only by NewPlayerTeachFuncBtn's rebuild.
    /// </summary>
    public class FunctionButtonData
    {
        public enum BtnTeachType//教学引导类型
        {
            isAlreadyTeach = 0,
            isToTeach,
        }
        public int index;
        public bool isInScrollList;
        public EFunctionButtonType functionBtnType;
        public BtnTeachType _btnTeachType = BtnTeachType.isAlreadyTeach;
        public UIImageButton btn;
        public UISprite packedDot;
        public UIDragPanelContents container;
		
		public int ParentType;

        public FunctionButtonData()
        {
        }

        ///是否显示文本描述
        public void SetTextVisible(bool visible)
        {
        }

        ///显示小黄点
        public void SetDotVisible(bool visible)
        {
        }

    }

    /// <summary>
    /// Runs whenever the component is enabled, including before InitializeGUI, so the preferential
    /// countdown always writes to PreferentialLable.
    /// </summary>
    private void OnEnable()
    {
        PreferentialTime.RefreshTimeHour = PreferentialLable;
    }

    public override void InitializeGUI()
    {
        // A second call returns before any handler is added again; without this guard every click
        // would fire its handler twice.
        if (_mIsLoaded)
        {
            return;
        }

        // Cached preferential data is applied before the rest of setup, and ShowPreferentialBtn
        // may call SetVisible(true) from here.
        if (Singleton<Globals>.Instance.MGameDataManager.PreferentialData != null)
        {
            ShowPreferentialBtn(Singleton<Globals>.Instance.MGameDataManager.PreferentialData);
        }

        _mIsLoaded = true;
        _mMainUI = gameObject.transform;
        _mMainUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        // Parented to the GUI camera with z 800 in its local space; GUILevel 25 is the window's
        // level value for MGUIManager.
        _mMainUI.localPosition = new Vector3(0, 0, 800);
        GUILevel = 25;

        UIEventListener.Get(playerInfoBtn.gameObject).onClick += OnClickPlayerInfoBtn;

        // Subscriptions are made before NotifyWorthUpdate is called, so the worth event raised
        // there reaches the new handler and InitUIData fills the labels at once.
        RegisterInfoChange();
        InitBattleBtns();
        SetButtonUpDelegate();

        Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        UpdateLevelLevelUp();
        UpdateRankUp();
        // TimerStart schedules TimerTickNotify with zero delay; the direct call right after also
        // writes the clock text during setup.
        TimerStart();
        TimerTickNotify();
        UpdateJobInformation();

        UIEventListener.Get(ButtonZhuJieMianJingLi.gameObject).onClick += OnClickImageZhuJieMianJingLi;
        UIEventListener.Get(ButtonZhuJieMianAiXin.gameObject).onClick += OnClickImageZhuJieMianAiXin;
        UIEventListener.Get(ButtonZhuJieMianZuanShi.gameObject).onClick += OnClickImageZhuJieMianZuanShi;
        UIEventListener.Get(ButtonSheZhi.gameObject).onClick += OnClickImageSheZhi;
        UIEventListener.Get(BtnChat.gameObject).onClick += OnClickBtnChat;

        // The activity list starts inactive. ActBtnNull stays at zero scale until the list opens,
        // and then it is wired to the same toggle as the activity button, so a click on it closes
        // the list.
        NGUITools.SetActive(ActivityList.gameObject, false);
        UIEventListener.Get(NotifyButton.gameObject).onClick += OnClickNotifyBtn;
        UIEventListener.Get(ActBtnNull.gameObject).onClick += OnClickActivityBtn;
        ActBtnNull.transform.localScale = Vector3.zero;

        //收起背包信息
        UIEventListener.Get(FunctionInforBtnNull.gameObject).onClick += delegate(GameObject go)
        {
            if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
            {
                return;
            }
            // Shared hidden point (700,-275,-30); FunctionBtnDelegate's ButtonWaiChu case slides
            // the panel in to (-550,-275,-30).
            TweenPosition tp = TweenPosition.Begin(FunctionInformation, 0.3f, new Vector3(700f, -275f, -30f));
            tp.method = UITweener.Method.Linear;
            tp.onFinished = delegate(UITweener tweenImditaly)
            {
                FunctionInformation.transform.localScale = Vector3.zero;
                FunctionInforBtnNull.transform.localScale = Vector3.zero;
            };
        };
        FunctionInforBtnNull.transform.localScale = Vector3.zero;

        //收起信愿信息
        UIEventListener.Get(WishInforBtnNull.gameObject).onClick += delegate(GameObject go)
        {
            if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
            {
                return;
            }
            WishInforBtnNull.transform.localScale = Vector3.zero;
            TweenPosition tp = TweenPosition.Begin(WishInformation, 0.3f, new Vector3(700f, -480f, -30f));
            tp.method = UITweener.Method.Linear;
            tp.onFinished = delegate(UITweener tweenImditaly)
            {
                WishInformation.transform.localScale = Vector3.zero;
            };
        };
        WishInforBtnNull.transform.localScale = Vector3.zero;

        // Each shortcut passes a fixed building id to MoveToTheTargetBuilding, which compares it
        // with MActorData.BuildID and looks up its map in PortsBuildingConfig.
        UIEventListener.Get(FunctionJobBtn.gameObject).onClick += delegate(GameObject go) { MoveToTheTargetBuilding(110); };
        UIEventListener.Get(FunctionStudyBtn.gameObject).onClick += delegate(GameObject go) { MoveToTheTargetBuilding(102); };
        UIEventListener.Get(FunctionGiftShopBtn.gameObject).onClick += delegate(GameObject go) { MoveToTheTargetBuilding(105); };
        UIEventListener.Get(FunctionDiamondShopBtn.gameObject).onClick += delegate(GameObject go) { MoveToTheTargetBuilding(111); };
        UIEventListener.Get(FunctionClothShopBtn.gameObject).onClick += delegate(GameObject go) { MoveToTheTargetBuilding(112); };

        // The detail popup starts hidden; OnClickGirlDeamBtn sets its scale and active state again
        // when a wish is chosen.
        GirlWishInfo.transform.localScale = Vector3.zero;
        UIEventListener.Get(GirlWishInfoCacelBtn.gameObject).onClick += delegate(GameObject go)
        {
            GirlWishInfo.transform.localScale = Vector3.zero;
            NGUITools.SetActive(GirlWishInfo, false);
        };
        UIEventListener.Get(GirlWishInfoDatingBtn.gameObject).onClick += OnClickDatingBtn;
        UIEventListener.Get(GirlWishInfoGiveBtn.gameObject).onClick += OnClickGiveBtn;
        UIEventListener.Get(PreferentialButton.gameObject).onClick += OnClickPreferentialBtn;
        UIEventListener.Get(PottingBtn.gameObject).onClick += OnClickPottingBtn;
        UIEventListener.Get(SpecialShopBtn.gameObject).onClick += OnClickSpecialShopBtn;

        // Cleared before the Adds because Dictionary.Add throws on a repeated key. For example,
        // ButtonYuehui maps to text 22012, which FunctionBtnDelegate formats into template 22011
        // while getSuoPingState is true. The -1 entries keep those buttons silent in that state.
        mMainTipsDict.Clear();
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonYuehui, 22012);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonWupin, 22013);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonNvyoushuxing, 22014);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonYouJian, 22015);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonHaoyou, 22016);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonRenwu, 22017);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonHome, 22018);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonXingyunbaoxiang, -1);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonHuodong, -1);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonPaihangbang, -1);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonShequ, -1);
        mMainTipsDict.Add((int)EFunctionButtonType.ButtonJingjichang, -1);

        // NotifyButton and SpecialShopBtn stay hidden until push messages or a special-shop reply
        // show them.
        NGUITools.SetActive(NotifyButton.gameObject, false);
        SpecialShopBtn.transform.localScale = Vector3.zero;
        // ShopPushGoodsID is set to FirstCome before the request for shop 5201;
        // OnClickSpecialShopBtn sends the same request after setting Main instead.
        Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID = Singleton<Globals>.Instance.mShopDataManager.FirstCome;
        NetSender.Instance.RequestShopPushGoods(5201, false);
    }

    //快捷前往目标建筑
    private void MoveToTheTargetBuilding(int targetBuild)
    {
        // Same building: if the building's map is the current sea area, an explore request is sent
        // directly; if the maps differ, or the building is elsewhere, the shortcut move animation
        // runs. For example, with target 110, BuildID 110 and matching map ids,
        // C2GSRequestExploreTask(110) is sent.
        int currentBuild = Singleton<Globals>.Instance.MGameDataManager.MActorData.BuildID;
        if (targetBuild == currentBuild)
        {
            int seaAreaID = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
            PortsBuildingConfig buildingConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>();
            int mapID = -1;
            // When PortsBuildingConfig has no map for the building, the method returns here and
            // the function panel stays where it is.
            if (!buildingConfig.GetMapID(targetBuild, out mapID))
            {
                return;
            }
            if (seaAreaID == mapID)
            {
                NetSender.Instance.C2GSRequestExploreTask(targetBuild);
            }
            else
            {
                Singleton<Globals>.Instance.MNpcManager.MapShortCutMoveAnimation(targetBuild);
            }
        }
        else
        {
            Singleton<Globals>.Instance.MNpcManager.MapShortCutMoveAnimation(targetBuild);
        }
        // The panel is reset to the closing handler's hidden point without a tween, so it
        // disappears at once after the shortcut is chosen.
        FunctionInformation.transform.localPosition = new Vector3(700f, -275f, -30f);
        FunctionInformation.transform.localScale = Vector3.zero;
        FunctionInforBtnNull.transform.localScale = Vector3.zero;
    }

    //世界聊天按钮
    private void OnClickBtnChat(GameObject obj)
    {
        // While getSuoPingState is true, only a centred tip is shown for 3 s: template 22011 with
        // text 22019 filled in as its argument.
        if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
        {
            string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22019);
            string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
            tipcode = string.Format(tipcode, buildName);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat guiPage)
            {
                guiPage.CreatWorldChat();
            });
        }
    }

    //显示聊天气泡
    public void DisPlayChatBubble(rennotia.BI_Chat_Detail Chatdetail, rennotia.BI_Chat_Player ChatPlay, int chatType)
    {
        // BtnBubble at scale one is the visible state that Update tests for the 10-second
        // auto-hide.
        Chattype = chatType;
        BtnBubble.transform.localScale = Vector3.one;
        UILabel messageLabel = BtnBubble.transform.FindChild("LabelMessage").GetComponent<UILabel>();
        // Only the first message is shown, so Chatdetail.messages must contain at least one entry.
        messageLabel.text = Chatdetail.messages[0].message;
        BtnBubble.Data = ChatPlay;
        // Assigned with = rather than +=, so repeated bubbles replace the click handler instead of
        // stacking calls.
        UIEventListener.Get(BtnBubble.gameObject).onClick = OnClickBubbleBtn;
    }

    private void OnClickBubbleBtn(GameObject obj)
    {
        // Type 1 goes through OnClickBtnChat, which does its own lock check and opens world chat.
        // Other types check the lock here and then open a private chat with the player stored on
        // the bubble.
        if (Chattype == 1)
        {
            OnClickBtnChat(null);
        }
        else if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
        {
            string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22019);
            string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
            tipcode = string.Format(tipcode, buildName);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
        }
        else
        {
            UIImageButton button = obj.transform.GetComponent<UIImageButton>();
            rennotia.BI_Chat_Player chatPlayer = (rennotia.BI_Chat_Player)button.data;
            // The target player is stored on mChatManager before the window is created, so
            // CreatPrivateChat can read it in the creation callback.
            Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = chatPlayer;
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat guiPage)
            {
                guiPage.CreatPrivateChat();
            });
        }
    }

    private void SetButtonUpDelegate()
    {
        // Data holds the ENormalButtonType. RudderBtnInputDelegate compares the button reference
        // itself to decide which branch runs.
        btnZhankai.Data = ENormalButtonType.ButtonZhankai;
        UIEventListener.Get(btnZhankai.gameObject).onClick = RudderBtnInputDelegate;
        btnShouqi.Data = ENormalButtonType.ButtonShouqi;
        UIEventListener.Get(btnShouqi.gameObject).onClick = RudderBtnInputDelegate;

        // Initial state: btnZhankai hidden and btnShouqi shown at the authored size, matching
        // isScrollDownShow starting true.
        mBtnZhankaiShouqiSize = btnZhankai.transform.localScale;
        btnZhankai.transform.localScale = Vector3.zero;
        btnShouqi.transform.localScale = mBtnZhankaiShouqiSize;
    }

    public void SetUISceneStatus(ESceneType sceneType)
    {
    }

    private void SetRankIcon(int rankLevel)
    {
    }

    public static void SetCampIcon(CampType campID, PackedSprite icon)
    {
        // Any camp other than ALLIED_POWERS or AXIS_POWSERS, including unlisted enum values, plays
        // "camp3".
        if (campID == CampType.ALLIED_POWERS)
        {
            icon.PlayAnim("camp1");
        }
        else if (campID == CampType.AXIS_POWSERS)
        {
            icon.PlayAnim("camp2");
        }
        else
        {
            icon.PlayAnim("camp3");
        }
    }

    public static void SetRankIconImpl(int rankLevel, PackedSprite rank1, PackedSprite rank2, PackedSprite rank3)
    {
    }

    /// <summary>
    /// Toggles the UIImageButton component only; the GameObject and its collider stay active.
    /// </summary>
    private void EnabledBtn(UIImageButton btn, bool enabled)
    {
        btn.enabled = enabled;
    }

    //底部列表移动
    private void MoveScrollListDownLeft(bool is2Show, float delay, bool MoveWithoutTime)
    {
        // Moves bottomDraggabelPanel along x only, to the world x of the visible or invisible
        // anchor, keeping its current y and z.
        Vector3 hideRotation = new Vector3(0, 0, -90);
        Vector3 showRotation = new Vector3(0, 0, 0);
        float moveTime = 0.6f;
        float delayTime = 0.15f;
        // With MoveWithoutTime the move and both delays become zero, so the panel snaps and the
        // completion callback re-enables the buttons straight away.
        if (MoveWithoutTime)
        {
            moveTime = 0;
            delayTime = 0;
            delay = 0;
        }

        // Both toggle buttons stay disabled until the iTween completion callback runs, so a click
        // during the slide cannot start a second move.
        EnabledBtn(btnShouqi, false);
        EnabledBtn(btnZhankai, false);
        if (is2Show)
        {
            // Showing adds the extra 0.15 s delay and hiding does not. For example, delay 0 and
            // show start moving at 0.15 s and finish 0.6 s later with easeOutExpo.
            iTween.MoveTo(bottomDraggabelPanel.gameObject, iTween.Hash("position", new Vector3(BottomListVisiblePoint.position.x, bottomDraggabelPanel.transform.position.y, bottomDraggabelPanel.transform.position.z),
                "easetype", iTween.EaseType.easeOutExpo, "Time", moveTime, "Delay", delay + delayTime), null, delegate()
            {
                EnabledBtn(btnShouqi, true);
                EnabledBtn(btnZhankai, true);
            });
        }
        else
        {
            iTween.MoveTo(bottomDraggabelPanel.gameObject, iTween.Hash("position", new Vector3(BottomListInVisiblePoint.transform.position.x, bottomDraggabelPanel.transform.position.y, bottomDraggabelPanel.transform.position.z),
                "easetype", iTween.EaseType.easeOutExpo, "Time", moveTime, "Delay", delay), null, delegate()
            {
                EnabledBtn(btnShouqi, true);
                EnabledBtn(btnZhankai, true);
            });
        }
    }

    private void MoveListRight(bool is2Show, float delay, bool MoveWithoutTime)
    {
        float moveTime = 0.5f;
        float delayTime = 0.1f;
        if (MoveWithoutTime)
        {
            moveTime = 0;
            delayTime = 0;
            delay = 0;
        }
    }

    public void DownListMoveControl(EScrollListType type)
    {
        // Overloads default to Auto (toggle) and an animated move.
        DownListMoveControl(type, EScrollListVisibleType.Auto, false);
    }

    public void DownListMoveControl(EScrollListType type, bool MoveWithoutTime)
    {
        DownListMoveControl(type, EScrollListVisibleType.Auto, MoveWithoutTime);
    }
	
	// 底部列表显示控制
    public void DownListMoveControl(EScrollListType type,  EScrollListVisibleType visibleType)
    {
        DownListMoveControl(type, visibleType, false);
    }


	
    /// <summary>
    /// The left and right lists are exclusive. Visible or Invisible requests that match the current
    /// state return without moving anything, and Auto flips the state. For example, with
    /// isScrollDownShow true and ListRight Auto, isBtnRightShow becomes true, isScrollDownShow
    /// becomes false and the bottom panel slides to BottomListInVisiblePoint.
    /// </summary>
    public void DownListMoveControl(EScrollListType type, EScrollListVisibleType visibleType, bool MoveWithoutTime)
    {
        switch (type)
        {
            case EScrollListType.ListLeft:
                {
                    switch (visibleType)
                    { 
                        case EScrollListVisibleType.Visible:
                            if (isScrollDownShow)
                                return; 
                            break;
                        case EScrollListVisibleType.Invisible:
                            if (!isScrollDownShow)
                                return; 
                            break;
                        default://EScrollListVisibleType.Auto  正常切换 
                            break;
                    }
                    // The flag is flipped before the move, and the move methods receive the new
                    // value as their show or hide argument.
                    isScrollDownShow = !isScrollDownShow;
                    if (isScrollDownShow)
                    {
                        if (isBtnRightShow)
                        { 
                            isBtnRightShow = false;
                            MoveListRight(isBtnRightShow, 0, MoveWithoutTime);
							MoveScrollListDownLeft(isScrollDownShow, 0, MoveWithoutTime);
                        }
                        else//显示按钮栏
                        {
							MoveScrollListDownLeft(isScrollDownShow, 0, MoveWithoutTime);
                        }
                    }
                    else//隐藏按钮栏
                    {
						MoveScrollListDownLeft(isScrollDownShow, 0, MoveWithoutTime);
                    }
                    
                }
                break;
            case EScrollListType.ListRight:
                {
                    switch (visibleType)
                    {
                        case EScrollListVisibleType.Visible:
                            if (isBtnRightShow)
                                return;
                            break;
                        case EScrollListVisibleType.Invisible:
                            if (!isBtnRightShow)
                                return;
                            break;
                        default://EScrollListVisibleType.Auto  正常切换 
                            break;
                    }
                    isBtnRightShow = !isBtnRightShow;
                    if (isBtnRightShow)
                    {
                        if (isScrollDownShow)
                        {
                            isScrollDownShow = false;
                            MoveListRight(isBtnRightShow, 0, MoveWithoutTime);
							MoveScrollListDownLeft(isScrollDownShow, 0, MoveWithoutTime);
                        }
                        else//显示按钮栏
                        {
                            MoveListRight(isBtnRightShow, 0, MoveWithoutTime);
                        }
                    }
                    else//隐藏按钮栏
                    {
                        MoveListRight(isBtnRightShow, 0, MoveWithoutTime);
                    } 
                }
                break;
        }
    }

    #region 功能按钮

    //初始化列表按钮
    public void InitDownListButton()
    {
        UIDraggablePanel _scrollview = base.gameObject.transform.FindChild("BottomPanel").GetComponent<UIDraggablePanel>();
        // Bottom buttons cover ButtonYuehui..ButtonHome (0..6), skipping types in
        // prListFuncBtnDown. Each record goes into dictFunctionData and AddBottomBtn2ScrollList
        // names its container "Container" plus the int value.
        for (EFunctionButtonType i = EFunctionButtonType.ButtonYuehui; i < EFunctionButtonType.BottomFuncEnd; ++i)
        {
            if (prListFuncBtnDown.Contains(i)){ 
			    continue;
		    }
            FunctionButtonData data = new FunctionButtonData();
			data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
            data.functionBtnType = i;
            dictFunctionData.Add(data.functionBtnType, data);
            AddBottomBtn2ScrollList(data);
            data.SetDotVisible(false);
        }

        // The grid lays out the containers, which AddBottomBtn2ScrollList placed at the local
        // origin.
        scrollListBottom.repositionNow = true;

        int j = 0;
        // Renames the first children by enum name, for example "ContainerButtonShuxing", one child
        // per prListFuncBtnDown entry. GetChild throws if the list has more entries than
        // scrollListBottom has children.
        foreach(EFunctionButtonType k in prListFuncBtnDown)
        {
            Transform trTemp = scrollListBottom.transform.GetChild(j);
            trTemp.name = "Container" + k;
            j++;
        }

        ///添加底部菜单战役活动按钮 按钮类似
        for (EFunctionButtonType i = EFunctionButtonType.TopFuncBegin; i < EFunctionButtonType.TopFuncEnd; ++i)
        {
            if (prListFuncBtnDown.Contains(i))
            { 
                continue;
            }
            FunctionButtonData data = new FunctionButtonData();
            data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
            data.functionBtnType = i;
            dictFunctionData.Add(data.functionBtnType, data);
            AddBottomBtnScrollList(data);
        }

		// Starts at ButtonWaiChu, so the upper-right buttons are 19 and 20; AddUpRightScrollList
		// gives each of them a fixed position.
		for (EFunctionButtonType i = EFunctionButtonType.ButtonWaiChu; i < EFunctionButtonType.UpRightEnd; ++i)
		{
			if (prListFuncBtnDown.Contains(i))
			{
				continue;
			}
			FunctionButtonData data = new FunctionButtonData();
			data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
			data.functionBtnType = i;
			dictFunctionData.Add(data.functionBtnType, data);
			AddUpRightScrollList(data);
		}
        // Runs after all records exist, so the intimacy mark can find the ButtonNvyoushuxing
        // button; the teach manager is then told that "GUIMain" has opened.
        UpdataGirlIntimacyState();
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIMain");
    }

    //初始化左边的列表
    public void InitRightButton()
    {
        UIDraggablePanel _scrollview = base.gameObject.transform.FindChild("LeftLabel").GetComponent<UIDraggablePanel>();
        // Only ButtonShuxing (9) lies between LeftFuncBegin and LeftFuncEnd. It is added to
        // prListFuncBtnDown, which makes it excluded from InitDownListButton, but it is not stored
        // in dictFunctionData.
        for (EFunctionButtonType i = EFunctionButtonType.ButtonShuxing; i < EFunctionButtonType.LeftFuncEnd; ++i)
        {
            if (prListFuncBtnDown.Contains(i))
            {
                continue;
            }
            FunctionButtonData data = new FunctionButtonData();
            data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
            data.functionBtnType = i;
            prListFuncBtnDown.Add(data.functionBtnType);
            CreateLeftBtn(data);
            data.SetDotVisible(false);
        }

        leftScrollList.repositionNow = true;
        _scrollview.ResetPosition();
    }

    //初始化列表按钮
    private void InitBattleBtns() 
    {
    }

    //UI底部滚动按钮添加
    private void AddBottomBtn2ScrollList(FunctionButtonData btnData, bool userPosition = false, int index = 0)
    {
        // Cell width scales the 264 design width by the screen width ratio and undoes the panel's
        // x scale. For example, ratio 1.5 and panel scale 0.5 give 264*1.5/0.5 = 792.
        scrollListBottom.cellWidth = 264 * Singleton<Globals>.Instance.MGUIManager.widthRatio / bottomDraggabelPanel.transform.localScale.x;

        // NGUI sprites take their size from localScale, so subtracting half the x scale puts the
        // background's centre half its width left of ButtonLeftAction.
        SpriteButtonBackGround.transform.localPosition = new Vector3(ButtonLeftAction.transform.localPosition.x - SpriteButtonBackGround.transform.localScale.x / 2.0f, SpriteButtonBackGround.transform.localPosition.y, SpriteButtonBackGround.transform.localPosition.z);


        //创建未命名容器1级
        GameObject Container = new GameObject("Container");
        // The name carries the int of the type, for example ButtonNvyoushuxing becomes
        // "Container2". NewPlayerTeachFuncBtn and SetVisible match objects by this name.
        Container.name = "Container" + (int)(btnData.functionBtnType);
        UIDragPanelContents UIContainer = Container.AddComponent(typeof(UIDragPanelContents)) as UIDragPanelContents;


        //实例化精灵按钮模板
        UIImageButton btn = GameObject.Instantiate(bottomInvisibleBtn) as UIImageButton;
        btn.name = "ButtonInvisible" + (int)(btnData.functionBtnType);
        UIEventListener.Get(btn.gameObject).onClick += FunctionBtnInputDelegate;
        // The cloned template may lack a collider. One is added if missing, and the size is forced
        // to 209x208 either way so the click area does not depend on the template.
        BoxCollider col = btn.gameObject.GetComponent<BoxCollider>();
        if (null == col)
        {
            col = btn.gameObject.AddComponent<BoxCollider>();
        }
        col.center = new Vector3(0, 0, 0);
        col.size = new Vector3(209.0f, 208.0f, 0);

        UISprite spriteSkin = btn.transform.FindChild("Sprite").GetComponent<UISprite>();
        // Sprite names come from the enum member name, for example "ButtonYuehuiNormol" and
        // "ButtonYuehuiDown"; the atlas must contain both.
        spriteSkin.spriteName = btnData.functionBtnType.ToString() + "Normol";
        btn.normalSprite = btnData.functionBtnType.ToString() + "Normol";
        btn.pressedSprite = btnData.functionBtnType.ToString() + "Down";
        btn.hoverSprite = btnData.functionBtnType.ToString() + "Down";
        btn.disabledSprite = btnData.functionBtnType.ToString() + "Down";

        btnData.isInScrollList = true;
        btn.Data = btnData;

        btn.transform.parent = UIContainer.transform;
        btn.transform.localPosition = new Vector3(-100, 35.0f, -1);

        // Both branches parent the container to scrollListBottom the same way. The second one also
        // sets a pending isToTeach record back to isAlreadyTeach.
        if (btnData._btnTeachType == FunctionButtonData.BtnTeachType.isAlreadyTeach)
        {
            UIContainer.transform.parent = scrollListBottom.transform;
            // With userPosition the container sits at index*260 (index 3 gives x 780); otherwise
            // at the origin, and the grid reposition places it.
            if (userPosition)
            {
                UIContainer.transform.localPosition = new Vector3(index * 260, 0, -1);
            }
            else
            {
                UIContainer.transform.localPosition = new Vector3(0, 0, -1);
            }

        }
        else
        {
            btnData._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;

            UIContainer.transform.parent = scrollListBottom.transform;
            if (userPosition)
            {
                UIContainer.transform.localPosition = new Vector3(index * 260, 0, -1);
            }
            else
            {
                UIContainer.transform.localPosition = new Vector3(0, 0, -1);
            }
        }
        UIContainer.transform.localScale = Vector3.one;

        // Sets layer 8 on the container through ObjectUtil, and only after the button has been
        // parented under it.
        ObjectUtil.SetObjectLayer(Container, 8);
        btnData.btn = btn;
    }

    //UI底部滚动按钮添加
    private void AddBottomBtnScrollList(FunctionButtonData btnData, bool userPosition=false, int index=0)
    {
        //创建未命名容器1级，战役活动按钮
        GameObject Activity = new GameObject("Activity");
        Activity.name = "Activity" + (int)(btnData.functionBtnType);

        // The incoming index and userPosition are overwritten from the type: index = type - 11 -
        // 1, so ButtonXingyunbaoxiang (12) gives 0 and ButtonPaihangbang (16) gives 4, which
        // places it at y -800 in steps of 200.
        index = (int)btnData.functionBtnType - (int)EFunctionButtonType.TopFuncBegin - 1;

        UIDragPanelContents UIActivity = Activity.AddComponent(typeof(UIDragPanelContents)) as UIDragPanelContents;

        //实例化精灵按钮模板
        UIImageButton btn = GameObject.Instantiate(ButtonBottomMainActivity) as UIImageButton;
        btn.name = "ButtonInvisible" + (int)(btnData.functionBtnType);
        UIEventListener.Get(btn.gameObject).onClick += FunctionBtnInputDelegate;
        BoxCollider col = btn.gameObject.GetComponent<BoxCollider>();
        if (null == col)
        {
            col = btn.gameObject.AddComponent<BoxCollider>();
        }
        col.center = new Vector3(0, 0, 0);
        col.size = new Vector3(160f, 160f, 0);

        UISprite spriteSkin = btn.transform.FindChild("Sprite").GetComponent<UISprite>();
        // All four states use the "Normol" sprite, so these buttons show no pressed or hover
        // change.
        spriteSkin.spriteName = btnData.functionBtnType.ToString() + "Normol";
        btn.normalSprite = btnData.functionBtnType.ToString() + "Normol";
        btn.pressedSprite = btnData.functionBtnType.ToString() + "Normol";
        btn.hoverSprite = btnData.functionBtnType.ToString() + "Normol";
        btn.disabledSprite = btnData.functionBtnType.ToString() + "Normol";

        btnData.isInScrollList = true;
        btn.Data = btnData;

        btn.transform.parent = UIActivity.transform;
        btn.transform.localPosition = new Vector3(0, 0, -1);
        UIActivity.transform.parent = TopScrollList.transform;
        UIActivity.transform.localPosition = new Vector3(0, -index*200, -1);
        UIActivity.transform.localScale = Vector3.one;

        btnData.btn = btn;
    }

	private void AddUpRightScrollList(FunctionButtonData btnData)
	{
		//创建未命名容器1级，右上角菜单按钮
		GameObject Activity = new GameObject("Function");
		// "Function" plus the int value, for example "Function19", is the name
		// NewPlayerTeachFuncBtn matches for this parent.
		Activity.name = "Function" + (int)(btnData.functionBtnType);
		
		//实例化精灵按钮模板
		UIImageButton btn = GameObject.Instantiate(ButtonBottomMainActivity) as UIImageButton;
		btn.name = "ButtonInvisible" + (int)(btnData.functionBtnType);
		UIEventListener.Get(btn.gameObject).onClick += FunctionBtnInputDelegate;
		BoxCollider col = btn.gameObject.GetComponent<BoxCollider>();
		if (null == col)
		{
			col = btn.gameObject.AddComponent<BoxCollider>();
		}
		col.center = new Vector3(0, 0, 0);
		col.size = new Vector3(160f, 160f, 0);
		
		UISprite spriteSkin = btn.transform.FindChild("Sprite").GetComponent<UISprite>();
		spriteSkin.spriteName = btnData.functionBtnType.ToString() + "Normol";
		btn.normalSprite = btnData.functionBtnType.ToString() + "Normol";
		btn.pressedSprite = btnData.functionBtnType.ToString() + "Down";
		btn.hoverSprite = btnData.functionBtnType.ToString() + "Down";
		btn.disabledSprite = btnData.functionBtnType.ToString() + "Down";
		
		btnData.isInScrollList = true;
		btn.Data = btnData;
		
		btn.transform.parent = Activity.transform;
		btn.transform.localPosition = new Vector3(0, 0, -1);
		Activity.transform.parent = UpRightScroll.transform;
		// Only ButtonWaiChu (y -250) and ButtonXinYuan (y -450) get a position; any other type
		// keeps the default local position after parenting.
		if(btnData.functionBtnType == EFunctionButtonType.ButtonWaiChu)
		{
			Activity.transform.localPosition = new Vector3(-77, -250.0f, -2);
		}
		else if(btnData.functionBtnType == EFunctionButtonType.ButtonXinYuan)
		{
			Activity.transform.localPosition = new Vector3(-77, -450.0f, -2);
		}

		Activity.transform.localScale = Vector3.one;
		
		btnData.btn = btn;
	}

    public void NewPlayerTeachFuncBtn(List<string> listBtnNames, string teachBtnName)
    {
        // Returns on a null or empty list or an empty teachBtnName. After that, names are matched
        // by substring: each name is tested against "Container"+i, "Activity"+i and "Function"+i
        // for the three ranges, and the first hit in each range is used.
        if (listBtnNames == null || listBtnNames.Count == 0 || teachBtnName == null || teachBtnName == string.Empty)
        {
            return;
        }

        if (listBtnNames != null)
        {
            //底部菜单
            foreach (string strBtnName in listBtnNames)  
            {

                for (EFunctionButtonType i = EFunctionButtonType.ButtonYuehui; i < EFunctionButtonType.BottomFuncEnd; ++i)
                {
                    string strTempBtnName = string.Empty;
                    strTempBtnName = "Container" + (int)i;
                    if (strBtnName.Contains(strTempBtnName))
                    {
                        // A type already in prSortDicFuncBtnDataDownNewPlayer is skipped.
                        // is2Refresh is raised only by a new type, so a repeat call with the same
                        // names rebuilds nothing.
                        if (!prSortDicFuncBtnDataDownNewPlayer.ContainsKey((int)i))
                        {
                            is2Refresh = true;
                            FunctionButtonData data = new FunctionButtonData();
                            data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
                            data.functionBtnType = i;
                            data.ParentType = 0;
                            prSortDicFuncBtnDataDownNewPlayer.Add((int)data.functionBtnType, data);
                        } 
                        break;
                    }
                }  
             }

             //战役活动模块
                foreach (string strBtnName in listBtnNames)
                {

                    for (EFunctionButtonType i = EFunctionButtonType.TopFuncBegin; i < EFunctionButtonType.TopFuncEnd; ++i)
                    {
                        string strTempBtnName = string.Empty;
                        strTempBtnName = "Activity" + (int)i;
                        if (strBtnName.Contains(strTempBtnName))
                        {
                            if (!prSortDicFuncBtnDataDownNewPlayer.ContainsKey((int)i))
                            {
                                is2Refresh = true;
                                FunctionButtonData data = new FunctionButtonData();
                                data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
                                data.functionBtnType = i;
                                data.ParentType = 1;
                                prSortDicFuncBtnDataDownNewPlayer.Add((int)data.functionBtnType, data);
                            }
                            break;
                        }
                    }
                }
                
				//右上角菜单模块
			foreach (string strBtnName in listBtnNames)
			{
				
				for (EFunctionButtonType i = EFunctionButtonType.UpRightBegin; i < EFunctionButtonType.UpRightEnd; ++i)
				{
					string strTempBtnName = string.Empty;
					strTempBtnName = "Function" + (int)i;
					if (strBtnName.Contains(strTempBtnName))
					{
						if (!prSortDicFuncBtnDataDownNewPlayer.ContainsKey((int)i))
						{
							is2Refresh = true;
							FunctionButtonData data = new FunctionButtonData();
							data._btnTeachType = FunctionButtonData.BtnTeachType.isAlreadyTeach;
							data.functionBtnType = i;
							data.ParentType = 2;
							prSortDicFuncBtnDataDownNewPlayer.Add((int)data.functionBtnType, data);
						}
						break;
					}
				}
			}
        }
        
        // The rebuild below runs only when at least one new record was added; the flag is cleared
        // before rebuilding.
        if (!is2Refresh) return;
        
        is2Refresh = false;
        
        // 获取列表开始指引
        HelpUtil.DelListInfo(scrollListBottom.transform);

        HelpUtil.DelListInfo(TopScrollList.transform);
		
        // 排序后添加
        int idxTemp = 0;
        int IdxPlayerTempRecord = 0;//记录当前需要新手引导面板index
        // SortedDictionary yields records in ascending enum order, so bottom buttons are re-added
        // in enum order whatever order the names arrived in.
        foreach (FunctionButtonData buttonTempData in prSortDicFuncBtnDataDownNewPlayer.Values)
        {
            if (buttonTempData._btnTeachType == FunctionButtonData.BtnTeachType.isToTeach)
            {
                IdxPlayerTempRecord = idxTemp;
            }
            // ButtonPaihangbang gets no button while isAppstoreSomeFuncClose is set; its record
            // stays in the dictionary with btn left null.
            if (buttonTempData.functionBtnType == EFunctionButtonType.ButtonPaihangbang && Singleton<Globals>.Instance.mShopDataManager.isAppstoreSomeFuncClose)
            { 
            }else{
                if (buttonTempData.ParentType == 0)//底部菜单
                {
                    AddBottomBtn2ScrollList(buttonTempData, false, 0);
                }
                else if (buttonTempData.ParentType == 1)//战役活动模块
                {                
                    AddBottomBtnScrollList(buttonTempData, false, 0);
                }
				else if (buttonTempData.ParentType == 2)//右上角菜单模块
				{                
					AddUpRightScrollList(buttonTempData);
				}
                buttonTempData.SetDotVisible(false);
                ++idxTemp;
           }
        }
        // UpdateTeachManager is hooked to the grid's reposition event before the reposition is
        // requested, so the teach manager is notified only after the new buttons have been laid
        // out.
        scrollListBottom.isRepositionNow += UpdateTeachManager;
        scrollListBottom.repositionNow = true;
    }

    //设置开启教学界面指引
    private void UpdateTeachManager()
    {
        // Unsubscribes itself first, so it runs once per rebuild even though the grid repositions
        // again later.
        scrollListBottom.isRepositionNow -= UpdateTeachManager; 
        UpdataGirlIntimacyState();
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIMain");
    }

    #endregion

    protected override void Awake()
    {
        base.Awake();

        // Returns early when not playing or before MGUIManager exists.
        if ( !Application.isPlaying || Singleton<Globals>.Instance.MGUIManager == null )
        {
            return;
        }
    }

    #region 初始化主界面

    // 初始化UI数据
    private void InitUIData(PlayerData playerData)
    { 
        TextIngotCount.text = HelpUtil.GetMoneyFormattedText(playerData.WealthData.GoldIngot);	//设置钻石数量
        TextAinXin.text = playerData.BasicData.AiXinValue + "/" + playerData.BasicData.MaxAiXinValue;
        TextMoneyCount.text = HelpUtil.GetMoneyFormattedText(playerData.WealthData.Money);	//设置金牌数量
        TextOilCount.text = playerData.WealthData.Oil + "/" + playerData.WealthData.MaxOil;
        TextLevel.text = playerData.BasicData.Level.ToString();
        TextRoleName.text = playerData.BasicData.Name + string.Empty;
        // Float division: CurrentExp 150 and NextLevelExp 600 give a fill of 0.25; a NextLevelExp
        // of 0 gives Infinity or NaN rather than an exception.
        programBarExp.fillAmount = (float)playerData.BasicData.CurrentExp / (float)playerData.BasicData.NextLevelExp;

        //头像数据
        IdentityConfig WorkConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
        IdentityConfig.IdentityElement workElement = null;
        // The avatar comes from the role girl's Family. A downloaded texture on MTaskManager wins
        // through HeadURL; otherwise the icon loads from Resources "Icon/AvatarIcon/" plus
        // StrIcon, and a missing config element leaves the texture unchanged.
        WorkConfig.GetItemElement(playerData.RoleGirl.Family, out workElement);
        if (Singleton<Globals>.Instance.MTaskManager.urlTexture == null)
        {
            if (workElement != null)
            {
                string strIcon = "Icon/AvatarIcon/" + workElement.StrIcon;
                AvatarIconTexture.mainTexture = Resources.Load(strIcon, typeof(Texture2D)) as Texture2D;
            }
        }
        else
        {
            HeadURL();
        }
    }

    // 更新等级
    public void UpdateLevelLevelUp()
    {
        // Writes the level with a colour prefix; InitUIData writes it without one, and whichever
        // runs last decides the text.
        TextLevel.text = GUIFontColor.White255255255 + Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
    }

    // 更新军衔
    public void UpdateRankUp()
    {
        SetRankIcon(Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData.RankLevel);
    }

    #endregion

    #region 功能按钮

    public void FunctionBtnInputDelegate(GameObject obj)
    {
        // Shared click handler for every generated function button. The record in data is cast to
        // FunctionButtonData, so a button whose data holds another type would throw here. The
        // sound plays only after both null checks pass.
        UIImageButton button = obj.transform.GetComponent<UIImageButton>();
        if (button == null)
        {
            return;
        }

        FunctionButtonData data = (FunctionButtonData)button.data;
        if (data == null)
        {
            return;
        }
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        FunctionBtnDelegate(data);
    }

    //玩家信息按钮
    private void OnClickPlayerInfoBtn(GameObject obj)
    {
		// While getSuoPingState is true the click does nothing. Otherwise the radar scan covers
		// the wait and is hidden in the window's creation callback.
		if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;
        
        GUIRadarScan.Show();
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPlayer>(delegate(GUIPlayer gui)
        { 
            GUIRadarScan.Hide();
             gui.UpdateAllLabel();
         });
    }


    private void RudderBtnInputDelegate(GameObject obj)
    {

        UIImageButton button = obj.transform.GetComponent<UIImageButton>();
        if (button == null)
        {
            return;
        }

        ENormalButtonType type = (ENormalButtonType)button.data;

        // Branch chosen by reference. btnZhankai swaps itself for btnShouqi, toggles the left list
        // and slides BtnChat to the origin; btnShouqi swaps back, toggles the right list and
        // slides BtnChat to y -180.
        if (btnZhankai == button)
        {
            btnZhankai.transform.localScale = new Vector3(0, 0, 0);
            btnShouqi.transform.localScale = mBtnZhankaiShouqiSize;
            DownListMoveControl(EScrollListType.ListLeft);

            TweenPosition tp = TweenPosition.Begin(BtnChat.gameObject, 0.5f, new Vector3(0, 0, 0));
            // Destroying the tween when it finishes means each click starts from a fresh
            // component, so the += handlers do not pile up.
            tp.onFinished += delegate(UITweener tween) { Destroy(tween); };
        }
        else
        {
            btnZhankai.transform.localScale = mBtnZhankaiShouqiSize;
            btnShouqi.transform.localScale = new Vector3(0, 0, 0);

            DownListMoveControl(EScrollListType.ListRight);
            TweenPosition tp = TweenPosition.Begin(BtnChat.gameObject, 0.5f, new Vector3(0, -180, 0));
            tp.onFinished += delegate(UITweener tween) { Destroy(tween); };
        }
              
    }

    public void FunctionBtnDelegate(EFunctionButtonType type)
    {

        // Lock gate: while getSuoPingState is true and no GUIBuildExplore is open or being
        // created, the tip is shown only for types with a positive text id, and the method returns
        // in every case. For example, ButtonWupin shows text 22013 inside template 22011 for 3 s,
        // and ButtonXinYuan returns silently because it has no entry.
        if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState() && !Singleton<Globals>.Instance.MGUIManager.IsCreatingWindow<GUIBuildExplore>() && Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>() == null)
        {
            if (mMainTipsDict.ContainsKey((int)type) && mMainTipsDict[(int)type] > 0)
            {
                string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText( mMainTipsDict[(int)type] );
                string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
                tipcode = string.Format(tipcode, buildName);
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
            }
            return;
        }
        // Any GUIBuildExplore that is open or being created blocks every function button without a
        // tip.
        if (Singleton<Globals>.Instance.MGUIManager.IsCreatingWindow<GUIBuildExplore>() || Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>() != null)
        {
            return;
        }
        switch (type)
        {
            case EFunctionButtonType.ButtonHome://个人中心
                // Window cases show the radar scan and create the window. Request cases such as
                // mail, dating list and arena only send the request after showing the scan.
                GUIRadarScan.Show(); 
                Singleton<Globals>.Instance.MGUIManager .CreateWindow<GUIHomeChoice>(delegate(GUIHomeChoice gui) { GUIRadarScan.Hide(); }); 
                break;
            case EFunctionButtonType.ButtonRenwu://任务
                GUIRadarScan.Show();
                Singleton<Globals>.Instance.MGUIManager  .CreateWindow<GUIMission>(delegate(GUIMission gui){ }); 
                break;
            case EFunctionButtonType.ButtonWupin:
                GUIRadarScan.Show();
                Singleton<Globals>.Instance.MGUIManager  .CreateWindow<GUIShipBag>(delegate(GUIShipBag gui)                {                    gui.UpdateData(0);                     GUIRadarScan.Hide();                }); 
                break;
            case EFunctionButtonType.ButtonYouJian:
                GUIRadarScan.Show();
                NetSender.Instance.C2GSRequestMailList();
                break;
            case EFunctionButtonType.ButtonHaoyou:
                GUIRadarScan.Show();
                Singleton<Globals>.Instance.MGUIManager  .CreateWindow<GUIMyFriend>(delegate(GUIMyFriend gui)                {                    NetSender.Instance.RequestFriendList(); GUIRadarScan.Hide(); 
                }); 
                break;
            case EFunctionButtonType.ButtonYuehui:
                GUIRadarScan.Show();
                NetSender.Instance.C2GSRequestGirlDateingList();
                break;
            case EFunctionButtonType.ButtonNvyoushuxing:
                GUIRadarScan.Show();
                Singleton<Globals>.Instance.MGUIManager  .CreateWindow<GUIGirlAttribute>(delegate(GUIGirlAttribute gui)                { GUIRadarScan.Hide(); gui.UpdateMyGirlList();});
                break;
            case EFunctionButtonType.ButtonXingyunbaoxiang:
                OnclickLotteryBtn(null);
                break;
            case EFunctionButtonType.ButtonHuodong:
                OnClickActivityBtn(null);
                break;
            case EFunctionButtonType.ButtonPaihangbang:
                OnclickRankListBtn(null);
                
                break;
            case EFunctionButtonType.ButtonShequ:
                OnClickKTPlayBtn(null);
                break;
            case EFunctionButtonType.ButtonJingjichang:
				GUIRadarScan.Show ();
				NetSender.Instance.RequestArenaInfo();
                break;
			case EFunctionButtonType.ButtonXinYuan:
			if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
			{
				return;
			}
			GUIRadarScan.Show();
			// Requests the dream list, which ShowGirlDream turns into WishUIGrid items, and slides
			// the wish panel in with its catcher at full scale so that a click on the catcher
			// closes it.
			NetSender.Instance.GirlGetDreamReq();//初始化信愿信息;
			
			WishInformation.transform.localScale = Vector3.one;
			WishInforBtnNull.transform.localScale = Vector3.one;
			
			TweenPosition wishTp = TweenPosition.Begin(WishInformation, 0.3f, new Vector3(-610f,-480f,-30f));
			wishTp.method = UITweener.Method.Linear;
			wishTp.onFinished = delegate(UITweener tweenImditaly)
			{
			};
				break;
			case EFunctionButtonType.ButtonWaiChu:///进军
			if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
			{
				return;
			}
			// Opens the function panel at full scale and slides it to (-550,-275,-30); the catcher
			// handler in InitializeGUI reverses this.
			FunctionInformation.transform.localScale = Vector3.one;
			FunctionInforBtnNull.transform.localScale = Vector3.one;
			
			TweenPosition tp = TweenPosition.Begin(FunctionInformation, 0.3f, new Vector3(-550f, -275f, -30f));
			tp.method = UITweener.Method.Linear;
			tp.onFinished = delegate(UITweener tweenImditaly)
			{
			};
			break;
       }


    }

    public void FunctionBtnDelegate(FunctionButtonData  data)
    {

        // data must not be null; FunctionBtnInputDelegate checks that before calling here.
        FunctionBtnDelegate(data.functionBtnType);
    }
    #endregion

    // 按钮事件处理
    private void ButtonUpDelegate(GameObject obj)
    {
        UIButton button = obj.transform.GetComponent<UIButton>();
        if (null == button)
        {
            return;
        }

        // The ENormalButtonType is read from the UIButton's data; a button whose data is not that
        // enum throws on the cast.
        ENormalButtonType type = (ENormalButtonType)button.data;

        // 根据按钮状态进行判断
        switch (type)
        {
            case ENormalButtonType.ButtonCharge://充值获得元宝
                
                GUIRadarScan.Show();
                break;
            case ENormalButtonType.ButtonChargeReward://获赠充值元宝
                {
                    long actorId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                    // ButtonChargeReward is the state UpdateRechargeRewardPackage assigns to
                    // buttonCharge when the recharge countdown ends, so this request is made only
                    // after that point.
                    NetSender.Instance.RequestIngotPackage(actorId);
                    break;
                }
            case ENormalButtonType.ButtonPort://海港
                NetSender.Instance.RequestPortInfo(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
                break;
            case ENormalButtonType.ButtonPortLeave: 
                NetSender.Instance.RequestMapInfo(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
                break;

            case ENormalButtonType.ButtonRank://排行榜
                {
                    Debug.Log("ButtonRank");
                    long actorId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                    NetSender.Instance.RequestRankInfo(actorId);
                    break;
                }
            case ENormalButtonType.ButtonChat://聊天
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat gui)
                    {
                        gui.SetVisible(true);
                     });
                
                break;
            case ENormalButtonType.ButtonPlus://体力介绍
                break;
            case ENormalButtonType.ButtonOil://铜钱商店
                NetSender.Instance.RequestHasGift();
                GUIRadarScan.Show();
                // Sets a flag on MGUIManager after the gift request is sent; ButtonDuiHuan does
                // the same with the Yuanbao flag.
                Singleton<Globals>.Instance.MGUIManager.mReserveOpenXingDongLiDuiHuan = true;
                break;
            case ENormalButtonType.ButtonDuiHuan://元宝商店
                NetSender.Instance.RequestHasGift();
                GUIRadarScan.Show();
                Singleton<Globals>.Instance.MGUIManager.mReserveOpenYuanbaoDuiHuan = true;
                break;
            case ENormalButtonType.ButtonZoom:
                //缩放条
                ControlTopBannerShow();
                break;
        }
		// The sound plays for every type, including types with no case here.
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    #region 刷新每帧
	/// <summary>
	/// 刷新每帧
	/// </summary>
    public void Update()
    {
        // Does nothing until MTaskManager exists.
        if (null == Singleton<Globals>.Instance.MTaskManager)
        {
            return;
        }

        // The bubble counts as visible only at exactly scale one. After more than 10 s it is
        // zeroed and the timer reset, which takes about 600 frames at 60 fps.
        if (BtnBubble.transform.localScale == Vector3.one)
        {
            Chattime += Time.deltaTime;
            if (Chattime > 10.0f)
            {
                BtnBubble.transform.localScale = Vector3.zero;
                Chattime = 0.0f;
            }
        }

        // Pending orders are processed every 10 s while any exist. The accumulator keeps its value
        // when none are pending, so the first pass after new orders may come sooner than 10 s.
        if(ShopDataManager.getPendingOrderCount() == true)
        {
            //每10秒一轮询
            OrderHandle += Time.deltaTime;
            if (OrderHandle > 10.0f)
            {
                OrderHandle = 0.0f;
                ShopDataManager.TimingProcessingPendingOrder();
            }
        }
    }
    #endregion

	/// <summary>
	/// 注册更新
	/// </summary>
    private void RegisterInfoChange()
    {
        // Channel names are built as publisher NAME + ":" + event name. The worth and level events
        // both pass a PlayerData in args[0] and redraw all labels through InitUIData.
        _mInfoUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        _mInfoUpdate.Handler = delegate(object[] args)
        {
            PlayerData data = (PlayerData)args[0];
			Debug.Log(data.BasicData.Name+" PlayerName");
            InitUIData(data);
        };

		//注册等级更新
        _mPlayerLevelUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_LEVEL_UPDATE);
        _mPlayerLevelUpdate.Handler = delegate(object[] args)
        {
            PlayerData data = (PlayerData) args[0];
            InitUIData(data);
        };

        // 新手礼包状态检查...
        rewardCheckSub = EventManager.Subscribe( NetRewardPackagePublisher.NAME + ":" + NetRewardPackagePublisher.EventRewardCheck );
        rewardCheckSub.Handler = delegate( object[] args )
        {
        };

        rewardReceiveSub = EventManager.Subscribe( NetRewardPackagePublisher.NAME + ":" + NetRewardPackagePublisher.EventRewardReceive );
        rewardReceiveSub.Handler = delegate( object[] args )
        {
        };

        // 警告信息...
        hintMsgSub = EventManager.Subscribe( NetRewardPackagePublisher.NAME + ":" + NetRewardPackagePublisher.EventHintMsg );
        // Each hint event re-binds the hint button and redraws it from HintMsgMgr.
        hintMsgSub.Handler = delegate( object[] args )
        {
                UpdateHintMsg();
        };

        // 初始化信愿信息:亲密度图标出现/消失
        actorGirlListUpdate = EventManager.Subscribe( PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLLIST_UPDATE );
        // A girl-list change recomputes the intimacy mark and any fate or contact gains.
        actorGirlListUpdate.Handler = delegate( object[] args )
        {
            UpdataGirlIntimacyState();
        };
        

    }

    #region 亲密度\体力变化

    //亲密度变化 更新信愿列表状态
    private void UpdataGirlIntimacyState()
    {
        bool bIsIntimacyState = false;
        bool showIntimacyAni = false;

        //迭代船娘数据
        Dictionary<long, GirlData> girlList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        // Null entries are skipped. Any girl with IntimacyLock set turns the mark on.
        foreach (GirlData girlTempData in girlList.Values)
        {
            if (girlTempData == null)
            {
                continue;
            }

            //判定信愿界面红色感叹号
            if (girlTempData.PropertyData.IntimacyLock)
            {
                bIsIntimacyState = true;
            }
            // Fate gains are queued as drop text only outside the home status, and PreFate is
            // synced only then, so gains made at home add up and are reported together later. For
            // example, PreFate 3 and Fate 5 queue a gain of 2.
            if (girlTempData.PropertyData.PreFate < girlTempData.PropertyData.Fate && Singleton<GameStatusManager>.Instance.MCurrentGameStatus != Singleton<GameStatusManager>.Instance.MHomeStatus)
            {
                showIntimacyAni = true;
                GUISingleDrop.DropItem drop = new GUISingleDrop.DropItem();
                drop.type = GUISingleDrop.ItemType.ITEM_TEXT;
                drop.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.GIRLFATE), girlTempData.BasicData.Name, girlTempData.PropertyData.Fate - girlTempData.PropertyData.PreFate);
                GUISingleDrop.dropItemList.Add(drop);
                girlTempData.PropertyData.PreFate = girlTempData.PropertyData.Fate;
            }
            // Contact gains are suppressed while arena windows are open or being created, but
            // PreContact is synced in both cases, so a suppressed gain is never reported.
            if (girlTempData.PropertyData.PreContact < girlTempData.PropertyData.Contact)
            { 
                if (Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaDare>() == null
                    && Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaReady>() == null
                    && !Singleton<Globals>.Instance.MGUIManager.IsCreatingWindow<GUIArenaDare>())
                {
                    showIntimacyAni = true;
                    GUISingleDrop.DropItem drop = new GUISingleDrop.DropItem();
                    drop.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    drop.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.GIRLCONTACT), girlTempData.BasicData.Name, girlTempData.PropertyData.Contact - girlTempData.PropertyData.PreContact);
                    GUISingleDrop.dropItemList.Add(drop);
                }
                girlTempData.PropertyData.PreContact = girlTempData.PropertyData.Contact;
            }
        }
        Transform nvyoushuxingBtn = null;
        // The ButtonNvyoushuxing button is looked up in the teaching records while teaching is
        // open and in dictFunctionData otherwise; the matching record's btn must be set, or
        // .transform throws.
        if (!Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            foreach (FunctionButtonData tempFunc in dictFunctionData.Values)
            {
                if (tempFunc.functionBtnType == EFunctionButtonType.ButtonNvyoushuxing)
                { 
                    nvyoushuxingBtn = tempFunc.btn.transform;
                }
            }

        }
        else
        {
            foreach (FunctionButtonData tempFunc in prSortDicFuncBtnDataDownNewPlayer.Values)
            {
                if (tempFunc.functionBtnType == EFunctionButtonType.ButtonNvyoushuxing)
                {
                    nvyoushuxingBtn = tempFunc.btn.transform;
                }
            }
        }

        if (nvyoushuxingBtn != null)
        {
            if (bIsIntimacyState)
            {
                // The mark is created once per button, checked by its child name "IntimacyState",
                // and destroyed when no girl is locked.
                if (nvyoushuxingBtn.FindChild("IntimacyState") == null)
                {
                    GameObject temp = GameObject.Instantiate(IntimacyState) as GameObject;
                    temp.transform.parent = nvyoushuxingBtn;

                    temp.transform.localPosition = new Vector3(65, 80, -40);
                    temp.transform.localScale = new Vector3(90, 90, 1);
                    temp.name = "IntimacyState";
                }
            }
            else
            {
                Transform temp = nvyoushuxingBtn.FindChild("IntimacyState");
                if (temp != null)
                {
                    Destroy(temp.gameObject);

                }
            }
        }

        //感叹号动画
        if (showIntimacyAni && Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUISingleDrop>() == null)
        {
            
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
            {
				gui.UpdateData();
                gui.DropFinishedEvents += delegate(GameObject gameObj)
                {
                };
            });
        }
    }
    #endregion

    /// <summary>
    /// 获取按钮LevelState的位置
    /// </summary>
    /// <returns></returns>
    public Vector3 GetButtonLevelPosition()
    {
        // Returns the GUI camera's world position.
        Vector3 v = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform.position;
        
        return v;
    }//获取Level
	
	/// <summary>
	/// 	
	//	获取按钮RankState的位置
	/// </summary>
	/// <returns></returns>
	public Vector3 GetButtonRankPosition()
	{
		return Vector3.zero;
	}//	获取Rank

    private void ControlShipBlood(bool isCreate)
    {
    }


    public void ShowNotityButton()
    {
        // Placed at x -2000 before activation; the TwoBtnGrid reposition then arranges it with the
        // other grid children. Its Animation loops.
        NotifyButton.transform.localPosition = new Vector3(-2000, -200, -20);
        NGUITools.SetActive(NotifyButton.gameObject, true);
        TwoBtnGrid.repositionNow = true ;
        Animation notifyAnimation = NotifyButton.GetComponent<Animation>();
        notifyAnimation.Play();
        notifyAnimation.wrapMode = WrapMode.Loop;
    }

    public void HideNotityButton()
    {
        NGUITools.SetActive(NotifyButton.gameObject, false);
        TwoBtnGrid.repositionNow = true;
    }

    public void UpdateFleetCount(int count)
    {
    }

    #region bannar Zoom

    //控制Top Banner的大小
    private void ControlTopBannerShow()
    {
        // Ignored while a fade is running; isFadeAnimationOn is cleared only by
        // oncompleteCallback.
        if (isFadeAnimationOn)
        {
            return;
        }
        isTopShow = !isTopShow;
    }

    // 隐藏，显示顶部Banner
    private enum EFadeType
    {
        fadeIn,
        fadeOut,
    }

    private void FadeTopWidgetColor(GameObject target, EFadeType fadeType)
    {
        // Sets the busy flag that blocks ControlTopBannerShow until the tween completes.
        isFadeAnimationOn = true;
        float start = 0;
        float end = 0;
        float update = 0;
        float delayTime = 0;
        switch (fadeType)
        {
            case EFadeType.fadeIn:
                start = 0;
                end = 1f;
                delayTime = 0.5f;
                break;
            case EFadeType.fadeOut:
                start = 1f;
                end = 0;
                break;
        }

        //设置动画不显示
        iTween.ValueTo(gameObject, iTween.Hash( "from", start, "to", end, "easetype", iTween.EaseType.easeOutExpo, "time", 1.5f, "delay", delayTime,
           "onupdate", "onupdataCallback",
           "onupdateparams", update,
           "oncomplete", "oncompleteCallback"
           ));
    }

    private void onupdataCallback(object val)
    {
        // Receives the tweened value boxed as object; it must be unboxed as float.
        float widgetAlpha = (float)val;
    }

    private void oncompleteCallback()
    {
        isFadeAnimationOn = false;
        Debug.Log("complete");
    }

    /// <summary>
    /// 控制箱子及里面所有绑定的EZsprite的颜色
    /// </summary>
    /// <param name="target"></param>
    /// <param name="val"></param>
    private void FadeEZSprite(Transform target, float val)
    {
        //如果是本身挂载精灵
        if (target.GetComponent(typeof(SpriteRoot)) as SpriteRoot != null)
        {
            (target.GetComponent(typeof(SpriteRoot)) as SpriteRoot).SetColor(new Color(1, 1, 1, val));
        }
        //如果是挂载字体
        else if (target.GetComponent(typeof(SpriteText)) as SpriteText != null)
        {
            (target.GetComponent(typeof(SpriteText)) as SpriteText).SetColor(new Color(1, 1, 1, val));
        }

        //进入迭代遍历它的子集迭代如果有挂载子精灵类的都会被控制颜色
        foreach (Transform child in target.transform)
        {
            // Depth-first over every descendant, setting white with alpha val. On one object a
            // SpriteRoot takes precedence over a SpriteText.
            FadeEZSprite(child, val);
        }
    }

    #endregion

    #region 刷新时间点

    public void TimerStart()
    {
        // Invoked by method name, first immediately and then every second, so renaming
        // TimerTickNotify breaks the clock without a compile error.
        InvokeRepeating("TimerTickNotify", 0, 1);
    }

    public void TimerTickNotify()
    {
        int h = DateTime.Now.Hour;
        int min = DateTime.Now.Minute;
        int month = DateTime.Now.Month;
        int day = DateTime.Now.Day;
        int sec = DateTime.Now.Second;
        int year = DateTime.Now.Year;


        // Each part is zero-padded to two digits; for example, 9:05:07 becomes "09 : 05 : 07".
        TextDataLabel.text = ((h > 9) ? string.Empty + h : ("0" + h)).ToString() + " : " + ((min > 9) ? string.Empty + min : ("0" + min)).ToString()  + " : " + ((sec > 9) ? string.Empty + sec : ("0" + sec)).ToString();
    }

    #endregion

    private void CreateLeftBtn(FunctionButtonData btnData)
    {

        //创建未命名容器1级
        GameObject Container = new GameObject("Container");
        // Named by the enum name, for example "ContainerButtonShuxing". The container is kept on
        // the record so RemoveLeftBtn can destroy it.
        Container.name = "Container" + btnData.functionBtnType;
        UIDragPanelContents UIContainer = Container.AddComponent(typeof(UIDragPanelContents)) as UIDragPanelContents;
        btnData.container = UIContainer;
    }

    public FunctionButtonData AddLeftBtn(EFunctionButtonType type, bool dotVisible = false)
    {

        // Idempotent: a type already present returns its existing record, and dotVisible is
        // ignored in that case.
        if (dictFunctionData.ContainsKey(type))
        {
            return dictFunctionData[type];
        }

        FunctionButtonData data = new FunctionButtonData();
        data.functionBtnType = type;
        dictFunctionData.Add(data.functionBtnType, data);

        CreateLeftBtn(data);
        data.SetDotVisible(dotVisible);

        return data;
    }
    public void RemoveLeftBtn(EFunctionButtonType type)
    {
        if (dictFunctionData.ContainsKey(type))
        {
            FunctionButtonData data = dictFunctionData[type];
            // Detached before DestroyImmediate so that the grid reposition does not count it. Only
            // records created by AddLeftBtn have a container; calling this for a bottom-button
            // type would throw on the null container.
            data.container.transform.parent = null;
            leftScrollList.repositionNow = true;
            DestroyImmediate(data.container.gameObject);
            dictFunctionData.Remove(type);
        }
    }
    public FunctionButtonData GetFunctionBtnData(EFunctionButtonType type)
    {
        // dictFunctionData wins over the teaching records; null means the type has no button in
        // either.
        if (dictFunctionData.ContainsKey(type))
        {
            return dictFunctionData[type];
        }
        if (prSortDicFuncBtnDataDownNewPlayer.ContainsKey((int)type))
        {
            return prSortDicFuncBtnDataDownNewPlayer[(int)type];
        }
        return null;
    }

    #region 处于alion市而变动的按钮
    public UIButton BtnTopAnimation(bool isAnimated, ETopBtnType type, bool isClickable = false)
    {
        UIButton btn = null;

        // Maps the type to one of the three top UIButtons. Chakan and Junxian return null, so
        // callers must check the result.
        switch (type)
        {
            case ETopBtnType.Chakan:
                break;
            case ETopBtnType.Chongzhi:
                btn = buttonCharge;
                break;
            case ETopBtnType.Duihuan:
                btn = buttonDuihuan;
                break;
            case ETopBtnType.Goumai:
                btn = buttonOil;
                break;
            case ETopBtnType.Junxian:
                break;
        }

        return btn;
    }
    #endregion

    public UIButton BtnTopAnimation1(bool isAnimated, ETopBtnType type)
    {
        
        UIButton btn = null;
        switch (type)
        {
            case ETopBtnType.Chakan:
                break;
            case ETopBtnType.Chongzhi:
                btn = buttonCharge;
                break;
            case ETopBtnType.Duihuan:
                btn = buttonDuihuan;
                break;
            case ETopBtnType.Goumai:
                btn = buttonOil;
                break;
            case ETopBtnType.Junxian:
                break;
        }
        return btn;
    }

    public void UpdateRewardPackage()
    {
        PerformRewardState();
    }

    private void UpdateRechargeRewardPackage()
    {
        NewPlayerPackageData packageData = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;

        // A remaining time of -1 means the plain charge state. Any other value starts a countdown
        // the first time through, converted from seconds to ms, so 30 becomes 30000.
        if (packageData.diamonReward != null)
        {
            if (packageData.diamonReward.canReceiveRemainTime == -1)
            {
                buttonCharge.Data = ENormalButtonType.ButtonCharge;
                BtnTopAnimation1(false, ETopBtnType.Chongzhi);


            }
            else
            {
                if (diamonRewardCD == null)
                {
                    diamonRewardCD = new CDTiming("DiamonReward");

                    //倒计时完成
                    diamonRewardCD.BeginCDTiming(packageData.diamonReward.canReceiveRemainTime * 1000, delegate(long remainTime)
                    {

                    }, delegate(long remainTime)
                    {
                        // When the countdown ends, the remaining time is set to 0 and the button's
                        // Data is switched to ButtonChargeReward, which ButtonUpDelegate turns
                        // into the ingot package request.
                        packageData.diamonReward.canReceiveRemainTime = 0;
                        buttonCharge.Data = ENormalButtonType.ButtonChargeReward;
                        BtnTopAnimation1(true, ETopBtnType.Chongzhi);
                        
                    });

                    Singleton<Globals>.Instance.MGameDataManager.AddCDTiming( diamonRewardCD );
                }

                // A nonzero remaining time keeps the plain charge state; a value of 0 at entry
                // leaves Data as it was.
                if (packageData.diamonReward.canReceiveRemainTime != 0)
                {
                    buttonCharge.Data = ENormalButtonType.ButtonCharge;
                    BtnTopAnimation1(false, ETopBtnType.Chongzhi);
                }
            }
        }
    }

    private void PerformRewardState()
    {
        NewPlayerPackageData packageData = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
    }

    private void OnClickRewardBtn(GameObject obj)
    {
        UIButton button = obj.transform.GetComponent<UIButton>();
        // The as cast yields null for a button without a RewardPackageData, and the click is then
        // ignored.
        RewardPackageData data = button.Data as RewardPackageData;

        if (data == null)
        {
            return;
        }

        data.OnReceiveReward();
        // The package is removed from the receivable list after OnReceiveReward has run.
        Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Remove(data);
    }


    // 处理新手引导
    private void UpdateHintMsg()
    {
        // Removing before adding guarantees exactly one handler, however many times hint events
        // arrive.
        UIEventListener.Get( hintMsgBtn.gameObject ).onClick -= OnClickHintMsgBtn;
        UIEventListener.Get( hintMsgBtn.gameObject ).onClick += OnClickHintMsgBtn;

        PerformHintMsgState();
    }

    private void PerformHintMsgState()
    {
        HintMsgManager msgMgr = Singleton<Globals>.Instance.MGUIDataManager.HintMsgMgr;

        // Shows only the first message (index 0) and shakes the button for 3 s; an empty manager
        // hides the button by zero scale.
        if ( msgMgr.Count > 0 )
        {
            hintMsgBtn.transform.localScale = Vector3.one;

            hintMsgBtn.Data = msgMgr.GetHintMsg( 0 );

            iTween.ShakeScale( hintMsgBtn.gameObject, new Vector3( 1.15f, 1.15f, 1f ), 3.0f );
        }
        else
        {
            hintMsgBtn.transform.localScale = Vector3.zero;
        }
    }

    private void OnClickHintMsgBtn( GameObject obj )
    {
        UIButton button = obj.transform.GetComponent<UIButton>();
        HintMsg hintMsg = button.Data as HintMsg;

        if ( hintMsg == null )
        {
            return;
        }

        // The message's own action runs first. It is then removed and the button redrawn, so with
        // two messages the second one is shown after the first click.
        hintMsg.OnClickMsg();

        HintMsgManager msgMgr = Singleton<Globals>.Instance.MGUIDataManager.HintMsgMgr;

        msgMgr.RemoveHintMsg( hintMsg );

        UpdateHintMsg();

        Debug.Log("HintMsgManager count is " + msgMgr.Count);
    }


    public void ManualClipScrollDown()
    {
        Vector3 pos;

    }

    //打开铜钱兑换界面
    public void OnClickImageZhuJieMianJingLi(GameObject obj)
    {
		if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;
        // Only sends the price request.
        NetSender.Instance.RequestBuyOilPrice(false);
        
    }

    /// <summary>
    /// Shows an OK/Cancel dialog whose text is template 1002 formatted with costIngot and
    /// gainLovepoint from the reply.
    /// </summary>
    public void ReceiveBuyLovepointPriceRes(rennotia.GS2C_Buy_Lovepoint_Price_Res res)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.BUYLOVEPOINT, null);
            string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1002);//"花费{0}元宝可以额外获取爱心道具{1}个";
            tipcode = string.Format(tipcode, res.costIngot, res.gainLovepoint);
            gui.SetText( tipcode );
        }, EDialogStyle.DialogOkCancel, null);
    }

    //打开爱心道具购买界面
    public void OnClickImageZhuJieMianAiXin(GameObject obj)
    {

		if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;

        NetSender.Instance.RequestBuyLovepointPrice(false);
    }

    //打开钻石充值界面
    private void OnClickImageZhuJieMianZuanShi(GameObject obj)
    {
		
		if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;
		GUIRadarScan.Show();
		// The radar scan is hidden and the pay goods refreshed once the recharge window has been
		// created.
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIRecharge>(delegate(GUIRecharge guirecharge)	{GUIRadarScan.Hide();guirecharge.updatePayGoods();});
    }

    // 打开系统设置界面
    private void OnClickImageSheZhi(GameObject obj)
    {
        
		if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;

        // The main window is hidden from inside the settings window's creation callback, through
        // MGUIManager's lookup of GUIMain.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISystemSetUp>(delegate(GUISystemSetUp  System)        {            GUIMain Setillnlay = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();            Setillnlay.SetVisible(false); });
		
    }

    //设置GUI窗口状态
    public void SetVisible(bool visible)
    {
        // Declared without override, so a call through a GUIWindow-typed reference runs only the
        // base version and skips everything below.
        base.SetVisible(visible);
        if (visible)
        {

            // The preferential button is shown only while PreferentialState is true, at y -850
            // when there are no job items and at y -1050 otherwise.
            if (!PreferentialState)
            {
                NGUITools.SetActive(PreferentialButton.gameObject, false);

            }
            else
            {
                NGUITools.SetActive(PreferentialButton.gameObject, true);
                if (Singleton<Globals>.Instance.MJobManager.getJobItemInfoList().Count <= 0)
                {
                    PreferentialButton.transform.localPosition = new Vector3(-77f, -850, -20);
                }
                else
                {
                    PreferentialButton.transform.localPosition = new Vector3(-77f, -1050, -20);
                }
            }
			
			// The notify button is active exactly when gNotifyMsgList has entries, and TwoBtnGrid
			// is re-laid out in both cases.
			if(Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count == 0)
			{
				NGUITools.SetActive(NotifyButton.gameObject, false);
				TwoBtnGrid.repositionNow = true ;
			}
			else if (Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count > 0)
			{
				NGUITools.SetActive(NotifyButton.gameObject, true);
				NotifyButton.transform.localPosition = new Vector3(-2000, -200, -20);
				TwoBtnGrid.repositionNow = true ;
			}
            PreferentialButton.gameObject.SetActive(PreferentialState);

            // New-item highlights are played once, when no GUIBuildExplore is being created and
            // none is open or it is closed. A button is matched when its parent's name equals a
            // NewGUIMainItem entry, for example "Container2". The list is cleared afterwards, so
            // the effect does not repeat.
            if (Singleton<Globals>.Instance.MTeachManager.NewGUIMainItem.Count > 0 && !Singleton<Globals>.Instance.MGUIManager.IsCreatingWindow<GUIBuildExplore>())
            { 
                GUIBuildExplore temp = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
                if (temp == null || temp.gIsClosed)
                {
                    for (int i = 0; i < Singleton<Globals>.Instance.MTeachManager.NewGUIMainItem.Count; ++i)
                    {
                        foreach(FunctionButtonData func in prSortDicFuncBtnDataDownNewPlayer.Values)
                        {
                            GameObject removeTarget = func.btn != null ? func.btn.gameObject : null;
                            if (removeTarget != null && removeTarget.transform.parent.name == Singleton<Globals>.Instance.MTeachManager.NewGUIMainItem[i])
                            {
                                string name1 = "Animation";
                                Animation animation = removeTarget.GetComponent<Animation>();
                                if (animation == null)
                                {
                                    animation = removeTarget.AddComponent<Animation>();
                                }
                                // Each match loads the clip from Resources, adds it under the name
                                // "Animation" and plays it, then attaches a particle effect that
                                // lives 5 s.
                                UnityEngine.Object prefab = Resources.Load("3DEffectRes/Animations/Xingongneng", typeof(UnityEngine.Object));
                                AnimationClip clip = GameObject.Instantiate(prefab, Vector3.one, Quaternion.identity) as AnimationClip;
                                animation.AddClip(clip, name1);
                                animation.playAutomatically = false;

                                animation.Play(name1);

                                ParticleEffect effect = Singleton<Globals>.Instance.mParticleManager.CreateParticle("3DEffectRes/Prefabs/Eff_UIXingongneng");
                                effect._isAlive = true;
                                effect.MDurationTime = 5.0f;
                                effect.DoPlay();
                                effect.Attach(removeTarget.transform, Vector3.one, Quaternion.identity);
                            }
                        }
                        
                    }

                    Singleton<Globals>.Instance.MTeachManager.NewGUIMainItem.Clear();
                }
            }
        }
    }

    public void ReceivePackageLogin(bool flag)
    {

        IsHaveGift = flag;
    }


    public void HeadURL()
    {

        // The downloaded texture is applied with a fixed 145 scale and a fixed position; without
        // one, nothing changes.
        if (Singleton<Globals>.Instance.MTaskManager.urlTexture != null)
        {
            Debug.Log("KTPLAY GET MAIN PHOTO");
            AvatarIconTexture.mainTexture = Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
            AvatarIconTexture.gameObject.transform.localScale = new Vector3(145, 145, 1);
            AvatarIconTexture.gameObject.transform.localPosition = new Vector3(-91f, -75, -20);
        }




    }

    #region 活动
    private void OnClickActivityBtn(GameObject obj)
    {
        if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;
        // Closing slides the list to x -3000 and deactivates it when the 0.5 s tween ends. Opening
        // activates it, slides it to the origin and requests a fresh activity list. ActivityButton
        // is inactive during either tween, so a second toggle cannot start mid-slide.
        if (ListFlag == true)
        {
            ListFlag = false;
            NGUITools.SetActive(ActivityButton.gameObject, false);
            TweenPosition tp = TweenPosition.Begin(ActivityList.gameObject, 0.5f, new Vector3(-3000, 0, -10));
            tp.method = UITweener.Method.Linear;
            tp.onFinished = delegate(UITweener tweenImditaly)
            {
                NGUITools.SetActive(ActivityList.gameObject, false);
                NGUITools.SetActive(ActivityButton.gameObject, true);
            };
            ActBtnNull.transform.localScale = Vector3.zero;
        }
        else
        {
            ListFlag = true;
            NGUITools.SetActive(ActivityButton.gameObject, false);
            NGUITools.SetActive(ActivityList.gameObject, true);
            TweenPosition tp = TweenPosition.Begin(ActivityList.gameObject, 0.5f, new Vector3(0, 0, -10)); ;
            tp.method = UITweener.Method.Linear;
            tp.onFinished = delegate(UITweener tweenImditaly)
            {
                NGUITools.SetActive(ActivityButton.gameObject, true);

            };
            ActivityClick();
            // The full-scale catcher is wired to this same method, so clicking it closes the list.
            ActBtnNull.transform.localScale = Vector3.one;
        }
    }

    private void OnClickNotifyBtn(GameObject obj)
    {
        // Opens the message window only when there are messages; otherwise the click does nothing.
        if (Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Count > 0)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUINotifyMessage>(delegate(GUINotifyMessage gui) {
				});
		
		}
    }

    public void OnClickKTPlayBtn(GameObject obj)
    {

        AndroidSDKAgent.OpenKTPlay();
    }
	public void OnclickLotteryBtn(GameObject obj)
    {

		if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
		{
			string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText( 22020 );
			string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
			tipcode = string.Format(tipcode, buildName);
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
		}
		else
		{
        	// LotteryType.NORMAL (2) is sent as an int. The special chest activity sends SPECIAL
        	// (3) through the same request.
        	NetSender.Instance.RequestGetChestList((int) LotteryType.NORMAL);
		}
    }

	public void OnclickRankListBtn(GameObject obj)
    {

        if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
        {
            string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22021);
            string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
            tipcode = string.Format(tipcode, buildName);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
        }
        else
        {
            // While getSuoPingState is true, text 22021 is formatted into template 22011 instead.
            NetSender.Instance.RequestSvrRank(1);
        }
    }


    /// <summary>
    /// Values are sent as ints to RequestGetChestList.
    /// </summary>
    public enum LotteryType
    {
        NORMAL = 2,
        SPECIAL = 3
    }
    #region 活动列表
    public void ActivityClick()
    {
        long actorId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        // ActivityButtonList takes the matching GS2C_Activity_List_Res and builds the grid.
        NetSender.Instance.RequestActivityList();
    }
    //活动列表
    public void ActivityButtonList(rennotia.GS2C_Activity_List_Res res)
    {
        // Clears the grid, then adds two fixed entries whose Data is a string ("MeiRiHuoDong" and
        // "XuanMei"), followed by one entry per server activity, which holds its BI_Activity.
        HelpUtil.DelListInfo(ActGrid.transform);
        
        GameObject obj1 = GameObject.Instantiate(ActivityItemObj) as GameObject;
        obj1.transform.parent = ActGrid.transform;
        obj1.transform.localScale = Vector3.one;
        obj1.transform.localPosition = new Vector3(0, 0, -5);
        obj1.name = "Activity0";
        //btn
        UIImageButton btn = obj1.transform.GetComponent<UIImageButton>();
        UISprite sprite = obj1.transform.FindChild("MaskTexture").GetComponent<UISprite>();
        UILabel label = obj1.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite actsprite1 = obj1.transform.FindChild("actSprite").GetComponent<UISprite>();
        actsprite1.spriteName = "ButtonMeiRiDengLu";
        btn.normalSprite = "ButtonMeiRiDengLu";
        btn.hoverSprite = "ButtonMeiRiDengLu";
        btn.pressedSprite = "ButtonMeiRiDengLu";
        btn.disabledSprite = "ButtonMeiRiDengLu";
        // Without a gift, the login entry hides its mask and label; with one, it shows them with
        // text 20011.
        if (!IsHaveGift)
        {
            NGUITools.SetActive(sprite.gameObject, false);
            NGUITools.SetActive (label.gameObject, false);
            sprite.transform.localScale = Vector3.zero;
            label.transform.localScale = Vector3.zero;
        }
        else
        {
            NGUITools.SetActive(sprite.gameObject, true);
            NGUITools.SetActive (label.gameObject, true);
            label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20011);//已领取
        }
        btn.Data = "MeiRiHuoDong";
        UIEventListener.Get(btn.gameObject).onClick += OnClickactCheckItem;
        
        
        GameObject obj2 = GameObject.Instantiate(ActivityItemObj) as GameObject;
        obj2.transform.parent = ActGrid.transform;
        obj2.name = "Activity1";
        UIImageButton btn1 = obj2.transform.GetComponent<UIImageButton>();
        UISprite sprite1 = obj2.transform.FindChild("MaskTexture").GetComponent<UISprite>();
        UILabel label1 = obj2.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite actsprite2 = obj2.transform.FindChild("actSprite").GetComponent<UISprite>();
        Vector3 theSpriteLocation = actsprite2.transform.localScale;
        // The second fixed entry sits one column over at actSprite width + 50, matching the grid
        // formula below for index 1.
        obj2.transform.localPosition = new Vector3(theSpriteLocation.x+50, 0, -5);
        obj2.transform.localScale = Vector3.one;
        actsprite2.spriteName = "ButtonXuamei2Normol";
        btn1.normalSprite = "ButtonXuamei2Normol";
        btn1.hoverSprite = "ButtonXuamei2Normol";
        btn1.pressedSprite = "ButtonXuamei2Normol";
        btn1.disabledSprite = "ButtonXuamei2Normol";
        UILabel actNameLabel = obj2.transform.FindChild("ActNameLabel").GetComponent<UILabel>();
        actNameLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20016);
        NGUITools.SetActive(sprite1.gameObject, false);
        NGUITools.SetActive (label1.gameObject, false);
        sprite1.transform.localScale = Vector3.zero;
        label1.transform.localScale = Vector3.zero;
        btn1.Data = "XuanMei";
        UIEventListener.Get(btn1.gameObject).onClick += OnClickactCheckItem;

        // Server entries start at grid index 2 because the two fixed entries occupy indexes 0 and
        // 1.
        int index = 2;

        for (int i = 0; i < res.activitys.Count; i++)
        {
            // Activity 2 is skipped while isAppstoreSomeFuncClose is set. index does not advance
            // for it, so no gap appears, but names use i+2 and can skip a number.
            if (res.activitys[i] != null && res.activitys[i].activityId == 2 && Singleton<Globals>.Instance.mShopDataManager.isAppstoreSomeFuncClose)
            { 
                continue;
            }
            GameObject obj3 = GameObject.Instantiate(ActivityItemObj) as GameObject;
            obj3.transform.parent = ActGrid.transform;
            obj3.name = "Activity" + (i + 2).ToString();
            UIImageButton btn2 = obj3.transform.GetComponent<UIImageButton>();
            UISprite sprite2 = obj3.transform.FindChild("MaskTexture").GetComponent<UISprite>();
            UILabel label2 = obj3.transform.FindChild("Label").GetComponent<UILabel>();
            UISprite actsprite4 = obj3.transform.FindChild("actSprite").GetComponent<UISprite>();
            UILabel actNameLabel1 = obj3.transform.FindChild("ActNameLabel").GetComponent<UILabel>();
            Vector3 chicun = actsprite4.transform.localScale;//获取当前实例方向的大小 
            // Four columns, with actSprite's scale used as the cell size plus 50. For 200x200:
            // index 2 goes to (500,0), index 4 to (0,-250) and index 5 to (250,-250).
            obj3.transform.localPosition = new Vector3((index % 4) * (chicun.x + 50), -(index / 4) * (chicun.y + 50), -5);
            obj3.transform.localScale = Vector3.one;
            index++;

            rennotia.BI_Activity dataAct = res.activitys[i];
            if (dataAct != null)
            {
                if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYWENQUAN)
                {
                    actsprite4.spriteName = "ButtonWenquanNormol";
                    btn2.normalSprite = "ButtonWenquanNormol";
                    btn2.hoverSprite = "ButtonWenquanNormol";
                    btn2.pressedSprite = "ButtonWenquanNormol";
                    btn2.disabledSprite = "ButtonWenquanNormol";
                    actNameLabel1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20012);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYYUEKA)
                {
                    actsprite4.spriteName = "IconLHQB";
                    btn2.normalSprite = "IconLHQB";
                    btn2.hoverSprite = "IconLHQB";
                    btn2.pressedSprite = "IconLHQB";
                    btn2.disabledSprite = "IconLHQB";
                    actNameLabel1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20018);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYMOTE)
                {
                    actsprite4.spriteName = "ButtonChaojimoteNormol";
                    btn2.normalSprite = "ButtonChaojimoteNormol";
                    btn2.hoverSprite = "ButtonChaojimoteNormol";
                    btn2.pressedSprite = "ButtonChaojimoteNormol";
                    btn2.disabledSprite = "ButtonChaojimoteNormol";
                    actNameLabel1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20014);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYYANYUAN)
                {
                    actsprite4.spriteName = "ButtonMingrizhixingNormol";
                    btn2.normalSprite = "ButtonMingrizhixingNormol";
                    btn2.hoverSprite = "ButtonMingrizhixingNormol";
                    btn2.pressedSprite = "ButtonMingrizhixingNormol";
                    btn2.disabledSprite = "ButtonMingrizhixingNormol";
                    actNameLabel1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20013);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYXIANSHIBAOXIANG
                     || dataAct.activityId == (int)ActivityIDEnum.ACTIVITYXIANSHIBAOXIANGNEW)
                {
                    actsprite4.spriteName = "ButtonXianshibaoxiang";
                    btn2.normalSprite = "ButtonXianshibaoxiang";
                    btn2.hoverSprite = "ButtonXianshibaoxiang";
                    btn2.pressedSprite = "ButtonXianshibaoxiang";
                    btn2.disabledSprite = "ButtonXianshibaoxiang";
                    actNameLabel1.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20023);
                }

                //判断活动显示灰色
                if (dataAct.activeStatus == (int)ActivityStatus.LevelLimit)
                {
                    NGUITools.SetActive(sprite2.gameObject, true);
                    NGUITools.SetActive (label2.gameObject, true);
                    sprite2.spriteName = "BG_02";
                    string str = dataAct.limitRoleLv.ToString();
                    str = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(20008), str);
                    label2.text = str;
                }
                else if (dataAct.activeStatus == (int)ActivityStatus.ActivityDevelop)
                {
                    NGUITools.SetActive(sprite2.gameObject, true);
                    NGUITools.SetActive (label2.gameObject, true);
                    label2.text = "kaifazhuangtai";
                }
                else if (dataAct.activeStatus == (int)ActivityStatus.ActivityStart && dataAct.activityType != (int)ActivityTypeEnum.ACTIVITYPAYMONTH)
                {
                    NGUITools.SetActive(sprite2.gameObject, false);
                    NGUITools.SetActive (label2.gameObject, false);
                    sprite2.transform.localScale = Vector3.zero;
                    label2.transform.localScale = Vector3.zero;
                }
                else if (dataAct.activeStatus == (int)ActivityStatus.ActivityStart && dataAct.activityType == (int)ActivityTypeEnum.ACTIVITYPAYMONTH)
                {
                    if (Singleton<Globals>.Instance.mShopDataManager.isAppstoreSomeFuncClose)
                    { 
                        NGUITools.SetActive(sprite2.gameObject, false);
                        NGUITools.SetActive (label2.gameObject, false);
                        sprite2.transform.localScale = Vector3.zero;
                        label2.transform.localScale = Vector3.zero;
                   }else{
                        NGUITools.SetActive(sprite2.gameObject, true);
                        NGUITools.SetActive (label2.gameObject, true);
                        label2.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20019);
                   }
                }
                else if (dataAct.activeStatus >= (int)ActivityStatus.ActivityNext && dataAct.activityType != (int)ActivityTypeEnum.ACTIVITYPAYMONTH)
                {
                    NGUITools.SetActive(sprite2.gameObject, true);
                    NGUITools.SetActive (label2.gameObject,true);
                    label2.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20011);//已领取
                }
                else if (dataAct.activeStatus >= (int)ActivityStatus.ActivityNext && dataAct.activityType == (int)ActivityTypeEnum.ACTIVITYPAYMONTH)//如果是月卡活动已经买了则关闭icon
                {
                    if (Singleton<Globals>.Instance.mShopDataManager.isAppstoreSomeFuncClose)
                    { 
                        NGUITools.SetActive(sprite2.gameObject, false);
                        NGUITools.SetActive (label2.gameObject, false);
                        sprite2.transform.localScale = Vector3.zero;
                        label2.transform.localScale = Vector3.zero;
                    }
                   NGUITools.SetActive(sprite2.gameObject, false);
                    NGUITools.SetActive (label2.gameObject, false);
                }
                btn2.Data = dataAct;
                UIEventListener.Get(btn2.gameObject).onClick += OnClickactCheckItem;
            }
        }
        // Resets the draggable panel to its start after the grid contents change.
        ActPanel.ResetPosition();
        
    }
    #endregion
    private void OnClickactCheckItem(GameObject obj)
    {
        // Picking an entry closes the list at once without a tween, at the same x -3000 point the
        // slide uses.
        ListFlag = false;
        NGUITools.SetActive(ActivityList.gameObject, false);
        ActivityList.transform.localPosition = new Vector3(-3000, 0, -10);
        ActBtnNull.transform.localScale = Vector3.zero;
        UIImageButton btn = obj.transform.GetComponent<UIImageButton>();
        // Data is typed object, so == against a literal compares references. It matches because
        // ActivityButtonList stores the same interned literal; a string built at runtime with
        // equal text would fall through to the BI_Activity cast.
        if (btn.Data == "MeiRiHuoDong")
        {
            if (!IsHaveGift)
            {
                NetSender.Instance.RequestLoginPackageList();
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(delegate(GUIToolTips gui)
                {
                    gui.IsAutoHide = true;
                    gui.Duration = 2;
                    string msgStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20004);
                    if (msgStr == null || msgStr.Length == 0)
                    {
                        msgStr = "Unknown Error Code " + 20004;
                    }
                    gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, new object[] { msgStr });
                });
            }

        }         
        else if (btn.Data == "XuanMei")
        {
            GUIRadarScan.Show();
            NetSender.Instance.RequestPageant();
        }
		else if(btn.Data == "DuiHuan"){
		    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIInPutCodes>(delegate(GUIInPutCodes gui)
		    {
		        gui.showDuiHuanCode();
		    });
		}
        else
        {
            // Every other entry must hold a BI_Activity, or the cast throws.
            rennotia.BI_Activity dataAct = (rennotia.BI_Activity)btn.Data;
            // Each tooltip falls back to an "Unknown Error Code" text when its word text is null
            // or empty, and hides itself after 2 s.
            if (dataAct.activeStatus == (int)ActivityStatus.LevelLimit)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(delegate(GUIToolTips gui)
                {
                    gui.IsAutoHide = true;
                    gui.Duration = 2;
                    string limitLV = dataAct.limitRoleLv.ToString();
                    string msgStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(20008), limitLV);
                    if (msgStr == null || msgStr.Length == 0)
                    {
                        msgStr = "Unknown Error Code " + 4011;
                    }
                    gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, new object[] { msgStr });
                });
            }
            else if (dataAct.activeStatus == (int)ActivityStatus.ActivityDevelop)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(delegate(GUIToolTips gui)
                {
                    gui.IsAutoHide = true;
                    gui.Duration = 2;
                    string msgStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20015);
                    if (msgStr == null || msgStr.Length == 0)
                    {
                        msgStr = "Unknown Error Code " + 20015;
                    }
                    gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, new object[] { msgStr });
                });
            }
            else if (dataAct.activeStatus == (int)ActivityStatus.ActivityStart)
            {
                // Activities 1 and 2 request their info, 3 and 4 request model round lists, and 10
                // and 11 request SPECIAL chests unless getSuoPingState is set.
                if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYWENQUAN)
                { 
                    GUIRadarScan.Show();
                    NetSender.Instance.RequestActivityInfo(dataAct.activityId);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYYUEKA)
                {
                    GUIRadarScan.Show();
                    NetSender.Instance.RequestActivityInfo(dataAct.activityId);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYYANYUAN)
                {
                    GUIRadarScan.Show();
                    NetSender.Instance.RequestModelRoundList((int)ActivityIDEnum.ACTIVITYYANYUAN);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYMOTE)
                {                    
                    GUIRadarScan.Show();
                    NetSender.Instance.RequestModelRoundList((int)ActivityIDEnum.ACTIVITYMOTE);
                }
                else if (dataAct.activityId == (int)ActivityIDEnum.ACTIVITYXIANSHIBAOXIANG
                         || dataAct.activityId == (int)ActivityIDEnum.ACTIVITYXIANSHIBAOXIANGNEW)
                {
					if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
					{
						string buildName = Singleton<Globals>.Instance.MDataTableManager.GetWordText( 22020 );
						string tipcode = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22011);
						tipcode = string.Format(tipcode, buildName);
						Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipcode, 3.0f);
					}
					else
					{
                    	NetSender.Instance.RequestGetChestList((int) LotteryType.SPECIAL);
					}
                }
                
            }
            else if (dataAct.activeStatus >= (int)ActivityStatus.ActivityNext && dataAct.activityType != (int)ActivityTypeEnum.ACTIVITYPAYMONTH)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(delegate(GUIToolTips gui)
                {
                    gui.IsAutoHide = true;
                    gui.Duration = 2;
                    string msgStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20005);
                    if (msgStr == null || msgStr.Length == 0)
                    {
                        msgStr = "Unknown Error Code " + 20005;
                    }
                    gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, new object[] { msgStr });
                });
            }
            else if (dataAct.activeStatus >= (int)ActivityStatus.ActivityNext && dataAct.activityType == (int)ActivityTypeEnum.ACTIVITYPAYMONTH)
            {
                GUIRadarScan.Show();
                NetSender.Instance.RequestActivityInfo(dataAct.activityId);
            }
        }


        
    }

    #endregion

    //底部功能按钮菜单-兼职、进修、星运箱子
    #region JobInformationRefreshControl
    //兼职信息UI显示
    public void UpdateJobInformation()
    {
        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        int index = 0;
        bool jobstate = false;
        // Rebuilds the job row from MJobManager's list. Item i is named "JobItemObjPrefab"+i, a
        // name updateTimeUI and OnTimeLeftZero depend on, and is placed 150 further left each
        // time, so item 2 sits at x -300.
        HelpUtil.DelListInfo(JobInformation.transform);
        List<JobManager.JobItemInfo> jobItemInfoList = Singleton<Globals>.Instance.MJobManager.getJobItemInfoList();
        for (; index < jobItemInfoList.Count; index++)
        {
            jobstate = true;
            JobManager.JobItemInfo jobinfo = jobItemInfoList[index];
            GameObject WorkingItemObj = GameObject.Instantiate(WorkingItemPrefab) as GameObject;//Prefab实例化
            WorkingItemObj.name = "JobItemObjPrefab" + index.ToString();
            WorkingItemObj.transform.parent = JobInformation.transform;
            WorkingItemObj.transform.localPosition = new Vector3(-index * 150, 0, 0);
            WorkingItemObj.transform.localScale = Vector3.one;

            UILabel wiTime = WorkingItemObj.transform.FindChild("UILableTime").GetComponent<UILabel>();//Item下时间表
            UISprite wiSpriteBG = WorkingItemObj.transform.FindChild("SpriteBG").GetComponent<UISprite>();//Item下精灵图
            // Every JobID must exist in JobConfig; a failed lookup leaves jobElement null and the
            // JobIcon read throws.
            jobConfig.GetItemElement(jobinfo.JobID, out jobElement);
            // A positive left time is shown with template 8002, and zero or less shows text 8042.
            if ((int)jobinfo.JobLeftTime > 0)
            {
                string strTimeTemp = string.Empty;
                string strTimeTemp2 = GUIJob.converterToLeftTimeStr((int)jobinfo.JobLeftTime);
                strTimeTemp = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8002), strTimeTemp2);
                wiTime.text = strTimeTemp;
            }
            else
            {
                wiTime.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(8042);
            }
            wiSpriteBG.spriteName = jobElement.JobIcon;


            ///按钮绑定

            UIButton wiBtn = WorkingItemObj.transform.Find("ButtonWorking").GetComponent<UIButton>();
            // The JobID is stored boxed as int and unboxed as int in OnItemClick and the timer
            // methods.
            wiBtn.Data = jobinfo.JobID;
            UIEventListener.Get(wiBtn.gameObject).onClick += OnItemClick;
        }

    }


    //底部功能工作结束按钮监听
    private void OnItemClick(GameObject gameObject)//回调函数的参数是特定的
    {
        if (Singleton<Globals>.Instance.MNpcManager.getSuoPingState()) return;
        UIButton btnTemp = gameObject.transform.GetComponent<UIButton>();
        // getJobItemInfo must find the id, or JobState is read from null. State 1 sets
        // ToOpenFinishJobUI to 2 and asks for the salary, and state 0 asks for the industry list.
        // Other states do nothing beyond storing CurrentWorkingJobID.
        int jobIDTemp = (int)btnTemp.Data; 
        int jobIDTemp1 = (int)btnTemp.Data;
        JobManager.JobItemInfo jobInfoTemp = Singleton<Globals>.Instance.MJobManager.getJobItemInfo(jobIDTemp);
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = jobIDTemp;


        if (jobInfoTemp.JobState == 1)
        {

            Singleton<Globals>.Instance.MJobManager.ToOpenFinishJobUI = 2;
            NetSender.Instance.C2GSRequestGetJobSalary(jobIDTemp, jobIDTemp1);
        }
        else if (jobInfoTemp.JobState == 0)
        {
            NetSender.Instance.C2GSRequestIndustryList(0);

        }
    }


    //倒计刷新
    public void updateTimeUI(int jobID)
    {
        // The text is formatted once, then written only to the item whose button holds jobID.
        string theTime = GUIJob.converterToLeftTimeStr(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(jobID));
        string outPutStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8002), theTime);
        for (int i = 0; i < JobInformation.transform.childCount; i++)
        {
            // Looks children up by the names JobItemObjPrefab0..childCount-1, so the items must be
            // named contiguously; a missing name throws on .gameObject.
            GameObject theJobWorkingItem = JobInformation.transform.FindChild("JobItemObjPrefab" + i.ToString()).gameObject;
            UIButton wiBtn = theJobWorkingItem.transform.FindChild("ButtonWorking").GetComponent<UIButton>();
            int jobBtnId = (int)wiBtn.Data;
            UILabel wiTime = theJobWorkingItem.transform.FindChild("UILableTime").GetComponent<UILabel>();
            if (jobBtnId == jobID)
            {
                wiTime.text = outPutStr;
            }
        }
    }

    //单个兼职计时到0
    public void OnTimeLeftZero(int jobID)
    {
        // Same name-based walk as updateTimeUI, writing text 8042 into the matching item.
        for (int i = 0; i < JobInformation.transform.childCount; i++)
        {
            GameObject theJobWorkingItem = JobInformation.transform.FindChild("JobItemObjPrefab" + i.ToString()).gameObject;
            UIButton wiBtn = theJobWorkingItem.transform.FindChild("ButtonWorking").GetComponent<UIButton>();
            int jobBtnId = (int)wiBtn.Data;

            UILabel wiTime = theJobWorkingItem.transform.FindChild("UILableTime").GetComponent<UILabel>();
            if (jobBtnId == jobID)
            {
                wiTime.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText( 8042 );
            }
        }
    }
    #endregion
    #region 信愿 信息


    //信愿信息添加
    public void ShowGirlDream(rennotia.GS2C_Girl_Get_Dream_Res res)
    {
        int enableWishNumber = 0;
        // Only dreams with a positive id count. More than 3, for example 4, shows the scroll
        // arrow, and 3 or fewer hide it.
        foreach (rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream girldream in res.dreams)
        {
            if (girldream.dreamId > 0) enableWishNumber++;
        }
        if (enableWishNumber > 3)
        {
            GirlWishInfoJianTou.transform.localScale = Vector3.one;
            NGUITools.SetActive(GirlWishInfoJianTou, true);
        }
        else
        {
            GirlWishInfoJianTou.transform.localScale = Vector3.zero;
            NGUITools.SetActive(GirlWishInfoJianTou, false);
        }

        GirlDreamConfig girldreamConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        //清楚全部Item
        HelpUtil.DelListInfo(WishUIGrid.transform);

        //根据res内容添加Item
        foreach (rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream girldream in res.dreams)
        {
            if (girldream.dreamId > 0)
            {

                GameObject g = GameObject.Instantiate(GirlWishItem) as GameObject;
                g.transform.parent = WishUIGrid.transform;
                g.transform.localScale = Vector3.one;
                g.transform.localPosition = new Vector3(0, 0, -5);

                UILabel wishLabelTemp = g.transform.FindChild("WishLabel").GetComponent<UILabel>();
                UITexture girlIconTemp = g.transform.FindChild("GirlIcon").GetComponent<UITexture>();

                GirlDreamConfig.GirlDreamObject dreamObj;
                bool ret = girldreamConfig.GetGirlDreamObject(girldream.dreamId, out dreamObj);
                // A dream id missing from GirlDreamConfig ends the whole loop, so later dreams are
                // not shown, and the item already instantiated keeps its prefab text.
                if (!ret) break;
                wishLabelTemp.text = dreamObj.Dream_Txt_Main;

                // GetGirlData must find roleGirlId, or reading BasicData throws.
                GirlData girlDataTemp = playerData.GetGirlData(girldream.roleGirlId);
                string strIcon = "Icon/AvatarIcon/" + girlDataTemp.BasicData.Icon;
                girlIconTemp.mainTexture = Resources.Load(strIcon, typeof(Texture2D)) as Texture2D;

                UIImageButton WishItemButton = g.transform.GetComponent<UIImageButton>();
                // The whole Girl_Dream is stored on the item so the click can read both dreamId
                // and roleGirlId.
                WishItemButton.Data = girldream;
                UIEventListener.Get(WishItemButton.gameObject).onClick += OnClickGirlDeamBtn;

            }
        }
        WishUIGrid.repositionNow = true;

    }

    //选中信愿Item
    private void OnClickGirlDeamBtn(GameObject obj)
    {
        // The wish panel is hidden immediately at its off-screen point rather than tweened.
        WishInformation.transform.localScale = Vector3.zero;
        WishInformation.transform.localPosition = new Vector3(700f, -480f, -30f);

        //选中按钮
        UIImageButton wishItem = obj.transform.GetComponent<UIImageButton>();
        rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream girlDream = (rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream)wishItem.Data;

        //跳出细节界面
        GirlWishInfo.transform.localScale = Vector3.one;
        NGUITools.SetActive(GirlWishInfo, true);

        //设置UI信息
        GirlData girlDataTemp = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(girlDream.roleGirlId);
		string strIcon = "Icon/AvatarIcon/" + girlDataTemp.BasicData.Icon;
		GirlIconTexture.mainTexture = Resources.Load(strIcon ,typeof(Texture2D)) as Texture2D;

        GirlDreamConfig girldreamConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
        GirlDreamConfig.GirlDreamObject dreamObj;
        bool ret = girldreamConfig.GetGirlDreamObject(girlDream.dreamId, out dreamObj);
        // On a config miss the popup stays open with the icon set but the old text and buttons.
        if (!ret) return;
        WishLabel.text = dreamObj.Dream_Txt;

        // Type 1 shows the dating button holding the girl id; type 2 shows the give button holding
        // the full dream. Other types leave both buttons as they were.
        if (dreamObj.Dream_Type == 1)
        {
            GirlWishInfoGiveBtn.transform.localScale = Vector3.zero;
            GirlWishInfoDatingBtn.transform.localScale = Vector3.one;
            GirlWishInfoDatingBtn.Data = girlDream.roleGirlId;
            NGUITools.SetActive(GirlWishInfoDatingBtn.gameObject, true);
        }
        else if (dreamObj.Dream_Type == 2)
        {
            GirlWishInfoGiveBtn.transform.localScale = Vector3.one;
            GirlWishInfoDatingBtn.transform.localScale = Vector3.zero;
            GirlWishInfoGiveBtn.Data = girlDream;
            NGUITools.SetActive(GirlWishInfoGiveBtn.gameObject, true);
        }

    }

    //约会
    private void OnClickDatingBtn(GameObject obj)
    {
        GirlWishInfo.transform.localScale = Vector3.zero;
        NGUITools.SetActive(GirlWishInfo, false);

        UIImageButton datingBtn = obj.transform.GetComponent<UIImageButton>();
        // Data must be a boxed long, which OnClickGirlDeamBtn provides from roleGirlId.
        long girlid = (long)datingBtn.Data;
        // Needs at least one AiXinValue; otherwise error tip 20028 is shown and no window opens.
        if (Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AiXinValue < 1)
        {
            //爱心道具不足
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(20028);
            return;
        }

        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIDating>(delegate(GUIDating guiPage) { guiPage.GirlDating(girlid); });
		
    }

    //赠送道具
    private void OnClickGiveBtn(GameObject obj)
    {
        GirlWishInfo.transform.localScale = Vector3.zero;
        NGUITools.SetActive(GirlWishInfo, false);

        //提交请求
        UIImageButton giveBtn = obj.transform.GetComponent<UIImageButton>();
        rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream girldream = (rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream)giveBtn.Data;

        //获取物品信息
        GirlDreamConfig girldreamConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
        GirlDreamConfig.GirlDreamObject dreamObj;
        bool ret = girldreamConfig.GetGirlDreamObject(girldream.dreamId, out dreamObj);
        if (!ret) return;

        ItemSlotData isdTemp = null;
        // Takes the first gift-bag item with a count above zero whose LogicID equals the dream's
        // Dream_Value. With none, tip 5046 is shown for 3 s and nothing is sent.
        var itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var item in itemList)
        {
            if (item.MItemData != null && item.MItemData.BasicData.Count > 0 && item.MItemData.BasicData.LogicID == dreamObj.Dream_Value)
            {
                isdTemp = item;
                break;
            }
        }
        if (isdTemp == null)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(5046, 3.0f);
            return;//缺东西
        }
        GUIRadarScan.Show();

        NetSender.Instance.C2GSRequestGiveItem(girldream.roleGirlId, isdTemp);
    }

    //新手引导mainUI提示教学(音游)暂时鸽弃
    private void OnClickModelItem(GameObject obj)
    {
    }
    #endregion

    public void KtplayLoginagain()
    {

        PlayerData data = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // The user id is a fixed string prefix followed by PlayerID in decimal, so PlayerID 42
        // ends in "42".
        string new_userid = "101570" + Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID.ToString();
        string new_username = data.BasicData.Name;
        AndroidSDKAgent.LoginKTPlay(new_userid, new_username);
    }


    #region Shortcut Function Bank New Gui
    public void SetShortcutFunctionButtonState(bool isShow)
    {
        // Scale and active state are set together, so the panel is hidden both ways that this file
        // uses.
        if(isShow)
        {
            UpRightFunction.transform.localScale = Vector3.one;
            NGUITools.SetActive(UpRightFunction, true);
        }else{
            UpRightFunction.transform.localScale = Vector3.zero;
            NGUITools.SetActive(UpRightFunction, false);
        }
    }
    #endregion
    #region Preferential&Specialshop
    public void OnClickPreferentialBtn(GameObject obj)
    {
        Debug.Log("On Click preferentia Btn");
        // Uses the stored preferentialID and the shared PreferentialTime, so the window shows the
        // same countdown as the button.
        Promotion config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Promotion>();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GuiRecommended>(
        delegate(GuiRecommended gui)
        {
            gui.InitGiftWindow(config, preferentialID,PreferentialTime);
        });
    }
    public void ShowPreferentialBtn(rennotia.Preferential_Package_Res res)
    {
        
        // A true packageStatus hides the button and redraws through SetVisible(true).
        if(res.packageStatus == true)
        {
            PreferentialState = false;
            PreferentialButton.gameObject.SetActive(false);
            SetVisible(true);
        }
        else
        {
            if (Singleton<Globals>.Instance.MJobManager.getJobItemInfoList().Count <= 0)
                PreferentialButton.transform.localPosition = new Vector3(-77f, -850, -20);
            else
                PreferentialButton.transform.localPosition = new Vector3(-77f, -1050, -20);
        
            PreferentialState = !(res.packageStatus);
            PreferentialCountdown = res.countTime ;
            preferentialID = res.packageId ;
            PreferentialButton.gameObject.SetActive(PreferentialState);
            // The countdown is given in seconds and converted to ms, so 3600 becomes 3600000. Each
            // call adds another expiry handler; each one clears PreferentialState and hides the
            // button.
            PreferentialTime.setRefreshTimeLength(PreferentialCountdown*1000L);
            PreferentialTime.ReMainingTimer += delegate() 
            {
                PreferentialState = false;
                PreferentialButton.gameObject.SetActive(false);
                SetVisible(true);
            };
            // When openStatus is true the offer window opens straight away, without a click.
            if(res.openStatus == true)
            {
                Promotion config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Promotion>();
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GuiRecommended>(
                delegate(GuiRecommended gui)
                {
                    gui.InitGiftWindow(config, preferentialID,PreferentialTime);
                });
            }
        }
    }
    #endregion
    #region Special

    public void OnClickPottingBtn(GameObject obj)
    {
        GUIRadarScan.Show();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPotting>(delegate(GUIPotting gui) {
            GUIRadarScan.Hide();
            // isMainPort is set only after creation, inside the callback.
            gui.isMainPort = true;
        });
    }

    public void OnClickSpecialShopBtn(GameObject obj)
    {
        // ShopPushGoodsID is Main for a click, and FirstCome for the request sent during
        // InitializeGUI.
        Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID = Singleton<Globals>.Instance.mShopDataManager.Main;
        NetSender.Instance.RequestShopPushGoods(5201, false);
    }

    //展示特价商店
    public void ShowSpecialShop(rennotia.GS2C_Shop_Push_Goods_Res res)
    {
        // Does not open anything now: it adds a handler to the static
        // GUISingleDrop.TalkFinishedEvents, and every call adds another. The reply is captured and
        // copied when the event fires.
        GUISingleDrop.TalkFinishedEvents += delegate()
        {
            int shopID = 5201;
            ShopDataManager.ShopInfo shopInfoTemp = null;
            // Shop 5201's entry is created on first use and its goods list is cleared, so the list
            // holds exactly this reply's goods before the window opens.
            if (!Singleton<Globals>.Instance.mShopDataManager.shopToGoodList.ContainsKey(shopID))
            {
                shopInfoTemp = new ShopDataManager.ShopInfo();
                shopInfoTemp.shopID = shopID;
                shopInfoTemp.mShopGoodsList = new List<ShopDataManager.GoodsInfo>();
                Singleton<Globals>.Instance.mShopDataManager.shopToGoodList[shopID] = shopInfoTemp;
            }
            else
                shopInfoTemp = Singleton<Globals>.Instance.mShopDataManager.shopToGoodList[shopID];
            shopInfoTemp.mShopGoodsList.Clear();

            for (int i = 0; i < res.goods.Count; i++)
            {
                rennotia.Shop_Goods tem = res.goods[i];
                ShopDataManager.GoodsInfo goodsInfoTemp = new ShopDataManager.GoodsInfo();
                goodsInfoTemp.nId = tem.itemId;
                goodsInfoTemp.nCurrencyType = tem.currencyType;
                goodsInfoTemp.nPrice = tem.price;
                goodsInfoTemp.nPriceDiscount = tem.priceDiscount;
                goodsInfoTemp.nDiscount = tem.discount;
                goodsInfoTemp.nIsNew = tem.isNew;
                goodsInfoTemp.nHaveBuy = tem.isGirlHave;
                goodsInfoTemp.nLimitCount = tem.limitCount;
                goodsInfoTemp.nBoughtCount = tem.haveBuyCount;
                //特价商店相关内容
                goodsInfoTemp.isDream = tem.isDream;
                goodsInfoTemp.nGoodRegId = tem.goodRegId;

                shopInfoTemp.mShopGoodsList.Add(goodsInfoTemp);
            }
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GuiRecommended>(
            delegate(GuiRecommended gui)
            {
                gui.ReceiveRecommended(shopID,res.promotionId);
                gui.ShowTimeRefresh(res.limitTime);
            });
        };
    }

    public void ShowSpecialBtnBtn(long timecount)
    {
        NGUITools.SetActive(SpecialShopBtn.gameObject, true);
        SpecialShopBtn.transform.localScale = Vector3.one;
        TwoBtnGrid.repositionNow = true;
        // The countdown is in seconds and converted to ms. Each call adds an expiry handler that
        // hides the button again and repositions TwoBtnGrid.
        SpecialshopTime.setRefreshTimeLength(timecount*1000L);
        SpecialshopTime.ReMainingTimer += delegate() 
        {
            NGUITools.SetActive(SpecialShopBtn.gameObject, false);
            SpecialShopBtn.transform.localScale = Vector3.zero;
            TwoBtnGrid.repositionNow = true;
        };
    }
    public void HideSpecialBtnBtn()
    {
       // Hidden by both active state and zero scale, and the grid re-laid out, the same as the
       // expiry handler in ShowSpecialBtnBtn.
       NGUITools.SetActive(SpecialShopBtn.gameObject,false);
       SpecialShopBtn.transform.localScale = Vector3.zero;
       TwoBtnGrid.repositionNow = true;
    }
    #endregion
}
