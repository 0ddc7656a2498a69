/*
 * Runs a flower-pot screen with eight pots, the player's seed bag, a ripening panel for spending
 * fertilizer and a seed list for planting. Start requests the pot list and loads the pot config.
 * DisplayMyPotting then turns PotDictionary into eight pot objects stored in PotObjDictionary,
 * keyed by the index 0 to 7 that every pot button carries as Data. Clicks send requests through
 * NetSender, and the public handlers AccelerateFlower, DigFlower, Pick and PlantSeed apply the
 * server's replies by mapping room id and pot slot back to that index. A one-second repeating
 * TimerTickNotify recomputes each countdown from an absolute Time.time target and switches each
 * pot among its growing, ripe and wilted views.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;
/// <summary>
/// Window form whose Awake wires the fixed buttons, whose Start fetches data, and whose per-pot
/// widgets are rebuilt on every DisplayMyPotting call.
/// </summary>
public class GUIPotting : GUIWindowForm 
{
    public GUIPotting()
    {
    }
    //送花精灵
    public GameObject LeftPositionObject;
    //话盆精灵
    public GameObject DownPositionObject;
    //话插按钮
    public UIButton ButtonNull;
    //返回按钮
    public UIImageButton ImageExitBtn;
    //话盆Object
    public GameObject PottingObj;
    //画忙UIPanel
    public GameObject FlowerFrameObj;
    //种子面板
    public GameObject SeedFrameObj;
    //种子按钮的UIGrid
    public UIGrid SeedFrameGrid;
    //种子按钮
    public GameObject SeedItemObj;
    //生命周期
    public UILabel LifecycleLabel;
    //名字
    public UILabel NameLabel;
    //成长时间
    public UILabel RipeTimeLabel;
    //采摘数量
    public UILabel PickNumLabel;
    //没有种子
    public UILabel NoSeedLabel;
    //未领取种子节目身上
    public GameObject NotReceiving;
    //未领取种子的数量
    public UILabel NotReceivingSeedLabel;
    //领取按钮
    public UIImageButton NotReceivingSeedBtn;
    /// <summary>
    /// Seed detail block. OnClickSeedItem shows it for a seed and hides it for either fertilizer
    /// logic id.
    /// </summary>
    public GameObject FlowerInfo;
    //点击化肥时返回的文字
    public UILabel ChemicalFertilizerInfo;
    //点击种子返回的文字
    public UILabel NoFlowerInfo;
    //成熟界面
    public GameObject RipeningInterface;
    //种子的ICON
    public UITexture RipeningFlowerTexture;
    //种子的名字
    public UILabel RipeningFlowerNameLabel;
    //时间
    public UILabel RipeningFlowerBlossomLabel;
    //采摘数量
    public UILabel RipeningFlowerPickNum;
    //普通化肥
    public UIImageButton OrdinaryRipening;
    //普通化肥数量
    public UILabel OrdinaryNumLabel;
    //高级化肥
    public UIImageButton AdvancedRipening;
    //高级化肥的数量
    public UILabel AdvancedNumLabel;
    //使用化肥
    public UIImageButton NoRipening;
    //成熟界面关闭按钮
    public UIImageButton RipeningButtonExit;
    //商店按钮
    public UIImageButton FlowerShop;
    //上一次点击的花盆
    private GameObject mLastPlantObj;
    /// <summary>
    /// The bag slot chosen in the planting list by OnClickFlowerItem, also read by OnClickAddBtn.
    /// ClearAllPlantTime and a successful PlantSeed set it back to null.
    /// </summary>
    private ItemSlotData mSeedData;
    //UI摄像机
    private Camera mUICamera;
    private float mLastTime;
    //客户端记录的种植信息结构
    public class PotData
    {
        /// <summary>
        /// Sent back to the server with roomId in every speed-up, pick, clear and plant request for
        /// this pot.
        /// </summary>
        public int serialNum;
        public int roomId;
        public bool isGoldPot;
        /// <summary>
        /// -1 marks an empty pot. DisplayMyPotting, OnClickAddBtn, OnClickPot and OnClickFlowerItem
        /// all branch on it, and DigFlower writes it back to -1.
        /// </summary>
        public int seedId = -1;
        /// <summary>
        /// Milliseconds until ripe. It is divided by 1000 when copied into PotObjData, so
        /// sub-second remainders are dropped.
        /// </summary>
        public long growLeftTime;
        public long lifeLeftTime;
        /// <summary>
        /// Picks already made on the current plant. Subtracting it from the seed's Max_Pick_Count
        /// gives picks left, and PlantSeed resets it to 0.
        /// </summary>
        public int nowPickCount;
    }
    //种子的描述结构
    public class SeedData
    {
        public int SeedId;
        public int SeedNum;
    }
    //花盆信息结构
    public class PotObjData
    {
        public Transform FlowerState;
        public Transform NoFlowerState;
        public GameObject FlowerTime;
        public UIImageButton AccelerateBtn;
        public UILabel AccelerateTimesLabel;
        public UIImageButton DigBtn;
        public UIImageButton PickBtn;
        public UIImageButton AddBtn;
        public UIImageButton LockBtn;
        public UISprite WiltLabel;
        public UILabel HoursLabel;
        public UILabel MinuteLabel;
        public UILabel SenondLabel;
        public UITexture FlowerTexture;
        /// <summary>
        /// Mirrors PotData.seedId for display. While it is -1, TimerTickNotify leaves the pot's
        /// texture and labels alone.
        /// </summary>
        public int SeedID = -1;
        /// <summary>
        /// Absolute target in whole Time.time seconds at which the plant ripens. Every handler that
        /// receives a new server time rebuilds it as seconds left plus the rounded-up current
        /// Time.time.
        /// </summary>
        public long GrowLeftTime;      
        /// <summary>
        /// Seconds left, recomputed each tick from GrowLeftTime and clamped at 0. A value above 0
        /// means growing and 0 means ripe.
        /// </summary>
        public long CurrentGrowLeftTime;
        public UITexture SelectTexture;
        public UILabel PickNum;
        public UILabel FlowerLabel;
        public GameObject PlantTime;
        public UILabel PlantTimeLabel;
        /// <summary>
        /// Zero-padded parts of the last computed countdown. ShowRipeningInterface and the ripening
        /// branch of TimerTickNotify reuse them instead of formatting the time again.
        /// </summary>
        public string Hours;
        public string Minute;
        public string Senond;
        /// <summary>
        /// Picks still available. A value of zero or less selects the wilted branch of
        /// TimerTickNotify and hides the accelerate button on selection.
        /// </summary>
        public int surplusPickCount;
    }
    /// <summary>
    /// Filled outside this class and read when DisplayMyPotting builds the pots. Server handlers
    /// change only the entries that already exist.
    /// </summary>
    public Dictionary<int, PotData> PotDictionary = new Dictionary<int, PotData>();
    public Dictionary<int, SeedData> SeedDictionary = new Dictionary<int, SeedData>();
    /// <summary>
    /// Rebuilt from scratch on each DisplayMyPotting call. The click and response handlers index it
    /// directly, so they assume DisplayMyPotting has already run.
    /// </summary>
    public Dictionary<int, PotObjData> PotObjDictionary = new Dictionary<int, PotObjData>();
    //服务器花盆的序列号
    private int mServerPotIndex = -1;
    //扣除的金币
    private int mServerMoney = -1;
    //花盆的ID
    private int mPotID = -1;
    //种子ID
    private int mSeedID = -1;
    /// <summary>
    /// Previously selected pot, used to hide that pot's action buttons when another pot is chosen.
    /// ClearAllPlantTime does not reset it.
    /// </summary>
    private int mLastPotID = -1;
    //花材帮助
    public GameObject PlantInformation;
    public UIGrid PlantInformationUIGrid;
    public GameObject SingleFlowerItem;
    public UIButton PlantInforButtonNull;
    //是否是主界面点击进入的
    public bool isMainPort = false;
    /// <summary>
    /// Registers the window-wide listeners and starts the countdown timer. The early return means
    /// neither happens when the GUI manager is absent.
    /// </summary>
    protected override void Awake()
    {
        // Does nothing in the editor or before the GUI manager exists, so none of the listeners or
        // the timer are registered there.
        if (Application.isPlaying == false || Singleton<Globals>.Instance.MGUIManager == null)
        {
            return;
        }
        base.Awake();
        UIEventListener.Get(ImageExitBtn.gameObject).onClick += OnClickImageExitBtn;
        // Closes the ripening panel, restores the two side panels it hid, and stops
        // TimerTickNotify from updating the ripening countdown.
        UIEventListener.Get(RipeningButtonExit.gameObject).onClick += delegate(GameObject go)
        {
            NGUITools.SetActive(LeftPositionObject, true);
            NGUITools.SetActive(DownPositionObject, true);
            NGUITools.SetActive(RipeningInterface, false);
            mCurrentRipeningFlowerState = false;
        };
        // Looks the camera up by object name. Find returns null if nothing has that name, and
        // GetComponent on null would then throw.
        mUICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        // Refreshes every pot countdown once a second for as long as this window is alive.
        InvokeRepeating("TimerTickNotify",0.0f,1.0f);
        // Clicking the empty background clears any pot selection and the chosen seed.
        UIEventListener.Get(ButtonNull.gameObject).onClick += delegate(GameObject go)
        {
            ClearAllPlantTime();
        };
        UIEventListener.Get(OrdinaryRipening.gameObject).onClick += delegate(GameObject go)
        {
            // Uses the pot the ripening panel was opened for. mCurrentRipeningFlowerID is set in
            // ShowRipeningInterface, so this button only works after that panel has been shown.
            NetSender.Instance.RequestFlowerpotSpeedUp(PotDictionary[mCurrentRipeningFlowerID].serialNum, 11701001, PotDictionary[mCurrentRipeningFlowerID].roomId);
        };
        // Same pot and request as the ordinary fertilizer button, with the other fertilizer logic
        // id.
        UIEventListener.Get(AdvancedRipening.gameObject).onClick += delegate(GameObject go)
        {
            NetSender.Instance.RequestFlowerpotSpeedUp(PotDictionary[mCurrentRipeningFlowerID].serialNum, 11701002, PotDictionary[mCurrentRipeningFlowerID].roomId);
        };
        // Closes the ripening panel in the same way as its exit button, without sending any
        // request.
        UIEventListener.Get(NoRipening.gameObject).onClick += delegate(GameObject go)
        {
            NGUITools.SetActive(LeftPositionObject, true);
            NGUITools.SetActive(DownPositionObject, true);
            NGUITools.SetActive(RipeningInterface, false);
            mCurrentRipeningFlowerState = false;
        };
        //领取种子的按钮
        UIEventListener.Get(NotReceivingSeedBtn.gameObject).onClick += delegate(GameObject go)
        {
            // Shows the radar-scan overlay before sending the seed claim request.
            GUIRadarScan.Show();
            NetSender.Instance.RequestRoomSeedGetReq();
        };
        UIEventListener.Get(FlowerShop.gameObject).onClick += delegate(GameObject go)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShop>(delegate(GUIShop gui)
            {
                // This window closes before the shop item request is sent; the shop's close event
                // recreates the potting screen.
                this.Close();
                NetSender.Instance.C2GSRequestShopItems(5104, -1L);
                gui.CloseEvents += delegate()
                {
                    // Reopening this screen after the shop carries over isMainPort, so the exit
                    // button still returns to the same place.
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPotting>((GUIPotting guipot) => { guipot.isMainPort = this.isMainPort; });
                };
            });
        };
        // Closes the planting list and clears the selection, so the next pot click starts over.
        UIEventListener.Get(PlantInforButtonNull.gameObject).onClick += delegate(GameObject go)
        {
            NGUITools.SetActive(PlantInformation, false);
            ClearAllPlantTime();
        };
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    /// <summary>
    /// Sets the window level and removes two dormitory push entries the first time the window is
    /// initialized.
    /// </summary>
    public override void InitializeGUI()
    {
        // Runs only once per window instance.
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.DORMITORY_PUSH, 2);
        Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.DORMITORY_PUSH, 3);
    }

    // Use this for initialization
    protected virtual void Start()
    {
        base.Start();
        // Saved for the room-level check that planting makes in OnClickAddBtn and
        // OnClickFlowerItem.
        mCurrentRoomId = Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.GCurrentRoomID;
        //清除死亡的花
        HelpUtil.DelListInfo(FlowerFrameObj.transform);
        //请求花盆列表
        NetSender.Instance.RequestFlowerpotList();
        //获取花盆配置列表
        mRoomFlowerpotConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomFlowerpotConfig>();
        DisplaySeed();
    }
    /// <summary>
    /// Sends the push request and closes this window before choosing where to go, so the
    /// destination window opens after the close.
    /// </summary>
    private void OnClickImageExitBtn(GameObject obj)
    {
        NetSender.Instance.RequestPottingPushReq();
        Close();
        if (isMainPort)
        {
            // A missing or already visible main window is left as it is.
            GUIMain mMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (mMain != null && !mMain.IsVisible)
            {
                mMain.SetVisible(true);
            }
            return;
        }
        GUIRadarScan.Show();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIDormitory>(delegate(GUIDormitory gui)
        {
            GUIRadarScan.Hide();
            (Singleton<GameStatusManager>.Instance.MCurrentGameStatus as HomeStatus).bFinger = true;
        });
    }
    /// <summary>
    /// seedNum only picks the text of the claim label. A positive count is formatted into one text,
    /// and zero or less uses a fixed text.
    /// </summary>
    public void DisplayMyPotting(int seedNum)
    {
        if(seedNum > 0)
        {
            NotReceivingSeedLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16049), seedNum);
        }
        else
        {
            NotReceivingSeedLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16050);
        }
        //清除废弃的花
        HelpUtil.DelListInfo(FlowerFrameObj.transform);

        // Clearing first lets the Add calls below run again on a rebuild without throwing on
        // duplicate keys.
        PotObjDictionary.Clear();
        // The number of pots is fixed at eight here, and every room/slot mapping in the response
        // handlers has to stay within indexes 0 to 7.
        for(int i = 0; i < 8; ++i)
        {
            //创建GameObject
            GameObject go = (GameObject)GameObject.Instantiate(PottingObj);
            go.transform.parent = FlowerFrameObj.transform;
            // The eight pots are laid out in two rows of four, 480 units apart across and 560
            // units apart down, starting at (-720, 380). Index 5 lands at (-240, -180).
            go.transform.localPosition = new Vector3(-720 + (i % 4) * 480,380 - (i / 4) * 560, -1);
            go.transform.localScale = Vector3.one;
            go.name = "PottingObj" + i;
            //第一层节点
            UITexture mSelectTexture = go.transform.FindChild("SelectTexture").GetComponent<UITexture>();
            // This top-level texture shows the pot itself and is swapped for gold pots. The plant
            // image is the separate FlowerState/FlowerTexture child stored in mData.FlowerTexture.
            UITexture mFlowerTexture = go.transform.FindChild("FlowerTexture").GetComponent<UITexture>();
            Transform mFlowerState = go.transform.FindChild("FlowerState");
            Transform mBtn = go.transform.FindChild("FlowerState").FindChild("Btn");
            UIImageButton mAccelerateBtn = mBtn.FindChild("AccelerateBtn").GetComponent<UIImageButton>();
            UIImageButton mDigBtn = mBtn.FindChild("DigBtn").GetComponent<UIImageButton>();
            UIImageButton mPickBtn = mBtn.FindChild("PickBtn").GetComponent<UIImageButton>();

            Transform mNoFlowerState = go.transform.FindChild("NoFlowerState");
            UIImageButton mAddBtn = mNoFlowerState.FindChild("AddBtn").GetComponent<UIImageButton>();
            UIImageButton mLockBtn = mNoFlowerState.FindChild("LockBtn").GetComponent<UIImageButton>();

            // The invisible full-pot button whose click goes to OnClickPot.
            UIButton mButtonNull = go.transform.FindChild("ButtonNull").GetComponent<UIButton>();
            //第二层节点
            UITexture mTexture = go.transform.FindChild("FlowerState").FindChild("FlowerTexture").GetComponent<UITexture>();
            Transform FlowerTime = mFlowerState.FindChild("FlowerTime");
            UILabel mHoursLabel = FlowerTime.FindChild("HoursLabel").GetComponent<UILabel>();
            UILabel mMinuteLabel = FlowerTime.FindChild("MinuteLabel").GetComponent<UILabel>();
            UILabel mSenondLabel = FlowerTime.FindChild("SenondLabel").GetComponent<UILabel>();
            UILabel moPickNumLabel = mFlowerState.FindChild("PickNum").GetComponent<UILabel>();
            UILabel mFlowerLabel = mFlowerState.FindChild("FlowerLabel").GetComponent<UILabel>();
   
            //创建一个花盆的储存数据
            PotObjData mData = new PotObjData();
            mData.FlowerState = mFlowerState;
            mData.NoFlowerState = mNoFlowerState;
            mData.AccelerateBtn = mAccelerateBtn;
            mData.DigBtn = mDigBtn;
            mData.PickBtn = mPickBtn;
            mData.AddBtn = mAddBtn;
            mData.LockBtn = mLockBtn;
            mData.FlowerTexture = mTexture;
            mData.HoursLabel = mHoursLabel;
            mData.MinuteLabel = mMinuteLabel;
            mData.SenondLabel = mSenondLabel;
            mData.SelectTexture = mSelectTexture;
            mData.PickNum = moPickNumLabel;
            mData.FlowerLabel = mFlowerLabel;
            mData.FlowerTime = FlowerTime.gameObject;
            //判断是否播种如果播种屏蔽没播种显示的子节点
            if (PotDictionary.ContainsKey(i))
            {
                PotData mPotData = PotDictionary[i];
                // Pots with no PotDictionary entry keep the prefab's default visuals and have
                // SeedID -1 and a pick count of 0, so the timer skips them.
                if (mPotData != null)
                {
                    // Gold pots only change the pot and highlight textures. The rest of the pot is
                    // handled like any other.
                    if (mPotData.isGoldPot)
                    {
                        mFlowerTexture.mainTexture = Resources.Load("Icon/FlowerIcon/Huapen2", typeof(Texture2D)) as Texture2D;
                        mSelectTexture.mainTexture = Resources.Load("Icon/FlowerIcon/IconHuapen2xuanzhong", typeof(Texture2D)) as Texture2D;
                    }
                    // An empty pot shows the add button and hides the plant view, leaving SeedID
                    // at -1.
                    if (mPotData.seedId == -1)
                    {
                        NGUITools.SetActive(mFlowerState.gameObject, false);
                        NGUITools.SetActive(mNoFlowerState.gameObject, true);
                        NGUITools.SetActive(mData.AddBtn.gameObject, true);
                        NGUITools.SetActive(mData.LockBtn.gameObject, false);
                    }
                    else
                    {
                        mData.SeedID = mPotData.seedId;
                        // Picks left is the configured maximum minus picks already made; zero or
                        // less counts as wilted everywhere else on this screen.
                        mData.surplusPickCount = mRoomFlowerpotConfig.GetSeedObjectByID(mData.SeedID).Max_Pick_Count - mPotData.nowPickCount;
                        NGUITools.SetActive(mFlowerState.gameObject, true);
                        NGUITools.SetActive(mNoFlowerState.gameObject, false);
                        // Seconds left, derived from the server's milliseconds. Example: 90000
                        // gives 90.
                        mData.CurrentGrowLeftTime = mPotData.growLeftTime / 1000;
                        // GrowLeftTime holds the target in Time.time seconds, while growLeftTime
                        // from the server is in milliseconds. Example: 90000 ms at Time.time 12.3
                        // gives 90 + 13 = 103.
                        mData.GrowLeftTime = mData.CurrentGrowLeftTime + Mathf.CeilToInt(Time.time);
                        // A plant with picks left shows its growth icon and the count. Otherwise
                        // it shows the wilted icon and a fixed label.
                        if (mData.surplusPickCount > 0)
                        {
                            moPickNumLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059), (mData.surplusPickCount).ToString());
                            string mIcon = "Icon/FlowerIcon/"+ mRoomFlowerpotConfig.GetSeedObjectByID(mData.SeedID).Growth_Icon;
                            mData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;

                        }
                        else
                        {
                            string mIcon = "Icon/FlowerIcon/"+ mRoomFlowerpotConfig.GetSeedObjectByID(mData.SeedID).Wilt_Icon;
                            mData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                            moPickNumLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16060);
                        }
                    }
                }
            }
            //添加储存完成
            PotObjDictionary.Add(i, mData);
            //按钮赋值
            mAccelerateBtn.Data = i;
            mDigBtn.Data = i;
            mPickBtn.Data = i;
            mAddBtn.Data = i;
            mLockBtn.Data = i;
            mButtonNull.Data = i;
            //事件监听
            UIEventListener.Get(mAccelerateBtn.gameObject).onClick += OnClickAccelerateBtn;
            UIEventListener.Get(mDigBtn.gameObject).onClick += OnClickDigBtn;
            UIEventListener.Get(mPickBtn.gameObject).onClick += OnClickPickBtn;     
            UIEventListener.Get(mAddBtn.gameObject).onClick += OnClickAddBtn;
            UIEventListener.Get(mLockBtn.gameObject).onClick += OnClickLockBtn;
            UIEventListener.Get(mButtonNull.gameObject).onClick += OnClickPot;
        }
        // Runs a tick at once so that countdowns and ripe states show without waiting for the next
        // one-second call.
        TimerTickNotify();
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIPotting");
    }
    /// <summary>
    /// Hides the dig and accelerate buttons and the highlight on every pot, then drops the chosen
    /// pot and seed. Pick buttons and mLastPotID are left alone.
    /// </summary>
    private void ClearAllPlantTime()
    {
        foreach (KeyValuePair<int, PotObjData> objs in PotObjDictionary)
        {
            PotObjData mPotData = objs.Value;
            NGUITools.SetActive(mPotData.DigBtn.gameObject, false);
            NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, false);
            NGUITools.SetActive(mPotData.SelectTexture.gameObject, false);
        }
        mPotID = -1;
        mSeedData = null;
    }
    //点击了加速按钮
    void OnClickAccelerateBtn(GameObject Obj)
    {
        
        UIImageButton Btn = Obj.GetComponent<UIImageButton>();
        // Button Data carries the pot index 0 to 7 that was assigned in DisplayMyPotting.
        int index = (int)Btn.Data;
        if (PotDictionary.ContainsKey(index))
        {
            ShowRipeningInterface(index);
        }
        NGUITools.SetActive(Btn.gameObject, false);
        NGUITools.SetActive(PotObjDictionary[index].DigBtn.gameObject, false);
    }
    //成熟界面的显示
    private void ShowRipeningInterface(int index)
    {

        mCurrentRipeningFlowerState = true;
        mCurrentRipeningFlowerID = index;
        NGUITools.SetActive(LeftPositionObject, false);
        NGUITools.SetActive(DownPositionObject, false);
        NGUITools.SetActive(RipeningInterface, true);
        RoomFlowerpotConfig.SeedObject SeedObj = mRoomFlowerpotConfig.GetSeedObjectByID(PotDictionary[index].seedId);
        string mIcon = "Icon/FlowerIcon/" + SeedObj.Growth_Icon;
        RipeningFlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
        RipeningFlowerNameLabel.text = SeedObj.Seed_Describe;
        // Built from the Hours, Minute and Senond strings of the last tick. If no tick has
        // formatted this pot yet, those parts are null and add nothing to the text.
        RipeningFlowerBlossomLabel.text = PotObjDictionary[index].Hours + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1006) + PotObjDictionary[index].Minute + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1007) + PotObjDictionary[index].Senond + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1008);
        // Picks left is computed again from PotData rather than read from
        // PotObjData.surplusPickCount.
        RipeningFlowerPickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16048), (SeedObj.Max_Pick_Count - PotDictionary[index].nowPickCount).ToString());
        //以下是化肥的数量
        int OrdinaryNum = 0;
        int AdvancedNum = 0;
        // Fertilizers are stored in the seed bag, so both kinds are counted from the same slot
        // list.
        List<ItemSlotData> fertilizerData = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        // Counts from several slots of one kind add up. Example: stacks of 3 and 2 ordinary
        // fertilizer show X5.
        foreach (ItemSlotData slotData in fertilizerData)
        {
            if (slotData.MItemData != null && slotData.MItemData.BasicData.Count > 0)
            {
                if (slotData.MItemData.BasicData.LogicID == 11701001)
                {
                    OrdinaryNum += slotData.MItemData.BasicData.Count;
                }
                else if (slotData.MItemData.BasicData.LogicID == 11701002)
                {
                    AdvancedNum += slotData.MItemData.BasicData.Count;
                }
            }
        }
        // A count above zero is wrapped in one NGUI color tag and zero in another. The "[-]" ends
        // the color.
        if (OrdinaryNum > 0)
        {
            OrdinaryNumLabel.text = "[349945]X" + OrdinaryNum + "[-]";
        }
        else
        {
            OrdinaryNumLabel.text = "[c73131]X" + OrdinaryNum + "[-]";
        }
        if (AdvancedNum > 0)
        {
            AdvancedNumLabel.text = "[349945]X" + AdvancedNum + "[-]";
        }
        else
        {
            AdvancedNumLabel.text = "[c73131]X" + AdvancedNum + "[-]";
        }
        
    }
    //加速花朵
    public void AccelerateFlower(GS2C_Flowerpot_Speed_Up_Res res)
    {
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16057, 3f);
        int roomIndex = 0;
        // Room id 3 and above map to index 4 plus the slot. Lower rooms map to slot plus two per
        // room. Example: roomId 1, potSlot 0 gives 0.
        if (res.roomId >= 3)
        {
            // Rooms with id 3 or above share pot indexes 4 onward; rooms 1 and 2 own two pots
            // each. Example: roomId 2, potSlot 1 gives 1 + (2 - 1) * 2 = 3; roomId 3, potSlot 2
            // gives 6. The same mapping appears in every server response handler and must match
            // the layout built in DisplayMyPotting.
            roomIndex = 4 + res.potSlot;
        }
        else
        {
            roomIndex = res.potSlot + (res.roomId - 1) * 2;
        }
        PotObjData mPotObjData = PotObjDictionary[roomIndex];
        //修改时间
        mPotObjData.CurrentGrowLeftTime = res.growLeftTime / 1000;
        mPotObjData.GrowLeftTime = mPotObjData.CurrentGrowLeftTime + Mathf.CeilToInt(Time.time);
        //判断是否长大了
        if(mPotObjData.CurrentGrowLeftTime > 0)
        {
            string mIcon = "Icon/FlowerIcon/" + mRoomFlowerpotConfig.GetSeedObjectByID(res.seedId).Growth_Icon;
            mPotObjData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
        }
        else
        {
            string mIcon = "Icon/FlowerIcon/" + mRoomFlowerpotConfig.GetSeedObjectByID(res.seedId).Blossom_Icon;
            mPotObjData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
            //界面的修改
            RipeningFlowerBlossomLabel.text = "0" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1008);
            NGUITools.SetActive(LeftPositionObject, true);
            NGUITools.SetActive(DownPositionObject, true);
            NGUITools.SetActive(RipeningInterface, false);
            mCurrentRipeningFlowerState = false;
        }
        // Refreshes the labels at once instead of on the next second.
        TimerTickNotify();
        //重新设置化肥的数量
        int OrdinaryNum = 0;
        int AdvancedNum = 0;
        List<ItemSlotData> fertilizerData = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (ItemSlotData slotData in fertilizerData)
        {
            if (slotData.MItemData != null && slotData.MItemData.BasicData.Count > 0)
            {
                if (slotData.MItemData.BasicData.LogicID == 11701001)
                {
                    OrdinaryNum += slotData.MItemData.BasicData.Count;
                }
                else if(slotData.MItemData.BasicData.LogicID == 11701002)
                {
                    AdvancedNum += slotData.MItemData.BasicData.Count;
                }
            }
        }
        if (OrdinaryNum > 0)
        {
            OrdinaryNumLabel.text = "[349945]X" + OrdinaryNum + "[-]";
        }
        else
        {
            OrdinaryNumLabel.text = "[c73131]X" + OrdinaryNum + "[-]";
        }
        if (AdvancedNum > 0)
        {
            AdvancedNumLabel.text = "[349945]X" + AdvancedNum + "[-]";
        }
        else
        {
            AdvancedNumLabel.text = "[c73131]X" + AdvancedNum + "[-]";
        }
        // Rebuilds the bag grid so that the item counts there match the fertilizer just used.
        DisplaySeed();
    }
    //点击了铲除按钮
    void OnClickDigBtn(GameObject Obj)
    {
        UIImageButton Btn = Obj.GetComponent<UIImageButton>();
        int mDigID = (int)Btn.Data;
        NGUITools.SetActive(Btn.gameObject, false);
        NGUITools.SetActive(PotObjDictionary[mDigID].AccelerateBtn.gameObject, false);
        // Digging up a plant that still has picks left asks for confirmation first. A wilted plant
        // is cleared straight away.
        if (PotObjDictionary[mDigID].surplusPickCount > 0)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                // Hands the dialog the pot's serial number and room id as its data for the dig
                // confirmation type.
                gui.SetDialogType(EDialogType.MAKESURE_DIG, new object[] { PotDictionary[mDigID].serialNum, PotDictionary[mDigID].roomId });
                string digConfirmTips = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16017);
                gui.SetText(digConfirmTips);
            }, EDialogStyle.DialogOkCancel, null);
        }
        else
        {
            //清除等于CS_FlowerpotClearReq
            NetSender.Instance.RequestFlowerpotClear(PotDictionary[mDigID].serialNum, PotDictionary[mDigID].roomId);
        }
    }
    //铲除成功
    public void DigFlower(GS2C_Flowerpot_Clear_Res res)
    {
        int roomIndex = 0;
        if (res.roomId >= 3)
        {
            // Maps room and slot to the local pot index in the same way as AccelerateFlower.
            roomIndex = 4 + res.potSlot;
        }
        else
        {
            roomIndex = res.potSlot + (res.roomId - 1) * 2;
        }
        PotObjData mPotObjData = PotObjDictionary[roomIndex];
        NGUITools.SetActive(mPotObjData.FlowerState.gameObject, false);
        NGUITools.SetActive(mPotObjData.NoFlowerState.gameObject, true);
        NGUITools.SetActive(mPotObjData.LockBtn.gameObject, false);
        NGUITools.SetActive(mPotObjData.AddBtn.gameObject, true);
        // PotData is changed only when the index has an entry, so a reply for a pot with no entry
        // changes the visuals alone.
        if (PotDictionary.ContainsKey(roomIndex))
        {
            PotData mData = PotDictionary[roomIndex];
            // The pot's visuals are reset, but PotObjData keeps its old SeedID and pick count.
            mData.seedId = -1;
        }
    }
    //点击了采摘按钮
    void OnClickPickBtn(GameObject Obj)
    {
        UIImageButton Btn = Obj.GetComponent<UIImageButton>();
        int pickID = (int)Btn.Data;
        // PotDictionary is indexed directly, so the pick button must only be reachable on a pot
        // that has an entry.
        NetSender.Instance.RequestFlowerpotPick(PotDictionary[pickID].serialNum, PotDictionary[pickID].roomId);
        // Hides the button until the response arrives, so the request cannot be sent twice.
        NGUITools.SetActive(Btn.gameObject, false);
    }
    //采摘成功后的返回
    public void Pick(GS2C_Flowerpot_Pick_Res res)
    {
        int roomIndex = 0;
        if (res.roomId >= 3)
        {
            // Maps the server's room and slot to this screen's 0 to 7 pot index; see
            // AccelerateFlower.
            roomIndex = 4 + res.potSlot;
        }
        else
        {
            roomIndex = res.potSlot + (res.roomId - 1) * 2;
        }
        //打采取结果获取剩余时间和采摘次数
        long leftTime = res.growLeftTime;
        PotObjData mPotObjData = PotObjDictionary[roomIndex];
        // Placeholder used only when the index has no entry. Its seedId is then the default -1.
        PotData mPotData = new PotData();
        if (PotDictionary.ContainsKey(roomIndex))
        {
            mPotData = PotDictionary[roomIndex];
            //修改当前的采摘次数
            mPotData.nowPickCount = (int)res.nowSpeedUpCount;
            //修改剩余采摘次数
            mPotObjData.surplusPickCount = mRoomFlowerpotConfig.GetSeedObjectByID(mPotData.seedId).Max_Pick_Count - (int)res.nowSpeedUpCount;
        }
        //修改时间
        if (mPotObjData != null)
        {
            mPotObjData.CurrentGrowLeftTime = leftTime / 1000;
            mPotObjData.GrowLeftTime = mPotObjData.CurrentGrowLeftTime + Mathf.CeilToInt(Time.time);
            // Once picks left reaches zero the pot stays wilted. The timer then shows the wilted
            // label rather than a countdown.
            if (PotObjDictionary[roomIndex].surplusPickCount <= 0)
            {
                string mIcon = "Icon/FlowerIcon/"+ mRoomFlowerpotConfig.GetSeedObjectByID(mPotData.seedId).Wilt_Icon;
                mPotObjData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                mPotObjData.PickNum.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16060);
            }
            else
            {
                string mIcon = "Icon/FlowerIcon/"+ mRoomFlowerpotConfig.GetSeedObjectByID(mPotData.seedId).Growth_Icon;
                mPotObjData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                mPotObjData.PickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059), (mPotObjData.surplusPickCount).ToString());
                // A plant that can still be picked goes back to its countdown, so the time labels
                // show again and the status label is hidden.
                NGUITools.SetActive(mPotObjData.FlowerTime, true);
                NGUITools.SetActive(mPotObjData.FlowerLabel.gameObject, false);


            }
            //因为采摘完手动，所以将其他的按钮还原
            NGUITools.SetActive(mPotObjData.AccelerateBtn.gameObject, false);
            NGUITools.SetActive(mPotObjData.DigBtn.gameObject, false);
            NGUITools.SetActive(mPotObjData.PickBtn.gameObject, false);
            string goldAlert = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16018);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(goldAlert, 3f);

            // The drop entry gets the reward item's name and icon from the item config and the
            // amount from the response.
            ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            GUISingleDrop.DropItem data = new GUISingleDrop.DropItem();
            data.type = GUISingleDrop.ItemType.SELF_TEXTURE;
            ItemConfig.ItemElement element = null;
            bool complete = itemConfig.GetItemElement(res.rewardItem, out element);
            // If the reward item is missing from the item config, no drop window is shown, but the
            // pot visuals above have already been updated.
            if(complete == false)
            {
                return;
            }
            string strName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(element.NameID);
            data.obj = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5008) + " " + strName;
            data.num = res.rewardNum;
            data.spritename = "Icon/ItemIcon/" + element.Icon;
            // The entry goes into GUISingleDrop's shared list, and the window created next shows
            // it through UpdateData.
            GUISingleDrop.dropItemList.Add(data);
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui) { gui.UpdateData(); });
        }

    }
    //点击了添加按钮
    void OnClickAddBtn(GameObject Obj)
    {
        UIImageButton Btn = Obj.GetComponent<UIImageButton>();
        mPotID = (int)Btn.Data;
        // Planting is only attempted here when a seed is already selected, the pot exists and the
        // pot is empty.
        if(mPotID != -1 && PotDictionary.ContainsKey(mPotID))
        {
            PotObjData mPotData = PotObjDictionary[mPotID];
            // The accelerate button shows only while picks remain. Dig is always offered and pick
            // is hidden.
            NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, mPotData.surplusPickCount > 0);
            NGUITools.SetActive(mPotData.DigBtn.gameObject, true);
            NGUITools.SetActive(mPotData.PickBtn.gameObject, false);
            NGUITools.SetActive(mPotData.SelectTexture.gameObject, true);
        }
        // Deselects the previously chosen pot so that only one pot shows its action buttons at a
        // time.
        if(mLastPotID != -1 && mLastPotID != mPotID && PotDictionary.ContainsKey(mLastPotID))
        {
            PotObjData mPotData = PotObjDictionary[mLastPotID];
            NGUITools.SetActive(mPotData.DigBtn.gameObject, false);
            NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, false);
            NGUITools.SetActive(mPotData.SelectTexture.gameObject, false);
        }
        mLastPotID = mPotID;
        if(mSeedData !=null && mPotID != -1 && PotDictionary.ContainsKey(mPotID))
        {
            PotData data = PotDictionary[mPotID];
            // A planted pot shows a tip and clears the whole selection instead of planting.
            if (data.seedId != -1)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16029, 3f);
                ClearAllPlantTime();
                return;
            }
            // Reads the required room level from the seed config by the chosen slot's logic id.
            int pingzhongLv = mRoomFlowerpotConfig.GetSeedObjectByID(mSeedData.MItemData.BasicData.LogicID).Need_Room_Lv;
            PlayerRoomData.DetailData mRoomlyDetailData;
            // TryGetValue leaves mRoomlyDetailData at its default if the current room has no
            // entry.
            Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.TryGetValue(mCurrentRoomId, out mRoomlyDetailData);
            int fangjianLv = mRoomlyDetailData.RoomLevel;
            // A seed whose required room level is higher than the current room's level is rejected
            // on the client, and the selection is cleared.
            if (pingzhongLv > fangjianLv)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16043), pingzhongLv), 3f);
                ClearAllPlantTime();
                return;
            }
            // Sends the plant request with the pot's serial and room and the whole bag slot. The
            // reply arrives in PlantSeed.
            NetSender.Instance.RequestFlowerpotPlant(data.serialNum, data.roomId, mSeedData);
        }
    }
    #region 引导者中的花盘
    //从左侧栏显示花材信息
    public void DisplayPlantInformation()
    {
        HelpUtil.DelListInfo(PlantInformationUIGrid.transform);
        List<ItemSlotData> seedData = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        int mFlowerNum = 0;
        // Only slots holding item data with a positive count become entries, and each one counts
        // toward mFlowerNum.
        foreach (ItemSlotData sdata in seedData)
        {
            if (sdata.MItemData != null && sdata.MItemData.BasicData.Count > 0)
            {
                int mSeedNum = sdata.MItemData.BasicData.Count;
                long mSeedItemId = sdata.MItemData.ItemID;
                int mSeedID = sdata.MItemData.BasicData.LogicID;
                // Fertilizers share the seed bag with seeds, but they are left out of the planting
                // list.
                if (mSeedID == 11701001 || mSeedID == 11701002)
                    continue;
                GameObject go = (GameObject)GameObject.Instantiate(SingleFlowerItem);
                go.transform.parent = PlantInformationUIGrid.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = new Vector3(0,0,-5);
                // getTeachPottingFromLogicID finds entries by this name, so renaming here would
                // break that lookup.
                go.name = "FlowerItem" + mSeedID;
                //获取各个子物体
                UITexture mFlowerIcon = go.transform.FindChild("FlowerTexture").GetComponent<UITexture>();
                UILabel mNameLabel = go.transform.FindChild("NameLabel").GetComponent<UILabel>();
                RoomFlowerpotConfig.SeedObject tmpMyTableConfigInfo = mRoomFlowerpotConfig.GetSeedObjectByID(mSeedID);
                string Icon = "Icon/FlowerIcon/" + tmpMyTableConfigInfo.Seed_Icon;
                mFlowerIcon.mainTexture = Resources.Load(Icon, typeof(Texture2D)) as Texture2D;
                mNameLabel.text = tmpMyTableConfigInfo.Seed_Describe;
                UIButton Btn = go.transform.GetComponent<UIButton>();
                // The whole bag slot is stored on the button, and OnClickFlowerItem casts it back
                // to ItemSlotData.
                Btn.Data = sdata;
                UIEventListener.Get(Btn.gameObject).onClick += OnClickFlowerItem;
                mFlowerNum++;
            }
        }
        if (mFlowerNum == 0)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16051, 3f);
        }
        else
        {
            NGUITools.SetActive(PlantInformation, true);
        }
        //显示自动引导者
        PlantInformationUIGrid.isRepositionNow += UpdateTeachManager;
        PlantInformationUIGrid.repositionNow = true;
    }
    /// <summary>
    /// 更新引导者
    /// </summary>
    private void UpdateTeachManager()
    {
        PlantInformationUIGrid.isRepositionNow -= UpdateTeachManager;
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIMain");
    }

    /// <summary>
    /// Stores the picked seed, then plants it in the selected empty pot if the room level allows.
    /// Any outcome other than sending the request closes the list.
    /// </summary>
    void OnClickFlowerItem(GameObject obj)
    {
        UIButton Btn = obj.GetComponent<UIButton>();
        mSeedData = (ItemSlotData)Btn.Data;
        if (mSeedData != null && mPotID != -1 && PotDictionary.ContainsKey(mPotID))
        {
            PotData data = PotDictionary[mPotID];
            // Same occupied-pot check as OnClickAddBtn, which also closes the planting list.
            if (data.seedId != -1)
            {
                NGUITools.SetActive(PlantInformation, false);
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16029, 3f);
                ClearAllPlantTime();
                return;
            }
            int mLv = mRoomFlowerpotConfig.GetSeedObjectByID(mSeedData.MItemData.BasicData.LogicID).Need_Room_Lv;
            PlayerRoomData.DetailData mRoomlyDetailData;
            // Same room-level rule as OnClickAddBtn, using the room id saved in Start.
            Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.TryGetValue(mCurrentRoomId, out mRoomlyDetailData);
            int mCurLv = mRoomlyDetailData.RoomLevel;
            if (mLv > mCurLv)
            {
                NGUITools.SetActive(PlantInformation, false);
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16043), mLv), 3f);
                ClearAllPlantTime();
                return;
            }
            NetSender.Instance.RequestFlowerpotPlant(data.serialNum, data.roomId, mSeedData);
        }
        else
        {
            // Reached when no pot is selected. The seed stays chosen, so clicking an empty pot
            // next plants it through OnClickAddBtn.
            NGUITools.SetActive(PlantInformation, false);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16026, 3f);
        }
    }
    #endregion
    /// <summary>
    /// Shows an unlock hint for a pot without data, with a text chosen by the pot's pair of
    /// indexes.
    /// </summary>
    void OnClickLockBtn(GameObject Obj)
    {   
        UIImageButton Btn = Obj.GetComponent<UIImageButton>();
        int index = (int)Btn.Data;
        // Pots come in pairs per unlock tier. Example: index 5 gives tier 5 / 2 + 1 = 3, which
        // uses the higher-tier text.
        int Ptjb = index / 2 + 1;
        // A pot that already has data is not locked, so no unlock hint is shown for it.
        if(PotDictionary.ContainsKey(index))
        {
            return; 
        }
        // Indexes 0 and 1 give tier 1, which matches neither branch, so the hint is formatted with
        // an empty string.
        string colorText = "";
        if(Ptjb == 2)
        {
            colorText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16055);
        }
        else if(Ptjb > 2)
        {
            colorText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16056);

        }
        // The same tier text fills both placeholders of the hint format.
        string UnLock = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16053), colorText, colorText);
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(UnLock, 3f);
    }
    //点击了花盆
    void OnClickPot(GameObject Obj)
    {
        UIButton Btn = Obj.GetComponent<UIButton>();
        mPotID = (int)Btn.Data;
        // Unlike OnClickAddBtn, this requires a planted pot before the selection buttons are
        // shown.
        if (mPotID != -1 && PotDictionary.ContainsKey(mPotID) && PotDictionary[mPotID].seedId != -1)
        {
            PotObjData mPotData = PotObjDictionary[mPotID];
            NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, mPotData.surplusPickCount > 0);
            NGUITools.SetActive(mPotData.DigBtn.gameObject, true);
            NGUITools.SetActive(mPotData.PickBtn.gameObject, false);
            NGUITools.SetActive(mPotData.SelectTexture.gameObject, true);
        }
        if (mLastPotID != -1 && mLastPotID != mPotID && PotDictionary.ContainsKey(mLastPotID))
        {
            PotObjData mPotData = PotObjDictionary[mLastPotID];
            NGUITools.SetActive(mPotData.DigBtn.gameObject, false);
            NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, false);
            NGUITools.SetActive(mPotData.SelectTexture.gameObject, false);
        }
        mLastPotID = mPotID;
        // Only an existing empty pot goes on to open the seed list. Locked and planted pots stop
        // here.
        if (!PotDictionary.ContainsKey(mPotID) || (mPotID != -1 && PotDictionary.ContainsKey(mPotID) && PotDictionary[mPotID].seedId != -1))
        {
            return;
        }
        // mSeedData is not reset here, so a seed chosen earlier stays selected while the list is
        // open.
        DisplayPlantInformation();
    }
    //显示选择种子
    public void DisplaySeed()
    {
        NGUITools.SetActive(SeedFrameObj, true);
        //清除掉GameObject
        HelpUtil.DelListInfo(SeedFrameGrid.transform);
        List<ItemSlotData> seedData = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        int seedNum = 0;
        foreach (ItemSlotData sdata in seedData)
        {
            if (sdata.MItemData != null && sdata.MItemData.BasicData.Count > 0)
            {
                int mSeedNum = sdata.MItemData.BasicData.Count;
                long mSeedItemId = sdata.MItemData.ItemID;
                int mSeedID = sdata.MItemData.BasicData.LogicID;
                //创建GameObject
                GameObject go = (GameObject)GameObject.Instantiate(SeedItemObj);
                go.transform.parent = SeedFrameGrid.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = new Vector3(0, 0, -5);
                //获取checkobox脚本
                UICheckbox mCheckbox = go.transform.GetComponent<UICheckbox>();
                //设置radiobutton的所属面板
                UICheckbox checkbox = go.transform.GetComponent<UICheckbox>();
                checkbox.radioButtonRoot = this.SeedFrameGrid.transform;
                //赋值
                mCheckbox.Data = sdata;
                //获取子物体
                UILabel moNumLabel = go.transform.FindChild("NumLabel").GetComponent<UILabel>();
                moNumLabel.text = "X" + mSeedNum;
                UITexture moSeedIcon = go.transform.FindChild("SeedTexture").GetComponent<UITexture>();
                //如果是化肥的LOGICID
                if (mSeedID == 11701001 || mSeedID == 11701002)
                {
                    go.name = "BBSeedObj" + mSeedID;
                    ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
                    ItemConfig.ItemElement element = null;
                    bool complete = itemConfig.GetItemElement(mSeedID, out element);
                    // If a fertilizer is missing from the item config, the method returns and
                    // skips the remaining bag slots, the empty-bag label and the grid reposition.
                    if(complete == false)
                    {
                        return;
                    }
                    string mIcon = "Icon/ItemIcon/" + element.Icon;
                    moSeedIcon.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                }
                else
                {
                    go.name = "AASeedObj" + mSeedID;
                    RoomFlowerpotConfig.SeedObject tmpMyTableConfigInfo = mRoomFlowerpotConfig.GetSeedObjectByID(mSeedID);
                    string Icon = "Icon/FlowerIcon/"+ tmpMyTableConfigInfo.Seed_Icon;
                    moSeedIcon.mainTexture = Resources.Load(Icon, typeof(Texture2D)) as Texture2D;
                }
                //判断有没有新得种子
                bool hasPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, mSeedItemId) == null ? false : true;
                if (hasPush)
                {
                   
                    UISprite prefab = Instantiate(Singleton<Globals>.Instance.MPushDataManager.pushTips) as UISprite;
                    prefab.transform.parent = go.transform;
                    prefab.name = "PushDataUISprite";
                    // Fixed offset and size for the marker inside the seed entry.
                    prefab.transform.localPosition = new Vector3(340, 20, -8);
                    prefab.transform.localScale = new Vector3(32, 32, 1);
                }
                //添加委托事件
                UIEventListener.Get(mCheckbox.gameObject).onClick += OnClickSeedItem;
                seedNum++;
            }
        }
        // The empty-bag label shows only when no slot produced an entry.
        NGUITools.SetActive(NoSeedLabel.gameObject, seedNum == 0);
        SeedFrameGrid.repositionNow = true;
    }

    //点击种子节目按钮
    void OnClickSeedItem(GameObject Obj)
    {
        UICheckbox mCheckbox = Obj.GetComponent<UICheckbox>();
        // Enabling before setting isChecked lets the radio group uncheck its siblings for this
        // click.
        mCheckbox.enabled = true;
        mCheckbox.isChecked = true;
        //取得种子ID
        ItemSlotData data = (ItemSlotData)mCheckbox.Data;
        // Both fertilizer ids show only the fertilizer text, and the seed detail labels keep their
        // previous values.
        if (data.MItemData.BasicData.LogicID == 11701001 || data.MItemData.BasicData.LogicID == 11701002)
        {
            NGUITools.SetActive(FlowerInfo, false);
            NGUITools.SetActive(NoFlowerInfo.gameObject, false);
            NGUITools.SetActive(ChemicalFertilizerInfo.gameObject, true);
        }
        else
        {
            ItemSlotData mcheckdata = (ItemSlotData)mCheckbox.Data;
            NGUITools.SetActive(FlowerInfo, true);
            NGUITools.SetActive(NoFlowerInfo.gameObject, false);
            NGUITools.SetActive(ChemicalFertilizerInfo.gameObject, false);
            RoomFlowerpotConfig.SeedObject tmpMyTableConfigInfo = mRoomFlowerpotConfig.GetSeedObjectByID(mcheckdata.MItemData.BasicData.LogicID);
            // Config times are divided by 60 with integer division before display. Example: 150
            // gives 2.
            string lifecycle =  string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16021), (tmpMyTableConfigInfo.Life_Time / 60));
            string growTime = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16022), (tmpMyTableConfigInfo.Grow_Time / 60));
            string pickNum = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16048), tmpMyTableConfigInfo.Max_Pick_Count);
            LifecycleLabel.text = lifecycle;
            NameLabel.text = tmpMyTableConfigInfo.Seed_Describe;
            RipeTimeLabel.text = growTime;
            PickNumLabel.text = pickNum;
        }
        //当有新种子时，点击删除标记（本地客户端删除，不用请求后台）
        bool hasPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, data.LocationID) == null ? false : true;
        if (hasPush)
        {
            Transform trans = Obj.transform.FindChild("PushDataUISprite");
            if (trans != null)
            {
                Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = trans;
            }
            
        }
    }

    //种植花
    public void PlantSeed(GS2C_Flowerpot_Plant_Res res)
    {
        NGUITools.SetActive(PlantInformation, false);
        // 10000 is the only result treated as success here; any other result just clears the
        // selection.
        if(res.errorCode != 10000)
        {
            ClearAllPlantTime();
            return;
        }
        int roomIndex = 0;
        if(res.roomId >= 3)
        {
            roomIndex = 4 + res.potSlot;
        }
        else
        {
            roomIndex = res.potSlot + (res.roomId - 1) * 2;
            
        }
        //第二步更服务器个新本地
        if(PotDictionary.ContainsKey(roomIndex))
        {
            PotData data = PotDictionary[roomIndex];
            data.seedId = res.seedId;
            data.nowPickCount = 0;
            data.lifeLeftTime = res.lifeLeftTime;
            data.growLeftTime = res.growLeftTime;
        }
        PotObjData mPotData = PotObjDictionary[roomIndex];
        NGUITools.SetActive(mPotData.FlowerState.gameObject, true);
        NGUITools.SetActive(mPotData.NoFlowerState.gameObject, false);
        // The new plant starts with no action buttons shown, and the timer shows pick once it
        // ripens.
        NGUITools.SetActive(mPotData.AccelerateBtn.gameObject, false);
        NGUITools.SetActive(mPotData.DigBtn.gameObject, false);
        NGUITools.SetActive(mPotData.PickBtn.gameObject, false);
        NGUITools.SetActive(mPotData.FlowerTime, true);
        NGUITools.SetActive(mPotData.FlowerLabel.gameObject, false);
        //添加新时间
        mPotData.CurrentGrowLeftTime = res.growLeftTime / 1000;
        mPotData.GrowLeftTime = mPotData.CurrentGrowLeftTime + Mathf.CeilToInt(Time.time);
        // A fresh plant has its full Max_Pick_Count. Example: 3 shows 3 picks left until the first
        // Pick reply.
        mPotData.surplusPickCount = mRoomFlowerpotConfig.GetSeedObjectByID(res.seedId).Max_Pick_Count;
        //更新文字
        string mIcon = "Icon/FlowerIcon/" + mRoomFlowerpotConfig.GetSeedObjectByID(res.seedId).Growth_Icon;
        mPotData.FlowerTexture.mainTexture = Resources.Load(mIcon,typeof(Texture2D)) as Texture2D;
        mPotData.PickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059), (mPotData.surplusPickCount).ToString());
        // From here on TimerTickNotify updates this pot's icons and labels, since the SeedID guard
        // now passes.
        mPotData.SeedID = res.seedId;
        TimerTickNotify();
        // Rebuilds the bag grid because the planted seed has left the bag.
        DisplaySeed();
        // Clears the selection after planting so that the next pot click does not plant the same
        // seed again.
        mSeedData = null;
        mPotID = -1;

    }
    //定时器
    private void TimerTickNotify()
    {
        foreach (PotObjData mData in PotObjDictionary.Values)
        {
            //当花盆种有花
            if (mData.surplusPickCount > 0)
            {
                //当倒计时大于0的时候
                if (mData.CurrentGrowLeftTime > 0)
                {
                    // Switching back to the countdown view happens only once, when the time labels
                    // are found hidden.
                    if(!NGUITools.GetActive(mData.FlowerTime))
                    {
                        NGUITools.SetActive(mData.FlowerTime, true);
                        mData.PickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059),mData.surplusPickCount.ToString());
                        NGUITools.SetActive(mData.FlowerLabel.gameObject, false);
                    }
                    // The countdown is recomputed from an absolute target in Time.time seconds
                    // instead of being decremented, so missed or late ticks do not make it drift.
                    // Example: target 1250 at Time.time 1200.4 gives 1250 - 1201 = 49 seconds.
                    mData.CurrentGrowLeftTime = mData.GrowLeftTime - Mathf.CeilToInt(Time.time);
                    // Clamping keeps a passed target at exactly 0, so the next tick takes the ripe
                    // branch.
                    if (mData.CurrentGrowLeftTime < 0)
                        mData.CurrentGrowLeftTime = 0;
                    ///计算出得时分秒为字符型称试时间
                    if (mData.SeedID != -1)
                    {
                        int hour = (int)mData.CurrentGrowLeftTime / 3600;
                        // This holds the seconds left after removing whole hours; it is split into
                        // minutes and seconds below. Example: 3725 gives 1 hour, remainder 125,
                        // which is 2 minutes and 5 seconds.
                        int minute = (int)mData.CurrentGrowLeftTime % 3600;
                        // The remainder kept in minute is split here. Example: 125 gives 5 seconds
                        // and 2 minutes.
                        int second = minute % 60;
                        minute = minute / 60;
                        // Each part is padded to two digits; a count of 100 or more hours is shown
                        // in full.
                        mData.Hours = hour < 10 ? "0" + hour : hour.ToString();
                        mData.Minute = minute < 10 ? "0" + minute : minute.ToString();
                        mData.Senond = second < 10 ? "0" + second : second.ToString();
                        /////////显示时间
                        mData.HoursLabel.text = mData.Hours + ":";
                        mData.MinuteLabel.text = mData.Minute + ":";
                        mData.SenondLabel.text = mData.Senond;
                    }
                }
                else//花盆已成熟
                {
                    // Showing the pick button only once keeps the pick button hidden after
                    // OnClickPickBtn turns it off, until the state changes again.
                    if (!NGUITools.GetActive(mData.PickBtn.gameObject))
                    {
                        NGUITools.SetActive(mData.PickBtn.gameObject, true);
                        NGUITools.SetActive(mData.DigBtn.gameObject, false);
                        NGUITools.SetActive(mData.AccelerateBtn.gameObject, false);
                    }
                    // The blossom icon and ripe text are set again on every tick while the pot is
                    // ripe.
                    if (mData.SeedID != -1)
                    {
                        string mIcon = "Icon/FlowerIcon/" + mRoomFlowerpotConfig.GetSeedObjectByID(mData.SeedID).Blossom_Icon;
                        mData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                        mData.PickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059), (mData.surplusPickCount).ToString());
                        NGUITools.SetActive(mData.FlowerTime, false);
                        NGUITools.SetActive(mData.FlowerLabel.gameObject, true);
                        mData.FlowerLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16054);
                    }
                }
            }
            else//当花盆里的花已枯萎
            {
                // A plant with no picks left shows its wilt icon, blank time labels and a fixed
                // status text.
                if (mData.SeedID != -1)
                {
                    string mIcon = "Icon/FlowerIcon/" + mRoomFlowerpotConfig.GetSeedObjectByID(mData.SeedID).Wilt_Icon;
                    mData.FlowerTexture.mainTexture = Resources.Load(mIcon, typeof(Texture2D)) as Texture2D;
                    mData.HoursLabel.text = string.Empty;
                    mData.MinuteLabel.text = string.Empty;
                    mData.SenondLabel.text = string.Empty;
                    mData.PickNum.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16059), (mData.surplusPickCount).ToString());
                    NGUITools.SetActive(mData.FlowerTime, false);
                    NGUITools.SetActive(mData.FlowerLabel.gameObject, true);
                    mData.FlowerLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16030);
                }

            }
        }
        // While the ripening panel is open, its countdown mirrors the selected pot's strings,
        // which were formatted earlier in this tick.
        if (mCurrentRipeningFlowerState)
        {
            // The first branch shows the countdown. At 0 the panel shows the ripe text and the
            // blossom icon, while the panel itself stays open.
            if (PotObjDictionary[mCurrentRipeningFlowerID].CurrentGrowLeftTime > 0)
            {
                RipeningFlowerBlossomLabel.text = PotObjDictionary[mCurrentRipeningFlowerID].Hours + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1006) + PotObjDictionary[mCurrentRipeningFlowerID].Minute + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1007) + PotObjDictionary[mCurrentRipeningFlowerID].Senond + Singleton<Globals>.Instance.MDataTableManager.GetWordText(1008);
            }
            else
            {
                RipeningFlowerBlossomLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(16054);
                RoomFlowerpotConfig.SeedObject tmpMyTableConfigInfo = mRoomFlowerpotConfig.GetSeedObjectByID(PotDictionary[mCurrentRipeningFlowerID].seedId);
                string mSBombIcon = "Icon/FlowerIcon/" + tmpMyTableConfigInfo.Blossom_Icon;
                RipeningFlowerTexture.mainTexture = Resources.Load(mSBombIcon, typeof(Texture2D)) as Texture2D;
                
            }
            
        }
    }

    /// <summary>
    /// Room id captured in Start and used for the room-level lookup before planting.
    /// </summary>
    int mCurrentRoomId;
    /// <summary>
    /// Flower-pot config loaded in Start. Seed lookups in the handlers rely on it being set first.
    /// </summary>
    RoomFlowerpotConfig mRoomFlowerpotConfig;
    /// <summary>
    /// True while the ripening panel is open. Every path that closes the panel sets it back to
    /// false.
    /// </summary>
    bool mCurrentRipeningFlowerState = false;
    /// <summary>
    /// Pot index for the ripening panel and both fertilizer buttons. It stays -1 until
    /// ShowRipeningInterface runs.
    /// </summary>
    int mCurrentRipeningFlowerID = -1;
    //引导剧情中需要
    public Transform getTeachPottingFromLogicID(int itemLogicID)
    {
        for (int i = 0; i < PlantInformationUIGrid.transform.childCount; ++i)
        {
            Transform child = PlantInformationUIGrid.transform.GetChild(i);
            // Item names follow the "FlowerItem" + logic id pattern that DisplayPlantInformation
            // uses.
            if (child.name == "FlowerItem" + itemLogicID)
            {
                return child;
            }
        }
        return null;
    }
}
