/*
 * Runs a clothing shop window. A row of body-part buttons filters the goods of one shop (mShopID)
 * into a scrolling list of item cards. Clicking a card shows its details and, once a girl is
 * picked, tries the item on a 3D character after a short delay. InitializeGUI builds the part
 * buttons and switches to the task camera, but the cloth list stays empty until a part button is
 * clicked or updateGUI re-clicks the stored button. Choosing a girl sets mCharacterID and
 * mLogicID, which then change intimacy values, hat checks and the give request. Buy and give both
 * send the last clicked item, and OnDestroy undoes the collider and camera changes made in
 * InitializeGUI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GUIClothShop : GUIWindowForm
{
    /// <summary>
    /// Signature of the CloseEvents handlers; they take no arguments.
    /// </summary>
    public delegate void OnCloseEvent();	
    /// <summary>
    /// Raised by OnClickExitBtn after Close(). When it has any handler, OnDestroy leaves the main
    /// and task cameras as they are.
    /// </summary>
    [HideInInspector]
    public event OnCloseEvent CloseEvents;    
    public UIImageButton refreshBtn;
    public UIImageButton exitBtn;
	public UIImageButton buyCloth;
	public UIImageButton InviteGirlBtn;
    public UIImageButton GiveBtn;
	public UIGrid gsScrollListCloth;
	public UIDraggablePanel gsScrollListPanelCloth;
	public GameObject clothItemPrefab;
	
	public UIGrid gsScrollListBodyPart;
	public UIDraggablePanel gsScrollListPanelBodyPart;
	public GameObject bodyPartPrefab;	

    public GameObject goStage2dRoot;
    public GameObject DetailObj;
    public GameObject InviteGirlListObj;
    public GameObject GameObjectGoods;
    
		
    public UITexture InviteGirlIcon;
    public UILabel ItemNameLabel;
    public UILabel ItemTipsLabel;
    public UILabel ItemXiangXing;
    public UILabel UILableFit;
    public UILabel UILabelNoGoods;

    public UISprite SpriteDetailItemProperty;    
	public UILabel LabelDetailItemProperty;
	
	/// <summary>
	/// Left and right scroll arrows of the part row; Show_JianTou shows or hides them every frame
	/// from the row panel's x position.
	/// </summary>
	public GameObject body_jiantou_l;
	public GameObject body_jiantou_r;
	/// <summary>
	/// Panel x recorded right after the part buttons are built, taken as the row's leftmost scroll
	/// position.
	/// </summary>
	private float body_start_position_x;
	/// <summary>
	/// Estimated row width, 200 per child of the part grid, set in InitializeGUI.
	/// </summary>
	private float body_list_width;
	

    /// <summary>
    /// Part ID of the last clicked part button, read from that button's checkbox Data.
    /// </summary>
    private int mBodyPartID;
    
    /// <summary>
    /// Model part name, three-character part ID, category and textures saved by OnClothItemClick
    /// for the ChangePart coroutine. The coroutine reads them only after StopTime has passed, so a
    /// later click replaces them before they are used.
    /// </summary>
    private string CoroutinepartName;
    private string CoroutinepartIDStr;
    private int CoroutineItemSmallCategory;
    private string CoroutineOutTextureName0;
    private string CoroutineOutTextureName1;
    private bool isYuyi_;
    /// <summary>
    /// Sprite names for one part button; InitializeGUI reads the normal and down images.
    /// </summary>
    private struct BodyPartInfo
    {
        public int partID;
        public string normalImage;
        public string downImage;
        public string disableImage;
    }
    
    /// <summary>
    /// Values match ItemConfig's ItemSmallCategory and the Data stored on each part button;
    /// PART_END is the exclusive upper bound of the button loop.
    /// </summary>
    enum BodyPartItems
    {
        HAT_HAIR = 1, //帽子
        UP_WEAE = 2, //上服
        DOWN_WEAR_SKIT = 3, //下服、裙子
        GLOVES = 4, //手套
        SHOES = 5, //鞋子
        UP_UNDERWEAR = 6, //上内衣
        DOWN_UNDERWEAR = 7, //下内衣
        SOCKS = 8, //袜子
        ACCESSOR = 9, //饰品
        DOWN_PANTS = 10,
        SUIT_PANTS = 11,
        SUIT_WEAR = 12, //衣服整体
        HOT_SHOT = 13, //特殊
        PART_END = 14,
    }

    /// <summary>
    /// Read by index, not searched. The extra HAT_HAIR entry at index 0 keeps index i equal to part
    /// ID i for IDs 1-8 and 10, which InitializeGUI reads, and index 12 holds the suit images.
    /// </summary>
    private List<BodyPartInfo> bodyPartInfoList = new List<BodyPartInfo>();

    /// <summary>
    /// Logic ID of the girl chosen in the invite list; -1 until OnGirlSelectEvent sets it. Compared
    /// against an item's Girl_ID for hat items.
    /// </summary>
    private int mLogicID = -1;
    
    /// <summary>
    /// Goods ID of the last clicked card, sent by the buy and give requests.
    /// </summary>
    private int mCurrentItemLogicID;
	
	public CharacterCustomizeOne characterCustomizeOne;
	public GameObject ParticleObjs;

    /// <summary>
    /// Instance ID of the chosen girl. 0 means none chosen, which skips the intimacy weighting and
    /// the try-on.
    /// </summary>
    private long mCharacterID;
    /// <summary>
    /// Part button that updateGUI re-clicks to rebuild the list: the suit button after
    /// InitializeGUI, then the last part button clicked.
    /// </summary>
    private GameObject mDefaultSelectCheckBox;
    public GirlInviteSlot mGirlInviteSlot;
    public WealthGroup gWealthGroup;
    public TimeRefresh GTimeRefresh;
    public UITexture textureBackgroundScene;
    /// <summary>
    /// Shop whose goods list is read from shopToGoodList. setShopID replaces this default, and the
    /// buy, give, refresh and goods requests all send it.
    /// </summary>
    private int mShopID = 5101;
    
    /// <summary>
    /// Returns before base.Awake, and before any button is wired, when the GUI manager does not
    /// exist yet. Otherwise it fills bodyPartInfoList in index order and starts with the detail
    /// panel, give button and invite list hidden and all particles stopped.
    /// </summary>
    protected override void Awake()
    {
        if (null == Globals.Instance.MGUIManager)
        {
            return;
        }
        
		base.Awake();        
        UIEventListener.Get(this.refreshBtn.gameObject).onClick += this.OnClickRefreshBtn;
        UIEventListener.Get(this.exitBtn.gameObject).onClick += this.OnClickExitBtn;
		UIEventListener.Get(this.buyCloth.gameObject).onClick += this.OnClickBuyClothBtn;
		UIEventListener.Get(this.InviteGirlBtn.gameObject).onClick += this.OnClickInviteBtn;
        UIEventListener.Get(this.GiveBtn.gameObject).onClick += this.OnClickGiveBtn;

        this.bodyPartInfoList.Clear();
        BodyPartInfo info;
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.HAT_HAIR;
        info.normalImage = "ButtonCapNormol";
        info.downImage = "ButtonCapDown";
        info.disableImage = "ButtonCapUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.HAT_HAIR;
        info.normalImage = "ButtonCapNormol";
        info.downImage = "ButtonCapDown";
        info.disableImage = "ButtonCapUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.UP_WEAE;
        info.normalImage = "ButtonClothesNormol";
        info.downImage = "ButtonClothesDown";
        info.disableImage = "ButtonClothesUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.DOWN_WEAR_SKIT;
        info.normalImage = "ButtonSkirtNormol";
        info.downImage = "ButtonSkirtDown";
        info.disableImage = "ButtonSkirtUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.GLOVES;
        info.normalImage = "ButtonGloveNormol";
        info.downImage = "ButtonGloveDown";
        info.disableImage = "ButtonGloveUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.SHOES;
        info.normalImage = "ButtonShoesNormol";
        info.downImage = "ButtonShoesDown";
        info.disableImage = "ButtonShoesUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.UP_UNDERWEAR;
        info.normalImage = "ButtonnderwearNormol";
        info.downImage = "ButtonnderwearDown";
        info.disableImage = "ButtonnderwearUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.DOWN_UNDERWEAR;
        info.normalImage = "ButtonBriefNormol";
        info.downImage = "ButtonBriefDown";
        info.disableImage = "ButtonBriefUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.SOCKS;
        info.normalImage = "ButtonSocksNormol";
        info.downImage = "ButtonSocksDown";
        info.disableImage = "ButtonSocksUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.ACCESSOR;
        info.normalImage = "ButtonAccessoryNormol";
        info.downImage = "ButtonAccessoryDown";
        info.disableImage = "ButtonAccessoryUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.DOWN_PANTS;
        info.normalImage = "ButtonTrousersNormol";
        info.downImage = "ButtonTrousersDown";
        info.disableImage = "ButtonTrousersUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.DOWN_PANTS;
        info.normalImage = "ButtonTrousersNormol";
        info.downImage = "ButtonTrousersDown";
        info.disableImage = "ButtonTrousersUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.SUIT_WEAR;
        info.normalImage = "ButtonSuitNormol";
        info.downImage = "ButtonSuitDown";
        info.disableImage = "ButtonSuitUndo";
        this.bodyPartInfoList.Add(info);
        
        info = new BodyPartInfo();
        info.partID = (int)BodyPartItems.DOWN_PANTS;
        info.normalImage = "ButtonTrousersNormol";
        info.downImage = "ButtonTrousersDown";
        info.disableImage = "ButtonTrousersUndo";
        this.bodyPartInfoList.Add(info);
        
        NGUITools.SetActive(this.DetailObj, false);
        NGUITools.SetActive(this.GiveBtn.gameObject, false);
        NGUITools.SetActive(this.InviteGirlListObj, false);
		SetParticleStation(false);
    }
   
    protected virtual void Start ()
    {
        base.Start();
    }

    /// <summary>
    /// Removes the shop background object and the preview character, and shows GUIBuildExplore
    /// again. Cameras go back to the main camera only when CloseEvents has no handlers.
    /// </summary>
    protected override void OnDestroy()
    {
        //恢复 建筑layer layer1 -> tomain的碰撞体，  (换装界面和主界面的layer冲突)
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);

        base.OnDestroy();        
        
        GameObject bgObj = GameObject.Find("FemaleShopBackground1");
        if(null != bgObj)
        {
			Destroy(bgObj.gameObject);	
		}

        Destroy(characterCustomizeOne.gameObject);

        if(null == this.CloseEvents)
        {
            Globals.Instance.MSceneManager.mMainCamera.enabled = true;
            Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        }
		GUIBuildExplore gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if(gui != null)
        {
            gui.SetVisible(true);
        }
    }

    /// <summary>
    /// Prepares the window: sets GUILevel 10, rebuilds the part row, switches rendering to the task
    /// camera, shows the wealth group and hides GUIBuildExplore. The cloth list is not filled here.
    /// </summary>
    public override void InitializeGUI()
    {
        this.GUILevel = 10;
        //设置 建筑layer layer1 -> tomain的碰撞体, （换装界面和主界面的layer冲突）
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);         
        HelpUtil.DelListInfo(this.gsScrollListBodyPart.transform);
        this.gsScrollListBodyPart.sorted = false;

        // items counts placed buttons. Each button sits at items * cellWidth, so the suit button
        // comes first at x = 0.
        int items = 0;
        
        // The suit button is built outside the loop, with Data 12 and images from list index 12,
        // because the loop skips SUIT_WEAR.
        GameObject itemObj = UnityEngine.Object.Instantiate(this.bodyPartPrefab) as GameObject;
        itemObj.name = "bodyPartObj12";
        itemObj.transform.parent = this.gsScrollListBodyPart.transform;
        itemObj.transform.localPosition = new Vector3(items * this.gsScrollListBodyPart.cellWidth, 0, -2);
        itemObj.transform.localScale = Vector3.one;
		
        UICheckbox bodyPartCheckBtn = itemObj.transform.FindChild("ButtonBodyPart").GetComponent<UICheckbox>();
        mDefaultSelectCheckBox = itemObj;
		UISprite bodyPartNormalImage = itemObj.transform.FindChild("ButtonBodyPart").FindChild("ForwardSprite").GetComponent<UISprite>();
		UISprite bodyPartDownImage = itemObj.transform.FindChild("ButtonBodyPart").FindChild("SpriteSelect").GetComponent<UISprite>();
		bodyPartNormalImage.spriteName = this.bodyPartInfoList[12].normalImage;
		bodyPartDownImage.spriteName = this.bodyPartInfoList[12].downImage;
        
        bodyPartCheckBtn.radioButtonRoot = this.gsScrollListBodyPart.transform;
        // The checkbox stays disabled until onBodyPartClick enables it, so selection is driven by
        // the UIEventListener click. radioButtonRoot groups all part buttons so only one is
        // checked at a time.
        bodyPartCheckBtn.enabled = false;
        bodyPartCheckBtn.isChecked = false;
        
        bodyPartCheckBtn.Data = (int)12;
        UIEventListener.Get(itemObj).onClick += this.onBodyPartClick;
        items++;
		
		body_list_width = 0;
		
        // Adds one button for each part ID from 1 to 13 except 9, 11, 12 and 13, giving IDs 1-8
        // and 10. Items of categories 11 and 13 are listed under the suit and trousers buttons by
        // onBodyPartClick instead.
        for (int i = 1; i < (int)BodyPartItems.PART_END; ++i)
        {
            if ((int)BodyPartItems.SUIT_PANTS == i
                || (int)BodyPartItems.HOT_SHOT == i
                || (int)BodyPartItems.ACCESSOR == i
                || (int)BodyPartItems.SUIT_WEAR == i )
            {
                continue;
            }
            itemObj = UnityEngine.Object.Instantiate(this.bodyPartPrefab) as GameObject;
            itemObj.name = "bodyPartObj" + i.ToString();
            itemObj.transform.parent = this.gsScrollListBodyPart.transform;
            itemObj.transform.localPosition = new Vector3(items * this.gsScrollListBodyPart.cellWidth, 0, -2);
            itemObj.transform.localScale = Vector3.one;
            
            bodyPartCheckBtn = itemObj.transform.FindChild("ButtonBodyPart").GetComponent<UICheckbox>();

			bodyPartNormalImage = itemObj.transform.FindChild("ButtonBodyPart").FindChild("ForwardSprite").GetComponent<UISprite>();
			bodyPartDownImage = itemObj.transform.FindChild("ButtonBodyPart").FindChild("SpriteSelect").GetComponent<UISprite>();
			bodyPartNormalImage.spriteName = this.bodyPartInfoList[i].normalImage;
			bodyPartDownImage.spriteName = this.bodyPartInfoList[i].downImage;
            bodyPartCheckBtn.radioButtonRoot = this.gsScrollListBodyPart.transform;
            bodyPartCheckBtn.enabled = false;

            bodyPartCheckBtn.isChecked = false;
            bodyPartCheckBtn.Data = i;
            
            UIEventListener.Get(itemObj).onClick += this.onBodyPartClick;
            items++;
        }
		// If the grid holds only the 10 buttons built here, the width is 2000. Show_JianTou uses
		// this together with the start x recorded next.
		body_list_width = this.gsScrollListBodyPart.transform.childCount*200;
		body_start_position_x = gsScrollListPanelBodyPart.transform.localPosition.x;
		
        // Asks the grid to lay out its children and scrolls the panel back to its start.
        this.gsScrollListBodyPart.repositionNow = true;
        this.gsScrollListPanelBodyPart.ResetPosition();

        // Rendering moves to the task camera with no render texture; OnDestroy moves it back only
        // when CloseEvents has no handlers.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Globals.Instance.MSceneManager.mMainCamera.enabled = false;
		
		gWealthGroup.showJingLi();
		
		GUIBuildExplore gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if(gui != null)
        {
            gui.SetVisible(false);
        }
    }
    
    /// <summary>
    /// Changes which shop later list builds and requests use.
    /// </summary>
    public void setShopID(int shopID)
    {
        this.mShopID = shopID;
    }
    
    /// <summary>
    /// Marks the first card whose goods ID equals itemID as owned, and rewrites its remaining-count
    /// label from the GoodsInfo held in that card's checkbox Data. For example, a limit of 5 with 2
    /// bought shows 3. Nothing changes when no card matches.
    /// </summary>
    public void updateGUIBuyIcon(int itemID)
    {
        for (int i = 0; i < this.gsScrollListCloth.transform.childCount; ++i)
        {
            Transform clothItem = this.gsScrollListCloth.transform.GetChild(i);
            UISprite spriteHave = clothItem.FindChild("SpriteHave").GetComponent<UISprite>();
            UICheckbox btn = clothItem.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            
            UILabel labelLimitCount = clothItem.FindChild("UILableNum").GetComponent<UILabel>();
			
            ShopDataManager.GoodsInfo goodsInfo = (ShopDataManager.GoodsInfo)btn.Data;
            if (goodsInfo.goodsId == itemID && null != spriteHave)
            {
                NGUITools.SetActive(spriteHave.gameObject, true);
                labelLimitCount.text = Globals.Instance.MDataTableManager.GetWordText(5034) + " " + (goodsInfo.nLimitCount -
                           goodsInfo.nBoughtCount).ToString();
                return;
            }
        }
    }

	/// <summary>
	/// Rebuilds the cloth list for the clicked part button. It records the button's part ID and
	/// object, clears the list, then walks every goods entry of shop mShopID and adds a card for
	/// each item whose config is found and whose category fits the part. If no card is added, word
	/// 5023 is shown as the empty-list text.
	/// </summary>
	private void onBodyPartClick(GameObject gameObject)
    {
        UICheckbox BodyPartCheckBtn = gameObject.transform.FindChild("ButtonBodyPart").GetComponent<UICheckbox>();
        BodyPartCheckBtn.enabled = true;
        BodyPartCheckBtn.isChecked = true;


        // Data holds a boxed int set in InitializeGUI, unboxed here.
        int bodyPartID = (int)BodyPartCheckBtn.Data;
        this.mBodyPartID = bodyPartID;
        this.mDefaultSelectCheckBox = gameObject;
        HelpUtil.DelListInfo(this.gsScrollListCloth.transform);
        this.UILabelNoGoods.text = string.Empty;        
        bool noGoods = true;

        ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement itemElement = null;

        NatureAddConfig natureConfig = Globals.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
        NatureAddConfig.ItemNatureObject natureItemElement = null;

        ShopDataManager.ShopInfo myShopInfo = Globals.Instance.mShopDataManager.shopToGoodList[this.mShopID];
        for (int i = 0; i < myShopInfo.mShopGoodsList.Count; ++i)
        {
            int itemLogicID = myShopInfo.mShopGoodsList[i].nId;
            // Goods with no ItemConfig entry are skipped entirely.
            bool ret = itemConfig.GetItemElement(itemLogicID, out itemElement);

            if (!ret)
            {
                continue;
            }
            // Cross-category cards: SUIT_PANTS items appear under the suit button and HOT_SHOT
            // items under the trousers button. This test and the one below cannot both pass for
            // one item, so each good gives at most one card.
            if( ((int)BodyPartItems.SUIT_PANTS == itemElement.ItemSmallCategory && (int)BodyPartItems.SUIT_WEAR == bodyPartID)
                ||((int)BodyPartItems.HOT_SHOT == itemElement.ItemSmallCategory && (int)BodyPartItems.DOWN_PANTS == bodyPartID) )
            {
                GameObject itemObj = UnityEngine.Object.Instantiate(this.clothItemPrefab) as GameObject;
                // Card names carry the goods list index, which getTeachClothFromLogicID returns,
                // e.g. clothItemObj3.
                itemObj.name = "clothItemObj" + i.ToString();
                itemObj.transform.parent = this.gsScrollListCloth.transform;
                itemObj.transform.localPosition = new Vector3(0, 0, -2);
                itemObj.transform.localScale = Vector3.one;
                UICheckbox itemCheckBtn = itemObj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
                UILabel itemName = itemObj.transform.FindChild("UILableName").GetComponent<UILabel>();
                UILabel limitCount = itemObj.transform.FindChild("UILableNum").GetComponent<UILabel>();
                itemName.text = Globals.Instance.MDataTableManager.GetWordText(itemElement.NameID);
                UISprite toHave = itemObj.transform.FindChild("SpriteHave").GetComponent<UISprite>();
                UISprite attribute = itemObj.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
                UILabel roloAttributeValue = itemObj.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
                UILabel intimateAttributeValue = itemObj.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();                
                UISprite jobGrade = itemObj.transform.FindChild("SpritePinJi").GetComponent<UISprite>(); 
                UISprite is_newItem = itemObj.transform.FindChild("SpriteNewItem").GetComponent<UISprite>();
				UISprite pricePic= itemObj.transform.FindChild("SpritePrice").GetComponent<UISprite>();
				
				
				// Suit items of material 2 show the card's Yu child.
				if( (int)BodyPartItems.SUIT_WEAR   == itemElement.ItemSmallCategory
                   && 2 == itemElement.nItemMaterial)
				{
					GameObject go = itemObj.transform.FindChild("Yu").gameObject;
					if( null != go)
					{
						 NGUITools.SetActive(go, true);
					}
				}
				
				// Currency types 1 and 2 pick the icon; any other type keeps the prefab's sprite.
				if(myShopInfo.mShopGoodsList[i].nCurrencyType==1)
				{
					pricePic.spriteName="IconMoney";
				}
				else if(myShopInfo.mShopGoodsList[i].nCurrencyType==2)
				{
					pricePic.spriteName="IconZuanshi";
				}
				itemName = itemObj.transform.FindChild("UILablePrice").GetComponent<UILabel>();
                // Shows the price alone when nPrice minus nPriceDiscount is zero or less;
                // otherwise it appends the difference. For example, nPrice 100 and nPriceDiscount
                // 80 give "100( -20)".
                if (myShopInfo.mShopGoodsList[i].nPrice - myShopInfo.mShopGoodsList[i].nPriceDiscount <= 0)
                {
                    itemName.text = myShopInfo.mShopGoodsList[i].nPrice.ToString();
                }
                else
                {
                    itemName.text = myShopInfo.mShopGoodsList[i].nPrice.ToString() + "( -" + 
                            (myShopInfo.mShopGoodsList[i].nPrice - myShopInfo.mShopGoodsList[i].nPriceDiscount).ToString() + ")";
                }
				// Remaining purchases: word 5034, a space, then nLimitCount minus nBoughtCount.
				limitCount.text = Globals.Instance.MDataTableManager.GetWordText(5034) + " " + (myShopInfo.mShopGoodsList[i].nLimitCount -
                           myShopInfo.mShopGoodsList[i].nBoughtCount).ToString();

                // Both attributes write to the same sprite and label, so when both IDs are 0 or
                // more, the girl attribute (set second) is the one shown.
                if(itemElement.RoloAttributeID >= 0)
                {
                    attribute.spriteName = ItemConfig.ItemAttributeIcon[itemElement.RoloAttributeID];
                    roloAttributeValue.text = "+ " + itemElement.RoloAttributeValue.ToString();
                }
                if(itemElement.GirlAttributeID >= 0)
                {
                    attribute.spriteName = ItemConfig.ItemGirlAttributeIcon[itemElement.GirlAttributeID];
                    roloAttributeValue.text = "+ " + itemElement.GirlAttributeValue.ToString();

                }
                // Shown intimacy starts as the item's base value. It is adjusted only when a girl
                // is chosen and the item's nature has a NatureAddConfig entry.
                float girlIntimacy = itemElement.GirlIntimacy;
				
				if (this.mCharacterID != 0)
				{	
					GirlData player = Globals.Instance.MGameDataManager.MActorData.GetGirlData(this.mCharacterID);
					int girlNature = itemElement.ItemNature;
					bool ret1 = natureConfig.GetItemElement(girlNature, out natureItemElement);
					if (ret1)
					{	
						float weight = 1.0f;
						// The weight comes from the nature entry's dictionary, keyed by the chosen
						// girl's nature.
						natureItemElement.natureItemInfoDic.TryGetValue((int)player.BasicData.shipElement.GirlNature, out weight);
						girlIntimacy = itemElement.GirlIntimacy * weight;

						float skill_weight = 1.0f;
						PlayerRankData rank_data = Globals.Instance.MGameDataManager.MActorData.RankData;
						List<PlayerSkill> SkillList = rank_data.SkillList;
						// With skill 50200301 or 50200401 the intimacy is scaled by 1 +
						// Reward_Count/100. The weight is assigned, not summed, so with both
						// skills the one later in the list wins.
						foreach( PlayerSkill ps in SkillList)
						{
							if( ps.SkillId == 50200301 || ps.SkillId == 50200401)
							{//执笔写时光   或者    姐妹情谊
								Girl_SkillConfig skill_config = Globals.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
								Girl_SkillConfig.GirlSkillObject skill= skill_config.GetSkillObjectByID(ps.SkillId);
								skill_weight = 1.0f + skill.Reward_Count/100f;
							}
						}
						// The cast truncates: base 7, nature weight 1 and Reward_Count 20 give 7 *
						// 1.2 = 8.4, shown as 8. Without a nature entry no truncation happens.
						girlIntimacy =(int) (girlIntimacy * skill_weight);
					}
					
				}
                intimateAttributeValue.text = "+ " + girlIntimacy.ToString();
                UITexture icon = itemObj.transform.FindChild("IconTexture").GetComponent<UITexture>();
                string name = "Icon/ItemIcon/" + itemElement.Icon;
                icon.mainTexture = Resources.Load(name, typeof(Texture2D)) as Texture2D;

                // RarityLevel starts at 1, so level 1 uses grade sprite index 0.
                jobGrade.spriteName = GUIJob.JobGradeConfig[itemElement.RarityLevel - 1];
				
                if (myShopInfo.mShopGoodsList[i].nHaveBuy)
                {
                    NGUITools.SetActive(toHave.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(toHave.gameObject, false);
                }

                if (myShopInfo.mShopGoodsList[i].nIsNew)
                {
                    NGUITools.SetActive(is_newItem.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(is_newItem.gameObject, false);
                }
                
                // Cards share one radio group on the cloth grid, and optionCanBeNone lets every
                // card be unchecked. The checkbox stays disabled until OnClothItemClick enables
                // it.
                itemCheckBtn.radioButtonRoot = this.gsScrollListCloth.transform;
                itemCheckBtn.enabled = false;
                itemCheckBtn.optionCanBeNone = true;
                itemCheckBtn.isChecked = false;
                // The card keeps the GoodsInfo from this build; OnClothItemClick looks it up again
                // by ID in the shop data.
                itemCheckBtn.Data = myShopInfo.mShopGoodsList[i];
                
                UIEventListener.Get(itemObj).onClick += this.OnClothItemClick;
                noGoods = false;
            }
            
            // Cards for items whose category equals the clicked part. The fill steps match the
            // block above, in a different order.
            if (itemElement.ItemSmallCategory == bodyPartID)
            {
                GameObject itemObj = UnityEngine.Object.Instantiate(this.clothItemPrefab) as GameObject;
                itemObj.name = "clothItemObj" + i.ToString();
                itemObj.transform.parent = this.gsScrollListCloth.transform;
                itemObj.transform.localPosition = new Vector3(0, 0, -2);
                itemObj.transform.localScale = Vector3.one;

                UICheckbox itemCheckBtn = itemObj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
                UILabel itemName = itemObj.transform.FindChild("UILableName").GetComponent<UILabel>();
                UILabel limitCount = itemObj.transform.FindChild("UILableNum").GetComponent<UILabel>();                
                itemName.text = Globals.Instance.MDataTableManager.GetWordText(itemElement.NameID);
                UISprite toHave = itemObj.transform.FindChild("SpriteHave").GetComponent<UISprite>();
                UISprite attribute = itemObj.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
                UILabel roloAttributeValue = itemObj.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
                UILabel intimateAttributeValue = itemObj.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();                
                UISprite jobGrade = itemObj.transform.FindChild("SpritePinJi").GetComponent<UISprite>(); 
                UISprite is_newItem = itemObj.transform.FindChild("SpriteNewItem").GetComponent<UISprite>();
				
				if((int)BodyPartItems.SUIT_WEAR   == itemElement.ItemSmallCategory
                   && 2 == itemElement.nItemMaterial)
				{
					GameObject go = itemObj.transform.FindChild("Yu").gameObject;
					if( null != go)
					{
						 NGUITools.SetActive(go, true);
					}
				}
                
                itemName = itemObj.transform.FindChild("UILablePrice").GetComponent<UILabel>();
                
                if (myShopInfo.mShopGoodsList[i].nPrice - myShopInfo.mShopGoodsList[i].nPriceDiscount <= 0)
                {
                    itemName.text = myShopInfo.mShopGoodsList[i].nPrice.ToString();
                }
                else
                {
                    itemName.text = myShopInfo.mShopGoodsList[i].nPrice.ToString() + "( -" + 
                            (myShopInfo.mShopGoodsList[i].nPrice - myShopInfo.mShopGoodsList[i].nPriceDiscount).ToString() + ")";
                }
                
                UISprite proc = itemObj.transform.FindChild("SpritePrice").GetComponent<UISprite>();
                if(myShopInfo.mShopGoodsList[i].nCurrencyType == 1)
                {
                    proc.spriteName = "IconMoney";
                }
                else if(myShopInfo.mShopGoodsList[i].nCurrencyType == 2)
                {
                    proc.spriteName = "IconZuanshi";
                }
                
                limitCount.text = Globals.Instance.MDataTableManager.GetWordText(5034) + " " + (myShopInfo.mShopGoodsList[i].nLimitCount -
                           myShopInfo.mShopGoodsList[i].nBoughtCount).ToString();
                
                if(itemElement.RoloAttributeID >= 0)
                {
                    attribute.spriteName = ItemConfig.ItemAttributeIcon[itemElement.RoloAttributeID];
                    roloAttributeValue.text = "+ " + itemElement.RoloAttributeValue.ToString();
                }
                if(itemElement.GirlAttributeID >= 0)
                {
                    attribute.spriteName = ItemConfig.ItemGirlAttributeIcon[itemElement.GirlAttributeID];
                    roloAttributeValue.text = "+ " + itemElement.GirlAttributeValue.ToString();

                }
                float girlIntimacy = itemElement.GirlIntimacy;
                if (this.mCharacterID != 0)
				{
					GirlData player = Globals.Instance.MGameDataManager.MActorData.GetGirlData(this.mCharacterID);
					int girlNature = itemElement.ItemNature;
					bool ret1 = natureConfig.GetItemElement(girlNature, out natureItemElement);
					if (ret1)
					{
						float weight = 1.0f;
						natureItemElement.natureItemInfoDic.TryGetValue((int)player.BasicData.shipElement.GirlNature, out weight);
						girlIntimacy = itemElement.GirlIntimacy * weight;
						float skill_weight = 1.0f;
						PlayerRankData rank_data = Globals.Instance.MGameDataManager.MActorData.RankData;
						List<PlayerSkill> SkillList = rank_data.SkillList;
						foreach( PlayerSkill ps in SkillList)
						{
							if( ps.SkillId == 50200301 || ps.SkillId == 50200401)
							{//执笔写时光   或者    姐妹情谊
								Girl_SkillConfig skill_config = Globals.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
								Girl_SkillConfig.GirlSkillObject skill= skill_config.GetSkillObjectByID(ps.SkillId);
								skill_weight = 1.0f + skill.Reward_Count/100f;
							}
						}
						girlIntimacy =(int) (girlIntimacy * skill_weight);
					}
				}
                intimateAttributeValue.text = "+ " + girlIntimacy.ToString();
                if (myShopInfo.mShopGoodsList[i].nHaveBuy)
                {
                    NGUITools.SetActive(toHave.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(toHave.gameObject, false);
                }

                if (myShopInfo.mShopGoodsList[i].nIsNew)
                {
                    NGUITools.SetActive(is_newItem.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(is_newItem.gameObject, false);
                }

                UITexture icon = itemObj.transform.FindChild("IconTexture").GetComponent<UITexture>();
                string name = "Icon/ItemIcon/" + itemElement.Icon;
                icon.mainTexture = Resources.Load(name, typeof(Texture2D)) as Texture2D;
                
                jobGrade.spriteName = GUIJob.JobGradeConfig[itemElement.RarityLevel - 1];
				
                itemCheckBtn.radioButtonRoot = this.gsScrollListCloth.transform;
                itemCheckBtn.enabled = false;
                itemCheckBtn.optionCanBeNone = true;
                itemCheckBtn.isChecked = false;
                itemCheckBtn.Data = myShopInfo.mShopGoodsList[i];
                
                UIEventListener.Get(itemObj).onClick += this.OnClothItemClick;
                noGoods = false;
            }
            
        }

        // UpdateTeachManager runs after the grid lays out the new cards, then unsubscribes itself.
        this.gsScrollListCloth.isRepositionNow += this.UpdateTeachManager;

        this.gsScrollListCloth.repositionNow = true;        
        this.gsScrollListPanelCloth.ResetPosition();
        // Any open detail panel is hidden, since its card may no longer be in the list.
        NGUITools.SetActive(this.DetailObj, false);
        if (noGoods)
        {
            this.UILabelNoGoods.text = Globals.Instance.MDataTableManager.GetWordText(5023);
        }
    }

    /// <summary>
    /// Notifies the teaching manager only once cloth cards exist, and removes itself so later
    /// layouts do not notify again.
    /// </summary>
    private void UpdateTeachManager()
    {
        this.gsScrollListCloth.isRepositionNow -= this.UpdateTeachManager;
        
        Globals.Instance.MTeachManager.NewOpenWindowEvent("GUIClothShop");  // 不能放在Awake 中
    }    
    /// <summary>
    /// Handles a click on a cloth card. It records the goods ID for buy and give and sets the
    /// preview animation for the item's category. On a first click (card not yet checked) it fills
    /// the detail panel and, when a girl is chosen and the model name is not "0", starts the
    /// delayed try-on. The attribute line and the hat tip are updated on every click that passes
    /// the early returns.
    /// </summary>
    private void OnClothItemClick(GameObject gameObject)
    {
        UICheckbox itemCheckBtn = gameObject.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
        ShopDataManager.GoodsInfo goods = (ShopDataManager.GoodsInfo)itemCheckBtn.Data;
        int itemLogicID = goods.goodsId;
        // Uses current shop data rather than the copy stored on the card.
        goods = Globals.Instance.mShopDataManager.getGoodInfo(this.mShopID, itemLogicID);
        this.mCurrentItemLogicID = itemLogicID;
        ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement itemElement = null;
        // Without a config entry for the fetched goods' nId, the click does nothing further.
        bool ret = itemConfig.GetItemElement(goods.nId, out itemElement);
        if (!ret)
        {
            return;
        }
        string modelName = itemElement.ModelName;

        this.characterCustomizeOne.changeCharacterAnimation(itemElement.ItemSmallCategory);
        if (!itemCheckBtn.isChecked)
        {
            NGUITools.SetActive(this.DetailObj, true);
            itemCheckBtn.enabled = true;
            itemCheckBtn.isChecked = true;

            this.ItemNameLabel.text =  Globals.Instance.MDataTableManager.GetWordText(itemElement.NameID);
            this.ItemTipsLabel.text = Globals.Instance.MDataTableManager.GetWordText(itemElement.DescriptionID);
            this.ItemXiangXing.text = Globals.Instance.MDataTableManager.GetWordText(itemElement.ItemNature);
			if (this.mCharacterID != 0 && modelName != "0")
            {
                GirlData tGirlData = Globals.Instance.MGameDataManager.MActorData.GetGirlDataByLogicID(this.mLogicID);
                this.UILableFit.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(5045), tGirlData.BasicData.Name);
                // Hat items are only for the girl whose logic ID equals Girl_ID. For any other
                // girl a tip (word 5044) shows, the card is unchecked again, and nothing is tried
                // on.
                if (itemElement.ItemSmallCategory == (int)BodyPartItems.HAT_HAIR)
                {
                    NGUITools.SetActive(this.GiveBtn.gameObject, mLogicID == itemElement.Girl_ID);
                    NGUITools.SetActive(this.UILableFit.gameObject, mLogicID == itemElement.Girl_ID);
                    if (mLogicID != itemElement.Girl_ID)
                    {
                        Globals.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Globals.Instance.MDataTableManager.GetWordText(5044), tGirlData.BasicData.Name), 3.0f);
                        itemCheckBtn.isChecked = false;
                        return;
                    }

                }
                else
                {
                    NGUITools.SetActive(this.GiveBtn.gameObject, true);
                    NGUITools.SetActive(this.UILableFit.gameObject, false);
                }
				// Girls with IntimateLevel below 5 cannot try on items of category 6 or 7. Word
				// 16044 is shown, the card stays checked, and nothing is tried on.
				if(tGirlData.PropertyData.IntimateLevel < 5)
				{//仅少女以上可以更换内衣及其他贴身衣物
					
					if((int)BodyPartItems.UP_UNDERWEAR == itemElement.ItemSmallCategory ||
						(int)BodyPartItems.DOWN_UNDERWEAR == itemElement.ItemSmallCategory)//替换上下内衣
					{
						Globals.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Globals.Instance.MDataTableManager.GetWordText(16044), tGirlData.BasicData.Name), 3.0f);
						return;
					}
				}
				
				// modelName ends in a three-character part ID: "Skirt005" gives part name "Skirt"
				// and ID "005". A name shorter than three characters makes Substring throw.
				string partName = modelName.Substring(0, modelName.Length-3);
				string partIDStr = modelName.Substring(modelName.Length - 3, 3);
				this.CoroutinepartName = partName;
				this.CoroutinepartIDStr = partIDStr;
				this.CoroutineItemSmallCategory = itemElement.ItemSmallCategory;
				isYuyi_ = false;
				this.CoroutineOutTextureName0 = itemElement.OutTextureName0;
				this.CoroutineOutTextureName1 = itemElement.OutTextureName1;

				if( 2 == itemElement.nItemMaterial
				   && (int)BodyPartItems.SUIT_WEAR == itemElement.ItemSmallCategory)
				{
					isYuyi_= true;
					
				}
				
				SetParticleStation(true);
				
				// Stopping by name cancels a try-on still waiting from an earlier click, so only
				// the latest card is applied, StopTime after its click.
				StopCoroutine("ChangePart");
				StartCoroutine("ChangePart");
                
            }
        }

        // Same rule as on the cards: a girl attribute replaces a role attribute.
        if(itemElement.RoloAttributeID >= 0)
        {
            this.SpriteDetailItemProperty.spriteName = ItemConfig.ItemAttributeIcon[itemElement.RoloAttributeID];
            this.LabelDetailItemProperty.text = Globals.Instance.MDataTableManager.GetWordText(ItemConfig.ItemAttributeWordID[itemElement.RoloAttributeID]) + "+ " + itemElement.RoloAttributeValue;
        }
        if (itemElement.GirlAttributeID >= 0)
        {
            this.SpriteDetailItemProperty.spriteName = ItemConfig.ItemGirlAttributeIcon[itemElement.GirlAttributeID];
            this.LabelDetailItemProperty.text = Globals.Instance.MDataTableManager.GetWordText(ItemConfig.ItemGirlAttributeWordID[itemElement.GirlAttributeID]) + "+ " + itemElement.GirlAttributeValue;
        }

        // Tip 5048 appears for a hat item whose Girl_ID matches none of the player's girls.
        if (itemElement.ItemSmallCategory == (int)BodyPartItems.HAT_HAIR && !getPlayerGirl(itemElement.Girl_ID))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5048, 2.0f);
        }
    }
    
    /// <summary>
    /// Linear scan of the player's girls by LogicID. Returns true on the first match, and false
    /// when there are no girls.
    /// </summary>
    private bool getPlayerGirl(int girl_ID)
    {
        bool isHas = false;

        Dictionary<long, GirlData> girlDatadic = Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        foreach (GirlData tData in girlDatadic.Values)
        {
            if (girl_ID == tData.BasicData.LogicID)
            {
                isHas = true;
                break;
            }
        }
        return isHas;
    }
    
    /// <summary>
    /// Waits StopTime seconds (1 by default), then applies the part saved in the Coroutine fields
    /// to the preview character.
    /// </summary>
    IEnumerator ChangePart()
    {
        yield return new WaitForSeconds(StopTime);
        characterCustomizeOne.ChangePart(this.CoroutinepartName,this.CoroutinepartIDStr,this.CoroutineItemSmallCategory,true
			,this.CoroutineOutTextureName0,this.CoroutineOutTextureName1,false);
    }

    /// <summary>
    /// Re-runs onBodyPartClick on mDefaultSelectCheckBox, which InitializeGUI first sets to the
    /// suit button.
    /// </summary>
    public void updateGUI()
    {
        this.onBodyPartClick(this.mDefaultSelectCheckBox);
    }
	
	/// <summary>
	/// Counts up and wraps to 0 once it reaches 15 seconds.
	/// </summary>
	private float timepassed =0.0f;
	/// <summary>
	/// Delay in seconds between a card click and the try-on in ChangePart.
	/// </summary>
	private float StopTime =1.0f;
	/// <summary>
	/// Each frame advances timepassed and updates the scroll arrows.
	/// </summary>
	void Update()
	{
		this.timepassed += Time.deltaTime;
		if( this.timepassed >= 15.0f)
		{
			this.timepassed =0.0f;
		}
		
		Show_JianTou();	
	}
    
    /// <summary>
    /// Forwards the next refresh time to the TimeRefresh widget.
    /// </summary>
    public void setRefreshTime(long refreshTime)
    {
        this.GTimeRefresh.setRefreshTime(refreshTime);
    }
   
    /// <summary>
    /// Opens an OK/Cancel dialog of type FRESH_CLOTHES for this shop and girl, with word 5026
    /// formatted with the shop's refreshMoney. The callback argument is null, so this method sends
    /// no request itself.
    /// </summary>
    private void OnClickRefreshBtn(GameObject obj)
    {
        int money = Globals.Instance.mShopDataManager.shopToGoodList[this.mShopID].refreshMoney;
        Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.FRESH_CLOTHES, this.mShopID, this.mCharacterID);
            string str = Globals.Instance.MDataTableManager.GetWordText(5026);
            str = string.Format(str, money);
            gui.SetText(str);
        }, EDialogStyle.DialogOkCancel, null);
    }

    /// <summary>
    /// Closes the window and, if GUIMain exists, hides it and the main camera. Then raises
    /// CloseEvents when it has handlers.
    /// </summary>
    private void OnClickExitBtn(GameObject obj)
    {
        Close();
        GUIMain gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if(gui!=null)
        {
            gui.SetVisible(false);
            Globals.Instance.MSceneManager.mMainCamera.enabled = false;
        }

        if(null != this.CloseEvents)
        {
            this.CloseEvents();
        }
        
    }

    /// <summary>
    /// Buys the last clicked item with 0 where OnClickGiveBtn passes mCharacterID. Before any card
    /// is clicked, mCurrentItemLogicID is 0.
    /// </summary>
    private void OnClickBuyClothBtn(GameObject obj)
    {
        NetSender.Instance.C2GSRequestBuyShopItems(this.mShopID, this.mCurrentItemLogicID, 0, 1);
    }
	
	/// <summary>
	/// Swaps the goods area for the girl list and subscribes OnGirlSelectEvent, which unsubscribes
	/// itself after one pick.
	/// </summary>
	private void OnClickInviteBtn(GameObject obj)
	{
		NGUITools.SetActive(this.InviteGirlListObj, true);
        NGUITools.SetActive(this.GameObjectGoods, false);
        this.mGirlInviteSlot.GirlSelcectEvents += this.OnGirlSelectEvent;
        Globals.Instance.MTeachManager.NewOpenWindowEvent("GUIClothShop");  // 不能放在Awake 中
	}
    
    /// <summary>
    /// Applies a picked girl: stores her instance and logic IDs, shows her avatar and the give
    /// button, and rebuilds the preview character with her clothing animation controller. It then
    /// asks the server for this shop's goods for her.
    /// </summary>
    private void OnGirlSelectEvent(long girlID)
    {
        NGUITools.SetActive(this.GameObjectGoods, true);
        NGUITools.SetActive(this.InviteGirlListObj, false);
        this.mCharacterID = girlID;
        GirlData tmpGirlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(this.mCharacterID);
        this.mLogicID = tmpGirlData.BasicData.LogicID;
		
        NGUITools.SetActive(this.InviteGirlIcon.gameObject, true);
        string name = "Icon/AvatarIcon/" + tmpGirlData.BasicData.Icon;
        this.InviteGirlIcon.mainTexture = Resources.Load(name, typeof(Texture2D)) as Texture2D;
        NGUITools.SetActive(this.GiveBtn.gameObject, true);
        
        this.characterCustomizeOne.generageCharacterFormGirlData(tmpGirlData);
        string origName = "Ningning";
		// TryGetValue sets origName to null on a miss, so the "Ningning" fallback is assigned
		// again and the controller becomes "Ningning_Clothes".
		if (!WarshipConfig._girlStringDict.TryGetValue(tmpGirlData.BasicData.LogicID, out origName))
		{
			origName = "Ningning";
		}
        characterCustomizeOne.changeCharacterAnimationController(origName+"_Clothes");
        characterCustomizeOne.playeChangeParticle();
        NetSender.Instance.C2GSRequestShopItems(this.mShopID, this.mCharacterID);
        this.mGirlInviteSlot.GirlSelcectEvents -= this.OnGirlSelectEvent;
    }

    /// <summary>
    /// Gives the last clicked item to the chosen girl. When her intimacy is locked, a confirm
    /// dialog comes first and the request is sent only from its OK callback.
    /// </summary>
    private void OnClickGiveBtn(GameObject obj)
    {
        GirlData girlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(this.mCharacterID);
        if (girlData.PropertyData.IntimacyLock)
        {
            Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.CommonType);
                UILabel okBtnLabel = gui.GetOKBtn().transform.FindChild("UILable").GetComponent<UILabel>();
                okBtnLabel.text = Globals.Instance.MDataTableManager.GetWordText(6018);
                string str = Globals.Instance.MDataTableManager.GetWordText(6017);
                // Word IDs are 6005 plus the level and 6005 plus the next level, e.g.
                // IntimateLevel 3 uses words 6008 and 6009.
                str = string.Format(str, Globals.Instance.MDataTableManager.GetWordText((int)(girlData.PropertyData.IntimateLevel) + 6005), Globals.Instance.MDataTableManager.GetWordText((int)(girlData.PropertyData.IntimateLevel) + 1 + 6005));
                gui.SetText(str);
            }, EDialogStyle.DialogOkCancel, delegate()
            {
                NetSender.Instance.C2GSRequestBuyShopItems(this.mShopID, this.mCurrentItemLogicID, this.mCharacterID, 1);
            });
        }
        else
        {
            NetSender.Instance.C2GSRequestBuyShopItems(this.mShopID, this.mCurrentItemLogicID, this.mCharacterID, 1);
        }
    }


	
	/// <summary>
	/// Returns the name of the first card whose stored goods nId equals itemLogicID, or an empty
	/// string when none matches.
	/// </summary>
	public string getTeachClothFromLogicID(int itemLogicID)
	{
		for (int i = 0; i < this.gsScrollListCloth.transform.childCount; ++i)
       	{
            Transform clothItem = this.gsScrollListCloth.transform.GetChild(i);
            UICheckbox btn = clothItem.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            ShopDataManager.GoodsInfo goodsInfo = (ShopDataManager.GoodsInfo)btn.Data;
            if (goodsInfo.nId == itemLogicID)
            {
                return clothItem.name;
            }
        }
		return string.Empty;
	}
	
	/// <summary>
	/// Same search as getTeachClothFromLogicID, returning the card's Transform, or null when none
	/// matches.
	/// </summary>
	public Transform  getTeachClothTransformFromLogicID(int itemLogicID)
	{
		for (int i = 0; i < this.gsScrollListCloth.transform.childCount; ++i)
       	{
            Transform clothItem = this.gsScrollListCloth.transform.GetChild(i);
            UICheckbox btn = clothItem.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            ShopDataManager.GoodsInfo goodsInfo = (ShopDataManager.GoodsInfo)btn.Data;
            if (goodsInfo.nId == itemLogicID)
            {
                return clothItem;
            }
        }
		return null;
	}
	
	/// <summary>
	/// Delegates to the invite slot's own search.
	/// </summary>
	public Transform  getGirlTransformFromLogicID(int itemLogicID)
	{
		return mGirlInviteSlot.getGirlTransformFromLogicID(itemLogicID);
	}
	
	/// <summary>
	/// Plays or stops every ParticleSystem under ParticleObjs; Awake stops them and a try-on starts
	/// them.
	/// </summary>
	private void SetParticleStation(bool bPlay)
	{
		ParticleSystem[] ParticleArray = ParticleObjs.GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem par in ParticleArray)
		{
			if( bPlay)
			{
				par.Play();
			}
			else
			{
				par.Stop();

			}
		}
	}
    
	/// <summary>
	/// The left arrow hides when the panel is at or right of its start x. The right arrow hides
	/// once the panel has moved left by the width minus 800. With start 0 and width 2000, the right
	/// arrow hides at x of -1200 or less.
	/// </summary>
	private void Show_JianTou()
	{
		if(this.gsScrollListPanelBodyPart.transform.localPosition.x >= this.body_start_position_x)
		{
			this.body_jiantou_l.SetActive(false);
		}
		else
		{
			this.body_jiantou_l.SetActive(true);
		}
		if(this.gsScrollListPanelBodyPart.transform.localPosition.x <= this.body_start_position_x - (this.body_list_width - 800f))
		{
			this.body_jiantou_r.SetActive(false);
		}
		else
		{
			this.body_jiantou_r.SetActive(true);
		}
		
	}
}
