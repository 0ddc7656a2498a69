/*
 * Runs the room purchase window. It shows room slots 2 to 4 as owned, locked or unbought, keeps
 * one selected room whose description and two prices fill the detail panel, and sends a purchase
 * request for that room. A caller passes a room ID through setOutSideBuyHomeID and then calls
 * updateUI. Later clicks on slots change the selection and toggle the buy, go-home and tip
 * widgets. Entering a room switches the scene through a loading window and closes the room
 * windows, and destroying this window raises CloseEvents.
 */
using UnityEngine;

public class GUIHomeBuy : GUIWindowForm
{
	/// <summary>
	/// Handlers added to CloseEvents are invoked from OnDestroy, so they fire whenever this
	/// window's object is destroyed.
	/// </summary>
	public delegate void OnCloseEvent();
	[HideInInspector]
	public event OnCloseEvent CloseEvents;

	public UIImageButton BuyHomeUseMoney;
	public UIImageButton BuyHomeUseDialom;
	public UIImageButton ExitBtn;
	public UIImageButton BackBtn;
	public UIImageButton GoHomeButton;
	
	/// <summary>
	/// Marker object of the selected slot, kept so the next click can hide it before showing the
	/// new one.
	/// </summary>
	GameObject mCurrentSelectObj;
	
	public GameObject mHomeItemsParent;
	/// <summary>
	/// Room ID used by the detail panel and by both buy requests; set by setOutSideBuyHomeID and
	/// replaced by each slot click.
	/// </summary>
	int mCurrentSelectRoomID;
	
	public UILabel mHomeDesInfo;
	public UILabel mHomeName;
	public UILabel mIngotCostedText;
	public UILabel mMoneyCostedText;
	public UILabel mHomeTipsInfo;
	public WealthGroup JingLiWealthGroup;
	
	protected override void Awake()
	{
		// Outside play mode, or before the GUI manager exists, the method returns before
		// base.Awake, so no click handlers are wired.
		if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
			return;
		base.Awake();
		enabled = true;
		
		UIEventListener.Get(BuyHomeUseMoney.gameObject).onClick = OnBuyHomeUseMoneyBtn;
		UIEventListener.Get(BuyHomeUseDialom.gameObject).onClick = OnBuyHomeUseDialomBtn;
		UIEventListener.Get(GoHomeButton.gameObject).onClick = OnGoHomeBtn;
		
		UIEventListener.Get(ExitBtn.gameObject).onClick = OnClickExitBtn;
		UIEventListener.Get(BackBtn.gameObject).onClick = OnClickBackBtn;
	}
	protected override void OnDestroy()
	{
		base.OnDestroy();
		if(CloseEvents != null)
		{
			CloseEvents();
		}
	}
	public override void InitializeGUI()
	{
		
		// The _mIsLoaded flag makes this setup run once per window instance even if InitializeGUI
		// is called again.
		if (_mIsLoaded)
			return;
		_mIsLoaded = true;
		GUILevel = 3;//GUI层次
		
		// 设置默认属性
		NGUITools.SetActive(mHomeTipsInfo.gameObject, false);
		JingLiWealthGroup.showJingLi();
	}
	protected override void OnClose(GameObject obj)
	{
		base.OnClose(obj);
	}
	protected virtual void Start()
	{
		base.Start();
	}
	public void setOutSideBuyHomeID(int homeItemID)
	{
		// Only stores the ID and redraws nothing, so it must be called before updateUI for the
		// detail panel to show this room.
		mCurrentSelectRoomID = homeItemID;
	}
	/// <summary>
	/// Rebuilds the three slots from the room config and the owned-room list, and fills the detail
	/// panel for the slot matching mCurrentSelectRoomID; it leaves the buy, go-home and tip widgets
	/// as they are, since OnClickHomeItemBtn sets those.
	/// </summary>
	public void updateUI()
	{
		int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
		RoomConfig roomConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomConfig>();
		RoomConfig.RoomObject roomConfigItem = null;
		
		// Slots are found by the names HomeItem2 to HomeItem4, so room 1 never appears here; each
		// child is looked up by name, and a missing one ends the method with a null reference
		// error.
		for (int i = 2; i < 5; i++)
		{
			string curRoomItem = "HomeItem" + i.ToString();
			
			UIImageButton buttonHomeItem = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("ButtonHomeItem").GetComponent<UIImageButton>();
			UISprite spriteWeiGouMai = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("SpriteWeiGouMai").GetComponent<UISprite>();
			UISprite spriteWeiKaiFang = mHomeItemsParent.transform.FindChild(curRoomItem).transform.FindChild("SpriteWeiKaiFang").GetComponent<UISprite>();
			UILabel labelRoomName = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("LabelRoomName").GetComponent<UILabel>();
			UISprite spriteNormal = buttonHomeItem.transform.FindChild("SpriteNormal").GetComponent<UISprite>();

			UIEventListener.Get(buttonHomeItem.gameObject).onClick = OnClickHomeItemBtn;
			// The loop index is stored on the button so OnClickHomeItemBtn can read the room ID
			// back with a cast to int.
			buttonHomeItem.Data = i;
			
			
			roomConfig.GetItemElement(i, out roomConfigItem);
			labelRoomName.text = roomConfigItem.RoomName;
			// Owned rooms get the Normol sprite as their normal state; an unowned room shows WKF
			// in every state, with an overlay telling locked from unbought.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(i))
			{
				//已经购买的房子
				spriteNormal.spriteName = roomConfigItem.RoomIcon + "Normol";
				buttonHomeItem.normalSprite= roomConfigItem.RoomIcon + "Normol";
				buttonHomeItem.hoverSprite= roomConfigItem.RoomIcon + "WKF";
				buttonHomeItem.disabledSprite= roomConfigItem.RoomIcon + "WKF";
				buttonHomeItem.pressedSprite= roomConfigItem.RoomIcon + "WKF";
			}
			else
			{
				// Below level 25, any room whose configured RoomID is above 2 is locked; for
				// example at level 20 room 3 shows SpriteWeiKaiFang, while at level 25 it shows
				// SpriteWeiGouMai.
				if(playerLevel < 25 && roomConfigItem.RoomID > 2)
				{
					NGUITools.SetActive(spriteWeiKaiFang.gameObject, true);
					
					spriteNormal.spriteName = roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.normalSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.hoverSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.disabledSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.pressedSprite= roomConfigItem.RoomIcon + "WKF";
				}
				else
				{
					NGUITools.SetActive(spriteWeiGouMai.gameObject, true);
					
					spriteNormal.spriteName = roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.normalSprite= roomConfigItem.RoomIcon +"WKF";
					buttonHomeItem.hoverSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.disabledSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.pressedSprite= roomConfigItem.RoomIcon + "WKF";
				}
			}
			
			// The config entry is fetched again for mCurrentSelectRoomID, which equals i inside
			// this branch.
			if(mCurrentSelectRoomID == i)
			{
				//更新详细信息
				roomConfig.GetItemElement(mCurrentSelectRoomID, out roomConfigItem);
				GameObject gameObjSelect = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("GameObjectSelect").gameObject;
				NGUITools.SetActive(gameObjSelect, true);
				mCurrentSelectObj = gameObjSelect;
				mHomeDesInfo.text = roomConfigItem.Room_Describe;
				mIngotCostedText.text = roomConfigItem.Cost_Ingot.ToString();
				mMoneyCostedText.text = roomConfigItem.Money_Ingot.ToString();
				mHomeName.text = roomConfigItem.RoomName;
				
				// When room 3 is owned, room 4's prices are shown as the difference between the
				// two rooms; for example 800 and 300 ingots display 500. OnClickHomeItemBtn
				// repeats the same rule.
				if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(3) && mCurrentSelectRoomID == 4)
				{
					RoomConfig.RoomObject roomConfigItemOther = null;
					roomConfig.GetItemElement(3, out roomConfigItemOther);
					mIngotCostedText.text = (roomConfigItem.Cost_Ingot - roomConfigItemOther.Cost_Ingot).ToString();
					mMoneyCostedText.text = (roomConfigItem.Money_Ingot - roomConfigItemOther.Money_Ingot).ToString();
				}
			}
		}
	}
	/// <summary>
	/// Moves the selection marker to the clicked slot and refreshes the name and description. It
	/// then picks widgets: an owned room shows only the go-home button, a locked room shows the
	/// formatted tip, and any other room shows both buy buttons with its prices.
	/// </summary>
	void OnClickHomeItemBtn(GameObject aGameObj)
	{
		NGUITools.SetActive(mCurrentSelectObj, false);
		UIImageButton recvComponent = aGameObj.transform.GetComponent<UIImageButton>();
		mCurrentSelectRoomID = (int)recvComponent.Data;
		mCurrentSelectObj = aGameObj.transform.parent.FindChild("GameObjectSelect").gameObject;
		NGUITools.SetActive(mCurrentSelectObj, true);
		
		int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
		
		RoomConfig roomConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomConfig>();
		RoomConfig.RoomObject roomConfigItem = null;
		roomConfig.GetItemElement(mCurrentSelectRoomID, out roomConfigItem);
		mHomeDesInfo.text = roomConfigItem.Room_Describe;
		mHomeName.text = roomConfigItem.RoomName;
		if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(mCurrentSelectRoomID))
		{
			NGUITools.SetActive(mHomeTipsInfo.gameObject, false);
			NGUITools.SetActive(BuyHomeUseMoney.gameObject, false);
			NGUITools.SetActive(BuyHomeUseDialom.gameObject, false);
			NGUITools.SetActive(GoHomeButton.gameObject, true);
		}
		else
		{
			NGUITools.SetActive(GoHomeButton.gameObject, false);
			// Same room 3 to room 4 price difference as in updateUI; otherwise the full configured
			// prices are shown.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(3) && mCurrentSelectRoomID == 4)
			{
				RoomConfig.RoomObject roomConfigItemOther = null;
				roomConfig.GetItemElement(3, out roomConfigItemOther);
				mIngotCostedText.text = (roomConfigItem.Cost_Ingot - roomConfigItemOther.Cost_Ingot).ToString();
				mMoneyCostedText.text = (roomConfigItem.Money_Ingot - roomConfigItemOther.Money_Ingot).ToString();
			}
			else
			{
				mIngotCostedText.text = roomConfigItem.Cost_Ingot.ToString();
				mMoneyCostedText.text = roomConfigItem.Money_Ingot.ToString();
			}

			
			
			if(playerLevel < 25 && roomConfigItem.RoomID > 2)
			{
				NGUITools.SetActive(mHomeTipsInfo.gameObject, true);
				NGUITools.SetActive(BuyHomeUseMoney.gameObject, false);
				NGUITools.SetActive(BuyHomeUseDialom.gameObject, false);
				
				// Word text 16046 is used as a format string whose first argument is the room
				// name.
				string tipsText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16046), roomConfigItem.RoomName);
				mHomeTipsInfo.text = tipsText;
			}
			else
			{
				NGUITools.SetActive(mHomeTipsInfo.gameObject, false);
				NGUITools.SetActive(BuyHomeUseMoney.gameObject, true);
				NGUITools.SetActive(BuyHomeUseDialom.gameObject, true);
			}
		}
	}
	/// <summary>
	/// Sends a purchase request for the selected room with payment type 2, while the other buy
	/// button sends 1; GUIRadarScan is shown before the request goes out.
	/// </summary>
	void OnBuyHomeUseMoneyBtn(GameObject aGameObj)
	{
		GUIRadarScan.Show();
		NetSender.Instance.BuyHouseReq(mCurrentSelectRoomID, 2);
	}
	void OnBuyHomeUseDialomBtn(GameObject aGameObj)
	{
		GUIRadarScan.Show();
		NetSender.Instance.BuyHouseReq(mCurrentSelectRoomID, 1);
	}
	/// <summary>
	/// GCurrentRoomID is set right away and set again inside the callback from the config's RoomID;
	/// the state change, scene change and window closing wait until the loading window has been
	/// created.
	/// </summary>
	void OnGoHomeBtn(GameObject aGameObj)
	{
		Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.GCurrentRoomID = mCurrentSelectRoomID;
		
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUILoading>(gui =>
		{
			gui.SetVisible(true);
			gui.LoadingType = GUILoading.ELoadingType.ENTER_HOME;
			Singleton<GameStatusManager>.Instance.MGameNextState = GameState.GAME_STATE_HOME;
			
			RoomConfig roomConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomConfig>();
			RoomConfig.RoomObject roomConfigItem = null;
			roomConfig.GetItemElement(mCurrentSelectRoomID, out roomConfigItem);
			string curSelectRoomModel = roomConfigItem.Room_Model;
			Singleton<Globals>.Instance.MSceneManager.ChangeScene(curSelectRoomModel, Vector3.zero);
			
			Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.GCurrentRoomID = roomConfigItem.RoomID;
			
			// Closes this window and then, if they are open, GUIHomeChoice and GUIDormitory.
			Close();
			
			// 关闭GUIHomeChoice
			GUIHomeChoice guiHomeChoice = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIHomeChoice>();
			if(guiHomeChoice != null)
				guiHomeChoice.Close();

			GUIDormitory guiDormitory = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();
			if(guiDormitory != null)
				guiDormitory.Close();
           
		});
	}
	/// <summary>
	/// Exit also closes GUIHomeChoice, while Back closes only this window and leaves GUIHomeChoice
	/// open.
	/// </summary>
	void OnClickExitBtn(GameObject obj)
	{
		Close();
		// 关闭GUIHomeChoice
		GUIHomeChoice guiHomeChoice = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIHomeChoice>();
		if(guiHomeChoice != null)
			guiHomeChoice.Close();
	
	}
	void OnClickBackBtn(GameObject obj)
	{
		Close();
	}
	

}
