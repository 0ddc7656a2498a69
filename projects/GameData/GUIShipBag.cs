/*
 * Runs a bag window with several frames: a start frame, a chest frame listing clothing by
 * body-part category and previewing it on a 3D character, a locker frame listing gift-bag goods by
 * category, a girl-list frame for choosing the receiving girl, and an OK/Cancel confirmation
 * dialog. OpenFrameMgr routes every frame switch to a per-frame open method, and CurrentStuff
 * remembers whether chest or locker was last shown so that the dialog handlers and girl selection
 * can return to it. ShipBaggirlData (the chosen girl), packageSelectItem and CurrentObj (the last
 * clicked item) are shared between the list builders, the click handlers and the dialog. Each
 * category switch destroys and rebuilds the item grid from the bag data, and the slot IDs of items
 * drawn with a "new" marker are collected so ClearNewItem can drop their push flags later. Awake
 * wires the buttons, InitializeGUI runs once, and OnDestroy restores the cameras, scene display
 * type and colliders.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Data_SASkillTable;

public class GUIShipBag : GUIWindowForm
{
    //自己定义的包裹的物品分类
    private enum BodyPartItems
    {
        /// <summary>
        /// Values start at 1 so they can index the 14-slot Normal and Down sprite arrays directly
        /// and match the ItemSmallCategory values in the item config; PART_END (14) is the
        /// exclusive bound of the category loops. TROUSERS (10), SUITTROUSERS (11) and SHORTCLOTHES
        /// (13) are handled as one group in DisplayChestMenu, and SUIT (12) is always checked
        /// there.
        /// </summary>
        HAT = 1,                //帽子       
        CLOTHES,
        SKIRT,
        GLOVES,
        SHOES,
        DERWEAR,
        BRIEF,
        SOCKS,
        ACCESSOR,                //饰品   
        TROUSERS,               //裤子
        SUITTROUSERS,           //西装裤子
        SUIT,                   //西装
        SHORTCLOTHES,           //优衣上衣
        PART_END
    };

	/// <summary>
	/// Number of ChestFLabel entries that OpenChestFrame clears, so the array must hold at least
	/// four labels; the click handlers write indices 0 to 3.
	/// </summary>
	private const int ChestFLabelNum = 4;//宝物界面下面的文字数

	/// <summary>
	/// Number of LockerFLabel entries cleared when a locker category is empty; OnGoodsClick writes
	/// indices 0 to 3.
	/// </summary>
	private const int LockerFLabelNum = 4;// 礼物界面下面的文字数

    /// <summary>
    /// Frame identifiers passed to OpenFrameMgr; END has no case there and falls through to the
    /// default branch.
    /// </summary>
    private enum MyFrame
    {
        START = 1,
        CHEST,
        LOCKER,
        MAKESURE,
		GIRLLIST,
        END
    };

    /// <summary>
    /// Locker goods categories 13 to 16, compared with ItemCategory from the item config. The three
    /// locker checkboxes carry Data 0 to 2, which is added to GIFT to get 13, 14 or 15; Books (16)
    /// has no checkbox of its own and is listed under PROP.
    /// </summary>
    public enum Goods
    {
        GIFT=13,
        COLLECTION,
        PROP,
		Books
    };
	/// <summary>
	/// Raised by OnClickExit after OnClose when a listener exists; without listeners the exit
	/// button only closes the window.
	/// </summary>
	public delegate void OnCloseEvent();
	[HideInInspector]
	public event OnCloseEvent CloseEvents;

    //公用参数
	private List<long> NewItemList=new List<long>();
    /// <summary>
    /// Arguments staged for the ChangePart coroutine, which is started by name and so takes no
    /// parameters; the coroutine reads them when its delay ends, so a later click overwrites them
    /// first.
    /// </summary>
    private string CoroutinepartName;
    private string CoroutinepartIDStr;
    private int CoroutineItemSmallCategory;
    private string CoroutineOutTextureName0;
    private string CoroutineOutTextureName1;
    private bool isYuyi_ = false;
    /// <summary>
    /// Delay in seconds that ChangePart waits before swapping the part on the preview character.
    /// </summary>
    private float StopTime = 1.0f;
	/// <summary>
	/// art相关
	/// </summary>
	public GameObject ParticleObjs;
    /// <summary>
    /// Preview character; OnDestroy destroys its game object together with ShipBagBackground.
    /// </summary>
    public CharacterCustomizeOne characterCustomizeOne;
    public GameObject ShipBagBackground;
    /// <summary>
    /// Row of the last clicked item; CreateDialog reads the ItemSlotData held in its ItemCheckBtn
    /// checkbox, so it must be set before a give dialog opens.
    /// </summary>
    GameObject CurrentObj;
	// frame
	MyFrame CurrentStuff = MyFrame.CHEST;
	  //clothes  Resources/GUI/GUIShipBag
	  public GameObject ClothesObj;
      /// <summary>
      /// Tab prefab cloned per owned clothing category in DisplayChestMenu.
      /// </summary>
      public UIGrid ClothesGrid;
      public UIDraggablePanel ClothesDraggablePanel;
      UISprite ClothesTempSp;
      public UICheckbox CheckboxClothes;
	  public GameObject ItemPrefab;
	
	//礼物标签   Resources/GUI/GUIGive
	public GameObject GiveObj;
      
	//详情标签   Resources/GUI/GUIShipBagDetail
	public GameObject DetailObj;
	
	private int selectGivedGirlId = 0;
	
	//start frame
	public GameObject StartFrameObj;

	// chestframe
	public GameObject ChestFrameObj;
	
	public UIImageButton StartFLockerBtn;
	
	public UIImageButton StartFChestBtn;
	
	public GameObject StartFBackground2DObj;
	
	public UIImageButton ChestFChangeToLockerBtn;
	
	public UIImageButton ChestFExit;
	// MyBinShelf
	public UIGrid ChestFUiGrid;
      public UIDraggablePanel ChestFDraggablePanel;
	// MyBinShelftype
      public UIGrid ChestFUiGrid1;
      public UIDraggablePanel ChestFDraggablePanel1;
      public UILabel []ChestFLabel;
	
	//赠送 换装 入侵界面
	public UIImageButton ChestFGiveImageBtn;
	public UIImageButton ChestFChangetoGirlList;
	public UITexture ChestFGirlPic;
    public UILabel UILableFit;
    /// <summary>
    /// Local x of ChestFDraggablePanel1 right after DisplayChestMenu resets it; Show_JianTou
    /// measures scrolling from this value.
    /// </summary>
    private float panel_position_x;//初始DraggablePanel的位置；
    public GameObject left_jiantou;
    public GameObject right_jiantou;
	
	public GameObject ChestFItemPrefab;
	
	public UILabel ChestFNoteLabel;
	//觉醒 与 妻子界面
	public GameObject ChestInformationFrameObj;
	
	/// <summary>
	/// Body-part category that OpenChestFrame passes on to select a tab and list; 0 lets
	/// DisplayClothes fall back to DisplayDefaultClothes. The dialog handlers set it to the
	/// selected item's ItemSmallCategory so the same category reappears after giving.
	/// </summary>
	private int mCurrentType=0;

	public WealthGroup ChestFWealthGroup;

	// lockerframe
	public GameObject LockerFrameObj;
	
	public UIImageButton LockerFChangeToChestBtn;
	
	public UIImageButton LockerFExit;
	
	//mylocker
	public UIGrid LockerFUiGrid;
      public UIDraggablePanel LockerFDraggablePanel;
	//lockerTypeLabel
      public UILabel[] LockerFLabel;
      
      public UICheckbox[] LockerFCheckbox;
	
	//使用或赠送
	public UIImageButton LockerFUseImageBtn;
	public UIImageButton LockerFChangetoGirlList;
	public UITexture LockerFGirlPic;
	public GameObject LockerFItemPrefab;
     
	// lockerkinidesp
	public UILabel LockerFNoteLabel;
	public WealthGroup LockerFWealthGroup;
       
       public GameObject LockerFUseObj;
       public UIImageButton LockerFUseBtn;
       
       public GameObject LockerFGiveobj;
       public UIImageButton LockerGiveBtn;
       
       public GameObject LockerInformationFrameObj;
	   // makesureframe
	
	public UIButton GirlListFNoBtn;

	//girllistframe

	public GirlInviteSlot girlInviteSlot;
	public GameObject GirlListFrameObj;
	
	/// <summary>
	/// Marker placed under the preview character; hidden while the dialog is open and shown again
	/// afterwards when a girl is selected.
	/// </summary>
	public GameObject round;

	public GUIShipBag()
	{
	
	}
	
	/// <summary>
	/// Subscriptions created by RegisterSubscribers for package-item update and slot-open network
	/// events.
	/// </summary>
	private ISubscriber netUpdatePackageItemSub;
	
	private ISubscriber netOpenPackageSlotSub;

	
	/// <summary>
	/// Item that the confirmation dialog acts on; set by every item click handler.
	/// </summary>
	private ItemSlotData packageSelectItem;
	
	/// <summary>
	/// Tab sprite names for the normal and pressed states, indexed by BodyPartItems value; index 0
	/// stays null.
	/// </summary>
	string[] Normal = new string[14];
    string[] Down = new string[14];

	/// <summary>
	/// Girl that receives items and whose look is previewed; null until one is chosen. While null,
	/// lists are not filtered by girl, intimacy is not adjusted by nature or skills, and give
	/// buttons show a tip instead of the dialog.
	/// </summary>
	private GirlData ShipBaggirlData=null;
	/// <summary>
	/// LogicID to GirlData map rebuilt by OnItemClick to name the girl a giftable item belongs to.
	/// </summary>
	Dictionary<int, GirlData> dicGirlData = new Dictionary<int, GirlData>();
		
	/// <summary>
	/// Exits before base.Awake in edit mode or when no GUI manager exists, so no buttons are wired
	/// in that case.
	/// </summary>
	protected override void Awake()
	{
	    if(!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
	   		return ;
	   	
		base.Awake();
		enabled = true;
		// Scene display type and notify position switch to 2 while the bag is open; OnDestroy sets
		// both back to 0.
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
		SystemNotifyText.SetNotifyPosition(2);

	    	UIEventListener.Get(StartFLockerBtn.gameObject).onClick += OnClickStartFLockerBtn;
	    	UIEventListener.Get(StartFChestBtn.gameObject).onClick += OnClickStartFChestBtn;
	    	
	    	UIEventListener.Get(ChestFChangeToLockerBtn.gameObject).onClick += OnClickChestFChangeToLockerBtn;

	    	UIEventListener.Get(LockerFChangeToChestBtn.gameObject).onClick += OnClickLockerFChangeToChestBtn;
	    	
	    	UIEventListener.Get(ChestFExit.gameObject).onClick += OnClickExit;
	    	UIEventListener.Get(LockerFExit.gameObject).onClick += OnClickExit;
	    	
	    	UIEventListener.Get(ChestFGiveImageBtn.gameObject).onClick += OnClickChestFGiveImageBtn;
	    	UIEventListener.Get(LockerFUseImageBtn.gameObject).onClick += OnClickLockerFUseImageBtn;
	    	
	    	UIEventListener.Get(LockerFChangetoGirlList.gameObject).onClick += OnClickChangetoGirlList;
	    	UIEventListener.Get(ChestFChangetoGirlList.gameObject).onClick += OnClickChangetoGirlList;
	    	
	    	UIEventListener.Get(GirlListFNoBtn.gameObject).onClick += OnClickMakeSureFNoBtn;
		girlInviteSlot.GirlSelcectEvents+=OnClickGirl;
	    	UIEventListener.Get(LockerGiveBtn.gameObject).onClick += OnClickLockerGiveBtn;
	    	
	    	// Each locker checkbox stores its index 0 to 2, which OnClickLockerFCheckbox turns
	    	// into goods category 13 to 15.
	    	for(int i=0;i<3;i++)
	    	{
	    		LockerFCheckbox[i].Data = i;
	    		UIEventListener.Get(LockerFCheckbox[i].gameObject).onClick += OnClickLockerFCheckbox;
	    	}
	    	
	    	NGUITools.SetActive(StartFrameObj,true);
			
				// SUITTROUSERS and SHORTCLOTHES below reuse the trousers sprites, matching their
				// grouping with TROUSERS.
				Normal[(int)BodyPartItems.HAT] = "ButtonCapNormol";
				Down[(int)BodyPartItems.HAT] = "ButtonCapDown";
				
				Normal[(int)BodyPartItems.CLOTHES] = "ButtonClothesNormol";
				Down[(int)BodyPartItems.CLOTHES] = "ButtonClothesDown";
				
				Normal[(int)BodyPartItems.SKIRT] = "ButtonSkirtNormol";
				Down[(int)BodyPartItems.SKIRT] = "ButtonSkirtDown";
			
				Normal[(int)BodyPartItems.GLOVES] = "ButtonGloveNormol";
				Down[(int)BodyPartItems.GLOVES] = "ButtonGloveDown";
				
				Normal[(int)BodyPartItems.SHOES] = "ButtonShoesNormol";
				Down[(int)BodyPartItems.SHOES] = "ButtonShoesDown";
				
				Normal[(int)BodyPartItems.DERWEAR] = "ButtonnderwearNormol";
				Down[(int)BodyPartItems.DERWEAR] = "ButtonnderwearDown";
					
				Normal[(int)BodyPartItems.BRIEF] = "ButtonBriefNormol";
				Down[(int)BodyPartItems.BRIEF] = "ButtonBriefDown";

				Normal[(int)BodyPartItems.SOCKS] = "ButtonSocksNormol";
				Down[(int)BodyPartItems.SOCKS] = "ButtonSocksDown";
				
				Normal[(int)BodyPartItems.ACCESSOR] = "ButtonAccessoryNormol";
				Down[(int)BodyPartItems.ACCESSOR] = "ButtonAccessoryDown";
				
				Normal[(int)BodyPartItems.TROUSERS] = "ButtonTrousersNormol";
				Down[(int)BodyPartItems.TROUSERS] = "ButtonTrousersDown";
				
				Normal[(int)BodyPartItems.SUITTROUSERS] = "ButtonTrousersNormol";
				Down[(int)BodyPartItems.SUITTROUSERS] = "ButtonTrousersDown";
				
				Normal[(int)BodyPartItems.SUIT] = "ButtonSuitNormol";
				Down[(int)BodyPartItems.SUIT] = "ButtonSuitDown";
				
				Normal[(int)BodyPartItems.SHORTCLOTHES] = "ButtonTrousersNormol";
				Down[(int)BodyPartItems.SHORTCLOTHES] = "ButtonTrousersDown";
			// Particles start stopped; OnItemClick plays them when a part change is queued.
			SetParticleStation(false);
	}
	/// <summary>
	/// Undoes InitializeGUI and Awake: colliders re-enabled, display type and notify position
	/// reset, main camera back on and task camera off. New-item flags are cleared, the preview and
	/// background are destroyed, then unused assets such as loaded icons are unloaded and a GC is
	/// forced.
	/// </summary>
	protected override void OnDestroy()
	{
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
		base.OnDestroy();

		Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
		SystemNotifyText.SetNotifyPosition(0);
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		ClearNewItem();
		Destroy(characterCustomizeOne.gameObject);
		Destroy (ShipBagBackground);
		Resources.UnloadUnusedAssets();
		GC.Collect();
	}
	
	/// <summary>
	/// _mIsLoaded makes this run only once per window, however often it is called.
	/// </summary>
	public override void InitializeGUI()
	{
		if(_mIsLoaded)
		        return ;
	    
		_mIsLoaded=true;
		
		GUILevel = 10;

        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
		// Pushes the window to z 100 while keeping its x and y.
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100);

		//初始化
		NGUITools.SetActive(GiveObj,false);
		NGUITools.SetActive(DetailObj,false);
		// When the start buttons' parent tween finishes, the tutorial manager gets the open-window
		// event for this window; without a TweenPosition no event is hooked.
		TweenPosition tpos = (TweenPosition)StartFLockerBtn.transform.parent.GetComponent(typeof(TweenPosition));
		if (tpos != null) {
						tpos.onFinished=delegate(UITweener tween) {	Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIShipBag");};
				}
		return ;
	}

	protected override void OnClose(GameObject obj)
	{
		base.OnClose(obj);
	}

	protected virtual void Start()
	{
		base.Start();
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIShipBag");
	}

	protected virtual void Update()
	{
		Show_JianTou();
	}
	
	/// <summary>
	/// iType is not read. When the tutorial step stored under this key is 2 it is advanced to 3 and
	/// the open-window event is raised again; other steps leave everything unchanged.
	/// </summary>
	public void UpdateData(int iType=0)
	{
		int i=Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x08");
		if(i==2)
		{
			Singleton<Globals>.Instance.MTeachManager.NewWriteSaveData("x08",3);
			Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIShipBag");
		}
	}
	/// <summary>
	/// 是否含有这种服装
	/// </summary>
	/// <returns><c>true</c>, if this kind clothes was hadd, <c>false</c> otherwise.</returns>
	/// <param name="iType">I type.</param>
	private bool IsHaveThisKindClothes(int iType)
	{
		// Linear scan of the clothing bag that returns true at the first slot whose config entry,
		// looked up by NameID, has the given ItemSmallCategory. Empty slots and IDs missing from
		// the config are skipped, so an empty bag returns false. DisplayChestMenu calls it once
		// per category, so one tab build can scan the bag up to 14 times.
		List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
    	
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement item = null;
		
		foreach(ItemSlotData itemSlot in itemList)
		{
			if(itemSlot.MItemData == null)
				continue ;
			
			int itemId = itemSlot.MItemData.BasicData.NameID;
			
			bool isHave = config.GetItemElement(itemId, out item);
			if (!isHave)
			{
				continue;
			}
			
			if(item.ItemSmallCategory == iType)
			{
				return true;
			}

		}

		return false;
	}
	/// <summary>
	/// Shows a three-second center tip with a fixed word text.
	/// </summary>
	public void ReFreshItem()
	{
		Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5025), 3);
	}
	/// <summary>
	/// Sents the success.
	/// </summary>
	/// <param name="bSuccess">If set to <c>true</c> b success.</param>
	public void SentSuccess(bool bSuccess)
	{
		// Goes back to the remembered frame first, which rebuilds its lists, then re-selects the
		// tab for mCurrentType. Category 13 is mapped to 10 because the TROUSERS list also shows
		// category-13 items, and the SUIT tab (12) is looked up with the "a_" prefix that
		// DisplayChestMenu gives it; if no matching tab exists nothing more happens.
		OnClickMakeSureFNoBtn(null);
		if(mCurrentType == 13)
		{
			mCurrentType = 10;
		}
		string Defalutcharobject = null;
		
		if(mCurrentType == 12)
		{
			Defalutcharobject = "a_Clohtes" + mCurrentType.ToString();
		}
		else
		{
			Defalutcharobject = "Clohtes" + mCurrentType.ToString();
		}
		
		if(ChestFUiGrid1.transform.FindChild(Defalutcharobject) != null)
		{
			GameObject obj = ChestFUiGrid1.transform.FindChild(Defalutcharobject).gameObject;
			OnClickCheckBoxClothes(obj);
		}
		
	}
	/// <summary>
	/// Event names are the publisher name and the event constant joined with a colon; each handler
	/// reads the error code from args[0].
	/// </summary>
	private void RegisterSubscribers()
	{
	    netUpdatePackageItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_UPDATE_PACKAGE_ITEM); 
		netUpdatePackageItemSub.Handler = (args) => {
			int error = (int)args[0];
			ItemSlotData slotinfo = (ItemSlotData)args[1];

			PacketErrorCode packetError = (PacketErrorCode)error;
			switch(packetError)
			{
				case PacketErrorCode.SUCCESS:
					break;
			}
		};
		
		netOpenPackageSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_PACKAGE_SLOT); 
		netOpenPackageSlotSub.Handler = (args) => {
			int error = (int)args[0];

			if(error == 10000)
			{
			}
		};
	}
	
	/// <summary>
	/// BuyType is used only for MAKESURE, where 1 means give and 2 means use; it picks the dialog
	/// text in CreateDialog.
	/// </summary>
	private void OpenFrameMgr(MyFrame frameIndex, bool isOpen = true, int BuyType = 1)
	{
		switch(frameIndex)
		{
		    case MyFrame.START:
		        OpenStartFrame(isOpen);
				break;
			case MyFrame.GIRLLIST:
		        OpenGirlListFrame(isOpen);
				break;
			case MyFrame.LOCKER:
                OpenLockerFrame(isOpen);
				break;
			case MyFrame.CHEST:
                OpenChestFrame(isOpen);
				break;
			case MyFrame.MAKESURE:
				OpenMakeSureFrame(isOpen, BuyType);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Raises the exit event.
	/// </summary>
	/// <param name="obj">Object.</param>
	void OnClickExit(GameObject obj)
	{
		// With listeners, OnClose also hides the main GUI and the main camera before the event is
		// raised; without them the window just closes.
		if(null != CloseEvents){
			OnClose();
			CloseEvents();
		}else{
			Close();
		}
	}
	/// <summary>
	/// Private overload, separate from the OnClose(GameObject) override.
	/// </summary>
	private void OnClose()
	{
		Close();
		GUIMain gui=Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		if(null!=gui){
			gui.SetVisible(false);
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
		}
		

	}
	void OnClickChangetoGirlList(GameObject obj)
	{
		OpenFrameMgr(MyFrame.GIRLLIST);
	}

    /// <summary>
    /// Opening shows only the start frame; closing hides it and leaves the other frames as they
    /// are.
    /// </summary>
    private void OpenStartFrame(bool bIsOpen = true)
    {
        if (bIsOpen)
        {
            NGUITools.SetActive(StartFrameObj, true);
		    NGUITools.SetActive(ChestFrameObj,false);
		    NGUITools.SetActive(LockerFrameObj,false);
		    NGUITools.SetActive(GirlListFrameObj,false);
        }
        else
        {
            NGUITools.SetActive(StartFrameObj, false);

            return;
        }
    }
    /// <summary>
    /// Switches rendering from the main camera to the task camera that shows the preview character,
    /// and hides the 2D start background before opening the locker.
    /// </summary>
    void OnClickStartFLockerBtn(GameObject obj)
	{
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		NGUITools.SetActive(StartFBackground2DObj,false);
             OpenFrameMgr(MyFrame.LOCKER); 
		 
	}
	
	/// <summary>
	/// Same camera switch as the locker button, then opens the chest frame.
	/// </summary>
	void OnClickStartFChestBtn(GameObject obj)
	{
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		NGUITools.SetActive(StartFBackground2DObj,false);
			OpenFrameMgr(MyFrame.CHEST);  
	}
	
	/// <summary>
	/// Takes the first girl yielded by the warship dictionary, builds the preview from her and
	/// plays the idle animation. The portrait line dereferences ShipBaggirlData, so at least one
	/// girl must exist.
	/// </summary>
	private void IniMygirl()
	{
	    Dictionary<long, GirlData> GirlDataList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
		
		// 底下创建中间选中的主角 获取第一个女性角色
		
		if(GirlDataList.Count > 0)
		{
			foreach(GirlData gData in GirlDataList.Values)
			{
				ShipBaggirlData = gData;
				characterCustomizeOne.generageCharacterFormGirlData(gData);

				break;
			}
		}
		
		//将女性的头像头键到妻子界面
		string textureName = "Icon/AvatarIcon/" + ShipBaggirlData.BasicData.shipElement.WarshipIcon;
    			
    	ChestFGirlPic.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
		
		//让女主播放待机动作
		
		characterCustomizeOne.changeCharacterAnimationController("General_Idle");
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
	}
	
	/// <summary>
	/// Rebuilds the preview for ShipBaggirlData, plays the idle animation and change particle, and
	/// puts her portrait on both the chest and locker frames. The round marker is placed only the
	/// first time it becomes active.
	/// </summary>
	private void UpdataMygirl()
	{
		characterCustomizeOne.generageCharacterFormGirlData(ShipBaggirlData);
		
		//让女主播放待机动作
		characterCustomizeOne.changeCharacterAnimationController("General_Idle");
		
		characterCustomizeOne.playeChangeParticle();
		
		//将女性的头像头键到妻子界面
		string textureName = "Icon/AvatarIcon/" + ShipBaggirlData.BasicData.shipElement.WarshipIcon;
    	ChestFGirlPic.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
		LockerFGirlPic.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
		if(!round.activeSelf){
			round.SetActive(true);
			// Projects the character's world position through the task camera into GUI space and
			// divides by the GUI width and height ratios; only x is used, with y fixed at -522 and
			// z at 10.
			Vector3 pos=GUIManager.WorldToGUIPoint(GameObject.Find("TaskCamera").GetComponent<Camera>(),characterCustomizeOne.transform.position);
			pos =new Vector3(pos.x/Singleton<Globals>.Instance.MGUIManager.widthRatio,pos.y/Singleton<Globals>.Instance.MGUIManager.heightRatio,0);
			round.transform.localPosition=new Vector3(pos.x,-522,10);
		}
	}

	
	/// <summary>
	/// The background faces 180 degrees for the chest and 0 for the locker. Opening also hides both
	/// information panels, so no stale item detail remains.
	/// </summary>
	private void OpenChestFrame(bool bIsOpen = true)
	{
		if(bIsOpen)
		{
			ShipBagBackground.transform.localEulerAngles=new Vector3(0,180,0);
			NGUITools.SetActive(StartFrameObj,false);
			NGUITools.SetActive(ChestFrameObj,true);
			NGUITools.SetActive(LockerFrameObj,false);
			NGUITools.SetActive(GirlListFrameObj,false);
			NGUITools.SetActive(LockerInformationFrameObj,false);
			NGUITools.SetActive(ChestInformationFrameObj,false);
			
			ChestFWealthGroup.showJingLi();
		}
		else
		{
			NGUITools.SetActive(ChestFrameObj,false);
			
			return ;
		}
		
		// Clears the detail labels before the lists are rebuilt, so no earlier selection is
		// described.
		for(int index = 0; index < ChestFLabelNum; index++)
		{
			ChestFLabel[index].text = string.Empty;
		}
		
		
		// The tab strip is built before the item list; if mCurrentType is 0 or not owned,
		// DisplayClothes falls back to a default category.
		DisplayChestMenu(mCurrentType);
		
		DisplayClothes(mCurrentType);
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIShipBag");
		CurrentStuff = MyFrame.CHEST;
		if(ShipBaggirlData != null)
		{
			string textureName = "Icon/AvatarIcon/" + ShipBaggirlData.BasicData.shipElement.WarshipIcon;
    			
	    	ChestFGirlPic.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
		}

        
	}

	void OnClickChestFChangeToLockerBtn(GameObject obj)
	{
		OpenFrameMgr(MyFrame.LOCKER); 
	}
	
	/// <summary>
	/// The parameter hides the field of the same name. Creates one radio tab per owned category
	/// from 1 to 13. Only the first owned category of the trousers group (10, 11, 13) gets a tab,
	/// because bIsMakeUP is set after that tab is made and later ones are skipped. If categories 10
	/// and 13 are owned, tab 10 appears and 13 is skipped. The SUIT tab is always checked and named
	/// "a_Clohtes12", the name SentSuccess searches for.
	/// </summary>
	private void DisplayChestMenu(int mCurrentType)
	{
         HelpUtil.DelListInfo(ChestFUiGrid1.transform);
		 
		bool bIsMakeUP = false;
		ChestFUiGrid1.sorted = true;
        bool bIsHave =IsHaveThisKindClothes((int)BodyPartItems.SUIT);
		int nClothesNum = 0;
		for (int i = (int)BodyPartItems.HAT; i < (int)BodyPartItems.PART_END;++i)
		{		
			if(IsHaveThisKindClothes(i))
			{
				if(bIsMakeUP&&(i == (int)BodyPartItems.TROUSERS || i == (int)BodyPartItems.SUITTROUSERS || i == (int)BodyPartItems.SHORTCLOTHES))
				{
					continue ;
				}
				GameObject MyCheckBox = (GameObject)UnityEngine.Object.Instantiate(ClothesObj) as GameObject;
            		
            		UICheckbox checkbox = MyCheckBox.transform.GetComponent<UICheckbox>();
            		checkbox.Data = i;
            		// Sharing one radioButtonRoot makes the tabs behave as a single radio group.
            		checkbox.radioButtonRoot = ChestFUiGrid1.transform;
            		MyCheckBox.name = "Clohtes" + i.ToString();
            		if (i == (int)BodyPartItems.SUIT)
            		{
						MyCheckBox.name = "a_" + MyCheckBox.name;
						checkbox.isChecked = true;
            			checkbox.enabled = true;
            		}
					else if(i == mCurrentType)
					{
						checkbox.isChecked = true;
						checkbox.enabled = true;
					}
					MyCheckBox.transform.parent = ChestFUiGrid1.transform;
					MyCheckBox.transform.localPosition = new Vector3(0f, 0f, -5f);
            		MyCheckBox.transform.localScale = Vector3.one;
					
            		UISprite SpriteNormal = MyCheckBox.transform.FindChild("NormalSprite").GetComponent<UISprite>();
            		SpriteNormal.spriteName = Normal[i];
            		UISprite SpriteDown = MyCheckBox.transform.FindChild("DownSprite").GetComponent<UISprite>();
            		SpriteDown.spriteName = Down[i];
					
					UIEventListener.Get(checkbox.gameObject).onClick += OnClickCheckBoxClothes;
				
				if(!bIsMakeUP)
				{
					bIsMakeUP = (i == (int)BodyPartItems.TROUSERS || i == (int)BodyPartItems.SUITTROUSERS || i == (int)BodyPartItems.SHORTCLOTHES);
				}
			}
		}
        NGUITools.SetActive(ChestFNoteLabel.transform.parent.gameObject, 0 == nClothesNum);
		ChestFUiGrid1.repositionNow = true;
		ChestFDraggablePanel1.ResetPosition();
        // Recorded after ResetPosition so Show_JianTou treats this x as the left end of the
        // scroll.
        panel_position_x = ChestFDraggablePanel1.transform.localPosition.x; 
	}
	//点击衣服
	private void OnClickCheckBoxClothes(GameObject obj)
	{
        // The information frame is shown first, but DisplayClothes hides it again whenever it
        // builds a list for a category.
        NGUITools.SetActive(ChestInformationFrameObj,true);
		UICheckbox MyUiCheckBox = obj.transform.GetComponent<UICheckbox>();
		MyUiCheckBox.enabled = true;
        MyUiCheckBox.isChecked = true;
		DisplayClothes((int)MyUiCheckBox.Data);
	}
	
	/// <summary>
	/// Clears the grid, then lists clothing of one category. An unowned non-zero category becomes
	/// 0, and 0 hands off to DisplayDefaultClothes. With a girl selected, items whose Girl_ID is
	/// neither 0 nor her LogicID are skipped. A TROUSERS request also includes category-13 items.
	/// </summary>
	private void DisplayClothes(int iType)
	{
        HelpUtil.DelListInfo(ChestFUiGrid.transform);
		
		if (false == IsHaveThisKindClothes(iType) && 0 != iType)
		{
			iType = 0;
		}

		if (0 == iType)
		{
			DisplayDefaultClothes();
			return ;
		}

		NGUITools.SetActive(ChestInformationFrameObj,false);

		List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);

		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement item = null;
		NatureAddConfig natureAddconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
		
		NatureAddConfig.ItemNatureObject natureAddConfigItem = null;


		int i = 0;
		// Flags recorded by the previous build are removed before new markers are added, so a
		// marker appears in only one build.
		ClearNewItem();
		foreach(ItemSlotData itemSlot in itemList)
		{

			if(itemSlot.MItemData != null)
			{

				int itemId = itemSlot.MItemData.BasicData.NameID;
				bool isHave = config.GetItemElement(itemId, out item);
				if (!isHave)
				{
					continue;
				}

				// A Girl_ID of 0 lets the item through for every girl.
				if (null != ShipBaggirlData )
				{
					if (0 != item.Girl_ID && item.Girl_ID != ShipBaggirlData.BasicData.LogicID )
					{
						continue;
					}
				}


                if (item.ItemSmallCategory == iType || (iType == (int)BodyPartItems.TROUSERS && item.ItemSmallCategory == 13))
				{
                    GameObject ShipBagItem = (GameObject)UnityEngine.Object.Instantiate(ChestFItemPrefab) as GameObject;
					
					ShipBagItem.transform.parent = ChestFUiGrid.transform;
					ShipBagItem.transform.localPosition = new Vector3(0f, 0f, -2f);
					ShipBagItem.transform.localScale = Vector3.one;

                    UICheckbox CheckboxItem = ShipBagItem.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
                    UILabel Label = ShipBagItem.transform.FindChild("UILableName").GetComponent<UILabel>();
                    UISprite SpritePinJi = ShipBagItem.transform.FindChild("SpritePinJi").GetComponent<UISprite>();
                    

                    Label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemSlot.MItemData.BasicData.NameID);
                    UILabel UILableNum = ShipBagItem.transform.FindChild("UILableNum").GetComponent<UILabel>();
                    
                    Label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemSlot.MItemData.BasicData.NameID);
                    
                    UILableNum.text = itemSlot.MItemData.BasicData.Count.ToString();
				

					UITexture TexureIcon = ShipBagItem.transform.FindChild("SpriteIcon").GetComponent<UITexture>();
                    string textureName = "Icon/ItemIcon/" + item.Icon;
					TexureIcon.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
					
		    		// RarityLevel is 1-based: level 1 reads entry 0 of the grade sprite table.
		    		SpritePinJi.spriteName = GUIJob.JobGradeConfig[item.RarityLevel - 1];
		    		
		    		UISprite SpriteCharm = ShipBagItem.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
					Label = ShipBagItem.transform.FindChild("UILableCharm").GetComponent<UILabel>();

					// Suits with material 2 turn on a "Yu" child if the prefab has one; the same
					// pair of values sets isYuyi_ in OnItemClick.
					if(item.ItemSmallCategory == (int)BodyPartItems.SUIT && item.nItemMaterial == 2) {

                        if(null!=ShipBagItem.transform.FindChild("Yu"))
						NGUITools.SetActive(ShipBagItem.transform.FindChild("Yu").gameObject,true);

					}

                    if (item.RoloAttributeID >= 0)
                    {
                        SpriteCharm.spriteName = ItemConfig.ItemAttributeIcon[item.RoloAttributeID];
                        Label.text = "+" + item.RoloAttributeValue.ToString();
                    }
                    // Runs after the role-attribute branch, so when both IDs are 0 or more the
                    // girl attribute's icon and value are what remain.
                    if (item.GirlAttributeID >= 0)
                    {
                        SpriteCharm.spriteName = ItemConfig.ItemGirlAttributeIcon[item.GirlAttributeID];
                        Label.text = "+" + item.GirlAttributeValue.ToString();
                    }
                    UILabel UILableNumber = ShipBagItem.transform.FindChild("IntimacyValue").GetComponent<UILabel>();

                    // Intimacy starts at the item's base value and is adjusted only when a girl is
                    // selected and the item's nature has a NatureAddConfig entry.
                    float Nature = item.GirlIntimacy;

                    if (null != ShipBaggirlData )
                    {
                        int itemnature = item.ItemNature;
                        bool isHave1 = natureAddconfig.GetItemElement(itemnature, out natureAddConfigItem);
                        if (isHave1)
                        {
							float temp = 1;
							// TryGetValue writes 0 into temp when the girl's nature is not a key,
							// replacing the initial 1, so Nature then becomes 0.
							natureAddConfigItem.natureItemInfoDic.TryGetValue(ShipBaggirlData.BasicData.shipElement.GirlNature,out temp);
                            Nature = item.GirlIntimacy * temp;

                            PlayerRankData playerRankData = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData;
                            List<PlayerSkill> playerSkillList = playerRankData.SkillList;
                            // Only the two listed skill IDs count, and the multiplier is assigned
                            // rather than accumulated, so the last matching skill in the list
                            // decides it.
                            float value1 = 1;//被动技能加的亲密度
                            foreach (PlayerSkill playerSkill in playerSkillList)
                            {
                                if (playerSkill.SkillId == 50200301 || playerSkill.SkillId == 50200401)
                                {
                                    Data_SASkillTable.Girl_SkillConfig slconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Data_SASkillTable.Girl_SkillConfig>();
                                    Data_SASkillTable.Girl_SkillConfig.GirlSkillObject temp2 = slconfig.GetSkillObjectByID(playerSkill.SkillId);
                                    value1 = 1 + temp2.Reward_Count / 100f;
                                }
                            }

                            // Truncates to an integer. Example: base 50, nature factor 1.2 gives
                            // 60; a skill with Reward_Count 10 gives 1.1, and 60 * 1.1 becomes 66.
                            Nature = (int)(Nature * value1);

                        }

                    }
					// Sort key: the grid sorts by name, and 1000 minus intimacy, zero-padded to
					// four digits, puts higher intimacy first. Nature 120 gives "ItemPrefab0880"
					// and Nature 30 gives "ItemPrefab0970", so the 120 item comes first.
					int iPrefix = 1000 - (int)Nature;
					
					string szPrefix = string.Format("ItemPrefab{0:0000}", iPrefix);
					ShipBagItem.name = szPrefix;
                    UILableNumber.text = Nature.ToString();
                    // Items the push manager flags by slot LocationID get a "new" sprite child,
                    // and the slot is recorded for ClearNewItem.
                    bool isHead = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, itemSlot.LocationID) != null;
                    if (isHead)
                    {
                        UISprite NewItemPushData = (UnityEngine.Object.Instantiate(Singleton<Globals>.Instance.MPushDataManager.NewTips) as UISprite);
                        NewItemPushData.transform.parent = ShipBagItem.transform;
                        NewItemPushData.name = "PushDataUISprite";
                        NewItemPushData.transform.localPosition = new Vector3(332, 73, -8);
                        NewItemPushData.transform.localScale = new Vector3(95, 60, 1);
						NewItemList.Add(itemSlot.LocationID);
                    }

					CheckboxItem.radioButtonRoot = ChestFUiGrid.transform;
					// The slot is stored on the checkbox so OnItemClick, CreateDialog and
					// getItemTransformFromItemID can get it back from the row.
					CheckboxItem.Data = itemSlot;
					
					UIEventListener.Get(ShipBagItem).onClick += OnItemClick;

		    		i++;
				}
			}
		}

		// The "no items" note appears only when nothing was added.
		NGUITools.SetActive(ChestFNoteLabel.transform.parent.gameObject, 0 == i);
		
		ChestFUiGrid.repositionNow = true;
		ChestFUiGrid.sorted = true;
		ChestFUiGrid.Reposition();
		ChestFDraggablePanel.ResetPosition();
	}
    /// <summary>
    /// Removes every recorded slot from both the bag and gift-bag push lists, refreshes the main
    /// window's push UI and empties the list. It runs at the start of each list build and on
    /// destroy.
    /// </summary>
    private void ClearNewItem() {
        foreach (long i in NewItemList)
        {
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BAG_PUSH, i);
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.Gift_BAG_PUSH, i);
        }
        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
        NewItemList.Clear();
    }
	/// <summary>
	/// Prefers the suit category, otherwise the first owned category in enum order. The recursion
	/// ends because the category passed back is owned. When no clothing is owned nothing is listed,
	/// although the earlier call has already emptied the grid.
	/// </summary>
	private void DisplayDefaultClothes()
	{
        if (IsHaveThisKindClothes((int)BodyPartItems.SUIT))
		{
            DisplayClothes((int)BodyPartItems.SUIT);

			return ;
		}

        for (int i = (int)BodyPartItems.HAT; i < (int)BodyPartItems.PART_END; ++i)
		{
            if (IsHaveThisKindClothes(i))
			{
				DisplayClothes(i);
				break;
			}
		}
	}

	/// <summary>
	/// Fills the four chest detail labels and sets the selection like OnItemClick, without girl
	/// names, push-flag removal or the preview change.
	/// </summary>
	void OnItemClickDefault(GameObject obj)
	{

	  CurrentObj=obj;
 	  UICheckbox myUicheckbox=obj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
	  myUicheckbox.enabled = true;
	  myUicheckbox.isChecked =true;
	  ItemSlotData myItemSlotData=(ItemSlotData)myUicheckbox.Data ;
	  ChestFLabel[0].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.NameID);
	  ChestFLabel[1].text=myItemSlotData.MItemData.BasicData.Description;
		  ChestFLabel[2].text=string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5002),Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.ItemConfigElement.ItemNature));
	     bool isGive=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsGive;
		 bool isUse=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsUse;
	     if(isGive)
		 {
		   ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5003);
	     }else if(isUse){
	       ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5004);
	     }else{
	       ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5005);
	     }
		 packageSelectItem=myItemSlotData;
	}
	
	/// <summary>
	/// A checked row returns at once, so clicking the selected item again does not restart the
	/// preview. Otherwise it fills the four detail labels; a giftable item's status line names the
	/// owning girl when the player has her. With a girl selected it then runs the fit checks and
	/// queues a part change; without one it only warns when a hat belongs to a girl the player
	/// lacks.
	/// </summary>
	void OnItemClick(GameObject obj)
	{
		UICheckbox myUicheckbox=obj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
		if(myUicheckbox.isChecked){
			return ;
		}
		CurrentObj=obj;
		NGUITools.SetActive(ChestInformationFrameObj,true);
		myUicheckbox.enabled=true;
		myUicheckbox.isChecked=true;
		ItemSlotData myItemSlotData=(ItemSlotData)myUicheckbox.Data ;
		ChestFLabel[0].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.NameID);
		ChestFLabel[1].text=myItemSlotData.MItemData.BasicData.Description;
		ChestFLabel[2].text=string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5002),Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.ItemConfigElement.ItemNature));
		bool isGive=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsGive;
		bool isUse=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsUse;
		if(isGive)
		{
			int logicId = myItemSlotData.MItemData.BasicData.LogicID;
			ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
			ItemConfig.ItemElement item = null;
			// This lookup uses LogicID while the list builders look up by NameID.
			bool isHave = config.GetItemElement(logicId, out item);
			Dictionary<long, GirlData> GirlDataList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
			
			// The map is cleared and refilled only when the player has girls; otherwise the
			// contents from an earlier click remain.
			if(GirlDataList.Count > 0)
			{
				dicGirlData.Clear();
				foreach(GirlData gData in GirlDataList.Values)
				{
					dicGirlData.Add(gData.BasicData.LogicID,gData);
				}
			}
			if(dicGirlData.ContainsKey(item.Girl_ID))
			{
				ChestFLabel[3].text=string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5045), dicGirlData[item.Girl_ID].BasicData.Name);
			}
			else
			{
				ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5003);
			
			}
			
			
		}else if(isUse){
			ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5004);
		}else{
			ChestFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5005);
		}
		// The push flag is looked up and removed by ItemID, and the row's "new" sprite, if
		// present, is destroyed.
		bool bhead = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, myItemSlotData.MItemData.ItemID) != null;
		if (bhead)
		{	
			Transform transform = obj.transform.FindChild("PushDataUISprite");
			Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BAG_PUSH, myItemSlotData.MItemData.ItemID);
			if (transform != null)
			{
				Destroy(transform.gameObject);
			}
		}
		packageSelectItem=myItemSlotData;
		ItemConfig config1 = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		if (null != ShipBaggirlData && null != packageSelectItem)
		{
			int logicId = myItemSlotData.MItemData.BasicData.LogicID;
			ItemConfig.ItemElement item = null;
			bool isHave = config1.GetItemElement(logicId, out item);
			if (!isHave)
			{
				return ;
			}
			UILableFit.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5045), ShipBaggirlData.BasicData.Name);
			// Hats (category 1) must belong to the selected girl; on a mismatch a tip names her
			// and nothing is previewed.
			if(item.ItemSmallCategory==1)
			{
				if(ShipBaggirlData.BasicData.LogicID!=item.Girl_ID)
				{
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5044), ShipBaggirlData.BasicData.Name), 3);
					return ;
				}
			}
			else
			{
				NGUITools.SetActive(UILableFit.gameObject,false);
			}
			// Categories 6 and 7 are refused with a tip while the selected girl's IntimateLevel is
			// below 5.
			if (ShipBaggirlData.PropertyData.IntimateLevel < 5)
			{
				if (item.ItemSmallCategory == 6 || item.ItemSmallCategory == 7)
				{
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16044), ShipBaggirlData.BasicData.Name), 3);
					return;
				}
			}
			string modelName = item.ModelName;
			// The model name's last three characters are the part ID and the rest is the part
			// name, so "abc012" splits into "abc" and "012"; names shorter than three characters
			// make Substring throw.
			string partName = modelName.Substring(0, modelName.Length - 3);
			string partIDStr = modelName.Substring(modelName.Length - 3, 3);
			CoroutinepartName = partName;
			CoroutinepartIDStr = partIDStr;
			isYuyi_ = false;
			CoroutineItemSmallCategory = item.ItemSmallCategory;
			CoroutineOutTextureName0 = item.OutTextureName0;
			CoroutineOutTextureName1 = item.OutTextureName1;
			// The isYuyi_ flag passed to ChangePart is set only for suits (12) with material 2.
			if ((item.nItemMaterial == 2)&&(item.ItemSmallCategory == 12))
			{
				isYuyi_ = true;
			}
            SetParticleStation(true);
			// Stopping by name before restarting cancels a pending change, so quick clicks apply
			// only the last item once StopTime has passed.
			StopCoroutine("ChangePart");
			StartCoroutine("ChangePart");
		}
		else
		{
			//当选择物品后 给玩家知道 需要将对应的妻子 邀请到船上
			ItemConfig.ItemElement itemEle = null;
			bool isHave = config1.GetItemElement(myItemSlotData.MItemData.BasicData.LogicID, out itemEle);
			if (!isHave)
			{
				return ;
			}
			if (itemEle.ItemSmallCategory == 1 && !getPlayerGirl(itemEle.Girl_ID))
			{
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(5048, 2.0f);
			}

		}

	}
	/// <summary>
	/// Gets the player girl.判断玩家是否有可邀请的女生
	/// </summary>
	/// <returns><c>true</c>, if player girl was gotten, <c>false</c> otherwise.</returns>
	/// <param name="girl_ID">Girl I.</param>
	bool getPlayerGirl(int girl_ID)
	{
		// Linear search of the player's girls by LogicID; returns false when she has none.
		bool bIsHavedGirl = false;
		Dictionary<long, GirlData>GirlDataList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();

		foreach(GirlData gData in GirlDataList.Values)
		{
			if(girl_ID==gData.BasicData.LogicID)
			{
				bIsHavedGirl=true;
				break;
			}
		}
		return bIsHavedGirl;
	}

	/// <summary>
	/// Waits StopTime seconds, then applies the staged part through the preview character.
	/// </summary>
	private System.Collections.IEnumerator ChangePart()
	{
        yield return new WaitForSeconds(StopTime);
        characterCustomizeOne.ChangePart(CoroutinepartName, CoroutinepartIDStr, CoroutineItemSmallCategory, true, CoroutineOutTextureName0, CoroutineOutTextureName1, isYuyi_);
	}

	/// <summary>
	/// Giving needs a selected girl; without one a tip is shown and the dialog does not open.
	/// </summary>
	void OnClickChestFGiveImageBtn(GameObject obj)
	{
		if (null == ShipBaggirlData)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5033), 3);
			return ;
		}
		OpenFrameMgr(MyFrame.MAKESURE);
	}

	/// <summary>
	/// Selects the first goods category from 13 to 16 that has items and shows it, or 13 when none
	/// has any. The break leaves currentIndex on the found category. A non-zero goods_type
	/// overrides the shown category and must be 13 to 15 to index a checkbox.
	/// </summary>
	public void OpenLockerFrame(bool bIsOpen = true, int goods_type = 0)
	{
		if(bIsOpen)
		{
			ShipBagBackground.transform.localEulerAngles=new Vector3(0,0,0);
			NGUITools.SetActive(StartFrameObj,false);
			NGUITools.SetActive(ChestFrameObj,false);
			NGUITools.SetActive(LockerFrameObj,true);
			NGUITools.SetActive(GirlListFrameObj,false);
			
			NGUITools.SetActive(LockerInformationFrameObj,false);
			NGUITools.SetActive(ChestInformationFrameObj,false);

			
			LockerFWealthGroup.showJingLi();
		}
		else
		{
			NGUITools.SetActive(LockerFrameObj,false);

			return ;
		}
				
		CurrentStuff = MyFrame.LOCKER;
		

		int currentIndex = (int)Goods.GIFT;
		int inMudIndex = -1;
		//从13 到16 查找是否有信息
		bool bFind = false;
		for(currentIndex = (int)Goods.GIFT; currentIndex <= (int)Goods.Books; currentIndex++)
		{
			
			bFind = FindDefaultGoods(currentIndex);
			
			if (bFind==true)
			{
				inMudIndex=currentIndex;
				break;
			}	
		}
		if (bFind)
		{
			// Books (16) maps to index 3 and is clamped to the PROP checkbox at index 2, because
			// books are listed under PROP.
			int index=inMudIndex-(int)Goods.GIFT;
			LockerFCheckbox[index>2?2:index].isChecked = true;
			LockerFCheckbox[index>2?2:index].enabled = true;
		}
		else
		{
			currentIndex=(int)Goods.GIFT;
			LockerFCheckbox[0].isChecked = true;
			LockerFCheckbox[0].enabled = true;
		}

		
		if(goods_type == 0)
		{
			DisplayMyGoods(currentIndex);
		}
		else
		{
			int index = goods_type - (int)Goods.GIFT;
			
			LockerFCheckbox[index].isChecked = true;
			LockerFCheckbox[index].enabled = true;
			
			DisplayMyGoods(goods_type);
		}
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIShipBag");
	}


	
	void OnClickLockerFChangeToChestBtn(GameObject obj)
	{
		OpenFrameMgr(MyFrame.CHEST); 
	}
	

	
	/// <summary>
	/// Locker counterpart of DisplayClothes: clears the grid and lists gift-bag items whose
	/// ItemCategory equals myGoods, with PROP also taking Books. There is no filter by girl. Rows
	/// are named by the same intimacy sort key and get the same "new" marker handling.
	/// </summary>
	private void DisplayMyGoods(int myGoods)
	{
         NGUITools.SetActive(LockerInformationFrameObj,false);
		HelpUtil.DelListInfo(LockerFUiGrid.transform);
		List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
    		
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement item = null;
		NatureAddConfig natureAddconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
		NatureAddConfig.ItemNatureObject natureAddConfigItem = null;

		int i = 0;
		ClearNewItem();
		foreach(ItemSlotData itemSlot in itemList)
		{
            if (itemSlot.MItemData != null)
            {
				int itemId = itemSlot.MItemData.BasicData.NameID;
				bool isHave = config.GetItemElement(itemId, out item);
				if (!isHave)
				{
					continue;
				}
				//当商店赠送物品里面包含14或者15的时候，一起归类在15里面
				bool bIsShare = false;
				if (myGoods == (int)Goods.PROP && item.ItemCategory==(int)Goods.Books)
				{
					bIsShare = true;
				}
				
				if(item.ItemCategory == myGoods || bIsShare)
				{
                    GameObject ShipBagItem = (GameObject)UnityEngine.Object.Instantiate(LockerFItemPrefab) as GameObject;
					ShipBagItem.transform.parent = LockerFUiGrid.transform;
					ShipBagItem.transform.localPosition = new Vector3(0f, 0f, -5f);
					ShipBagItem.transform.localScale = Vector3.one;
					
					UITexture TextureIcon = ShipBagItem.transform.FindChild("SpriteIcon").GetComponent<UITexture>();
					
					
					int logicId = itemSlot.MItemData.BasicData.LogicID;
					ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
					ItemConfig.ItemElement itemEle = null;
					// A second config entry is fetched by LogicID; its role attribute IDs pick the
					// icons, while the values shown come from the entry looked up by NameID.
					bool isHaveThis = itemConfig.GetItemElement(logicId, out itemEle);

					TextureIcon.transform.localPosition = new Vector3(TextureIcon.transform.localPosition.x,TextureIcon.transform.localPosition.y, -3);
                    string textureName = "Icon/ItemIcon/" + item.Icon;
                    TextureIcon.mainTexture = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
					UISprite SpriteCharm = ShipBagItem.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
					UISprite SpritePinJi = ShipBagItem.transform.FindChild("SpritePinJi").GetComponent<UISprite>();
					UILabel LabelCharm = ShipBagItem.transform.FindChild("UILableCharm").GetComponent<UILabel>();
					UISprite UISpriteIntimacy = ShipBagItem.transform.FindChild("Intimacy").GetComponent<UISprite>();
					if (itemEle.RoloAttributeID >= 0)
					{
						SpriteCharm.spriteName = ItemConfig.ItemAttributeIcon[itemEle.RoloAttributeID];
						LabelCharm.text = "+" + item.RoloAttributeValue.ToString();
					}
					if (item.GirlAttributeID >= 0)
					{
						SpriteCharm.spriteName = ItemConfig.ItemGirlAttributeIcon[item.GirlAttributeID];
						LabelCharm.text = "+" + item.GirlAttributeValue.ToString();
					}
					
					SpritePinJi.spriteName = GUIJob.JobGradeConfig[item.RarityLevel - 1];
					
					UICheckbox CheckboxItem = ShipBagItem.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
					
					
					LabelCharm = ShipBagItem.transform.FindChild("UILableName").GetComponent<UILabel>();
					
					UILabel UILableNum = ShipBagItem.transform.FindChild("UILableNum").GetComponent<UILabel>();
					
					LabelCharm.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemSlot.MItemData.BasicData.NameID);
					
					UILableNum.text = itemSlot.MItemData.BasicData.Count.ToString();
                    UILabel UILableNumber = ShipBagItem.transform.FindChild("IntimacyValue").GetComponent<UILabel>();
                    float Nature = item.GirlIntimacy;
                    if (null != ShipBaggirlData)
                    {
                        int itemnature = item.ItemNature;
                        bool isHave1 = natureAddconfig.GetItemElement(itemnature, out natureAddConfigItem);
                        if (isHave1)
                        {
							float temp = 1;
							natureAddConfigItem.natureItemInfoDic.TryGetValue(ShipBaggirlData.BasicData.shipElement.GirlNature,out temp);
                            Nature = item.GirlIntimacy * temp;

                            PlayerRankData playerRankData = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData;
                            List<PlayerSkill> playerSkillList = playerRankData.SkillList;
                            float value1 = 1;//被动技能加的亲密度
                            foreach (PlayerSkill playerSkill in playerSkillList)
                            {
                                if (playerSkill.SkillId == 50200301 || playerSkill.SkillId == 50200401)
                                {
                                    Data_SASkillTable.Girl_SkillConfig slconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Data_SASkillTable.Girl_SkillConfig>();
                                    Data_SASkillTable.Girl_SkillConfig.GirlSkillObject temp2 = slconfig.GetSkillObjectByID(playerSkill.SkillId);
                                    value1 = 1 + temp2.Reward_Count / 100f;
                                }
                            }

                            Nature = (int)(Nature * value1);
                        }

                    }
					int iPrefix = 1000 - (int)Nature;
					
					string szPrefix = string.Format("ItemPrefab{0:0000}", iPrefix);
					ShipBagItem.name = szPrefix;
					// Positive intimacy is shown as a number; otherwise the intimacy slot shows
					// the second role attribute when there is one, or is hidden completely.
					if (Nature > 0.0f)
					{
						UILableNumber.text = Nature.ToString();
					}
					else if (itemEle.RoloAttributeID1 >= 0)
					{

						UISpriteIntimacy.spriteName = ItemConfig.ItemAttributeIcon[itemEle.RoloAttributeID1];
						UILableNumber.text = "+" + item.RoloAttributeValue1.ToString();

					}
					else
					{
						NGUITools.SetActive(UISpriteIntimacy.gameObject, false);
						NGUITools.SetActive(UILableNumber.gameObject, false);
					}
                    // This list reads and records flags of the gift-bag push type, where the chest
                    // list uses the bag push type.
                    bool isPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.Gift_BAG_PUSH, itemSlot.LocationID) != null;
                    if (isPush)
                    {
                        UISprite NewItemPushData = (UnityEngine.Object.Instantiate(Singleton<Globals>.Instance.MPushDataManager.NewTips) as UISprite);
                        NewItemPushData.transform.parent = ShipBagItem.transform;
                        NewItemPushData.name = "PushDataUISprite";
                        NewItemPushData.transform.localPosition = new Vector3(332, 73, -8);
                        NewItemPushData.transform.localScale = new Vector3(95, 60, 1);
						NewItemList.Add(itemSlot.LocationID);
                    }


		    		CheckboxItem.radioButtonRoot = LockerFUiGrid.transform;
					CheckboxItem.Data = itemSlot;
		    		UIEventListener.Get(ShipBagItem).onClick += OnGoodsClick;
		    	
		    		i++;
				}
			}
		}
	    	//如果没有可见物体的话 在对应的层数上 显示出无此类物品
	    	if(i == 0)
	    	{
                // An empty category clears the detail labels so no item from another category
                // stays described.
                for (int index = 0; index < LockerFLabelNum; index++)
                {
                    LockerFLabel[index].text = string.Empty;
                }
	    	}
	    	
        NGUITools.SetActive(LockerFNoteLabel.transform.parent.gameObject, 0 == i);
		
        // One-shot hook: UpdateTeachManager removes itself when it runs, so the tutorial event
        // fires once after this grid has been repositioned.
        LockerFUiGrid.isRepositionNow += UpdateTeachManager;
		
		LockerFUiGrid.repositionNow = true;
		LockerFUiGrid.sorted = true;
		LockerFUiGrid.Reposition();
		LockerFDraggablePanel.ResetPosition();
	}

	void UpdateTeachManager()
	{
		LockerFUiGrid.isRepositionNow -= UpdateTeachManager;
		Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIShipBag");
	}
	
	/// <summary>
	/// Same category and PROP-plus-Books test as DisplayMyGoods, returning at the first match
	/// without building rows.
	/// </summary>
	private bool FindDefaultGoods(int myGoods)
	{
		List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
    		
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement item = null;
		foreach(ItemSlotData itemSlot in itemList)
		{
			if(itemSlot.MItemData != null)
			{
				int itemId = itemSlot.MItemData.BasicData.NameID;
				bool isHave = config.GetItemElement(itemId, out item);
				if (!isHave)
				{
					continue;
				}
				//当商店赠送物品里面包含14或者15的时候，一起归类在15里面
				bool bIsShare = false;
				if (myGoods == (int)Goods.PROP && item.ItemCategory==(int)Goods.Books)
				{
					bIsShare = true;
				}
				
				if(item.ItemCategory == myGoods || bIsShare)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Fills the locker detail labels and use/give controls like OnGoodsClick, without removing
	/// push flags.
	/// </summary>
	void OnGoodsClickDefault(GameObject obj)
	{
		NGUITools.SetActive(LockerInformationFrameObj,true);
		CurrentObj=obj;
		UICheckbox myUicheckbox=obj.transform.FindChild("ItemCheckBtn").transform.GetComponent<UICheckbox>();
		myUicheckbox.enabled=true;
		myUicheckbox.isChecked =true;
		ItemSlotData myItemSlotData=(ItemSlotData)myUicheckbox.Data ;
		
		bool isGive=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsGive;
		bool isUse=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsUse;
		NGUITools.SetActive(LockerFUseObj,isUse);
		NGUITools.SetActive(LockerFGiveobj,isGive);
		LockerFLabel[0].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.NameID);
		LockerFLabel[1].text=myItemSlotData.MItemData.BasicData.Description;
		if(isGive)
		{
			LockerFLabel[2].text=string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5002),Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.ItemConfigElement.ItemNature));
		}
		else
		{
			LockerFLabel[2].text=string.Empty;
		}
		
		if(isGive)
		{
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5003);
		}
		else if(isUse){
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5004);
		}else{
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5005);
		}

		packageSelectItem=myItemSlotData;
	}
	
	/// <summary>
	/// Shows the use and give sub-panels according to the item's flags. The nature line (label 2)
	/// is filled only for giftable items, and label 3 shows give, use or neither status in that
	/// order. The item's gift-bag push flag and "new" sprite are removed.
	/// </summary>
	void OnGoodsClick(GameObject obj)
	{
		NGUITools.SetActive(LockerInformationFrameObj,true);
		CurrentObj=obj;
		UICheckbox myUicheckbox=obj.transform.FindChild("ItemCheckBtn").transform.GetComponent<UICheckbox>();
		myUicheckbox.enabled=true;
		myUicheckbox.isChecked =true;
		ItemSlotData myItemSlotData=(ItemSlotData)myUicheckbox.Data ;
		
		bool isGive=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsGive;
		bool isUse=myItemSlotData.MItemData.BasicData.ItemConfigElement.IsUse;
		NGUITools.SetActive(LockerFUseObj,isUse);
		NGUITools.SetActive(LockerFGiveobj,isGive);
		LockerFLabel[0].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.NameID);
		LockerFLabel[1].text=myItemSlotData.MItemData.BasicData.Description;
		if(isGive)
		{
			LockerFLabel[2].text=string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5002),Singleton<Globals>.Instance.MDataTableManager.GetWordText(myItemSlotData.MItemData.BasicData.ItemConfigElement.ItemNature));
		}
		else
		{
			LockerFLabel[2].text=string.Empty;
		}
		
		if(isGive)
		{
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5003);
		}else if(isUse){
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5004);
		}else{
			LockerFLabel[3].text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(5005);
		}

		packageSelectItem=myItemSlotData;
		bool bhead = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.Gift_BAG_PUSH, myItemSlotData.MItemData.ItemID) != null;
		if (bhead)
		{	
			Transform transform = obj.transform.FindChild("PushDataUISprite");
			Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.Gift_BAG_PUSH, myItemSlotData.MItemData.ItemID);
			if (transform != null)
			{
				Destroy(transform.gameObject);
			}
		}
	}

	/// <summary>
	/// Checkbox Data 0 to 2 plus 13 gives goods category 13 to 15.
	/// </summary>
	void OnClickLockerFCheckbox(GameObject obj)
	{
		UICheckbox tTicketCheckbox = obj.transform.GetComponent<UICheckbox>();
		int iType = (int)tTicketCheckbox.Data;
		DisplayMyGoods(iType + (int)Goods.GIFT);
	}

	/// <summary>
	/// BuyType 2 selects the use wording in CreateDialog.
	/// </summary>
	void OnClickLockerFUseImageBtn(GameObject obj)
	{
		OpenFrameMgr(MyFrame.MAKESURE, true, 2);
	}
	
	/// <summary>
	/// Same girl check as the chest give button.
	/// </summary>
	void OnClickLockerGiveBtn(GameObject obj)
	{
		if (null == ShipBaggirlData)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5033), 3);
			return ;
		}
		OpenFrameMgr(MyFrame.MAKESURE);
	}
	
	/// <summary>
	/// Hides every frame, asks the GUI manager for the dialog, shows the 2D background and turns
	/// off the task camera so the character is not drawn behind the dialog.
	/// </summary>
	private void OpenMakeSureFrame(bool bIsOpen, int BuyType)
	{
		if(bIsOpen)
		{
			NGUITools.SetActive(StartFrameObj,false);
			NGUITools.SetActive(ChestFrameObj,false);
			NGUITools.SetActive(LockerFrameObj,false);
			CreateDialog(BuyType);
			NGUITools.SetActive(GirlListFrameObj,false);
			NGUITools.SetActive(StartFBackground2DObj,true);
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		}
		else
		{
			return ;
		}
	}

	/// <summary>
	/// Turns the task camera back on and reopens the remembered frame, which rebuilds its lists.
	/// </summary>
	void OnClickMakeSureFNoBtn(GameObject obj)
	{
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		NGUITools.SetActive(StartFBackground2DObj,false);
		OpenFrameMgr(CurrentStuff);
	}

	/// <summary>
	/// 赠送或使用物件后 点击取消界面左侧显示对应的妻子
	/// </summary>
	void OnClickCancelBtn()
	{
		// Stores the selected item's category so the reopened chest frame shows the same tab;
		// packageSelectItem must already be set.
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement item = null;
		int logicId = packageSelectItem.MItemData.BasicData.LogicID;
		bool isHave = config.GetItemElement(logicId, out item);
		mCurrentType=item.ItemSmallCategory;
		OnClickMakeSureFNoBtn(null);
		if (null != ShipBaggirlData)
		{
			round.SetActive(true);
		}
	}

	/// <summary>
	/// In the chest frame a give request is sent when a girl and an item are set. In the locker,
	/// giftable items are given (a girl is needed) and usable ones are used. The remembered frame
	/// is then reopened either way.
	/// </summary>
	void OnClickMakeSureFYesBtn()
	{
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		NGUITools.SetActive(StartFBackground2DObj,false);

		if(CurrentStuff == MyFrame.CHEST)
		{
			if (null != ShipBaggirlData && null != packageSelectItem)
			{
				ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
				ItemConfig.ItemElement item = null;
				int logicId = packageSelectItem.MItemData.BasicData.LogicID;
				bool isHave = config.GetItemElement(logicId, out item);
				// Stored before the request so SentSuccess and the reopened frame return to this
				// category.
				mCurrentType=item.ItemSmallCategory;
				NetSender.Instance.C2GSRequestGiveItem(ShipBaggirlData.WarShipID, packageSelectItem);
			}			
		}
		else if(CurrentStuff == MyFrame.LOCKER)	
		{
			bool isGive=packageSelectItem.MItemData.BasicData.ItemConfigElement.IsGive;
			bool isUse=packageSelectItem.MItemData.BasicData.ItemConfigElement.IsUse;
			if(isGive){
				if (null != ShipBaggirlData && null != packageSelectItem)
				{
					//赠送礼物
		    		NetSender.Instance.C2GSRequestGiveItem(ShipBaggirlData.WarShipID, packageSelectItem);
				}				
			}else if(isUse&&null!=packageSelectItem){
				//使用书籍和武器
				NetSender.Instance.RequestUseItem(-1, packageSelectItem, 0);
			}
		}
		
		OpenFrameMgr(CurrentStuff);
		if (null != ShipBaggirlData)
		{
			round.SetActive(true);
		}
      
	}
	
	/// <summary>
	/// Also raises the tutorial open-window event each time the list is shown.
	/// </summary>
	void OpenGirlListFrame(bool bIsOpen = true)
	{
		if(bIsOpen)
		{
			// 需要隐藏相关的 gameobejct
			NGUITools.SetActive(StartFrameObj,false);
			NGUITools.SetActive(ChestFrameObj,false);
			NGUITools.SetActive(LockerFrameObj,false);
			NGUITools.SetActive(GirlListFrameObj,true);
			Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIShipBag");
		}
		else
		{
			NGUITools.SetActive(GirlListFrameObj,false);
			
			return ;
		}
	}
	
	/// <summary>
	/// Switches the preview and portraits to the chosen girl, then goes back to the frame the list
	/// was opened from.
	/// </summary>
	void OnClickGirl(long id)
	{	
		ShipBaggirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(id);
		UpdataMygirl();

            OpenFrameMgr(CurrentStuff);
	}
	

	/// <summary>
	/// The dialog text is chosen when the GUI manager calls back. With the girl's intimacy locked,
	/// the OK label changes and the text is formatted with the word texts at IntimateLevel+6005 and
	/// +6006, so level 3 uses IDs 6008 and 6009. Otherwise BuyType 1 uses give wording and 2 use
	/// wording.
	/// </summary>
	public void CreateDialog(int BuyType)
	{
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
		{
		gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
		
		gui.SetDialogType(EDialogType.CommonType);
		
		gui.OkEvent += OnClickMakeSureFYesBtn;
		
		gui.CancelEvent += OnClickCancelBtn;
		if(ShipBaggirlData!=null&&ShipBaggirlData.PropertyData.IntimacyLock) 
		{
			UILabel mLabel = gui.GetOKBtn().transform.FindChild("UILable").GetComponent<UILabel>();
			mLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(6018);
			string tmp=Singleton<Globals>.Instance.MDataTableManager.GetWordText(6017);
			tmp=string.Format(tmp,Singleton<Globals>.Instance.MDataTableManager.GetWordText(ShipBaggirlData.PropertyData.IntimateLevel+6005),Singleton<Globals>.Instance.MDataTableManager.GetWordText(ShipBaggirlData.PropertyData.IntimateLevel+1+6005));
			gui.SetText(tmp);

		}
		else
		{
			if (BuyType == 1)
			{
				// 赠送
                UICheckbox CheckboxItem = CurrentObj.transform.FindChild("ItemCheckBtn").transform.GetComponent<UICheckbox>();
                ItemSlotData itemSlot = (ItemSlotData)CheckboxItem.Data;
                ItemConfig.ItemElement ele = itemSlot.MItemData.BasicData.ItemConfigElement;
                // Give items whose LogicID ends in 801 to 899 get a text naming the item: 12850 %
                // 1000 = 850 uses it, and 12900 gives 900 and uses the plain give text.
                int constNum = ele.LogicID % 1000;
                if (constNum > 800 && constNum < 900)
                {
                    string changTime = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5047),Singleton<Globals>.Instance.MDataTableManager.GetWordText(ele.NameID));
                    gui.SetText(changTime);
                }
                else
                {
                    gui.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5040));
                }
			}
			else if (BuyType == 2)
			{
				// 使用
				gui.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5041));
			}
		}
		},EDialogStyle.DialogOkCancel);
		// The round marker is hidden as soon as the dialog is requested; the OK and Cancel
		// handlers show it again when a girl is selected.
		round.SetActive(false);
	}
	/// <summary>
	/// 特效显示
	/// </summary>
	/// <param name="bPlay">If set to <c>true</c> b play.</param>
	private void SetParticleStation(bool bPlay)
    {
        // Plays or stops every particle system under ParticleObjs.
        ParticleSystem[] ps = ParticleObjs.GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem p in ps)
		{
			if(bPlay)
			{
				p.Play();
			}
			else
			{
				p.Stop();
			}
		}
	}
	
	/// <summary>
	/// Gets the girl transform from logic I.
	/// </summary>
	/// <returns>The girl transform from logic I.</returns>
	/// <param name="itemLogicID">Item logic I.</param>
	public Transform getGirlTransformFromLogicID(int itemLogicID)
	{
		// Passes the lookup straight to the girl list slot.
		return girlInviteSlot.getGirlTransformFromLogicID(itemLogicID);
	}
	/// <summary>
	/// Gets the item transform from item I.
	/// </summary>
	/// <returns>The item transform from item I.</returns>
	/// <param name="itemID">Item I.</param>
	public Transform getItemTransformFromItemID(int itemID)
	{
		// Scans the locker rows and returns the first whose slot's LogicID equals the argument, or
		// null when none matches.
		for(int i = 0; i < LockerFUiGrid.transform.childCount; i++)
		{
			Transform tran = LockerFUiGrid.transform.GetChild(i);
			UICheckbox CheckboxItem = tran.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
			ItemSlotData itemSlot = (ItemSlotData)CheckboxItem.Data;
			if(itemSlot.MItemData.BasicData.LogicID == itemID)
			{
				return tran;
			}
		}
		return null;
	}

    /// <summary>
    /// 当滑动界面到最左边和最右边的时候隐藏箭头
    /// </summary>
    private void Show_JianTou()
    {
        // Runs only while the chest frame is active. The tab strip is taken as 200 units per tab.
        // The left arrow hides within 10 units of the start, and the right one hides once the
        // panel has moved left by the width minus 720. With 6 tabs (1200) the right arrow hides at
        // 480 units of scrolling; with 3 tabs the threshold lies right of the start, so it is
        // always hidden.
        if (ChestFrameObj.activeSelf)
        {
            float width_Panel = ChestFUiGrid1.transform.childCount *200;
            if (ChestFDraggablePanel1.transform.localPosition.x >= (panel_position_x - 10))
            {
                left_jiantou.SetActive(false);
            }
            else
            {
                left_jiantou.SetActive(true);
            }

            if (ChestFDraggablePanel1.transform.localPosition.x <= (panel_position_x - (width_Panel - 720)))
            {
                right_jiantou.SetActive(false);
            }
            else
            {
                right_jiantou.SetActive(true);
            }
        }        
    }

}
