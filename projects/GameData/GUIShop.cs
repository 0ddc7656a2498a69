/*
 * Runs a shop window. setShopID fills a scroll grid with one row for each goods entry of the
 * chosen shop whose item config exists, and stores that entry's goods id and item id on the row
 * checkbox's Data. Clicking a row fills the detail panel, shows the buy button and remembers the
 * goods id, which the buy button sends in a purchase request. After a purchase,
 * updategameGUIBuyIcon marks the bought row and recomputes its remaining count. InitializeGUI
 * hides the GUIBuildExplore window while this window is up, and OnDestroy shows it again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIShop : GUIWindowForm
{
	public UITexture SpriteBg;
	public UIImageButton refreshBtn;
	public UIImageButton exitBtn;
	public UIImageButton buyCloth;
	public UIGrid gsScrollListCloth;
	public UIDraggablePanel gsScrollListPanelCloth;
	public GameObject clothItemPrefab;
	public GameObject DetailObj;
	/// <summary>
	/// Item config id of the last selected row. OnClickBuyClothBtn checks it against UniqueItem.
	/// </summary>
	private int mCurrentItemLogicID;
	public UILabel ItemNameLabel;
	public UILabel ItemTipsLabel;
	public UILabel ItemXiangXing;
	public UILabel RefreshTimeHour;
	public UILabel RefreshTimeMinute;
	public UILabel RefreshTimeSecond;
	public UISprite uiSprite;
	public UISprite SpriteDetailItemProperty;
	public UILabel LabelDetailItemProperty;
	/// <summary>
	/// Goods id of the selected row. It stays 0 until a row is clicked, and OnClickBuyClothBtn
	/// ignores clicks while it is 0.
	/// </summary>
	private int mCurrentGoodsID;
	/// <summary>
	/// Checkbox of the highlighted row, so the next row click can uncheck it before checking the
	/// new one.
	/// </summary>
	private UICheckbox mCurrentSelectBox;
	private DateTime mRefreshTime;
	public WealthGroup gWealthGroup;
	public TimeRefresh GTimeRefresh;
	public UILabel mineMedalLabel;
	public GameObject MedalShop;
	/// <summary>
	/// setShopID reads this to show or hide MedalShop, so set it before that call.
	/// </summary>
	public bool isMedalShop;
	/// <summary>
	/// Key into shopToGoodList for building rows, refresh cost, purchase and goods lookups. It is
	/// 5101 until setShopID replaces it.
	/// </summary>
	private int mShopID = 5101;
	/// <summary>
	/// Item config ids that may only be bought while no item with that id is held in the gift or
	/// cloth bag.
	/// </summary>
	private List<int> UniqueItem = new List<int>();

	/// <summary>
	/// Raised by the exit button after Close.
	/// </summary>
	[HideInInspector]
	public event GUIShop.OnCloseEvent CloseEvents;

	protected override void Awake()
	{
		// Without a GUI manager, this returns before base.Awake and before any button handler is
		// attached, so the buttons do nothing.
		if (null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;
		}
		base.Awake();
		UIEventListener.Get(this.refreshBtn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickRefreshBtn);
		UIEventListener.Get(this.exitBtn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickExitBtn);
		UIEventListener.Get(this.buyCloth.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickBuyClothBtn);
		// The detail panel and buy button stay hidden until a row is clicked.
		NGUITools.SetActive(this.DetailObj, false);
		NGUITools.SetActive(this.buyCloth.gameObject, false);
		this.InitialUniqueItem();
	}

	private void InitialUniqueItem()
	{
		this.UniqueItem.Add(11400013);
	}

	protected virtual void Start()
	{
		base.Start();
		// Shows the wealth display and sets the medal label from RankScore. updategameGUIBuyIcon
		// sets that label again after a purchase.
		this.gWealthGroup.showJingLi();
		this.mineMedalLabel.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.RankScore.ToString();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Undoes InitializeGUI, which hid GUIBuildExplore.
		GUIBuildExplore guibuildExplore = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
		if (guibuildExplore != null)
		{
			guibuildExplore.SetVisible(true);
		}
	}

	public override void InitializeGUI()
	{
		base.GUILevel = 4;
		GUIBuildExplore guibuildExplore = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
		if (guibuildExplore != null)
		{
			guibuildExplore.SetVisible(false);
		}
	}

	/// <summary>
	/// Rebuilds the whole goods list for shopID. Calling it again deletes the old rows first and
	/// builds new ones.
	/// </summary>
	public void setShopID(int shopID)
	{
		if (this.isMedalShop)
		{
			NGUITools.SetActive(this.MedalShop, true);
		}
		else
		{
			NGUITools.SetActive(this.MedalShop, false);
		}
		this.mShopID = shopID;
		// For shop 5104 the detail property and nature widgets are scaled to zero rather than
		// deactivated. Because of that, the SetActive(true) calls in OnClothItemClick do not make
		// them visible again.
		if (this.mShopID == 5104)
		{
			this.SpriteDetailItemProperty.transform.localScale = Vector3.zero;
			this.LabelDetailItemProperty.transform.localScale = Vector3.zero;
			this.ItemXiangXing.transform.localScale = Vector3.zero;
			UILabel natureLabel = this.DetailObj.transform.FindChild("UILableXiangXing").GetComponent<UILabel>();
			natureLabel.transform.localScale = Vector3.zero;
			this.SpriteBg.mainTexture = (Resources.Load("UIAtlas/FlowerShop", typeof(Texture2D)) as Texture2D);
		}
		// Shops 5401 and 5501 get a different background and a zero-scaled refresh button.
		if (this.mShopID == 5401 || this.mShopID == 5501)
		{
			this.SpriteBg.mainTexture = (Resources.Load("UIAtlas/CityPlaza4", typeof(Texture2D)) as Texture2D);
			this.refreshBtn.transform.localScale = Vector3.zero;
		}
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		// Clears the rows from any earlier call before adding new ones.
		HelpUtil.DelListInfo(this.gsScrollListCloth.transform);
		ShopDataManager.ShopInfo shopInfo = Singleton<Globals>.Instance.mShopDataManager.shopToGoodList[this.mShopID];
		for (int i = 0; i < shopInfo.mShopGoodsList.Count; i++)
		{
			int nId = shopInfo.mShopGoodsList[i].nId;
			ItemConfig.ItemElement source;
			// Entries with no item config get no row. The row name still uses the loop index, so
			// valid entries 0 and 2 give clothItemObj0 and clothItemObj2.
			bool itemElement = config.GetItemElement(nId, out source);
			if (itemElement)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate(this.clothItemPrefab) as GameObject;
				gameObject.name = "clothItemObj" + i.ToString();
				gameObject.transform.parent = this.gsScrollListCloth.transform;
				gameObject.transform.localPosition = new Vector3(0f, 0f, -2f);
				gameObject.transform.localScale = Vector3.one;
				UICheckbox itemCheckbox = gameObject.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
				UILabel nameOrPriceLabel = gameObject.transform.FindChild("UILableName").GetComponent<UILabel>();
				UILabel remainingLabel = gameObject.transform.FindChild("UILableNum").GetComponent<UILabel>();
				nameOrPriceLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(source.NameID);
				UISprite ownedSprite = gameObject.transform.FindChild("SpriteHave").GetComponent<UISprite>();
				UISprite attributeSprite = gameObject.transform.FindChild("SpriteCharm").GetComponent<UISprite>();
				UILabel attributeValueLabel = gameObject.transform.FindChild("UILablePropertyValue").GetComponent<UILabel>();
				UILabel intimacyValueLabel = gameObject.transform.FindChild("UILableQinmiValue").GetComponent<UILabel>();
				UISprite gradeSprite = gameObject.transform.FindChild("SpritePinJi").GetComponent<UISprite>();
				UISprite newItemSprite = gameObject.transform.FindChild("SpriteNewItem").GetComponent<UISprite>();
				UISprite priceSprite = gameObject.transform.FindChild("SpritePrice").GetComponent<UISprite>();
				// Any currency type other than 1, 2 or 4 keeps the prefab's own price sprite.
				if (shopInfo.mShopGoodsList[i].nCurrencyType == 1)
				{
					priceSprite.spriteName = "IconMoney";
				}
				else if (shopInfo.mShopGoodsList[i].nCurrencyType == 2)
				{
					priceSprite.spriteName = "IconZuanshi";
				}
				else if (shopInfo.mShopGoodsList[i].nCurrencyType == 4)
				{
					priceSprite.spriteName = "Girl_Jiang";
				}
				// These checks run in order and each one overwrites the last. A valid
				// GirlAttributeID replaces the RoloAttributeID display, and category 18 replaces
				// both with the money icon and Param_Extend.
				if (source.RoloAttributeID >= 0)
				{
					attributeSprite.spriteName = ItemConfig.ItemAttributeIcon[source.RoloAttributeID];
					attributeValueLabel.text = "+" + source.RoloAttributeValue.ToString();
				}
				if (source.GirlAttributeID >= 0)
				{
					attributeSprite.spriteName = ItemConfig.ItemGirlAttributeIcon[source.GirlAttributeID];
					attributeValueLabel.text = "+" + source.GirlAttributeValue.ToString();
				}
				if (source.ItemCategory == 18)
				{
					attributeSprite.spriteName = "IconMoney";
					attributeValueLabel.text = "+" + source.Param_Extend.ToString();
					NGUITools.SetActive(intimacyValueLabel.gameObject, false);
					UISprite intimacySprite = gameObject.transform.FindChild("SpriteQinmidu").GetComponent<UISprite>();
					NGUITools.SetActive(intimacySprite.gameObject, false);
				}
				else if (source.ItemCategory == 17)
				{
					NGUITools.SetActive(attributeSprite.gameObject, false);
					NGUITools.SetActive(attributeValueLabel.gameObject, false);
					NGUITools.SetActive(intimacyValueLabel.gameObject, false);
					UISprite intimacySprite = gameObject.transform.FindChild("SpriteQinmidu").GetComponent<UISprite>();
					NGUITools.SetActive(intimacySprite.gameObject, false);
				}
				// Set for every row, including category 17 and 18 rows where the label was just
				// deactivated.
				intimacyValueLabel.text = "+" + source.GirlIntimacy.ToString();
				if (shopInfo.mShopGoodsList[i].nHaveBuy)
				{
					NGUITools.SetActive(ownedSprite.gameObject, true);
				}
				else
				{
					NGUITools.SetActive(ownedSprite.gameObject, false);
				}
				if (shopInfo.mShopGoodsList[i].nIsNew)
				{
					NGUITools.SetActive(newItemSprite.gameObject, true);
				}
				else
				{
					NGUITools.SetActive(newItemSprite.gameObject, false);
				}
				// RarityLevel is a 1-based index, so level 1 uses JobGradeConfig[0].
				gradeSprite.spriteName = GUIJob.JobGradeConfig[source.RarityLevel - 1];
				// The name label already has its text. The variable is reused for the price label.
				nameOrPriceLabel = gameObject.transform.FindChild("UILablePrice").GetComponent<UILabel>();
				// Worked example: nPrice 100 and nPriceDiscount 80 give a difference of 20, so the
				// label shows "100( -20)". With nPriceDiscount 100 or more it shows just "100".
				if (shopInfo.mShopGoodsList[i].nPrice - shopInfo.mShopGoodsList[i].nPriceDiscount <= 0)
				{
					nameOrPriceLabel.text = shopInfo.mShopGoodsList[i].nPrice.ToString();
				}
				else
				{
					nameOrPriceLabel.text = shopInfo.mShopGoodsList[i].nPrice.ToString() + "( -" + (shopInfo.mShopGoodsList[i].nPrice - shopInfo.mShopGoodsList[i].nPriceDiscount).ToString() + ")";
				}
				// Remaining count is nLimitCount minus nBoughtCount. For 5 and 2 the label shows
				// word 5034, a space, and 3.
				remainingLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5034) + " " + (shopInfo.mShopGoodsList[i].nLimitCount - shopInfo.mShopGoodsList[i].nBoughtCount).ToString();
				UITexture iconTexture = gameObject.transform.FindChild("IconTexture").GetComponent<UITexture>();
				string iconPath = "Icon/ItemIcon/" + source.Icon;
				iconTexture.mainTexture = (Resources.Load(iconPath, typeof(Texture2D)) as Texture2D);
				UISprite wishSprite = gameObject.transform.FindChild("WishItem").GetComponent<UISprite>();
				NGUITools.SetActive(wishSprite.gameObject, shopInfo.mShopGoodsList[i].isDream);
				// For shop 5104 the attribute and intimacy widgets are scaled to zero, the price
				// icon and label move to fixed positions, and the wish marker is hidden whatever
				// isDream says.
				if (this.mShopID == 5104)
				{
					attributeValueLabel.transform.localScale = Vector3.zero;
					intimacyValueLabel.transform.localScale = Vector3.zero;
					attributeSprite.transform.localScale = Vector3.zero;
					UISprite intimacySprite = gameObject.transform.FindChild("SpriteQinmidu").GetComponent<UISprite>();
					intimacySprite.transform.localScale = Vector3.zero;
					UISprite priceIconSprite = gameObject.transform.FindChild("SpritePrice").GetComponent<UISprite>();
					priceIconSprite.transform.localPosition = new Vector3(-96f, -60f, -5f);
					nameOrPriceLabel.transform.localPosition = new Vector3(-42f, -60f, -6f);
					NGUITools.SetActive(wishSprite.gameObject, false);
				}
				// The checkbox starts disabled and unchecked. Selection is handled by
				// OnClothItemClick through mCurrentSelectBox, not by a direct click on the
				// checkbox.
				itemCheckbox.radioButtonRoot = this.gsScrollListCloth.transform;
				itemCheckbox.enabled = false;
				itemCheckbox.isChecked = false;
				GUIShop.GoodsInfo goodsInfo = new GUIShop.GoodsInfo();
				goodsInfo.goodId = shopInfo.mShopGoodsList[i].goodsId;
				goodsInfo.itemId = shopInfo.mShopGoodsList[i].nId;
				// OnClothItemClick, updategameGUIBuyIcon and getItemTransformFromItemID all read
				// these ids back from Data.
				itemCheckbox.Data = goodsInfo;
				UIEventListener.Get(gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClothItemClick);
			}
		}
		// UpdateTeachManager removes itself after the first reposition, so each setShopID call
		// raises the teach event once, after the rows are laid out.
		this.gsScrollListCloth.isRepositionNow += new UIGrid.IsRepositionNow(this.UpdateTeachManager);
		this.gsScrollListCloth.repositionNow = true;
		this.gsScrollListPanelCloth.ResetPosition();
	}

	private void UpdateTeachManager()
	{
		this.gsScrollListCloth.isRepositionNow -= new UIGrid.IsRepositionNow(this.UpdateTeachManager);
		Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIShop");
	}

	/// <summary>
	/// Selection runs in this order: show the panel and buy button, uncheck the previous checkbox,
	/// check this row's checkbox, store the goods id, then fill the detail panel from the item
	/// config. If the config lookup fails, the method returns with mCurrentGoodsID already changed
	/// and mCurrentSelectBox unchanged.
	/// </summary>
	private void OnClothItemClick(GameObject gameObject)
	{
		NGUITools.SetActive(this.DetailObj, true);
		NGUITools.SetActive(this.buyCloth.gameObject, true);
		if (this.mCurrentSelectBox != null)
		{
			this.mCurrentSelectBox.enabled = false;
			this.mCurrentSelectBox.isChecked = false;
		}
		UICheckbox itemCheckbox = gameObject.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
		itemCheckbox.enabled = true;
		itemCheckbox.isChecked = true;
		GUIShop.GoodsInfo goodsInfo = (GUIShop.GoodsInfo)itemCheckbox.Data;
		int itemId = goodsInfo.itemId;
		this.mCurrentGoodsID = goodsInfo.goodId;
		Debug.Log(new object[]
		{
			"mCurrentGoodsID:" + this.mCurrentGoodsID
		});
		ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
		ItemConfig.ItemElement source;
		bool itemElement = config.GetItemElement(itemId, out source);
		if (!itemElement)
		{
			return;
		}
		this.mCurrentSelectBox = itemCheckbox;
		UILabel natureLabel = this.DetailObj.transform.FindChild("UILableXiangXing").GetComponent<UILabel>();
		// These are made active again because category 17 or 18 items selected earlier deactivate
		// them.
		NGUITools.SetActive(natureLabel.gameObject, true);
		NGUITools.SetActive(this.ItemXiangXing.gameObject, true);
		this.ItemNameLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(source.NameID);
		this.ItemTipsLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(source.DescriptionID);
		this.ItemXiangXing.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(source.ItemNature);
		NGUITools.SetActive(this.SpriteDetailItemProperty.gameObject, true);
		NGUITools.SetActive(this.LabelDetailItemProperty.gameObject, true);
		// Uses the same overwrite order as the rows: the role attribute, then the girl attribute,
		// then the category 18 or 17 override.
		if (source.RoloAttributeID >= 0)
		{
			this.SpriteDetailItemProperty.spriteName = ItemConfig.ItemAttributeIcon[source.RoloAttributeID];
			this.LabelDetailItemProperty.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ItemConfig.ItemAttributeWordID[source.RoloAttributeID]) + "+ " + source.RoloAttributeValue;
		}
		if (source.GirlAttributeID >= 0)
		{
			this.SpriteDetailItemProperty.spriteName = ItemConfig.ItemGirlAttributeIcon[source.GirlAttributeID];
			this.LabelDetailItemProperty.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ItemConfig.ItemGirlAttributeWordID[source.GirlAttributeID]) + "+ " + source.GirlAttributeValue;
		}
		if (source.ItemCategory == 18)
		{
			this.SpriteDetailItemProperty.spriteName = "IconMoney";
			this.LabelDetailItemProperty.text = "+" + source.Param_Extend.ToString();
			NGUITools.SetActive(this.ItemXiangXing.gameObject, false);
			NGUITools.SetActive(natureLabel.gameObject, false);
		}
		else if (source.ItemCategory == 17)
		{
			NGUITools.SetActive(this.SpriteDetailItemProperty.gameObject, false);
			NGUITools.SetActive(this.LabelDetailItemProperty.gameObject, false);
			NGUITools.SetActive(this.ItemXiangXing.gameObject, false);
			NGUITools.SetActive(natureLabel.gameObject, false);
		}
		this.mCurrentItemLogicID = itemId;
		// For unique items, the buy button shows only while none is held. Other items keep the
		// button shown at the top of the method.
		if (this.UniqueItem.Contains(this.mCurrentItemLogicID))
		{
			NGUITools.SetActive(this.buyCloth.gameObject, !this.IsHasUniqueItem(this.mCurrentItemLogicID));
		}
	}

	/// <summary>
	/// Searches the gift bag and then the cloth bag for a slot whose item BasicData.NameID equals
	/// LogicID. Empty slots are skipped. It returns true at the first match and false if there is
	/// none, including when both bags are empty.
	/// </summary>
	private bool IsHasUniqueItem(int LogicID)
	{
		bool found = false;
		List<ItemSlotData> itemDataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
		foreach (ItemSlotData giftSlot in itemDataList)
		{
			if (giftSlot.MItemData != null)
			{
				int nameID = giftSlot.MItemData.BasicData.NameID;
				found = (nameID == LogicID);
				if (found)
				{
					bool result = found;
					return result;
				}
			}
			else
			{
				found = false;
			}
		}
		List<ItemSlotData> clothItemDataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
		foreach (ItemSlotData clothSlot in clothItemDataList)
		{
			if (clothSlot.MItemData != null)
			{
				int clothNameID = clothSlot.MItemData.BasicData.NameID;
				found = (clothNameID == LogicID);
				if (found)
				{
					bool result = found;
					return result;
				}
			}
			else
			{
				found = false;
			}
		}
		return found;
	}

	private void OnClickRefreshBtn(GameObject obj)
	{
		// Reads the refresh cost when clicked and puts it into word 5026 with string.Format, so
		// that text must use a {0} placeholder.
		int money = Singleton<Globals>.Instance.mShopDataManager.shopToGoodList[this.mShopID].refreshMoney;
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
		{
			gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
			long talentId = -1L;
			// The FRESH_CLOTHES dialog gets the current shop id and -1 as its arguments.
			gui.SetDialogType(EDialogType.FRESH_CLOTHES, new object[]
			{
				this.mShopID,
				talentId
			});
			string wordText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5026);
			wordText = string.Format(wordText, money);
			gui.SetText(wordText);
		}, EDialogStyle.DialogOkCancel, null);
	}

	private void OnClickExitBtn(GameObject obj)
	{
		// Close runs before the subscribers to CloseEvents are notified.
		this.Close();
		if (this.CloseEvents != null)
		{
			this.CloseEvents();
		}
	}

	private void OnClickBuyClothBtn(GameObject obj)
	{
		if (this.mCurrentGoodsID != 0)
		{
			// Ownership is checked again at buy time, because items may have been gained since the
			// row was selected.
			if (this.UniqueItem.Contains(this.mCurrentItemLogicID) && this.IsHasUniqueItem(this.mCurrentItemLogicID))
			{
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(5049, 3f);
				return;
			}
			// Shows GUIRadarScan, then sends one purchase request for the selected goods id in the
			// current shop.
			GUIRadarScan.Show();
			NetSender.Instance.C2GSRequestBuyShopItems(this.mShopID, this.mCurrentGoodsID, 0L, 1);
		}
	}

	/// <summary>
	/// Hides the detail panel and buy button, then passes the timestamp to GTimeRefresh.
	/// mCurrentGoodsID is not cleared.
	/// </summary>
	public void setRefreshTime(long refreshTime)
	{
		NGUITools.SetActive(this.DetailObj, false);
		NGUITools.SetActive(this.buyCloth.gameObject, false);
		this.GTimeRefresh.setRefreshTime(refreshTime);
	}

	/// <summary>
	/// The parameter is compared with goodsId from the shop data, not with an item config id. Each
	/// row's goods info is looked up again so the remaining count reflects the updated
	/// nBoughtCount. Only the first matching row is changed.
	/// </summary>
	public void updategameGUIBuyIcon(int itemID)
	{
		Debug.Log(new object[]
		{
			"itemID:" + itemID
		});
		// Refreshed here because a purchase can change RankScore.
		this.mineMedalLabel.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.RankScore.ToString();
		for (int i = 0; i < this.gsScrollListCloth.transform.childCount; i++)
		{
			Transform child = this.gsScrollListCloth.transform.GetChild(i);
			UISprite ownedSprite = child.FindChild("SpriteHave").GetComponent<UISprite>();
			UICheckbox itemCheckbox = child.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
			UILabel remainingLabel = child.FindChild("UILableNum").GetComponent<UILabel>();
			GUIShop.GoodsInfo goodsInfo = (GUIShop.GoodsInfo)itemCheckbox.Data;
			int goodId = goodsInfo.goodId;
			ShopDataManager.GoodsInfo goodInfo = Singleton<Globals>.Instance.mShopDataManager.getGoodInfo(this.mShopID, goodId);
			Debug.Log(new object[]
			{
				"goodInfo.goodsId:" + goodInfo.goodsId
			});
			if (goodInfo.goodsId == itemID && ownedSprite != null)
			{
				NGUITools.SetActive(ownedSprite.gameObject, true);
				remainingLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5034) + " " + (goodInfo.nLimitCount - goodInfo.nBoughtCount).ToString();
				return;
			}
		}
	}

	/// <summary>
	/// Finds a row by item config id rather than goods id. It returns the first match, or null when
	/// no row holds that item.
	/// </summary>
	public Transform getItemTransformFromItemID(int itemID)
	{
		for (int i = 0; i < this.gsScrollListCloth.transform.childCount; i++)
		{
			Transform child = this.gsScrollListCloth.transform.GetChild(i);
			UICheckbox itemCheckbox = child.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
			GUIShop.GoodsInfo goodsInfo = (GUIShop.GoodsInfo)itemCheckbox.Data;
			int itemId = goodsInfo.itemId;
			if (itemID == itemId)
			{
				return child;
			}
		}
		return null;
	}

	/// <summary>
	/// Per-row payload linking the shop goods id, used for buying, to the item config id, used for
	/// details and uniqueness checks.
	/// </summary>
	public class GoodsInfo
	{
		public int goodId;

		public int itemId;
	}

	/// <summary>
	/// Signature of the handlers in CloseEvents.
	/// </summary>
	public delegate void OnCloseEvent();
}
