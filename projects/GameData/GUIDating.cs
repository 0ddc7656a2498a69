/*
 * Runs a two-tab dating screen: a phone tab that lists girls from TaskManager.MapDatingInfo and a
 * memo tab that lists reminder records from TaskManager.mapRecord, both built by cloning template
 * rows into NGUI grids. Choosing a girl stores her IDs and intimacy level in the window's fields
 * and sends a dial request. ShowPhoneTalk and OnTalkFinshed then step through DateWordConfig lines
 * using nPhonecount. When the lines run out, doingTalk reads TaskManager.bDatingSucess and
 * mDiaGirlFanyao to show the place list, the failure text or a reminder-to-dating request. Rows
 * flagged as new are collected in NewItemList under the current PushType, so ClearNewItem must run
 * before PushType changes.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A GUIWindowForm whose Awake, Start, InitializeGUI and OnDestroy overrides switch the scene into
/// and out of dating display mode.
/// </summary>
public class GUIDating : GUIWindowForm
{
    //约会-------------------------------------------
    [SerializeField] public GameObject           mGFList;                        //备忘录和电话控件
    /// <summary>
    /// Start routes its clicks to OnCBMemo.
    /// </summary>
    [SerializeField] public UICheckbox           mCheckBoxMemo;                  //备忘录
    /// <summary>
    /// Start routes its clicks to OnCBPhone.
    /// </summary>
    [SerializeField] public UICheckbox           mCheckBoxPhone;                 //电话

    /// <summary>
    /// This button and mImgBtnExitDiDian both go to OnImgBtnExit.
    /// </summary>
    [SerializeField] public UIImageButton        mImgBtnExit;                    //退出界面按钮   
    [SerializeField] public UIImageButton        mImgBtnSkip;                    //略过对话按钮                    
    [SerializeField] public UIImageButton        mImgBtnExitDiDian;              //地点退出按钮
    /// <summary>
    /// Refreshed with showAinXin in Start and again each time a list tab is shown.
    /// </summary>
    [SerializeField] public WealthGroup          gWealthGroup;                   //微缩版货币条

    [SerializeField] public UIDraggablePanel     mPhoneListView;                 //神秘女孩电话列表ScrollView
    [SerializeField] public UIGrid	             mGridPhone;		             //神秘女孩电话列表单选框
    /// <summary>
    /// Template cloned once per phone row. It needs a UICheckbox on its root and children named
    /// SpriteIconPic, Confession, LabelName, LabelFav, SpriteFav0 to SpriteFav5, LabelFanYao and
    /// ImgBtnDia. A missing name makes FindChild return null and the following GetComponent call
    /// throw.
    /// </summary>
    [SerializeField] public GameObject           mListItemPhone;                 //神秘女孩电话列表项目
    
    [SerializeField] public UIDraggablePanel     mMemoListView;                   //神秘女孩备忘录ScrollView
    [SerializeField] public UIGrid	             mGridMemo;		                  //神秘女孩备忘录单选框
    /// <summary>
    /// Template cloned once per memo row. It needs a UICheckbox on its root and children
    /// TextureGirl, TextureItem, ImgBtnGift, ImgBtnDia, LabelName, LabelEvent and LabelDesc.
    /// </summary>
    [SerializeField] public GameObject           mListItemMemo;                   //神秘女孩备忘录项目
    
    //神秘神女/男 对话
    [SerializeField] public GameObject           mPhoneTalk;                     //手机面板
    /// <summary>
    /// Only one of the boy and girl bubbles is visible at a time, chosen by the bSays value of the
    /// current line.
    /// </summary>
    [SerializeField] public GameObject           mBoyTalkGameObj;                //男孩
    [SerializeField] public GameObject           mGirlTalkGameObj;               //女孩
    [SerializeField] public UILabel              mBoySayLabel;                        //男孩说话内容
    [SerializeField] public UILabel              mGirlSayLabel;                       //女孩说话内容
    /// <summary>
    /// Filled either from TaskManager.urlTexture, with a fixed position and scale, or from the
    /// identity icon of the role's Family.
    /// </summary>
    [SerializeField] public UITexture            mTexRoleFace;                   //角色头像
    [SerializeField] public UITexture            mTexGirlFace;                   //女孩头像          
    
    //选择约会地点
    [SerializeField] public GameObject           mDatingNav;                     //神秘女孩约会地点面板
    [SerializeField] public UIDraggablePanel     mNavListView;                   //约会地点ScrollView
    [SerializeField] public UIGrid	             mGridPlace;		             //约会地点单选框
    /// <summary>
    /// Template for place rows. It needs children LabelName, LabelExplorer, LabelNum, SpriteMoney,
    /// SpriteXinYuan, LabelQinMi and LabelQinMiNumber.
    /// </summary>
    [SerializeField] public GameObject           mItemListNav;                   //约会地点列表
    /// <summary>
    /// Clicks go to PressedButton, whose body is empty.
    /// </summary>
    [SerializeField] public UIButton             mMaskLayer;                     //约会地点面板上的界面空白处
    /// <summary>
    /// OnItemPhoneClick hides this button when it is not null. The ImgBtnSle inside ShowGFListPhone
    /// is a local variable with the same name, not this field.
    /// </summary>
    public UIImageButton                         ImgBtnSle;                     //约会地点选择按钮


    //创建约会聊天文字对象
    [SerializeField] public TypewriterEffect     mTypeOne;
    [SerializeField] public TypewriterEffect     mTypeTwo;                     
    //girlID
    
    private int mDiaGirlLogicID = -1;
    /// <summary>
    /// Instance girl ID, used with GetGirlData and as the MapDatingInfo key in doingTalk.
    /// </summary>
    private long mRoleGirlID = -1;
    /// <summary>
    /// Intimacy level of the chosen girl. It is part of the DateWordConfig key, so a different
    /// level selects different lines.
    /// </summary>
    private int mDiaGirlFav = 0;
    /// <summary>
    /// Set to 1 for a normal call and to 0 when the clicked phone row already has a place. It is
    /// part of the DateWordConfig key and steers the branches of doingTalk.
    /// </summary>
    private int mDiaGirlFanyao = 1;
    /// <summary>
    /// Index of the next dialogue line in dateEle.strWord and dateEle.bSays. ShowPhoneTalk resets
    /// it to 0, and it goes up by one after each line is shown.
    /// </summary>
    public int nPhonecount = 0;

    public UIImageButton ImgBtnDialog;//领取礼物
    /// <summary>
    /// Empty-state label for the memo tab, filled with word 11029 when there are no records.
    /// </summary>
    public UILabel		 HoliDayNull;
    public UILabel      DataLabel;

    /// <summary>
    /// Once ShowGFListPhone has run, later phone tab clicks rebuild from cached data instead of
    /// sending a new server request. HaveSetMemo does the same for the memo tab.
    /// </summary>
    private bool HaveSetPhone = false;
    private bool HaveSetMemo = false;

    /// <summary>
    /// Push category that NewItemList belongs to. A value of -1 means no list has been shown yet,
    /// and then ClearNewItem does nothing.
    /// </summary>
    private int PushType = -1;
    /// <summary>
    /// IDs given a "new" marker during the last list build: girl IDs for the phone tab and dating
    /// IDs for the memo tab.
    /// </summary>
    private List<long> NewItemList = new List<long>();

    protected override void Awake()
    {
        // In edit mode, or when the GUI manager does not exist yet, this returns before
        // base.Awake, so none of the dating display setup happens.
        if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();
        this.enabled = true;

        // Switches the scene to dating display and moves system notices to position 1. OnDestroy
        // reverses both.
        Globals.Instance.MSceneManager.DisplayType = (int)SceneDisplayType.Dating;
        SystemNotifyText.SetNotifyPosition(1);		

    }

    // Use this for initialization.
    void Start()
    {
        base.Start();
        // All three panels start hidden. Nothing becomes visible until a tab checkbox click leads
        // to ShowGFListPhone or ShowGFListMemo.
        NGUITools.SetActive(mGFList,false);
        NGUITools.SetActive(mPhoneTalk,false);
        NGUITools.SetActive(mDatingNav, false);

        // Handlers are added with +=. Start runs once per component, so each handler is registered
        // a single time.
        UIEventListener.Get(this.mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(this.mImgBtnSkip.gameObject).onClick += OnImgBtnSkip;
        UIEventListener.Get(mImgBtnExitDiDian.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(mCheckBoxPhone.gameObject).onClick += OnCBPhone;
        UIEventListener.Get(mCheckBoxMemo.gameObject).onClick += OnCBMemo;
        UIEventListener.Get(mMaskLayer.gameObject).onClick += PressedButton;
        this.TimerTickNotify();
			//元宝数量
		this.gWealthGroup.showAinXin();
        

    }

    //时间
    public void TimerTickNotify()
    {
        int m = System.DateTime.Now.Month;
        int d = System.DateTime.Now.Day;
        int y = System.DateTime.Now.Year;
        // The day is zero-padded and the month is not: day 7 becomes "07" while month 3 stays "3".
        DataLabel.text = y.ToString()  + "-" +m.ToString() + "-" + ( d > 9 ? d+string.Empty:"0"+d ).ToString();
    }

    public void PressedButton(GameObject obj)
    {
    }
    //
    public override void InitializeGUI()
    {
        // Guards against running the setup twice. Only the first call sets the GUI level and
        // depth.
        if (_mIsLoaded == true)
            return;
        else
            _mIsLoaded = true;

        this.GUILevel = 10;
        // Keeps x and y and pushes the window to z = 100.
        base.transform.localPosition = new Vector3(base.transform.localPosition.x, base.transform.localPosition.y, 100.0f);
    }

    protected override void OnDestroy()
    {
        // After the base teardown, unused assets are unloaded and a collection is forced. Then the
        // display type and notice position are restored to their non-dating values.
        base.OnDestroy();
        //收夜释放内存
        Resources.UnloadUnusedAssets();
        System.GC.Collect();

        Globals.Instance.MSceneManager.DisplayType = (int)SceneDisplayType.Normal;
        SystemNotifyText.SetNotifyPosition(0);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnImgBtnExit(GameObject obj)
    {
        // Closes the window, then removes the push markers of whichever list was shown last.
        Close();
        ClearNewItem();
    }

    void OnCBPhone(GameObject obj)
    {

        // The first click only sends a request for the dating list. After ShowGFListPhone has set
        // HaveSetPhone, clicks rebuild the rows directly from MapDatingInfo.
        if (HaveSetPhone)
        {
            ShowGFListPhone();
        }
        else
        {
            NetSender.Instance.C2GSRequestGirlDateingList();
        }
    }

    /// <summary>
    /// Skips the remaining dialogue lines and goes straight to the outcome decided by doingTalk.
    /// </summary>
    void OnImgBtnSkip(GameObject obj)
    {
        NGUITools.SetActive(mPhoneTalk,false);
        doingTalk();
    }

    //电话列表
    public void ShowGFListPhone()
    {
        if (!HaveSetPhone) HaveSetPhone = true;
        NGUITools.SetActive(HoliDayNull.gameObject,false);

        NGUITools.SetActive(mGFList,true);
        gWealthGroup.showAinXin();

        NGUITools.SetActive(this.mMemoListView.gameObject,false);
        NGUITools.SetActive(this.mPhoneListView.gameObject,true);
       
        //删除列表信息
        HelpUtil.DelListInfo(mGridPhone.transform);
        // Must run before PushType is overwritten. ClearNewItem removes the old markers under the
        // previous category, so swapping these two lines would remove them under the wrong
        // category.
        ClearNewItem();
        PushType = (int)Push_Tpye.GIRLDATING_PUSH;

        // Used only to name the clones. It also advances for skipped entries, so names follow the
        // position in MapDatingInfo and may have gaps.
        int nPos = 0;

        Debug.Log("GUIDating  -- Globals.Instance.MTaskManager.MapDatingInfo = " + Globals.Instance.MTaskManager.MapDatingInfo.Count);
        foreach (TaskManager.DatingInfo di in Globals.Instance.MTaskManager.MapDatingInfo.Values)
        {
            GirlData rg = Globals.Instance.MGameDataManager.MActorData.GetGirlData(di.nGirld);
            WarshipConfig   wc = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
            WarshipConfig.WarshipObject wo = null;
            // Girls with no WarshipConfig row for their LogicID get no row at all.
            if (!wc.GetWarshipElement(rg.BasicData.LogicID, out wo)) { nPos++; continue; }

            //加载表格
            GameObject obGraph = Instantiate(mListItemPhone) as GameObject;
            obGraph.name = mListItemPhone.name + nPos.ToString();
            obGraph.transform.parent = mGridPhone.transform;
            obGraph.transform.localPosition = new Vector3(0, 0, - 5);
            obGraph.transform.localScale = Vector3.one;
			
			//单选按钮 
			UICheckbox checkBox = obGraph.transform.GetComponent<UICheckbox>();
            // Sharing the grid as radio root makes the rows behave as one radio group. Checking
            // one row clears the others.
            checkBox.radioButtonRoot = mGridPhone.transform;
            checkBox.Data = di;
            // Assigned with =, so any handler already on the clone's listener is replaced.
            UIEventListener.Get(checkBox.gameObject).onClick = OnItemPhoneClick; //点击其中一个对象时的事件

            UITexture ST = obGraph.transform.FindChild("SpriteIconPic").GetComponent<UITexture>(); //ST 为人物头像
            string icon = "Icon/AvatarIcon/" + wo.WarshipIcon;
            ST.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;

            //加载亲密度锁标志
            UISprite ST6 = obGraph.transform.FindChild("Confession").GetComponent<UISprite>();
            NGUITools.SetActive(ST6.gameObject, false);
            if (rg.PropertyData.IntimacyLock)
                NGUITools.SetActive(ST6.gameObject, true);

            //加载姓名
            UILabel LbName = obGraph.transform.FindChild("LabelName").GetComponent<UILabel>();
            LbName.text = rg.BasicData.Name;

            //亲密度标志
            UILabel LbFav = obGraph.transform.FindChild("LabelFav").GetComponent<UILabel>();
            // Intimacy text comes from word IDs starting at 6006: level 1 reads 6006 and level 3
            // reads 6008.
            LbFav.text = Globals.Instance.MDataTableManager.GetWordText(6006 + rg.PropertyData.IntimateLevel - 1);

            //设置亲密度标志为空
            for (int i = 0; i < 6; i++)
            {
                string str = "SpriteFav" + i;
                UISprite find = obGraph.transform.FindChild(str).GetComponent<UISprite>();
                find.spriteName = "zero";
            }
            for (int j = 0; j < rg.PropertyData.IntimateLevel; j++)
            {
                string str = "SpriteFav" + j;
                UISprite find = obGraph.transform.FindChild(str).GetComponent<UISprite>();
                find.spriteName = GUILevelUp.IntimacyLevelConfig[rg.PropertyData.IntimateLevel - 1];
            }

            //加载反馈按钮
            UILabel LbFanYao = obGraph.transform.FindChild("LabelFanYao").GetComponent<UILabel>();
            NGUITools.SetActive(LbFanYao.gameObject, false);

            // A nonzero place ID means the date place is already set. The row shows the feedback
            // label instead of the dating button, and clicking the row starts the feedback
            // dialogue in OnItemPhoneClick.
            if (di.nPlaceID != 0)
            {
                NGUITools.SetActive(LbFanYao.gameObject, true);
            }
            else
            {
                	//约会按钮
                UIImageButton ImgBtnSle = obGraph.transform.FindChild("ImgBtnDia").GetComponent<UIImageButton>();
                NGUITools.SetActive(ImgBtnSle.gameObject, true);
                ImgBtnSle.Data = (di);
                UIEventListener.Get(ImgBtnSle.gameObject).onClick = OnImgBtnDia;
            }
            //新的数据
            bool bNew = Globals.Instance.MPushDataManager.GetItemData(Push_Tpye.GIRLDATING_PUSH, di.nGirld) == null ? false : true;
            if (bNew)
            {
                UISprite pushItem = Instantiate(Globals.Instance.MPushDataManager.NewTips) as UISprite;
                pushItem.transform.parent = obGraph.transform;
                pushItem.name = "PushDataUISprite";
                pushItem.transform.localPosition = new Vector3(705f, 65f, -10.0f);
                pushItem.MakePixelPerfect();
                NewItemList.Add(di.nGirld);
            }

            // Rows start disabled and unchecked. OnItemPhoneClick enables and checks a row only
            // when it is clicked.
            checkBox.enabled = false;
            checkBox.optionCanBeNone = true;
            checkBox.isChecked = false;

            nPos++;
        }
        // Repositions the grid after all clones are attached, then moves the scroll view back to
        // its start.
        this.mGridPhone.repositionNow = true;
        this.mPhoneListView.ResetPosition();

        // The tween's onFinished is assigned with =, so reopening the tab does not stack tutorial
        // callbacks. FindChild must find "GameObject", otherwise the GetComponent call throws.
        TweenPosition twenPosition = mGFList.transform.FindChild("GameObject").gameObject.GetComponent<TweenPosition>();
        if (twenPosition != null)
        { 
            Debug.Log("GUIDating  -- TweenPosition  one ");
            twenPosition.onFinished = (UITweener ten) => { 
                Debug.Log("GUIDating  -- TweenPosition   Two ");
                //新手指导
                Globals.Instance.MTeachManager.NewOpenWindowEvent("GUIDating"); 
            }; 
        }
    }

    void OnCBMemo(GameObject obj)
    {
        // Same pattern as the phone tab: request the reminder list once, then rebuild from
        // mapRecord on later clicks.
        if (HaveSetMemo)
        {
            ShowGFListMemo();
        }
        else
        {
            NetSender.Instance.C2GSPlayerReminderList();
        }
    }

    //备忘录列表
    public void ShowGFListMemo()
    {
        if (!HaveSetMemo) HaveSetMemo = true;

        // Clears the previous tab's markers before PushType switches to GIRLREMAINDER_PUSH.
        ClearNewItem();
        PushType = (int)Push_Tpye.GIRLREMAINDER_PUSH;

        NGUITools.SetActive(HoliDayNull.gameObject,false);

        NGUITools.SetActive(mGFList,true);
        gWealthGroup.showAinXin();

        NGUITools.SetActive(this.mPhoneListView.gameObject,false);
        NGUITools.SetActive(this.mMemoListView.gameObject,true);

        // With no records only the empty label is shown. The memo grid is not cleared in this
        // branch.
        if (Globals.Instance.MTaskManager.mapRecord.Count <= 0)
        {
            NGUITools.SetActive(HoliDayNull.gameObject,true);
            HoliDayNull.text = Globals.Instance.MDataTableManager.GetWordText(11029);
        }
        else
        {
            //删除列表信息
            HelpUtil.DelListInfo(mGridMemo.transform);

            int nPos = 0;
            foreach (TaskManager.Record re in Globals.Instance.MTaskManager.mapRecord)
            {
                //时间
                System.DateTime sysTime = new System.DateTime(0);
                // The record time and the server time from TaskManager are both converted with
                // HelpUtil.JsTime2CSharpDateTime, and only year, month and day are compared.
                HelpUtil.JsTime2CSharpDateTime(re.date, out sysTime);

                int nYear = sysTime.Year;
                int nDay = sysTime.Day;
                int nMouth = sysTime.Month;

                long timeS2C = Globals.Instance.MTaskManager.mSystemTimeS2C;
                System.DateTime csTime = new System.DateTime(0);
                HelpUtil.JsTime2CSharpDateTime(timeS2C, out csTime);

                int ncsYear = csTime.Year;
                int nCsDay = csTime.Day; 
                int nCsMouth = csTime.Month;

                //如果是当天的
                string sTime = string.Empty;
                // A record on the same calendar day as the server time gets word 11003 and
                // IsAtTime = true. OnItemMemoClick needs that flag before it allows the date to
                // start. This code never sets the flag back to false.
                if (nDay == nCsDay && nCsMouth == nMouth && nYear == ncsYear)
                {
                    sTime = Globals.Instance.MDataTableManager.GetWordText(11003);
                    re.IsAtTime = true;
                }
                else
                {
                    // Other days use word 11004 as a format string, with month as {0} and day as
                    // {1}.
                    sTime = string.Format(Globals.Instance.MDataTableManager.GetWordText(11004), nMouth, nDay);
                }

                GirlData gd = Globals.Instance.MGameDataManager.MActorData.GetGirlData(re.girlId);

                //加载表格
                GameObject obGraph = Instantiate(mListItemMemo) as GameObject;
                obGraph.name = mListItemMemo.name + nPos.ToString();
                obGraph.transform.parent = mGridMemo.transform;
                obGraph.transform.localPosition = new Vector3(0, 0, - 5);
                obGraph.transform.localScale = Vector3.one;
                
                //加载女孩大头像
                UITexture ST24 = obGraph.transform.FindChild("TextureGirl").GetComponent<UITexture>();
                //文字描述下面的图片
                UITexture ST25 = obGraph.transform.FindChild("TextureItem").GetComponent<UITexture>();

                //约会动作按钮和互赠动作按钮
                UIImageButton ImgBtnGift = obGraph.transform.FindChild("ImgBtnGift").GetComponent<UIImageButton>();
                UIImageButton ImgBtnDia = obGraph.transform.FindChild("ImgBtnDia").GetComponent<UIImageButton>();

                NGUITools.SetActive(ImgBtnDia.gameObject, false);
                NGUITools.SetActive(ImgBtnGift.gameObject, false);
                NGUITools.SetActive(ST25.gameObject, false);
               
                string girlName = string.Empty;
                int placeID = 0;
                string doText = string.Empty;
                string doTextDesc = string.Empty;
                string doTextFestivalDesc = string.Empty;
               
                string icon = "Icon/AvatarIcon/" + gd.BasicData.Icon;

                //加载文字描述
                switch (re.type)
                {
                    case 9://地点
                        girlName = gd.BasicData.Name;
                        placeID = re.placeId;
                        doText = Globals.Instance.MDataTableManager.GetWordText(11005);
                        string style = Globals.Instance.MDataTableManager.GetWordText(11018);
                        string wherego = Globals.Instance.MDataTableManager.GetWordText(11019);
                        string yue = Globals.Instance.MDataTableManager.GetWordText(11020);
                        // The description is assembled from three word fragments around the girl's
                        // name and the place name.
                        doTextDesc = style + girlName + wherego + re.placeName + yue;
                        ST24.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
                        break;
                    case 1://生日
                        girlName = gd.BasicData.Name;
                        doText = Globals.Instance.MDataTableManager.GetWordText(11015);
                        doTextDesc = girlName + doText;
                        ST24.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
                        break;
                    case 2://节日
                        doText = Globals.Instance.MDataTableManager.GetWordText(11016);
                        doTextDesc = re.FestivalInfo; 
                        string festivalIcon = "Icon/AvatarIcon/" + gd.BasicData.Icon;
                        ST24.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
                        break;
                    case 3://约会记忆
                        ST24.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
                        GirlDreamConfig girlDreamConfig = Globals.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
                        GirlDreamConfig.GirlDreamObject girlDreamObject = null;
                        // A missing dream entry returns from the whole method. Records after it
                        // are not listed, and the grid is not repositioned.
                        bool b = girlDreamConfig.GetGirlDreamObject((int)re.nDatingID, out girlDreamObject);
                        if (!b)
                        {
                            Debug.Log(" GirlDreamID == null --- id = " + re.nDatingID);

                            return;
                        }
                        doText = Globals.Instance.MDataTableManager.GetWordText(6016);
                        doTextDesc = girlDreamObject.Dream_Txt;

                        // Dream type 1 shows a date button that carries the girl ID. Type 2 shows
                        // a gift button that carries the whole record, plus the icon of the item
                        // given by Dream_Value.
                        if(girlDreamObject.Dream_Type==1)//日期
                        {
                            NGUITools.SetActive(ST25.gameObject, false);
                            ImgBtnDia.Data = (re.girlId);
                            NGUITools.SetActive(ImgBtnDia.gameObject, true);
                            UIEventListener.Get(ImgBtnDia.gameObject).onClick += OnClickDateBtn;
                        }
                        else if (girlDreamObject.Dream_Type == 2)//物品
                        {
                            NGUITools.SetActive(ST25.gameObject, true);
                            NGUITools.SetActive(ImgBtnGift.gameObject, true);
                            ImgBtnGift.Data = (re);
                            UIEventListener.Get(ImgBtnGift.gameObject).onClick += OnClickGiftBtn;
                            ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
                            ItemConfig.ItemElement itemElement = null;
                            bool c = itemConfig.GetItemElement(girlDreamObject.Dream_Value, out itemElement);
                            // A missing item entry also ends the whole list build, the same way a
                            // missing dream does.
                            if (!c)
                            {
                                Debug.Log(" ItemID == null --- id = " + re.nDatingID);

                                return;
                            }
                            ST25.mainTexture = Resources.Load("Icon/ItemIcon/" + itemElement.Icon, typeof(Texture2D)) as Texture2D;
                        }

                        break;
                }

                //单选按钮 
                UICheckbox checkbox = obGraph.transform.GetComponent<UICheckbox>();
                checkbox.radioButtonRoot = mGridMemo.transform;
                // The record is stored on the checkbox so that OnItemMemoClick can read it back.
                checkbox.Data = re;

                //名称
                UILabel Name = obGraph.transform.FindChild("LabelName").GetComponent<UILabel>();
                Name.text = sTime;

                //事件
                UILabel Event = obGraph.transform.FindChild("LabelEvent").GetComponent<UILabel>();
                Event.text = doText;

                //描述
                UILabel desc = obGraph.transform.FindChild("LabelDesc").GetComponent<UILabel>();
                desc.text = doTextDesc;

                UIEventListener.Get(checkbox.gameObject).onClick += OnItemMemoClick; //点击其中一个对象时的事件

                // Memo markers are keyed by the record's dating ID, not by the girl ID.
                bool bNew = Globals.Instance.MPushDataManager.GetItemData(Push_Tpye.GIRLREMAINDER_PUSH, re.nDatingID) == null ? false : true;
                if (bNew)
                {
                    UISprite pushItem = Instantiate(Globals.Instance.MPushDataManager.NewTips) as UISprite;
                    pushItem.transform.parent = obGraph.transform;
                    pushItem.name = "PushDataUISprite";
                    pushItem.transform.localPosition = new Vector3(705f, 65f, -10.0f);
                    pushItem.MakePixelPerfect();
                    NewItemList.Add(re.nDatingID);
                }

                nPos++;

                // Same initial disabled and unchecked state as the phone rows. OnItemMemoClick
                // enables and checks a row when it is clicked.
                checkbox.enabled = false;
                checkbox.optionCanBeNone = true;
                checkbox.isChecked = false;
            }

            this.mGridMemo.repositionNow = true;
            this.mMemoListView.ResetPosition();
        }
    }

    void OnItemPhoneClick(GameObject obj)
    {
        // Enabling and checking here makes the clicked row the selected member of its radio group.
        UICheckbox checkBox = obj.transform.GetComponent<UICheckbox>();
        checkBox.enabled = true;
        checkBox.isChecked = true;

        TaskManager.DatingInfo CB = (TaskManager.DatingInfo)checkBox.data;

        if (ImgBtnSle != null)
        {
            NGUITools.SetActive(ImgBtnSle.gameObject, false);
        }
            // Stores the session fields that ShowPhoneTalk and doingTalk read later: instance ID,
            // template ID, intimacy level and mode.
            mRoleGirlID= CB.nGirld;
            Globals.Instance.MTaskManager.nCurRoleDatingGirlID = CB.nGirld;
            Globals.Instance.MPageantManager.GetTemplateGirlID(CB.nGirld, out mDiaGirlLogicID);
            GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(CB.nGirld);
            mDiaGirlFav = girlData.PropertyData.IntimateLevel;
            mDiaGirlFanyao = 1;

            //约会完成后直接回馈记录
            if (CB.nPlaceID != 0)
            {
                //需要隐藏反馈按钮
                mDiaGirlFanyao = 0;
                Globals.Instance.MTaskManager.bDatingSucess = 1;
                ShowPhoneTalk();
            }

            //清除新数据
            bool bNew = Globals.Instance.MPushDataManager.GetItemData(Push_Tpye.GIRLDATING_PUSH, CB.nGirld) == null ? false : true;
            if (bNew)
            {
                Transform uiNewItem = obj.transform.FindChild("PushDataUISprite");
                Globals.Instance.MPushDataManager.RemoveItemData(Push_Tpye.GIRLDATING_PUSH, CB.nGirld);
                if (uiNewItem != null)
                {
                    Destroy(uiNewItem.gameObject);
                }
            }
           

    }
    void OnClickGiftBtn(GameObject obj)
    {
        // The button's Data holds the memo record set in ShowGFListMemo.
        UIImageButton checkBox = obj.transform.GetComponent<UIImageButton>();
        TaskManager.Record CB = (TaskManager.Record)checkBox.Data;

        GirlDreamConfig girlDreamConfig = Globals.Instance.MDataTableManager.GetConfig<GirlDreamConfig>();
        GirlDreamConfig.GirlDreamObject girlDreamObject = null;
        bool b = girlDreamConfig.GetGirlDreamObject((int)CB.nDatingID, out girlDreamObject);

        if (!b)
        {
            return;
        }

        ItemSlotData isd = null;
        List<ItemSlotData> listItemdata = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);

        // Takes the first gift-bag slot that has a positive count and whose item LogicID matches
        // the dream's Dream_Value.
        foreach (ItemSlotData singIsd in listItemdata)
        {
            if (singIsd.MItemData != null && singIsd.MItemData.BasicData.Count > 0
                && singIsd.MItemData.BasicData.LogicID == girlDreamObject.Dream_Value)
            {
                isd = singIsd;
                break;
            }
        }

        // With no matching item, tip 5046 shows for 3 seconds and nothing is sent.
        if (isd == null)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5046, 3.0f);
            return;
        }

        // GUIRadarScan is shown before each request in this window.
        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestGiveItem(CB.girlId,isd);
    }

    /// <summary>
    /// Runs the same session setup as GirlDating, but reads the girl ID from the memo row's date
    /// button.
    /// </summary>
    void OnClickDateBtn(GameObject obj)
    {
        UIImageButton checkBox = obj.transform.GetComponent<UIImageButton>();
        long girlID = (long)checkBox.Data;
        mRoleGirlID = girlID;
        
        // The dial request uses the template ID, not the instance ID.
        Globals.Instance.MPageantManager.GetTemplateGirlID(girlID, out mDiaGirlLogicID);

        Globals.Instance.MTaskManager.nCurRoleDatingGirlID = girlID;
        GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(girlID);
        mDiaGirlFav = girlData.PropertyData.IntimateLevel;
        mDiaGirlFanyao = 1;
        GUIRadarScan.Show();
        NetSender.Instance.C2GSDailToGirl(mDiaGirlLogicID);
    }

    /// <summary>
    /// Phone-row dating button: sets the session fields from the row's DatingInfo and sends the
    /// dial request.
    /// </summary>
    void OnImgBtnDia(GameObject obj)
    {
        UIImageButton checkBox = obj.transform.GetComponent<UIImageButton>();
        TaskManager.DatingInfo CB = (TaskManager.DatingInfo)checkBox.Data;
        mRoleGirlID = CB.nGirld;
        Globals.Instance.MTaskManager.nCurRoleDatingGirlID = CB.nGirld;
        Globals.Instance.MPageantManager.GetTemplateGirlID(CB.nGirld, out mDiaGirlLogicID);
        GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(CB.nGirld);
        mDiaGirlFav = girlData.PropertyData.IntimateLevel;
        mDiaGirlFanyao = 1;

        GUIRadarScan.Show();
        NetSender.Instance.C2GSDailToGirl(mDiaGirlLogicID);
    }

    /// <summary>
    /// Only type 9 records act on click. Done records show error 69007, same-day records start the
    /// date, and other days show error 69008. Every type still gets its new marker cleared.
    /// </summary>
    void OnItemMemoClick(GameObject obj)
    {
        UICheckbox checkBox = obj.transform.GetComponent<UICheckbox>();
        checkBox.enabled = true;
        checkBox.isChecked = true;

        TaskManager.Record CB = (TaskManager.Record)checkBox.data;
        if(CB.type==9)
        {
            //完成后
            if (CB.isDone)
            {
                Globals.Instance.MGUIManager.ShowErrorTips(69007);
            }
			
            else if (CB.IsAtTime)
            {
                // The place ID is stored on the NPC manager before the request, and the request
                // carries the template girl ID.
                Globals.Instance.MNpcManager.mnPlaceID = CB.placeId;
                int realGirlID=0;
                Globals.Instance.MPageantManager.GetTemplateGirlID(CB.girlId, out realGirlID);
                NetSender.Instance.C2GSReminderToDatingReq(CB.nDatingID, realGirlID);
            }
            else
            {
                Globals.Instance.MGUIManager.ShowErrorTips(69008);
            }
        }

        //清除新数据
        bool bNew = Globals.Instance.MPushDataManager.GetItemData(Push_Tpye.GIRLREMAINDER_PUSH, CB.nDatingID) == null ? false : true;
        if (bNew)
        {
            Transform uiNewItem = obj.transform.FindChild("PushDataUISprite");
            Globals.Instance.MPushDataManager.RemoveItemData(Push_Tpye.GIRLREMAINDER_PUSH, CB.nDatingID);
            if (uiNewItem != null)
            {
                Destroy(uiNewItem.gameObject);
            }
        }
    }

    /// <summary>
    /// Closes this window, opens the ship bag, and once the bag is created shows talk text 11028.
    /// </summary>
    void OnImgBtnGift(GameObject obj)
    {
        Close();
        Globals.Instance.MGUIManager.CreateWindow<GUIShipBag>(delegate(GUIShipBag gui)
        {
            GUISingleDrop.ShowTalkObj(11028, string.Empty);           
        });
    }

    /// <summary>
    /// Needs mDiaGirlLogicID, mDiaGirlFav and mDiaGirlFanyao set beforehand, because they select
    /// both the portrait and the dialogue.
    /// </summary>
    public void ShowPhoneTalk()
    {
        NGUITools.SetActive(mGFList,false);
        NGUITools.SetActive(mPhoneTalk,true);
       
        //约会对象的头像
        WarshipConfig   wc = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        WarshipConfig.WarshipObject wo = null;
        wc.GetWarshipElement(mDiaGirlLogicID, out wo);
        string icon = "Icon/AvatarIcon/" + wo.WarshipIcon;
        mTexGirlFace.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D; 

        //自己的头像
        if (Globals.Instance.MTaskManager.urlTexture != null)
        {
            mTexRoleFace.mainTexture = Globals.Instance.MTaskManager.urlTexture.URLTexture;
            //解决这里png位置偏差
            mTexRoleFace.transform.localPosition = new Vector3(-26, -43, -8);
            mTexRoleFace.transform.localScale = new Vector3(500, 500, 1);
        }
        else
        {
            IdentityConfig identityConfig = Globals.Instance.MDataTableManager.GetConfig<IdentityConfig>();
            IdentityConfig.IdentityElement identityElement = null;
            identityConfig.GetItemElement(Globals.Instance.MGameDataManager.MActorData.RoleGirl.Family, out identityElement);
            string icon1 = identityElement.StrIcon;
            string icon2 = "Icon/AvatarIcon/" + icon1;
            mTexRoleFace.mainTexture = Resources.Load(icon2, typeof(Texture2D)) as Texture2D;         
        }
        
        nPhonecount = 0;
        DateWordConfig datewordconfig = Globals.Instance.MDataTableManager.GetConfig<DateWordConfig>();
        DateWordConfig.DateWordElement dateEle = null;

        string words = string.Empty;
        int state = Globals.Instance.MTaskManager.bDatingSucess;

        // Dialogue lines are looked up by template ID, intimacy level, mode and
        // TaskManager.bDatingSucess. When the lookup fails, words stays empty and the talk goes
        // straight to doingTalk.
        if (datewordconfig.GetItemElement(mDiaGirlLogicID, mDiaGirlFav, mDiaGirlFanyao, state, out dateEle))
        {
            words = dateEle.strWord[nPhonecount];
        }

        if (words != string.Empty)
        {
            words = GUITaskTalkView.getTaskTalkContent(words);

            // bSays is read at the same index before the counter moves, so the speaker stays
            // matched to the line. A value of 0 shows the boy bubble and 1 the girl bubble. Any
            // other value leaves both bubbles unchanged.
            int isGirlSpeaking = dateEle.bSays[nPhonecount];
            nPhonecount += 1;

            if (isGirlSpeaking == 0)
            {
                NGUITools.SetActive(mBoyTalkGameObj, true);
                NGUITools.SetActive(mGirlTalkGameObj, false);
                mBoySayLabel.text = words;
            }
            else if (isGirlSpeaking == 1)
            {
                NGUITools.SetActive(mGirlTalkGameObj, true);
                NGUITools.SetActive(mBoyTalkGameObj, false);
                mGirlSayLabel.text = words;
            }

        }
        else
        {
            doingTalk();
        }
    }


    /// <summary>
    /// Advances the dialogue each time it is called. ShowPhoneTalk shows index 0, and this method
    /// shows indexes 1 to 6. After index 6 the counter is 7, so the next call goes to doingTalk.
    /// That caps a conversation at seven lines.
    /// </summary>
    public void OnTalkFinshed(UITweener tween)
    {
        if (nPhonecount <= 6)
        {
            Debug.Log("nPhonecount is " + nPhonecount);

            DateWordConfig datewordconfig = Globals.Instance.MDataTableManager.GetConfig<DateWordConfig>();
            DateWordConfig.DateWordElement dateEle = null;

            string words = string.Empty;
            int state = Globals.Instance.MTaskManager.bDatingSucess;
            if (datewordconfig.GetItemElement(mDiaGirlLogicID, mDiaGirlFav, mDiaGirlFanyao, state, out dateEle))
            {
                // Here the text goes through getTaskTalkContent before the empty check, so a line
                // that becomes empty also ends the talk.
                words = dateEle.strWord[nPhonecount];
                words = GUITaskTalkView.getTaskTalkContent(words);
            }

            if (words != string.Empty)
            {

                int isGirlSpeaking = dateEle.bSays[nPhonecount];
                nPhonecount += 1;

                if (isGirlSpeaking == 0)
                {
                    NGUITools.SetActive(mBoyTalkGameObj, true);
                    NGUITools.SetActive(mGirlTalkGameObj, false);
                    mBoySayLabel.text = words;
                }
                else if (isGirlSpeaking == 1)
                {
                    NGUITools.SetActive(mGirlTalkGameObj, true);
                    NGUITools.SetActive(mBoyTalkGameObj, false);

                    mGirlSayLabel.text = words;
                }
            }
            else
            {
                doingTalk();
            }
        }
        else
        {
            doingTalk();
        }
    }

    /// <summary>
    /// Shows the failure text, built from words 11021 and 11022 around the girl's name. A handler
    /// is added so the window closes when that talk finishes.
    /// </summary>
    void GetFailJieSuan(long nLogicID)
    { 
        TaskManager.DatingInfo datingInfo = new TaskManager.DatingInfo();
        Globals.Instance.MTaskManager.MapDatingInfo.TryGetValue(nLogicID, out datingInfo);
        string Talk = Globals.Instance.MDataTableManager.GetWordText(11021) + GetGirlName(nLogicID) + Globals.Instance.MDataTableManager.GetWordText(11022);
        GUISingleDrop.ShowTalkObj(Talk, string.Empty);
        // Each call adds one more handler to TalkFinishedEvents.
        GUISingleDrop.TalkFinishedEvents += () => { Close(); };
    }
    string GetGirlName(long nLogicID)
    {
        GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(nLogicID);
        return girlData.BasicData.Name;
    }

    void OnStopOneWrite()
    {
    }

    /// <summary>
    /// Outcome table: success in normal mode opens the place list, and state 0 shows the failure
    /// text. Mode 0 with any other state sends the reminder-to-dating request. Any other state in
    /// normal mode does nothing.
    /// </summary>
    void doingTalk()
    {
        int state = Globals.Instance.MTaskManager.bDatingSucess;
        //如果约会成功
        if (mDiaGirlFanyao == 1 && state == 1)
        {
            ShowPlaceSle();
        }
        else if (state == 0)
        {
            GetFailJieSuan(mRoleGirlID);
        }
        else if (mDiaGirlFanyao == 0)
        {
            TaskManager.DatingInfo datingInfo = new TaskManager.DatingInfo();
            // The dating ID and place ID come from the MapDatingInfo entry keyed by mRoleGirlID.
            Globals.Instance.MTaskManager.MapDatingInfo.TryGetValue(mRoleGirlID, out datingInfo);
            NetSender.Instance.C2GSReminderToDatingReq(datingInfo.nDatingId, mDiaGirlLogicID);
            Globals.Instance.MNpcManager.mnPlaceID = datingInfo.nPlaceID;
        }
    }

    /// <summary>
    /// Replaces the list and talk panels with the place panel and builds one row per entry in
    /// mapDatingPlaces.
    /// </summary>
    public void ShowPlaceSle()
    {
        NGUITools.SetActive(mGFList,false);
        NGUITools.SetActive(mPhoneTalk,false);
        NGUITools.SetActive(mDatingNav,true);

        //删除列表信息
        HelpUtil.DelListInfo(mGridPlace.transform);

        int nPos = 0;

        foreach (TaskManager.DatingPlaces dp in Globals.Instance.MTaskManager.mapDatingPlaces.Values)
        {
            DatingPlaceConfig datingConfig = Globals.Instance.MDataTableManager.GetConfig<DatingPlaceConfig>();
            DatingPlaceConfig.DatingPlaceElement datingElement = null;
             // A place with no config row returns from the method. Later places are not listed,
             // and the reposition and tutorial event are skipped.
             if (!datingConfig.GetItemElement(dp.nPlaceID, out datingElement)) return;

            string DatingPlace = datingElement.strPlaceName;
            //加载表格
            GameObject obGraph = Instantiate(mItemListNav) as GameObject;

            obGraph.name = mListItemPhone.name + nPos.ToString();
            obGraph.transform.parent = mGridPlace.transform;
            obGraph.transform.localPosition = new Vector3(0, 0, - 5);
            obGraph.transform.localScale = Vector3.one;



            //单选按钮
            UICheckbox checkBox = obGraph.transform.GetComponent<UICheckbox>();
            checkBox.radioButtonRoot = mGridPlace.transform;
            // The DatingPlaces entry stored here is read back by OnClickCheckBoxPlace.
            checkBox.Data = dp;

            UIEventListener.Get(checkBox.gameObject).onClick += OnClickCheckBoxPlace;

            //名字
            UILabel LbName = obGraph.transform.FindChild("LabelName").GetComponent<UILabel>();
            LbName.text = datingElement.strPlaceName;

            UILabel LabelExplorer = obGraph.transform.FindChild("LabelExplorer").GetComponent<UILabel>();
            NGUITools.SetActive(LabelExplorer.gameObject, false);
            //消耗数目
            UILabel LbNumber = obGraph.transform.FindChild("LabelNum").GetComponent<UILabel>();

            //两种值，钻石消耗或桃心消耗
            UISprite SpriteMoney = obGraph.transform.FindChild("SpriteMoney").GetComponent<UISprite>();

            //心愿图标
            UISprite SpriteXinYuan = obGraph.transform.FindChild("SpriteXinYuan").GetComponent<UISprite>();


            //亲蜜度加成
            UILabel LbQinmi = obGraph.transform.FindChild("LabelQinMi").GetComponent<UILabel>();
            //亲蜜度加成数
            UILabel LbQinmiNumber = obGraph.transform.FindChild("LabelQinMiNumber").GetComponent<UILabel>();

            //xinyuan
            if (dp.bGrilDream)
            {
                NGUITools.SetActive(SpriteXinYuan.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(SpriteXinYuan.gameObject, false);
            }


            // A place not visited yet costs diamonds and shows its explorer tag and intimacy
            // bonus: nIngotSub 50 gives "-50", and nIntimacyAdd 20 gives "+20%". A visited place
            // costs hearts from nLovePointSub, and both bonus labels are blanked.
            if (!dp.bMeet)
            {
                NGUITools.SetActive(LbNumber.gameObject, true);
                LbNumber.text = "-" + datingElement.nIngotSub.ToString();
                SpriteMoney.spriteName = "IconZuanshi";
                NGUITools.SetActive(LabelExplorer.gameObject, true);
                LbQinmiNumber.text = "+" + datingElement.nIntimacyAdd.ToString() + "%";
            }
            else
            {
                SpriteMoney.spriteName = "IconTaoxin1";
                LbNumber.text = "-" + datingElement.nLovePointSub.ToString();
                NGUITools.SetActive(LabelExplorer.gameObject, false);
                LbQinmiNumber.text = string.Empty;
                LbQinmi.text = string.Empty;
            }

            nPos++;
        }
        this.mGridPlace.repositionNow = true;
        this.mNavListView.ResetPosition();

        //新手指导
        Globals.Instance.MTeachManager.NewOpenWindowEvent("GUIDating"); 
    }

    void OnClickCheckBoxPlace(GameObject obj)
    {
        // Rows here are never disabled, so the click only reads the place data.
        UICheckbox checkBox = obj.transform.GetComponent<UICheckbox>();

        TaskManager.DatingPlaces info = (TaskManager.DatingPlaces)checkBox.data;

        // An unvisited place asks for confirmation in a DatingPay dialog that carries the template
        // ID and place ID. Its text is word 11023 formatted with the diamond cost. A visited place
        // starts the date immediately and records the place ID.
        if (!info.bMeet)
        {
            DatingPlaceConfig datingConfig = Globals.Instance.MDataTableManager.GetConfig<DatingPlaceConfig>();
            DatingPlaceConfig.DatingPlaceElement datingElement = null;
             // When the place has no config row, the click does nothing.
             if (!datingConfig.GetItemElement(info.nPlaceID, out datingElement)) return;
                 string wordText = string.Format(Globals.Instance.MDataTableManager.GetWordText(11023), datingElement.nIngotSub);


            Globals.Instance.MGUIManager.CreateGUIDialog(delegate (GUIDialog gui)
                {
                    gui.SetDialogType(EDialogType.DatingPay, new object[] { mDiaGirlLogicID, info.nPlaceID });
                    gui.SetText(wordText);
                }, EDialogStyle.DialogOkCancel);
        }
        else
        {
            GUIRadarScan.Show();
            NetSender.Instance.C2GSDateingStart(mDiaGirlLogicID, info.nPlaceID);
            Globals.Instance.MNpcManager.mnPlaceID = info.nPlaceID;
        }
    }

    /// <summary>
    /// Removes every marked ID under the current category, refreshes the main window's push UI, and
    /// empties the list so the same IDs are not removed twice.
    /// </summary>
    private void ClearNewItem()
    {
        if (PushType == -1)
        {
            return;
        }

        foreach (long sID in NewItemList)
        {
            Globals.Instance.MPushDataManager.RemoveItemData((Push_Tpye)PushType, sID);
        }
        Globals.Instance.MPushDataManager.RefreshPushUI("GUIMain");
        NewItemList.Clear();
    }

    /// <summary>
    /// Public entry point for starting a call with a given instance girl ID. It runs the same setup
    /// as OnImgBtnDia and resets mDiaGirlFanyao to 1.
    /// </summary>
    public void GirlDating(long girlID)
    {
        mRoleGirlID = girlID;

        Globals.Instance.MPageantManager.GetTemplateGirlID(girlID, out mDiaGirlLogicID);

        Globals.Instance.MTaskManager.nCurRoleDatingGirlID = girlID;
        GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(girlID);
        mDiaGirlFav = girlData.PropertyData.IntimateLevel;
        mDiaGirlFanyao = 1;

        GUIRadarScan.Show();
        NetSender.Instance.C2GSDailToGirl(mDiaGirlLogicID);
    }

}
