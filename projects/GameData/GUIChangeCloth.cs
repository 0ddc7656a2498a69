/*
 * Runs the wardrobe screen where a girl character is dressed. The player picks a body-part tab and
 * gets one row per matching garment; each row click edits a working outfit keyed by garment
 * category, and after a one-second coroutine it also updates the 3D model. In normal mode the
 * outfit is compared with the girl's stored clothes. In specified-canvas mode it is compared with
 * a list of logic IDs from the caller or from the last save. Opening calls InitializeGUI and then
 * an UpdateGirlOutSide overload, and every outfit change rescores the pageant grade sprite.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Mathf = UnityEngine.Mathf;
using rennotia;
using static rennotia.Role_Girl;


/// <summary>
/// A window whose lifetime brackets several global changes. Awake and InitializeGUI change the
/// scene display type, notify position, cameras and building colliders. OnDestroy restores the
/// display type and notify position, and also resets the colliders when the pageant flagged an
/// equipment change.
/// </summary>
public class GUIChangeCloth : GUIWindowForm
{
    #region a lot of components
    public UIImageButton exitBtn;
    public UIImageButton SaveBtn;
    public Camera ChangeClothCamera;
    /// <summary>
    /// Grid holding one row per garment of the selected tab; each row's ClothItemCheckBtn carries
    /// its ItemSlotData in Data, which the click handler and the tutorial lookups read back.
    /// </summary>
    public UIGrid gsScrollListCloth;
    public UIDraggablePanel gsScrollListPanelCloth;
    public GameObject clothItemPrefab;
    /// <summary>
    /// Grid of body-part tab buttons; each ButtonBodyPart checkbox carries its garment category
    /// number in Data.
    /// </summary>
    public UIGrid gsScrollListBodyPart;
    public UIDraggablePanel gsScrollListPanelBodyPart;
    public GameObject bodyPartPrefab;
    public GameObject goStage2dRoot;
    public GameObject DetailObj;
    public GameObject GameObjectGoods;
    public GameObject GameObjectPageat;
    public UISprite UISpritePageatGrade;
    public UILabel UILabelPagentTitle;
    public UILabel UILabelPagentScore;
    /// <summary>
    /// Parent of the particle systems that SetParticleStation stops in Awake and plays after each
    /// garment click for a loaded girl.
    /// </summary>
    public GameObject ParticleObjs;
    /// <summary>
    /// Fit label, shown only for hat-and-hair items (category 1) whose Girl_ID matches the loaded
    /// girl and hidden for every other category.
    /// </summary>
    public UILabel UILableFit;

    //---Detail
    public UITexture InviteGirlIcon;
    public UILabel ItemNameLabel;
    public UILabel ItemTipsLabel;
    public UILabel ItemXiangXing;
    public UILabel UILableItemProperty;
    public UISprite SpriteItemProperty;

    // 左右箭头
    public GameObject body_jiantou_L = null;
    /// <summary>
    /// Scroll arrows for the tab strip, toggled every frame by Show_JianTou; start_position_x is
    /// the strip's x once InitializeGUI finished and is the baseline for both checks.
    /// </summary>
    public GameObject body_jiantou_R = null;
    float start_position_x = 0;

    /// <summary>
    /// Total width of the tab strip, 200 per created tab; with the ten tabs InitializeGUI makes it
    /// is 2000.
    /// </summary>
    private float body_list_width = 0;
    private int mBodyPartID;
    private int mCurrentItemLogicID;

    private System.DateTime mRefreshTime;
    /// <summary>
    /// Model being dressed; ChangeClothes applies ChangePart and takeOffPart to it, and OnDestroy
    /// destroys it with the window.
    /// </summary>
    public CharacterCustomizeOne characterCustomizeOne;
    /// <summary>
    /// Character ID of the girl being dressed; 0 means none is loaded, which skips intimacy
    /// scaling, model preparation and the save-button update on clicks.
    /// </summary>
    private long mCharacterID;

    //勾选哪个就取出哪个
    private List<BodyPartInfo> bodyPartInfoList = new List<BodyPartInfo>();
    /// <summary>
    /// Working outfit keyed by garment category; updateClothData edits it, IsNeedSave compares it,
    /// JudgeEquip scores it and the save methods send it.
    /// </summary>
    private Dictionary<int, ItemSlotData> mCurrentGirlClothDatas = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// Every garment that may be worn. ReceiveWarShipClothResponse rebuilds it from the server
    /// list, the cloth bag and the girl's equipment, and showAllGirlCloth patches it. The same
    /// logic ID can appear more than once.
    /// </summary>
    private List<ItemSlotData> mAllCanChangeClothList = new List<ItemSlotData>();
    /// <summary>
    /// Snapshot of the girl's suits, used by GirlSuitUnlock to spot a newly finished suit.
    /// </summary>
    private Dictionary<int, Role_Girl_Suit> OldSuitDatas = new Dictionary<int, Role_Girl_Suit>();
    /// <summary>
    /// Logic IDs requested by the caller in specified-canvas mode, without duplicates.
    /// </summary>
    private List<int> mSpecifiedClothDatas = new List<int>();
    /// <summary>
    /// Logic IDs of the last loaded or saved specified outfit; IsNeedSave compares the working
    /// outfit against it.
    /// </summary>
    private List<int> mSpecifiedClothItemId = new List<int>();
    /// <summary>
    /// Candidates deduplicated by logic ID, rebuilt by changeClothList on each tab click.
    /// </summary>
    private Dictionary<int, ItemSlotData> dicChangeClothList = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// LocationIDs of rows that received a new-item badge; ClearNewItem removes their push records.
    /// </summary>
    private List<long> NewItemList = new List<long>();

    /// <summary>
    /// Raised with the girl's ID whenever a girl is loaded or her garment list arrives.
    /// </summary>
    [HideInInspector]
    public event GirlInviteSlot.OnGirlSelectEvent GirlSelcectEvents;

    /// <summary>
    /// Raised from OnDestroy with the ID of the girl that was being dressed.
    /// </summary>
    [HideInInspector]
    public event OnCloseEvent CloseEvents;

    /// <summary>
    /// Tab that updateGUI re-selects; InitializeGUI sets it to the suit tab and each tab click
    /// replaces it.
    /// </summary>
    GameObject mDefaultSelectCheckBox;
    /// <summary>
    /// Garment categories. The values match ItemSmallCategory in the item table, because tab Data
    /// and the row filters compare the two directly. PART_END bounds the tab loop.
    /// </summary>
    private enum BodyPartItems
    {
        HAT_HAIR = 1, UP_WEAE, DOWN_WEAR_SKIT, GLOVES, SHOES, UP_UNDERWEAR,
        DOWN_UNDERWEAR, SOCKS, ACCESSOR, DOWN_PANTS, SUIT_PANTS, SUIT_WEAR, HOT_SHOT, PART_END
    }

    /// <summary>
    /// Values compared with a suit's status; only FINISH suits trigger the unlock effect.
    /// </summary>
    private enum SuitEnum
    {
        UNLOCK = 1,
        FINISH = 2,
    }

    public WealthGroup gWealthGroup;
    /// <summary>
    /// Sprite names for one tab button; bodyPartInfoList is indexed by category number.
    /// </summary>
    private struct BodyPartInfo
    {
        public int partID;
        public string normalImage;
        public string downImage;
        public string disableImage;
    }

    public UITexture textureBackgroundScene;
    /// <summary>
    /// Seconds ChangeClothes waits before touching the model; because each click restarts it, only
    /// the last click in a burst reaches the model.
    /// </summary>
    private float StopTime = 1f;
    private float timepassed = 0f;

    /// <summary>
    /// isPageantjoin makes exit reopen the pageant join window; together with isJudgeEntrance it
    /// keeps building colliders off after close.
    /// </summary>
    public bool isPageantjoin;
    public bool isJudgeEntrance;
    /// <summary>
    /// Part model name of the loaded girl's first configured part, set by OnClothItemClick.
    /// </summary>
    public string model = string.Empty;

    private GameObject mSkyBox;
    private ISubscriber actorGirlListUpdate;
    /// <summary>
    /// 0 selects the beauty-pageant theme in JudgeEquip, 1 the model-round theme given by
    /// mCurrentActivityThemeID.
    /// </summary>
    private int mCurrentActivityType;
    private int mCurrentActivityThemeID;
    /// <summary>
    /// Set once a specified outfit is saved; from then on ReceiveWarShipClothResponse keeps the
    /// working outfit instead of rebuilding it.
    /// </summary>
    private bool isSaveSpecifiedCloths;

    /// <summary>
    /// Values handed from OnClothItemClick to the ChangeClothes coroutine. CoroutineChecked holds
    /// the row's checkbox state before the click: false means put on, true means take off.
    /// </summary>
    private bool CoroutineChecked;
    private string CoroutinepartName;
    private string CoroutinepartIDStr;
    private int CoroutineItemSmallCategory;
    private string CoroutineOutTextureName0;
    private string CoroutineOutTextureName1;
    private ItemSlotData CoroutineitemSlotData;
    /// <summary>
    /// Passed as the last argument of ChangePart; set only for items with material 2 and category
    /// 12.
    /// </summary>
    private bool isYuyi_;
    #endregion

    /// <summary>
    /// Returns before base.Awake when no GUI manager exists, so the window is left without any
    /// setup. Otherwise it sets display type and notify position to 2, which OnDestroy resets to 0.
    /// It then wires the exit and save buttons and fills the tab sprite table.
    /// </summary>
    protected override void Awake()
    {
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }

        base.Awake();

        Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
        SystemNotifyText.SetNotifyPosition(2);

        UIEventListener.Get(exitBtn.gameObject).onClick += OnClickExitBtn;
        UIEventListener.Get(SaveBtn.gameObject).onClick += OnClickSaveBtn;

        // The table is indexed by category, so entry i must describe category i. The first entry
        // pads index 0 with the hat sprites, indices 11 and 13 reuse the trousers sprites, and
        // index 12 holds the suit. Example: category 3 reads index 3, the skirt sprites.
        bodyPartInfoList.Clear();

        BodyPartInfo bodyPart;
        bodyPart.partID = 1;
        bodyPart.normalImage = "ButtonCapNormol";
        bodyPart.downImage = "ButtonCapDown";
        bodyPart.disableImage = "ButtonCapUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 1;
        bodyPart.normalImage = "ButtonCapNormol";
        bodyPart.downImage = "ButtonCapDown";
        bodyPart.disableImage = "ButtonCapUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 2;
        bodyPart.normalImage = "ButtonClothesNormol";
        bodyPart.downImage = "ButtonClothesDown";
        bodyPart.disableImage = "ButtonClothesUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 3;
        bodyPart.normalImage = "ButtonSkirtNormol";
        bodyPart.downImage = "ButtonSkirtDown";
        bodyPart.disableImage = "ButtonSkirtUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 4;
        bodyPart.normalImage = "ButtonGloveNormol";
        bodyPart.downImage = "ButtonGloveDown";
        bodyPart.disableImage = "ButtonGloveUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 5;
        bodyPart.normalImage = "ButtonShoesNormol";
        bodyPart.downImage = "ButtonShoesDown";
        bodyPart.disableImage = "ButtonShoesUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 6;
        bodyPart.normalImage = "ButtonnderwearNormol";
        bodyPart.downImage = "ButtonnderwearDown";
        bodyPart.disableImage = "ButtonnderwearUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 7;
        bodyPart.normalImage = "ButtonBriefNormol";
        bodyPart.downImage = "ButtonBriefDown";
        bodyPart.disableImage = "ButtonBriefUndo";
        bodyPartInfoList.Add(bodyPart);
        
        bodyPart.partID = 8;
        bodyPart.normalImage = "ButtonSocksNormol";
        bodyPart.downImage = "ButtonSocksDown";
        bodyPart.disableImage = "ButtonSocksUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 9;
        bodyPart.normalImage = "ButtonAccessoryNormol";
        bodyPart.downImage = "ButtonAccessoryDown";
        bodyPart.disableImage = "ButtonAccessoryUndo";
        bodyPartInfoList.Add(bodyPart);

        // 减肥是connnect 短裤10 他们逻辑id一样 为了保持原有数组的話长度而添加本身
        bodyPart.partID = 10;
        bodyPart.normalImage = "ButtonTrousersNormol";
        bodyPart.downImage = "ButtonTrousersDown";
        bodyPart.disableImage = "ButtonTrousersUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 10;
        bodyPart.normalImage = "ButtonTrousersNormol";
        bodyPart.downImage = "ButtonTrousersDown";
        bodyPart.disableImage = "ButtonTrousersUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 12;
        bodyPart.normalImage = "ButtonSuitNormol";
        bodyPart.downImage = "ButtonSuitDown";
        bodyPart.disableImage = "ButtonSuitUndo";
        bodyPartInfoList.Add(bodyPart);

        bodyPart.partID = 10;
        bodyPart.normalImage = "ButtonTrousersNormol";
        bodyPart.downImage = "ButtonTrousersDown";
        bodyPart.disableImage = "ButtonTrousersUndo";
        bodyPartInfoList.Add(bodyPart);

        // Starts with no detail panel and no pageant panel, and with the particles stopped until a
        // garment is clicked.
        NGUITools.SetActive(DetailObj, false);
        NGUITools.SetActive(SaveBtn.gameObject, true);
        NGUITools.SetActive(GameObjectPageat, false);

        SetParticleStation(false);
    }

    #region call event
    /// <summary>
    /// Hides the scene's sky box object while this window is open; OnDestroy shows it again.
    /// </summary>
    protected virtual void Start()
    {
        base.Start();

        mSkyBox = GameObject.Find("tiankonghe");
        if (null != mSkyBox)
        {
            NGUITools.SetActive(mSkyBox, false);
        }

        // Topic is the player data publisher's name joined to its girl-list update event with a
        // colon; OnDestroy unsubscribes it.
        actorGirlListUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLLIST_UPDATE);
        actorGirlListUpdate.Handler = delegate(object[] args)
        {
            this.GirlSuitUnlock();
        };
    }

    /// <summary>
    /// Plays a scene effect for the first finished suit missing from the snapshot, then resets the
    /// snapshot to the finished suits only. Example: the snapshot has 3 entries, the girl now has
    /// 4, and suit 7 is FINISH and absent, so a GUISceneEffect plays suit 7 and the loop stops. At
    /// most one effect plays per update, and none plays unless the girl has more suits than the
    /// snapshot.
    /// </summary>
    private void GirlSuitUnlock()
    {
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);

        if (this.OldSuitDatas.Count < girlData.GirlSuitDatas.Count)
        {
            foreach (var item in girlData.GirlSuitDatas)
            {
                if (item.Value.status == (int)SuitEnum.FINISH && OldSuitDatas.ContainsKey(item.Key) == false)
                {
                    // While the effect plays, the model, this window and the background are
                    // hidden; the effect's close handler shows all three again.
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISceneEffect>(delegate(GUISceneEffect gui)
                    {
                        NGUITools.SetActive(this.characterCustomizeOne.gameObject, false);
                        NGUITools.SetActive(this.gameObject, false);
                        NGUITools.SetActive(this.textureBackgroundScene.gameObject, false);

                        gui.Play(item.Key);

                        gui.onCloseEvent += delegate()
                        {
                            NGUITools.SetActive(this.characterCustomizeOne.gameObject, true);
                            NGUITools.SetActive(this.gameObject, true);
                            NGUITools.SetActive(this.textureBackgroundScene.gameObject, true);
                        };
                    });
                    break;
                }
            }
        }

        OldSuitDatas.Clear();

        foreach (var item in girlData.GirlSuitDatas)
        {
            if (item.Value.status == (int)SuitEnum.FINISH)
            {
                OldSuitDatas.Add(item.Key, item.Value);
            }
        }
    }

    /// <summary>
    /// Returns the field itself, so the caller's list reflects later rebuilds of the baseline.
    /// </summary>
    public List<int> getmSpecifiedClothes()
    {
        return mSpecifiedClothItemId;
    }

    // 特定画布
    bool isSpecifiedCanvas = false;


    // 更换船员
    bool isChangeGirl = false;
    /// <summary>
    /// Undoes what the window set up. It clears badge records from push data, resets display type
    /// and notify position to 0, and destroys the background object found by name and the model. It
    /// then raises CloseEvents, shows the sky box again and ends the girl-list subscription.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();

        ClearNewItem();

        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);

        // When the pageant flagged an equipment change, the flag is cleared, and building
        // colliders stay off only if the window came from both the pageant join and the judge
        // entrance.
        if (Singleton<Globals>.Instance.MPageantManager.bChangeEquip)
        {
            Singleton<Globals>.Instance.MPageantManager.bChangeEquip = false;

            if (this.isPageantjoin == true && this.isJudgeEntrance == true)
            {
                Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
            }
            else
            {
                Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
            }
        }

        GameObject BackGround = GameObject.Find("FemaleShopBackground1");
        if (null != BackGround)
        {
            GameObject.Destroy(BackGround);
        }

        GameObject.Destroy(characterCustomizeOne.gameObject);

        if (this.CloseEvents != null)
        {
            CloseEvents(this.mCharacterID);
        }

        if (null != mSkyBox)
        {
            NGUITools.SetActive(mSkyBox, true);
        }

        if (this.actorGirlListUpdate != null)
        {
            this.actorGirlListUpdate.Unsubscribe();
            this.actorGirlListUpdate = null;
        }
    }

    /// <summary>
    /// Builds one tab per category from HAT_HAIR to HOT_SHOT, skipping ACCESSOR, SUIT_PANTS and
    /// HOT_SHOT, so ten tabs exist: 1 to 8, 10 and 12. Garments of categories 11 and 13 are listed
    /// under tabs 12 and 10 by onBodyPartClick instead.
    /// </summary>
    public override void InitializeGUI()
    {
        GUILevel = 5;
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        // Removes tabs left from an earlier call, so repeated initialization does not stack them.
        HelpUtil.DelListInfo(gsScrollListBodyPart.transform);

        body_list_width = 0;
        for (int i = (int)BodyPartItems.HAT_HAIR; i < (int)BodyPartItems.PART_END; i++)
        {
            if (i == (int)BodyPartItems.SUIT_PANTS || i == (int)BodyPartItems.HOT_SHOT || i == (int)BodyPartItems.ACCESSOR)
            {
                continue;
            }
            GameObject obj = Instantiate(bodyPartPrefab) as GameObject;
            obj.name = "bodyPartObj" + i;
            // The suit tab's name gets an a_ prefix, e.g. a_bodyPartObj12, and the suit tab
            // becomes the default for updateGUI.
            if (i == (int)BodyPartItems.SUIT_WEAR)
            {
                obj.name = "a_" + obj.name;
            }
            obj.transform.parent = gsScrollListBodyPart.transform;
            obj.transform.localPosition = new Vector3(0, 0, -2);
            obj.transform.localScale = Vector3.one;

            // Each tab prefab must have a ButtonBodyPart child with ForwardSprite and SpriteSelect
            // children; the normal sprite goes on the first and the pressed sprite on the second.
            UICheckbox btn = obj.transform.FindChild("ButtonBodyPart").GetComponent<UICheckbox>();

            if (i == (int)BodyPartItems.SUIT_WEAR)
            {
                mDefaultSelectCheckBox = obj;
            }

            UISprite forwardSprite = obj.transform.FindChild("ButtonBodyPart").FindChild("ForwardSprite").GetComponent<UISprite>();
            UISprite disableSprite = obj.transform.FindChild("ButtonBodyPart").FindChild("SpriteSelect").GetComponent<UISprite>();
            forwardSprite.spriteName = bodyPartInfoList[i].normalImage;
            disableSprite.spriteName = bodyPartInfoList[i].downImage;

            btn.radioButtonRoot = gsScrollListBodyPart.transform;
            // Tabs start disabled and unchecked; onBodyPartClick enables and checks the clicked
            // one, and the shared radioButtonRoot leaves only one checked.
            btn.enabled = false;
            btn.isChecked = false;
            btn.Data = i;

            UIEventListener.Get(obj).onClick += onBodyPartClick;
            // Each tab adds 200 to the strip width read by Show_JianTou.
            body_list_width += 200;
        }
        gsScrollListBodyPart.repositionNow = true;
        gsScrollListPanelBodyPart.ResetPosition();

        // Renders through the task camera straight to the screen while the main camera is off.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;

        gWealthGroup.showJingLi();

        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIDormitory");

        // Taken after the reset above, so it is the strip's rest position.
        start_position_x = gsScrollListPanelBodyPart.transform.localPosition.x;
    }

    /// <summary>
    /// Deduplicates candidates by logic ID, preferring slots of type SHIP_EQUIPMENT. Example: logic
    /// ID 300 in both a bag slot and an equipment slot keeps only the equipment slot, so its row
    /// shows the owned sprite. The first pass uses Add, so no two SHIP_EQUIPMENT slots may share a
    /// logic ID, since Dictionary.Add throws on a repeated key; the second pass checks ContainsKey
    /// first.
    /// </summary>
    void changeClothList()
    {
        dicChangeClothList.Clear();
        for (int i = 0; i < mAllCanChangeClothList.Count; i++)
        {
            ItemSlotData slotData = mAllCanChangeClothList[i];
            if (slotData.SlotType == ItemSlotType.SHIP_EQUIPMENT)
            {
                dicChangeClothList.Add(slotData.MItemData.BasicData.LogicID, slotData);
            }
           

        }
        for (int i = 0; i < mAllCanChangeClothList.Count; i++)
        {
            ItemSlotData slotData = mAllCanChangeClothList[i];
            if (!dicChangeClothList.ContainsKey(slotData.MItemData.BasicData.LogicID))
            {
                dicChangeClothList.Add(slotData.MItemData.BasicData.LogicID, slotData);
            }
        }
    }

    /// <summary>
    /// Rebuilds the garment rows for the clicked tab, whose checkbox Data gives the category. Rows
    /// are made for items of that category, plus category 11 items under tab 12 and category 13
    /// items under tab 10. Badges from the previous list are marked read before new ones are
    /// recorded. After the grid repositions, UpdateTeachManager tells the tutorial manager the
    /// window is ready, and the detail panel stays hidden until a row is clicked.
    /// </summary>
    void onBodyPartClick(GameObject gameObject)
    {
        changeClothList();
        UICheckbox checkbox = gameObject.transform.FindChild("ButtonBodyPart").GetComponent<UICheckbox>();
        checkbox.enabled = true;
        checkbox.isChecked = true;
        int nItemSmallCategory = (int)checkbox.Data;

        mBodyPartID = nItemSmallCategory;
        mDefaultSelectCheckBox = gameObject;

        HelpUtil.DelListInfo(gsScrollListCloth.transform);

        // Tables fetched once per rebuild and reused for every row.
        NatureAddConfig addConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
        NatureAddConfig.ItemNatureObject nature = null;

        ItemConfig iConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement iItem = null;

        ClearNewItem();

        // Counts every candidate, including skipped ones, so row names like clothItemObj4 follow
        // dictionary position and may skip numbers.
        int nCount = 0;
        foreach (var itemPair in dicChangeClothList)
        {
            nCount++;
            int nLogicID = itemPair.Value.MItemData.BasicData.LogicID;
            // Candidates without an item table entry get no row.
            bool iGet = iConfig.GetItemElement(nLogicID, out iItem);

            if (!iGet)
            {
                continue;
            }

            // && binds tighter than ||, so this reads as (category 11 on tab 12) or (category 13
            // on tab 10). No item passes both this test and the exact-category test below, since
            // 11 and 13 have no tab of their own.
            if ((iItem.ItemSmallCategory == 11) && nItemSmallCategory == 12 || (iItem.ItemSmallCategory == 13 && nItemSmallCategory == 10))
            {
                GameObject obj = Instantiate(clothItemPrefab) as GameObject;
                obj.name = "clothItemObj" + nCount;
                obj.transform.parent = gsScrollListCloth.transform;
                obj.transform.localPosition = new Vector3(0, 0, -2);
                obj.transform.localScale = Vector3.one;

                UICheckbox btn = obj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
                UILabel itemName = obj.transform.FindChild("UILableName").GetComponent<UILabel>();
                UILabel itemPrice = obj.transform.FindChild("UILablePrice").GetComponent<UILabel>();
                itemName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iItem.NameID);
                UISprite spriteHave = obj.transform.FindChild("SpriteHave").GetComponent<UISprite>();
                UISprite spriteCharm = obj.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
                UILabel itemProerty = obj.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
                UILabel qinmiValue = obj.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();
                UISprite spritePinJi = obj.transform.FindChild("SpritePinJi").GetComponent<UISprite>();
                // Rarity starts at 1, so rarity 1 reads grade sprite 0.
                spritePinJi.spriteName = GUIJob.JobGradeConfig[iItem.RarityLevel - 1];

                NGUITools.SetActive(obj.transform.FindChild("SpritePrice").gameObject, false);
                NGUITools.SetActive(obj.transform.FindChild("UILablePrice").gameObject, false);

                UILabel cloth_num = obj.transform.FindChild("UILableNum").GetComponent<UILabel>();
                cloth_num.text = itemPair.Value.MItemData.BasicData.Count.ToString();
                if (iItem.ItemSmallCategory==12&&iItem.nItemMaterial==2)
                {
                    GameObject yuSprite = obj.transform.FindChild("Yu").gameObject;
                    if(null!=yuSprite)
                    {
                        NGUITools.SetActive(yuSprite, true);
                    }
                }
                NGUITools.SetActive(itemPrice.gameObject, false);
                // The owned sprite marks garments taken from the girl's equipment slots.
                if (itemPair.Value.SlotType == ItemSlotType.SHIP_EQUIPMENT)
                {
                    NGUITools.SetActive(spriteHave.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(spriteHave.gameObject, false);
                }
                
                // A girl attribute, when present, overwrites the role attribute set just before,
                // so only one icon and value show.
                if (iItem.RoloAttributeID >= 0)
                {
                    spriteCharm.spriteName = ItemConfig.ItemAttributeIcon[iItem.RoloAttributeID];
                    itemProerty.text = "+ " + iItem.RoloAttributeValue.ToString();
                }


                if (iItem.GirlAttributeID >= 0)
                {
                    spriteCharm.spriteName = ItemConfig.ItemGirlAttributeIcon[iItem.GirlAttributeID];
                    itemProerty.text = "+ " + iItem.GirlAttributeValue.ToString();
                }

                // Shown intimacy is the item's GirlIntimacy. When a girl is loaded, it is scaled
                // by her nature's percentage from the item-nature table and by an intimacy skill.
                // Example: 10 with multiplier 1.5 and a skill whose Reward_Count is 15 gives 10 ×
                // 1.5 × 1.15 = 17.25, cut to 17. Without a nature-table entry for the item, the
                // raw value shows.
                float qinmilabel = iItem.GirlIntimacy;
                if (mCharacterID != 0)
                {
                    GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
                    int itemNature = iItem.ItemNature;
                    bool bItemGet = addConfig.GetItemElement(itemNature, out nature);
                    if (bItemGet)
                    {
                        float nsPer = 1.0f;
                        nature.natureItemInfoDic.TryGetValue(girlData.BasicData.shipElement.GirlNature, out nsPer);
                        qinmilabel = iItem.GirlIntimacy * nsPer;

                        float skPer = 1.0f;
                        // 技能处理。
                        PlayerRankData rankData = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData;
                        List<PlayerSkill> playerSkillList = rankData.SkillList;
                        // skPer is replaced, not multiplied, so with both skills learned only the
                        // later one in the list counts.
                        foreach (PlayerSkill playerSkill in playerSkillList)
                        {
                            // 增加亲密度技能。
                            if (playerSkill.SkillId == 50200301 || playerSkill.SkillId == 50200401)
                            {
                                Girl_SkillConfig girlSkillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
                                Girl_SkillConfig.GirlSkillObject skillObject = girlSkillConfig.GetSkillObjectByID(playerSkill.SkillId);
                                skPer = 1.0f + skillObject.Reward_Count / 100.0f;
                            }
                        }

                        // Truncated to a whole number but kept as a float, so the label shows e.g.
                        // 17 rather than 17.25.
                        qinmilabel = (int)(qinmilabel * skPer);
                    }
                }

                qinmiValue.text = "+ " + qinmilabel.ToString();

                UITexture itemTexture = obj.transform.FindChild("IconTexture").GetComponent<UITexture>();
                string sPath = "Icon/ItemIcon/" + iItem.Icon;
                // Icons load from Resources under Icon/ItemIcon by the item's Icon name;
                // Resources.Load returns null for a missing file, which leaves the texture empty.
                itemTexture.mainTexture = Resources.Load(sPath, typeof(Texture2D)) as Texture2D;
                btn.radioButtonRoot = gsScrollListCloth.transform;
                btn.enabled = false;
                btn.isChecked = false;
                btn.optionCanBeNone = true;
                btn.Data = itemPair.Value;
                UIEventListener.Get(obj).onClick += OnClothItemClick;
                // new tips
                bool bNew = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, itemPair.Value.LocationID) != null ? true : false;
                if (bNew)
                {
                    UISprite newTips = Instantiate(Singleton<Globals>.Instance.MPushDataManager.NewTips) as UISprite;
                    newTips.transform.parent = obj.transform;
                    newTips.name = "PushDataUISprite";
                    newTips.transform.localPosition = new Vector3(320f, 55.0f, -8f);
                    newTips.MakePixelPerfect();

                    NewItemList.Add(itemPair.Value.LocationID);
                }
            }

            // Same row setup for items whose category equals the tab's.
            if (iItem.ItemSmallCategory == nItemSmallCategory)
            {
                GameObject obj = Instantiate(clothItemPrefab) as GameObject;
                obj.name = "clothItemObj" + nCount;
                obj.transform.parent = gsScrollListCloth.transform;
                obj.transform.localPosition = new Vector3(0, 0, -2);
                obj.transform.localScale = Vector3.one;

                UICheckbox btn = obj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
                UILabel itemName = obj.transform.FindChild("UILableName").GetComponent<UILabel>();
                UILabel itemPrice = obj.transform.FindChild("UILablePrice").GetComponent<UILabel>();
                itemName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iItem.NameID);
                UISprite spriteHave = obj.transform.FindChild("SpriteHave").GetComponent<UISprite>();
                UISprite spriteCharm = obj.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
                UILabel itemProerty = obj.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
                UILabel qinmiValue = obj.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();
                UISprite spritePinJi = obj.transform.FindChild("SpritePinJi").GetComponent<UISprite>();
                spritePinJi.spriteName = GUIJob.JobGradeConfig[iItem.RarityLevel - 1];
                NGUITools.SetActive(obj.transform.FindChild("SpritePrice").gameObject, false);
                NGUITools.SetActive(obj.transform.FindChild("UILablePrice").gameObject, false);

                UILabel cloth_num = obj.transform.FindChild("UILableNum").GetComponent<UILabel>();
                cloth_num.text = itemPair.Value.MItemData.BasicData.Count.ToString();

                if (iItem.ItemSmallCategory==12&&iItem.nItemMaterial==2)
                {
                    GameObject yuSprite = obj.transform.FindChild("Yu").gameObject;
                    if(null!=yuSprite)
                    {
                        NGUITools.SetActive(yuSprite, true);
                    }
                }

                if (iItem.RoloAttributeID >= 0)
                {
                    spriteCharm.spriteName = ItemConfig.ItemAttributeIcon[iItem.RoloAttributeID];
                    itemProerty.text = "+ " + iItem.RoloAttributeValue.ToString();
                }


                if (iItem.GirlAttributeID >= 0)
                {
                    spriteCharm.spriteName = ItemConfig.ItemGirlAttributeIcon[iItem.GirlAttributeID];
                    itemProerty.text = "+ " + iItem.GirlAttributeValue.ToString();
                }

                float qinmilabel = iItem.GirlIntimacy;
                if (mCharacterID != 0)
                {
                    GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
                    int itemNature = iItem.ItemNature;
                    bool bItemGet = addConfig.GetItemElement(itemNature, out nature);
                    if (bItemGet)
                    {
                        float nsPer = 1.0f;
                        nature.natureItemInfoDic.TryGetValue(girlData.BasicData.shipElement.GirlNature, out nsPer);
                        qinmilabel = iItem.GirlIntimacy * nsPer;

                        float skPer = 1.0f;
                        // 技能处理。
                        PlayerRankData rankData = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData;
                        List<PlayerSkill> playerSkillList = rankData.SkillList;
                        foreach (PlayerSkill playerSkill in playerSkillList)
                        {
                            // 增加亲密度技能。
                            if (playerSkill.SkillId == 50200301 || playerSkill.SkillId == 50200401)
                            {
                                Girl_SkillConfig girlSkillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
                                Girl_SkillConfig.GirlSkillObject skillObject = girlSkillConfig.GetSkillObjectByID(playerSkill.SkillId);
                                skPer = 1.0f + skillObject.Reward_Count / 100.0f;
                            }
                        }

                        qinmilabel = (int)(qinmilabel * skPer);
                    }
                }

                qinmiValue.text = "+ " + qinmilabel.ToString();

                if (itemPair.Value.SlotType == ItemSlotType.SHIP_EQUIPMENT)
                {
                    NGUITools.SetActive(spriteHave.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(spriteHave.gameObject, false);
                }
                UITexture itemTexture = obj.transform.FindChild("IconTexture").GetComponent<UITexture>();
                string sPath = "Icon/ItemIcon/" + iItem.Icon;
                itemTexture.mainTexture = Resources.Load(sPath, typeof(Texture2D)) as Texture2D;
                btn.radioButtonRoot = gsScrollListCloth.transform;
                btn.enabled = false;
                btn.optionCanBeNone = true;
                btn.isChecked = false;
                btn.Data = itemPair.Value;
                UIEventListener.Get(obj).onClick += OnClothItemClick;

                // new tips
                bool bNew = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, itemPair.Value.LocationID) != null ? true : false;
                if (bNew)
                {
                    UISprite newTips = Instantiate(Singleton<Globals>.Instance.MPushDataManager.NewTips) as UISprite;
                    newTips.transform.parent = obj.transform;
                    newTips.name = "PushDataUISprite";
                    newTips.transform.localPosition = new Vector3(320f, 55.0f, -8f);
                    newTips.MakePixelPerfect();

                    NewItemList.Add(itemPair.Value.LocationID);
                }
            }
        }

        // The handler removes itself on its first call, so the tutorial event fires once per
        // rebuild.
        gsScrollListCloth.isRepositionNow += UpdateTeachManager;
        gsScrollListCloth.repositionNow = true;
        gsScrollListPanelCloth.ResetPosition();
        NGUITools.SetActive(DetailObj, false);
    }

    void  UpdateTeachManager()
    {
        gsScrollListCloth.isRepositionNow -= UpdateTeachManager;
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIChangeCloth");
    }

    /// <summary>
    /// Marks every badged item read in push data, refreshes the main window's push markers and
    /// empties the list; runs before each list rebuild and on destroy.
    /// </summary>
    void ClearNewItem()
    {
        foreach (var newItem in NewItemList)
        {
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BAG_PUSH, newItem);
        }
        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
        NewItemList.Clear();
    }

    /// <summary>
    /// Toggles the clicked garment. An unchecked row is put on and fills the detail panel; a
    /// checked row is taken off, except underwear. Both paths change the working outfit at once and
    /// restart ChangeClothes, which updates the model after StopTime, so only the last click's
    /// values reach the model. The save button then shows only if IsNeedSave reports a difference.
    /// </summary>
    void OnClothItemClick(GameObject gameObject)
    {
        UICheckbox checkbox = gameObject.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
        // The row's Data was set to its ItemSlotData when onBodyPartClick built the row.
        ItemSlotData slotData = (ItemSlotData)checkbox.Data;

        int nClothItemLogicID = slotData.MItemData.BasicData.LogicID;
        mCurrentItemLogicID = nClothItemLogicID;

        ItemConfig iConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement iItem = null;
        bool iGet = iConfig.GetItemElement(nClothItemLogicID, out iItem);
        if (!iGet)
        {
            return;
        }

        if (mCharacterID != 0)
        {
            GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);

            CharacterConfig cfgConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CharacterConfig>();
            CharacterConfig.CharacterObject cfgObj = null;
            bool cfgGet = cfgConfig.GetCharacterObject(girlData.BasicData.LogicID, out cfgObj);
            if (!cfgGet)
            {
                return;
            }

            // Records the model name of the girl's first configured part in model.
            model = cfgObj.PartInfoList[0].partModelName;


            // Below intimacy level 5, underwear (categories 6 and 7) cannot be clicked: tip 16044
            // shows and nothing else changes.
            if (girlData.PropertyData.IntimateLevel < 5)
            {
                if (iItem.ItemSmallCategory == 6 || iItem.ItemSmallCategory == 7)
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16044), girlData.BasicData.Name), 3);
                    return;
                }
            }
        }

        // Clicking a badged row marks its push record read and hands the badge transform to the
        // push manager.
        bool bClear = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BAG_PUSH, slotData.LocationID) != null ? true : false;
        if (bClear)
        {
            UnityEngine.Transform tranrsform = gameObject.transform.FindChild("PushDataUISprite");
            if (tranrsform != null)
            {
                Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = tranrsform;
            }

            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BAG_PUSH, slotData.LocationID);

            Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
            NewItemList.Remove(slotData.MItemData.ItemID);

        }

        // The model's animation switches for the category at once, ahead of the delayed part
        // change.
        characterCustomizeOne.changeCharacterAnimation(iItem.ItemSmallCategory);

        string sNewModelName = iItem.ModelName;

        // Put-on path: CoroutineChecked becomes false and the row is enabled and checked.
        if (!checkbox.isChecked)
        {
            CoroutineChecked = checkbox.isChecked;

            NGUITools.SetActive(DetailObj, true);
            checkbox.enabled = true;
            checkbox.isChecked = true;
            ItemNameLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iItem.NameID);
            ItemTipsLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iItem.DescriptionID);
            ItemXiangXing.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(iItem.ItemNature);


            if (iItem.RoloAttributeID >= 0)
            {
                SpriteItemProperty.spriteName = ItemConfig.ItemAttributeIcon[iItem.RoloAttributeID];
                UILableItemProperty.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(
                    ItemConfig.ItemAttributeWordID[iItem.RoloAttributeID]) + "+ " + iItem.RoloAttributeValue;
            }


            if (iItem.GirlAttributeID >= 0)
            {
                SpriteItemProperty.spriteName = ItemConfig.ItemGirlAttributeIcon[iItem.GirlAttributeID];
                UILableItemProperty.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(
                      ItemConfig.ItemGirlAttributeWordID[iItem.GirlAttributeID]) + "+ " + iItem.GirlAttributeValue;
            }


            // Model data is prepared only for a loaded girl and an item whose ModelName is not
            // "0".
            if (mCharacterID != 0 && sNewModelName != "0")
            {
                GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
                UILableFit.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5045), girlData.BasicData.Name);


                // Hat-and-hair items fit only the girl whose logic ID equals their Girl_ID. For
                // any other girl, tip 5044 shows, the row is unchecked, and the method returns
                // before the outfit or model changes.
                if (iItem.ItemSmallCategory == 1)
                {
                    NGUITools.SetActive(UILableFit.gameObject, girlData.BasicData.LogicID == iItem.Girl_ID);
                    if (girlData.BasicData.LogicID != iItem.Girl_ID)
                    {
                        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(5044), girlData.BasicData.Name), 3);
                        checkbox.isChecked = false;
                        this.CoroutineChecked = true;
                        return;
                    }
                }
                else
                {
                    NGUITools.SetActive(UILableFit.gameObject, false);
                }

                // ModelName ends in a three-character part ID and the rest is the part name, so it
                // must be at least three characters long. Example: "hair005" gives part name
                // "hair" and ID "005".
                string partName = sNewModelName.Substring(0, sNewModelName.Length - 3);
                string partIDStr = sNewModelName.Substring(sNewModelName.Length - 3, 3);
                this.CoroutinepartName = partName;
                this.CoroutinepartIDStr = partIDStr;
                this.CoroutineItemSmallCategory = iItem.ItemSmallCategory;
                this.isYuyi_ = false;
                this.CoroutineOutTextureName0 = iItem.OutTextureName0;
                this.CoroutineOutTextureName1 = iItem.OutTextureName1;


                if (iItem.nItemMaterial == 2 && iItem.ItemSmallCategory == 12)// 鱼类
                {
                    this.isYuyi_ = true;
                }
                this.CoroutineitemSlotData = slotData;
            }
            // The outfit changes now; the model follows after StopTime.
            updateClothData(slotData, iItem.ItemSmallCategory, true);
        }
        else
        {
            if (iItem.ItemSmallCategory == 6 || iItem.ItemSmallCategory == 7)   // 内衣裤不可以脱
            {
                return;
            }

            // Take-off path: CoroutineChecked becomes true, and the row is unchecked and disabled.
            CoroutineChecked = checkbox.isChecked;
            this.CoroutineItemSmallCategory = iItem.ItemSmallCategory;
            checkbox.isChecked = false;
            checkbox.enabled = false;

            if (mCharacterID != 0 && sNewModelName != "0")
            {

                string partName = sNewModelName.Substring(0, sNewModelName.Length - 3);
                // The part ID stored for the take-off is 001.
                string partIDStr = "001";
                this.CoroutinepartName = partName;
                this.CoroutinepartIDStr = partIDStr;
            }

            updateClothData(slotData, iItem.ItemSmallCategory, false);
        }

        // Unity's StopCoroutine with a name stops only coroutines started by name, which is why
        // both calls use the string form.
        base.StopCoroutine("ChangeClothes");
        base.StartCoroutine("ChangeClothes");

        if (mCharacterID != 0)
        {
            bool bNeedSave = IsNeedSave();

            // Save shows only when the outfit differs from its baseline.
            NGUITools.SetActive(SaveBtn.gameObject, bNeedSave);
            SetParticleStation(true);
        }

    }

    /// <summary>
    /// Waits StopTime seconds and plays the change sound, then either puts the stored part on the
    /// model or takes the stored category off. After a take-off, a girl below intimacy level 5
    /// shows tip 16044 when the category is 2, 3, 10, 12 or 13. The working outfit was already
    /// changed by the click.
    /// </summary>
    IEnumerator ChangeClothes()
    {
        yield return new WaitForSeconds(StopTime);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundEffect");
        if (!CoroutineChecked)
        {
            characterCustomizeOne.ChangePart(CoroutinepartName, CoroutinepartIDStr, CoroutineItemSmallCategory, true, CoroutineOutTextureName0, CoroutineOutTextureName1, isYuyi_);
        }
        else
        {
            characterCustomizeOne.takeOffPart(CoroutineItemSmallCategory, true);

            if (mCharacterID != 0)
            {
                GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);

                if (girlData.PropertyData.IntimateLevel < 5)
                {
                    if (CoroutineItemSmallCategory == 2 || CoroutineItemSmallCategory == 3 || CoroutineItemSmallCategory == 10 || CoroutineItemSmallCategory == 13 || CoroutineItemSmallCategory == 12)
                    {
                        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16044), girlData.BasicData.Name), 3);
                        yield break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A specified canvas counts as changed when any worn garment's logic ID is not in
    /// mSpecifiedClothItemId, or any ID in that list is no longer worn. Otherwise the outfit counts as changed when the category count
    /// differs or a worn slot is not among the character's stored clothes.
    /// </summary>
    private bool IsNeedSave()
    {
        // Example: baseline {100, 200} and outfit {100, 300} report true because 300 is not in the
        // list. The check ignores slot type, so swapping an equipped copy for a bag copy of the
        // same logic ID counts as unchanged.
        if (isSpecifiedCanvas == true)
        {
            foreach (var dataf in mCurrentGirlClothDatas.Values)
            {
                bool bResult = false;
                foreach (int logicId in mSpecifiedClothItemId)
                {
                    if (dataf.MItemData != null && logicId == dataf.MItemData.BasicData.LogicID)
                    {
                        bResult = true;
                        break;
                    }
                }
                if (!bResult)
                {
                    return true;
                }
            }
            foreach (int logicId in mSpecifiedClothItemId)
            {
                bool bWorn = false;
                foreach (var dataf in mCurrentGirlClothDatas.Values)
                {
                    if (dataf.MItemData != null && logicId == dataf.MItemData.BasicData.LogicID)
                    {
                        bWorn = true;
                        break;
                    }
                }
                if (!bWorn)
                {
                    return true;
                }
            }
        }
        else
        {
            // ContainsValue compares each worn slot with the stored ones, and slots copied in from
            // ClothDatas match, so only new picks or a changed count report a change. Example:
            // stored clothes fill 5 categories and the outfit fills 4 after a take-off, so true.
            GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);

            if (girlData.ClothDatas.Count != mCurrentGirlClothDatas.Count)
            {
                return true;
            }
            foreach (var data in mCurrentGirlClothDatas.Values)
            {
                if (!girlData.ClothDatas.ContainsValue(data))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Puts a garment into its category slot or removes it, then drops categories it cannot be worn
    /// with. A suit removes top, skirt, pants and category 13; a skirt removes pants, 11, suit and
    /// 13; category 13 removes pants, 11, suit and skirt. A top or pants remove 11, suit and 13;
    /// upper underwear removes top and suit; lower underwear removes skirt, suit and 13. JudgeEquip
    /// then rescores the outfit.
    /// </summary>
    private void updateClothData(ItemSlotData itemdata, int itemCategory, bool onOrOff)
    {

        if (onOrOff)
        {
            if (mCurrentGirlClothDatas.ContainsKey(itemCategory))
            {
                mCurrentGirlClothDatas[itemCategory] = itemdata;
            }
            else
            {
                mCurrentGirlClothDatas.Add(itemCategory, itemdata);
            }
            if (itemCategory == (int)BodyPartItems.SUIT_WEAR)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.UP_WEAE);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_WEAR_SKIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.HOT_SHOT);
            }

            else if (itemCategory == (int)BodyPartItems.DOWN_WEAR_SKIT)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_WEAR);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.HOT_SHOT);

            }
            else if (itemCategory == (int)BodyPartItems.HOT_SHOT)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_WEAR);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_WEAR_SKIT);
            }

            else if (itemCategory == (int)BodyPartItems.UP_WEAE || itemCategory == (int)BodyPartItems.DOWN_PANTS)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_PANTS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_WEAR);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.HOT_SHOT);
            }

            else if (itemCategory == (int)BodyPartItems.UP_UNDERWEAR)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.UP_WEAE);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_WEAR);
            }
            else if (itemCategory == (int)BodyPartItems.DOWN_UNDERWEAR)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.DOWN_WEAR_SKIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT_WEAR);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.HOT_SHOT);
            }
        }
        else
        {
            // Taking off removes only that category; nothing removed by an earlier put-on comes
            // back.
            mCurrentGirlClothDatas.Remove(itemCategory);
        }

        JudgeEquip();
        foreach (var id in mCurrentGirlClothDatas.Keys)
        {
            Debug.Log("key is " + id);
        }
    }

    /// <summary>
    /// 船员服装界面恢复状态。
    /// </summary>
    public void updateGUI()
    {
        // Rebuilds the current tab's rows, hides save and, in normal mode, resets the working
        // outfit from the stored clothes, discarding unsaved picks.
        onBodyPartClick(mDefaultSelectCheckBox);
        NGUITools.SetActive(SaveBtn.gameObject, false);
        UpdateCurrentGirlCloth();

    }
    /// <summary>
    /// Merges a server item list into the candidates without clearing them. A slot is matched by
    /// slot type and LocationID, then replaced, or removed when the incoming count is 0. Unmatched
    /// records are appended.
    /// </summary>
    public void showAllGirlCloth(long girlID, List<rennotia.Item_Pack> fromDataList)
    {
        if (GirlSelcectEvents != null)
        {
            GirlSelcectEvents(girlID);
        }
        for (int i = 0; i < fromDataList.Count; i++)
        {

            // Each server record becomes a fresh ItemSlotData; records that resolve to no item
            // data are skipped.
            ItemSlotData slotData = new ItemSlotData();
            slotData.UpdateFromServerData(fromDataList[i]);
            if (slotData.MItemData == null)
            {
                continue;
            }
            bool isexit = false;
            for (int j = 0; j < mAllCanChangeClothList.Count; j++)
            {
                if (slotData.SlotType == mAllCanChangeClothList[j].SlotType && slotData.LocationID == mAllCanChangeClothList[j].LocationID)
                {
                    isexit = true;
                    // A matched record with count 0 removes the slot instead of replacing it.
                    if (slotData.MItemData.BasicData.Count == 0)
                    {
                        mAllCanChangeClothList.Remove(mAllCanChangeClothList[j]);
                        break;
                    }
                    mAllCanChangeClothList[j] = slotData;
                    break;
                }
            }
            if (!isexit)
            {
                mAllCanChangeClothList.Add(slotData);
            }
        }
    }

    /// <summary>
    /// Rebuilds the candidates from the server list, then every cloth-bag item, then the girl's
    /// equipment, skipping slots without item data. In specified mode it also sets the working
    /// outfit and the baseline mSpecifiedClothItemId that IsNeedSave compares against.
    /// </summary>
    public void ReceiveWarShipClothResponse(long girlID, List<rennotia.Item_Pack> fromDataList)
    {
        if (GirlSelcectEvents != null)
        {
            GirlSelcectEvents(girlID);
        }
        mAllCanChangeClothList.Clear();
        for (int i = 0; i < fromDataList.Count; i++)
        {
            ItemSlotData slotData = new ItemSlotData();
            slotData.UpdateFromServerData(fromDataList[i]);
            if (slotData.MItemData == null)
            {
                continue;
            }
            mAllCanChangeClothList.Add(slotData);
        }

        // 加载仓库的衣柜
        List<ItemSlotData> clothBagList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);

        foreach (ItemSlotData item in clothBagList)
        {
            if (item.MItemData == null)
            {
                continue;
            }

            this.mAllCanChangeClothList.Add(item);
        }

        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(girlID);
        foreach (var slotData in girlData.EquipmentDatas.Values)
        {
            if (slotData.MItemData == null)
            {
                continue;
            }

            mAllCanChangeClothList.Add(slotData);
        }

        // Runs only in specified mode before the first save, so bag replies after a save leave the
        // player's outfit untouched.
        if (isSpecifiedCanvas == true && isSaveSpecifiedCloths == false)
        {
            mCurrentGirlClothDatas.Clear();
            // With isChangeGirl the outfit starts from the girl's stored clothes. Otherwise it
            // starts from the requested logic IDs, one per category, with the first match in
            // candidate order winning.
            if (isChangeGirl)
            {
                foreach (var item in girlData.ClothDatas)
                {
                    mCurrentGirlClothDatas.Add(item.Key, item.Value);
                }
            }
            else
            {
                var result = getEquipmentInfo(mAllCanChangeClothList, mSpecifiedClothDatas);
                foreach (var item in result)
                {
                    mCurrentGirlClothDatas.Add(item.Key, item.Value);
                }
            }


            // Baseline: the distinct logic IDs of the outfit just built.
            mSpecifiedClothItemId.Clear();
            foreach (var item in this.mCurrentGirlClothDatas.Values)
            {
                if (item.MItemData == null)
                {
                    continue;
                }

                if (mSpecifiedClothItemId.Contains(item.MItemData.BasicData.LogicID) == true)
                {
                    continue;
                }

                this.mSpecifiedClothItemId.Add(item.MItemData.BasicData.LogicID);
            }
        }
    }



    #region EVENT Handle

    /// <summary>
    /// timepassed wraps back to 0 after 15 seconds; the arrows are refreshed every frame.
    /// </summary>
    void Update()
    {

        timepassed += Time.deltaTime;
        if (timepassed >= 15f)
        {
            timepassed = 0f;
        }
        Show_JianTou();

    }

    /// <summary>
    /// With unsaved changes, opens an OK/Cancel dialog of type SAVE_CLOTHES with text 2001 and this
    /// window passed in, and stays open. Otherwise, coming from the pageant, it opens
    /// GUIPageantJoin, whose callback closes this window, hides GUIMain, switches to the task
    /// camera and shows the join window's cloth view. Elsewhere it just closes.
    /// </summary>
    void OnClickExitBtn(GameObject obj)
    {
        if (IsNeedSave())
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.SAVE_CLOTHES, this);
                string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(2001);
                gui.SetText(text);
            }, EDialogStyle.DialogOkCancel, null);
        }
        else
        {
            if (isPageantjoin)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantJoin>(delegate(GUIPageantJoin pUI)
                {
                    GUIChangeCloth g1 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIChangeCloth>();
                    if (g1 != null)
                        g1.Close();
                    GUIMain g2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (g2 != null)
                        g2.SetVisible(false);
                    Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
                    Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
                    pUI.ShowWndCloth();
                });
            }
            else
            {
                Close();
            }

        }
    }

    /// <summary>
    /// Loads a girl in normal mode: clears the specified flag and builds the model and an animator
    /// controller named after the girl with a _Clothes suffix. It copies her stored clothes into
    /// the working outfit as the baseline, snapshots her suits and requests her bag data from the
    /// server.
    /// </summary>
    public void UpdateGirlOutSide(long girlID)
    {
        isSpecifiedCanvas = false;

        NGUITools.SetActive(GameObjectGoods, true);
        mCharacterID = girlID;
        if (this.GirlSelcectEvents != null)
        {
            GirlSelcectEvents(girlID);
        }

        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
        string sPath = "Icon/AvatarIcon/" + girlData.BasicData.Icon;
        InviteGirlIcon.mainTexture = Resources.Load(sPath, typeof(Texture2D)) as Texture2D;
        // The model is generated from the girl's stored data and the change particle plays.
        characterCustomizeOne.generageCharacterFormGirlData(girlData);
        characterCustomizeOne.playeChangeParticle();
        string animatorName = "Ningning";
        WarshipConfig._girlStringDict.TryGetValue(girlData.BasicData.LogicID, out animatorName);
        characterCustomizeOne.changeCharacterAnimationController(animatorName + "_Clothes");

        mCurrentGirlClothDatas.Clear();
        foreach (var item in girlData.ClothDatas)
        {
            mCurrentGirlClothDatas.Add(item.Key, item.Value);
        }

        // This snapshot keeps suits of every status; GirlSuitUnlock later keeps only finished
        // ones.
        OldSuitDatas.Clear();
        foreach (var item in girlData.GirlSuitDatas)
        {
            OldSuitDatas.Add(item.Key, item.Value);
        }

        GUIRadarScan.Show();  // 画图

        NetSender.Instance.RequestGirlBagData(girlID);
    }
    // 特定 canvas
    public void UpdateGirlOutSide(long girlID, List<int> clothList, bool isMyGirl, bool isChange)
    {
        // Specified-canvas load: girlID is tried first as a character ID, then as a logic ID. The
        // model comes from the girl's stored data when isChange is set, otherwise from her logic
        // ID and clothList. isSaveSpecifiedCloths keeps whatever value it had.
        isSpecifiedCanvas = true;
        NGUITools.SetActive(GameObjectGoods, true);

        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(girlID);

        if (girlData == null)
        {
            girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlDataByLogicID((int)girlID);
        }

        // mCharacterID takes the WarShipID, so a logic ID passed in is converted before use.
        mCharacterID = girlData.WarShipID;
        if (this.GirlSelcectEvents != null)
        {
            GirlSelcectEvents(mCharacterID);
        }

        string sPath = "Icon/AvatarIcon/" + girlData.BasicData.Icon;
        InviteGirlIcon.mainTexture = Resources.Load(sPath, typeof(Texture2D)) as Texture2D;
        if (isChange == true)
        {
            characterCustomizeOne.generageCharacterFormGirlData(girlData);
        }
        else
        {
            characterCustomizeOne.generageCharacterFormServerLogicID(girlData.BasicData.LogicID, clothList, isMyGirl);
        }

        characterCustomizeOne.playeChangeParticle();
        string animatorName = "Ningning";
        WarshipConfig._girlStringDict.TryGetValue(girlData.BasicData.LogicID, out animatorName);
        characterCustomizeOne.changeCharacterAnimationController(animatorName + "_Clothes");

        OldSuitDatas.Clear();
        foreach (var item in girlData.GirlSuitDatas)
        {
            OldSuitDatas.Add(item.Key, item.Value);
        }

        // Duplicates in clothList are dropped, keeping first-appearance order;
        // ReceiveWarShipClothResponse uses this list to pick the starting outfit.
        mSpecifiedClothDatas.Clear();
        foreach (int cloth in clothList)
        {
            if (mSpecifiedClothDatas.Contains(cloth))
            {
                continue;
            }
            mSpecifiedClothDatas.Add(cloth);
            Debug.Log("v ====" + cloth);
        }

        isChangeGirl = isChange;
        GUIRadarScan.Show();  // 画图
        // 请求衣柜内船员衣服
        NetSender.Instance.RequestGirlBagData(girlData.WarShipID);
    }


    /// <summary>
    /// For each garment category, picks the first item in allItem whose logic ID is in girlCloths.
    /// Example: two listed items of category 2 keep the earlier one; a listed logic ID with no
    /// matching item is left out.
    /// </summary>
    private Dictionary<int, ItemSlotData> getEquipmentInfo(List<ItemSlotData> allItem, List<int> girlCloths)
    {
        Dictionary<int, ItemSlotData> equipInfo = new Dictionary<int, ItemSlotData>();
        foreach (var item in allItem)
        {
            if (item.MItemData == null)
            {
                continue;
            }


            // Items not in the requested list are skipped.
            if(girlCloths.Contains(item.MItemData.BasicData.LogicID) == false)
            {
                continue;
            }

            // First item of each category wins.
            if (equipInfo.ContainsKey(item.MItemData.BasicData.ItemConfigElement.ItemSmallCategory))
            {
                continue;
            }

            equipInfo.Add(item.MItemData.BasicData.ItemConfigElement.ItemSmallCategory, item);

        }

        return equipInfo;
    }

    /// <summary>
    /// 换人逻辑特殊，修改换人没保存后取消时衣服出问题。
    /// </summary>
    public void UpdateCurrentGirlCloth()
    {
        // In specified mode the baseline comes from ReceiveWarShipClothResponse, so this does
        // nothing.
        if (isSpecifiedCanvas == true)
        {
            return;
        }
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
        mCurrentGirlClothDatas.Clear();
        foreach (var item in girlData.ClothDatas)
        {
            mCurrentGirlClothDatas.Add(item.Key, item.Value);
        }
    }

    /// <summary>
    /// Pageant mode: hides save, shows the pageant panel with the given texts and sprite, and makes
    /// JudgeEquip use the beauty theme taken from the pageant manager.
    /// </summary>
    public void UpdatePageantJoidInfo(string title, string targetScore, string gradeLevelStr)
    {
        NGUITools.SetActive(SaveBtn.gameObject, false);  // 外面才可以保存
        NGUITools.SetActive(GameObjectPageat, true);
        UILabelPagentTitle.text = title;
        UILabelPagentScore.text = targetScore;
        UISpritePageatGrade.spriteName = gradeLevelStr;

        this.mCurrentActivityType = 0;
    }

    /// <summary>
    /// Same panel for a model activity; activityType 1 makes JudgeEquip use the model-round theme
    /// themeId. Any other type leaves the score at 0, so the grade shows E.
    /// </summary>
    public void UpdateActorModelInfo(string title, string targetScore, string gradeLevelStr, int activityType, int themeId)
    {
        NGUITools.SetActive(SaveBtn.gameObject, false);  // 外面才可以保存
        NGUITools.SetActive(GameObjectPageat, true);
        UILabelPagentTitle.text = title;
        UILabelPagentScore.text = targetScore;
        UISpritePageatGrade.spriteName = gradeLevelStr;

        this.mCurrentActivityType = activityType;
        this.mCurrentActivityThemeID = themeId;
    }

    /// <summary>
    /// If the girl's intimacy is locked and the outfit uses a cloth-bag garment, a confirmation
    /// dialog comes first. Its text 6017 is filled with level words 6005 + level and the next one,
    /// so level 3 uses words 6008 and 6009, and OK is relabeled with word 6018. Either save path
    /// sends the outfit and requests fresh bag data. In specified mode it first makes the outfit
    /// the new baseline and sets isSaveSpecifiedCloths.
    /// </summary>
    public void OnClickSaveBtn(GameObject obj)
    {
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(mCharacterID);
        if (girlData != null && girlData.PropertyData.IntimacyLock && IsGiveGirlCloth())
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
             {
                 gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                 gui.SetDialogType(EDialogType.CommonType);

                 UILabel okLable = gui.GetOKBtn().transform.FindChild("UILable").GetComponent<UILabel>();
                 okLable.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(6018);

                 string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(6017);
                 text = string.Format(text, Singleton<Globals>.Instance.MDataTableManager.GetWordText(6005 + girlData.PropertyData.IntimateLevel), Singleton<Globals>.Instance.MDataTableManager.GetWordText(6005 + girlData.PropertyData.IntimateLevel + 1));
                 gui.SetText(text);
             }, EDialogStyle.DialogOkCancel, delegate()
               {
                   // Confirmed save: same steps as the unprompted path below.
                   if (this.isSpecifiedCanvas == true)
                   {
                       mSpecifiedClothItemId.Clear();
                       foreach (var item in this.mCurrentGirlClothDatas.Values)
                       {
                           if (item.MItemData == null)
                           {
                               continue;
                           }

                           if (mSpecifiedClothItemId.Contains(item.MItemData.BasicData.LogicID) == true)
                           {
                               continue;
                           }
                           this.mSpecifiedClothItemId.Add(item.MItemData.BasicData.LogicID);
                       }

                       isSaveSpecifiedCloths = true;
                       NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);
                       NetSender.Instance.RequestGirlBagData(mCharacterID);
                   }
                   else
                   {
                       NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);
                       NetSender.Instance.RequestGirlBagData(mCharacterID);

                   }

               });
        }
        else
        {
            if (this.isSpecifiedCanvas == true)
            {
                mSpecifiedClothItemId.Clear();
                foreach (var item in this.mCurrentGirlClothDatas.Values)
                {
                    if (item.MItemData == null)
                    {
                        continue;
                    }

                    if (mSpecifiedClothItemId.Contains(item.MItemData.BasicData.LogicID) == true)
                    {
                        continue;
                    }
                    this.mSpecifiedClothItemId.Add(item.MItemData.BasicData.LogicID);
                }

                isSaveSpecifiedCloths = true;
                NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);
                NetSender.Instance.RequestGirlBagData(mCharacterID);
            }
            else
            {
                NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);
                NetSender.Instance.RequestGirlBagData(mCharacterID);
            }

        }
    }

    /// <summary>
    /// True when any worn slot is of type CLOTH_BAG; false for an empty outfit.
    /// </summary>
    private bool IsGiveGirlCloth()
    {
        bool haveCloth = false;
        foreach (var d in this.mCurrentGirlClothDatas.Values)
        {
            if (d.SlotType == ItemSlotType.CLOTH_BAG)
            {
                haveCloth = true;
            }
        }
        return haveCloth;
    }

    /// <summary>
    /// Same save as the save button, without the intimacy prompt and without requesting bag data.
    /// </summary>
    public void SaveCloth()
    {
        if (this.isSpecifiedCanvas == true)
        {
            mSpecifiedClothItemId.Clear();
            foreach (var item in this.mCurrentGirlClothDatas.Values)
            {
                if (item.MItemData == null)
                {
                    continue;
                }

                if (mSpecifiedClothItemId.Contains(item.MItemData.BasicData.LogicID) == true)
                {
                    continue;
                }
                this.mSpecifiedClothItemId.Add(item.MItemData.BasicData.LogicID);
            }

            isSaveSpecifiedCloths = true;
            NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);

        }
        else
        {
            NetSender.Instance.RequestChangeWarshipEquipment(mCharacterID, mCurrentGirlClothDatas);
        }
    }

    /// <summary>
    /// Scores the working outfit for the current pageant model (nCurModelID, not necessarily the
    /// girl being dressed) and sets the grade sprite; returns unchanged if that model is not found.
    /// Each item adds a theme value to changNum. The score is changNum scaled by the model's nature
    /// affinity plus 5 × Charm, recomputed after each item, so the last item's pass holds the
    /// total.
    /// </summary>
    public void JudgeEquip()
    {

        double changNum = 0;
        double propervalue = 0;
        double clothtype = 0;

        int beautyscore = 0;
        // 当前模特的varity
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
        if (girlData == null)
        {
            return;
        }

        // Worked example: one item with score 100 and RoleNature equal to NatureType1,
        // NaturePercent1 20, gives multiplier 1.2. With a matching style, StylePercent 50 and
        // Style1Weight 2: 1.2 × 100 × 100 + (1 + 50 × 0.01 × 2) × 100 × 50 = 12000 + 10000 =
        // 22000. With nature additions of 1.0 for both theme natures, scaling leaves 22000, and
        // Charm 400 adds 2000, so 24000 grades C.
        if (this.mCurrentActivityType == 0)
        {
            // 选美当前模特
            int pageantId = Singleton<Globals>.Instance.MPageantManager.nThemeID;
            foreach (var item in mCurrentGirlClothDatas.Values)
            {
                if (item.MItemData != null)
                {
                    // Per-item inputs: beauty score, nature and material from the item's basic
                    // data.
                    int itemscore = item.MItemData.BasicData.nBeautyScore;
                    int nature = item.MItemData.BasicData.RoleNature;
                    int matschner = item.MItemData.BasicData.nItemMaterial;

                    BeautyThemeConfig beautyConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
                    BeautyThemeConfig.BeautyThemeObject beautyThemeObject = null;
                    beautyConfig.GetItemElement(pageantId, out beautyThemeObject);

                    if (beautyThemeObject != null)
                    {
                        if (nature == beautyThemeObject.NatureType1)
                        {
                            propervalue = 1.0 + beautyThemeObject.NaturePercent1 * 0.01;
                        }
                        else if (nature == beautyThemeObject.NatureType2)
                        {
                            propervalue = 1.0 + beautyThemeObject.NaturePercent2 * 0.01;
                        }
                        else
                        {
                            propervalue = 1;
                        }
                        // A material matching any of Style1 to Style10 turns the value into
                        // multiplier × score × 100 plus (1 + StylePercent% × Style1Weight) × score
                        // × 50, and each branch weights by Style1Weight. A material matching none
                        // adds just the multiplier, e.g. 1.2.
                        if (matschner == beautyThemeObject.Style1)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style2)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style3)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style4)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style5)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style6)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style7)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style8)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }

                        else if (matschner == beautyThemeObject.Style9)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        else if (matschner == beautyThemeObject.Style10)
                        {
                            propervalue = propervalue * itemscore * 100 + (1 + (beautyThemeObject.StylePercent * 0.01 * beautyThemeObject.Style1Weight))
                            * itemscore * 50;
                        }
                        changNum += propervalue;

                        WarshipConfig warshipconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
                        WarshipConfig.WarshipObject warshipObject = null;
                        warshipconfig.GetWarshipElement(girlData.BasicData.LogicID, out warshipObject);
                        // The model's own nature, looked up by logic ID, selects its addition from
                        // each theme nature's row.
                        int g_nature = warshipObject.GirlNature;

                        BeautyThemeConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
                        BeautyThemeConfig.BeautyThemeObject beautyTypeObject = null;
                        config.GetItemElement(pageantId, out beautyTypeObject);
                        int t_nature1 = beautyTypeObject.NatureType1;
                        int t_nature2 = beautyTypeObject.NatureType2;
                        double t_nature1_value = beautyTypeObject.NaturePercent1 * 0.01;
                        double t_nature2_value = beautyTypeObject.NaturePercent2 * 0.01;

                        NatureAddConfig addConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
                        NatureAddConfig.ItemNatureObject nature1 = null;
                        addConfig.GetItemElement(t_nature1, out nature1);
                        double g_nature1_add = nature1.natureItemInfoDic[g_nature];
                        NatureAddConfig.ItemNatureObject nature2 = null;
                        addConfig.GetItemElement(t_nature2, out nature2);
                        double g_nature2_add = nature2.natureItemInfoDic[g_nature];
                        // Weighted mean of the model's additions for the two theme natures,
                        // weighted by their percentages. Example: additions 1.2 and 0.8 with
                        // percents 20 and 10 give (1.2 × 0.2 + 0.8 × 0.1) / 0.3 ≈ 1.067.
                        clothtype = changNum * (g_nature1_add * t_nature1_value + g_nature2_add * t_nature2_value) / (t_nature1_value + t_nature2_value);

                        beautyscore = (int)(clothtype +
                           (girlData.PropertyData.Charm * 5));
                    }
                }
            }
        }

        // Model-round theme: same formula, but the style weight is the Percent of the
        // MaterialToPercentDict entry whose key equals the item's material.
        if (this.mCurrentActivityType == 1)
        {
            int modeThemeid = this.mCurrentActivityThemeID;
            ModelRoundThemeConfig modelRoundThemeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeConfig>();
            ModelRoundThemeConfig.ModelRoundThemeObject modelRoundThemeObject = null;
            // Theme is read once before the loop; if it is missing, no item adds anything and the
            // score stays 0.
            modelRoundThemeConfig.GetModelRoundThemeObject(modeThemeid, out modelRoundThemeObject);

            foreach (var item in mCurrentGirlClothDatas.Values)
            {
                if (item.MItemData != null)
                {
                    int itemscore = item.MItemData.BasicData.nBeautyScore;
                    int nature = item.MItemData.BasicData.RoleNature;
                    int matschner = item.MItemData.BasicData.nItemMaterial;

                    if (modelRoundThemeObject != null)
                    {
                        if (nature == modelRoundThemeObject.NatureType1)
                        {
                            propervalue = 1.0 + modelRoundThemeObject.NaturePercent1 * 0.01;
                        }
                        else if (nature == modelRoundThemeObject.NatureType2)
                        {
                            propervalue = 1.0 + modelRoundThemeObject.NaturePercent2 * 0.01;
                        }
                        else
                        {
                            propervalue = 1;
                        }

                        foreach (var itemParese in modelRoundThemeObject.MaterialToPercentDict)
                        {
                            int Style = itemParese.Key;
                            int Percent = itemParese.Value;
                            if (matschner == Style)
                            {
                                propervalue = propervalue * itemscore * 100 + (1 + (modelRoundThemeObject.StylePercent * 0.01 * Percent))
                            * itemscore * 50;
                            }
                        }
                        changNum += propervalue;

                        WarshipConfig warshipconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
                        WarshipConfig.WarshipObject warshipObject = null;
                        warshipconfig.GetWarshipElement(girlData.BasicData.LogicID, out warshipObject);
                        int g_nature = warshipObject.GirlNature;
                        int t_nature1 = modelRoundThemeObject.NatureType1;
                        int t_nature2 = modelRoundThemeObject.NatureType2;
                        double t_nature1_value = modelRoundThemeObject.NaturePercent1 * 0.01;
                        double t_nature2_value = modelRoundThemeObject.NaturePercent2 * 0.01;

                        NatureAddConfig addConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
                        NatureAddConfig.ItemNatureObject nature1 = null;
                        addConfig.GetItemElement(t_nature1, out nature1);
                        double g_nature1_add = nature1.natureItemInfoDic[g_nature];
                        NatureAddConfig.ItemNatureObject nature2 = null;
                        addConfig.GetItemElement(t_nature2, out nature2);
                        double g_nature2_add = nature2.natureItemInfoDic[g_nature];
                        clothtype = changNum * (g_nature1_add * t_nature1_value + g_nature2_add * t_nature2_value) / (t_nature1_value + t_nature2_value);

                        beautyscore = (int)(clothtype +
                           (girlData.PropertyData.Charm * 5));
                    }
                }
            }
        }


        // Grades: 50000 and up is S, then A, B, C and D in steps of 10000 down to 10000, and below
        // that E; an empty outfit scores 0 and gets E.
        if (beautyscore >= 50000)
        {
            UISpritePageatGrade.spriteName = "HangyeDengjiS";
        }
        if (beautyscore < 50000 && beautyscore >= 40000)
        {

            UISpritePageatGrade.spriteName = "HangyeDengjiA";
        }
        if (beautyscore < 40000 && beautyscore >= 30000)
        {

            UISpritePageatGrade.spriteName = "HangyeDengjiB";
        }
        if (beautyscore < 30000 && beautyscore >= 20000)
        {

            UISpritePageatGrade.spriteName = "HangyeDengjiC";
        }
        if (beautyscore < 20000 && beautyscore >= 10000)
        {

            UISpritePageatGrade.spriteName = "HangyeDengjiD";
        }
        if (beautyscore < 10000)
        {

            UISpritePageatGrade.spriteName = "HangyeDengjiE";
        }
    }

    /// <summary>
    /// Plays or stops every particle system found under ParticleObjs.
    /// </summary>
    void SetParticleStation(bool bPlay)
    {
        // GetComponentsInChildren includes ParticleObjs itself and, by default, only active
        // objects.
        ParticleSystem[] particles = ParticleObjs.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particle in particles)
        {
            if (bPlay)
                particle.Play();
            else
                particle.Stop();
        }
    }
    #endregion

    #region 新手操作取得每格点击前UI变化

    /// <summary>
    /// 获取物品位置
    /// </summary>
    /// <param name="itemLogicID"></param>
    /// <returns></returns>
    public string getTeachClothFromLogicID(int itemLogicID)
    {

        // Tutorial lookup: name of the first garment row, in grid child order, whose slot has this
        // logic ID, or empty when none does.
        for (int i = 0; i < gsScrollListCloth.transform.childCount; i++)
        {
            Transform tranItem = gsScrollListCloth.transform.GetChild(i);
            UICheckbox checkbox = tranItem.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            ItemSlotData slotdata = (ItemSlotData)checkbox.Data;
            if (slotdata.MItemData.BasicData.LogicID == itemLogicID)
            {
                return tranItem.name;
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// 获取物品位置
    /// </summary>
    /// <param name="itemLogicID"></param>
    /// <returns></returns>
    public Transform getTeachClothTransformFromLogicID(int itemLogicID)
    {

        // Same search, returning the row's transform, or null.
        for (int i = 0; i < gsScrollListCloth.transform.childCount; i++)
        {
            Transform tranItem = gsScrollListCloth.transform.GetChild(i);
            UICheckbox checkbox = tranItem.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            ItemSlotData slotdata = (ItemSlotData)checkbox.Data;
            if (slotdata.MItemData.BasicData.LogicID == itemLogicID)
            {
                return tranItem;
            }
        }
        return null;
    }

    #endregion
    /// <summary>
    /// The left arrow hides while the strip is within 10 of its start. The right arrow hides once
    /// the strip has moved left by its width minus 740. Example: ten tabs make 2000, so the right
    /// arrow hides at start − 1260 or further left.
    /// </summary>
    private void Show_JianTou()
    {
        if (gsScrollListPanelBodyPart.transform.localPosition.x >= (start_position_x - 10))
        {
            body_jiantou_L.SetActive(false);
        }
        else
        {
            body_jiantou_L.SetActive(true);
        }
        if (gsScrollListPanelBodyPart.transform.localPosition.x <= (start_position_x - (body_list_width - 740)))
        {
            body_jiantou_R.SetActive(false);
        }
        else
        {
            body_jiantou_R.SetActive(true);
        }
    }
    #endregion
    /// <summary>
    /// Signature of CloseEvents; receives the ID of the girl that was being dressed.
    /// </summary>
    public delegate void OnCloseEvent(long id);

    public delegate void OnGirlSelectEvent(long girlID);
}
