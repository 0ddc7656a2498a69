/*
 * Runs the room choice window. It shows room slots 1 to 4 as owned, locked or unbought, selects
 * room 1 by default, and lets the player either enter an owned room or open GUIHomeBuy for an
 * unbought one. The selected slot's marker and room ID sit in two fields that InitializeGUI,
 * updateBuyRoomRes and slot clicks all update. updateBuyRoomRes refreshes the lock overlays and
 * moves the selection to a given room. Entering a room goes through a loading window and a scene
 * change, the same way GUIHomeBuy does.
 */
using UnityEngine;

public class GUIHomeChoice : GUIWindowForm
{
	public UIImageButton GoHomeBtn;
	public UIImageButton ExitBtn;
	public UIImageButton BuyHomeBtn;
	
	/// <summary>
	/// Marker of the selected slot; updateBuyRoomRes checks it for null before hiding it, while
	/// OnClickHomeItemBtn hides it without a check.
	/// </summary>
	GameObject mCurrentSelectObj;

	public GameObject mHomeItemsParent;
	/// <summary>
	/// Room ID used by the go-home and buy buttons; InitializeGUI sets it to 1.
	/// </summary>
	int mCurrentSelectRoomID;
	public WealthGroup JingLiWealthGroup;
	
	protected override void Awake()
	{
		// As in GUIHomeBuy.Awake, no handlers are wired outside play mode or without a GUI
		// manager.
		if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
			return;
		base.Awake();
		enabled = true;
		
		UIEventListener.Get(GoHomeBtn.gameObject).onClick = OnGoHomeBtn;
		UIEventListener.Get(BuyHomeBtn.gameObject).onClick = OnBuyHomeBtn;

		UIEventListener.Get(ExitBtn.gameObject).onClick = OnClickExitBtn;
	}
	protected override void OnDestroy()
	{
		base.OnDestroy();
	}
	public override void InitializeGUI()
	{
		
		// Thanks to _mIsLoaded the slots are built only on first initialization; later refreshes
		// go through updateBuyRoomRes.
		if (_mIsLoaded)
			return;
		_mIsLoaded = true;
		GUILevel = 10;//GUI层次

		JingLiWealthGroup.showJingLi();
		
		int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
		RoomConfig roomConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomConfig>();
		RoomConfig.RoomObject roomConfigItem = null;
		
		// Builds HomeItem1 to HomeItem4; unlike GUIHomeBuy, the button Data holds the configured
		// RoomID rather than the loop index.
		for (int i = 1; i < 5; i++)
		{
			string curRoomItem = "HomeItem" + i.ToString();
			
			UISprite spriteWeiGouMai = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("SpriteWeiGouMai").GetComponent<UISprite>();
			UISprite spriteWeiKaiFang = mHomeItemsParent.transform.FindChild(curRoomItem).transform.FindChild("SpriteWeiKaiFang").GetComponent<UISprite>();
			UIImageButton buttonHomeItem = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("ButtonHomeItem").GetComponent<UIImageButton>();
			UISprite spriteNormal = buttonHomeItem.transform.FindChild("SpriteNormal").GetComponent<UISprite>();
			UILabel labelRoomName = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("LabelRoomName").GetComponent<UILabel>();

			
			roomConfig.GetItemElement(i, out roomConfigItem);
			labelRoomName.text = roomConfigItem.RoomName;
			UIEventListener.Get(buttonHomeItem.gameObject).onClick = OnClickHomeItemBtn;
			buttonHomeItem.Data = roomConfigItem.RoomID;
			// Owned rooms use the Normol sprite for their normal state. Unowned ones use WKF
			// throughout, with a locked or unbought overlay chosen by the level-25 rule.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(i))
			{
				spriteNormal.spriteName = roomConfigItem.RoomIcon + "Normol";
				buttonHomeItem.normalSprite= roomConfigItem.RoomIcon + "Normol";
				buttonHomeItem.hoverSprite= roomConfigItem.RoomIcon + "WKF";
				buttonHomeItem.disabledSprite= roomConfigItem.RoomIcon + "WKF";
				buttonHomeItem.pressedSprite= roomConfigItem.RoomIcon + "WKF";
			}
			else
			{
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
					buttonHomeItem.normalSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.hoverSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.disabledSprite= roomConfigItem.RoomIcon + "WKF";
					buttonHomeItem.pressedSprite= roomConfigItem.RoomIcon + "WKF";
				}
			}
			
			
			
			// The slot whose RoomID is 1 gets the marker, so room 1 starts selected whether or not
			// it is owned.
			if(roomConfigItem.RoomID == 1)
			{
				//默认的情况
				GameObject gameObjSelect = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("GameObjectSelect").gameObject;
				NGUITools.SetActive(gameObjSelect, true);
				mCurrentSelectObj = gameObjSelect;
				mCurrentSelectRoomID = 1;
			}
			
		}
	}
	protected override void OnClose(GameObject obj)
	{
		base.OnClose(obj);
	}
	protected virtual void Start()
	{
		base.Start();
	}
	/// <summary>
	/// Refreshes the overlays of all four slots and selects roomIDRes. It shows GoHomeBtn and hides
	/// BuyHomeBtn without checking ownership, and it leaves button sprite names as InitializeGUI
	/// set them.
	/// </summary>
	public void updateBuyRoomRes(int roomIDRes)
	{
		if(mCurrentSelectObj != null)
		{
			NGUITools.SetActive(mCurrentSelectObj, false);
		}
		NGUITools.SetActive(GoHomeBtn.gameObject, true);
		NGUITools.SetActive(BuyHomeBtn.gameObject, false);
		
		int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
		RoomConfig roomConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RoomConfig>();
		RoomConfig.RoomObject roomConfigItem = null;
		
		for (int i = 1; i < 5; i++)
		{
			string curRoomItem = "HomeItem" + i.ToString();
			
			UISprite spriteWeiGouMai = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("SpriteWeiGouMai").GetComponent<UISprite>();
			UISprite spriteWeiKaiFang = mHomeItemsParent.transform.FindChild(curRoomItem).transform.FindChild("SpriteWeiKaiFang").GetComponent<UISprite>();
			UIImageButton buttonHomeItem = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("ButtonHomeItem").GetComponent<UIImageButton>();
			UILabel labelRoomName = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("LabelRoomName").GetComponent<UILabel>();

			roomConfig.GetItemElement(i, out roomConfigItem);
			labelRoomName.text = roomConfigItem.RoomName;
			UIEventListener.Get(buttonHomeItem.gameObject).onClick = OnClickHomeItemBtn;
			buttonHomeItem.Data = roomConfigItem.RoomID;
			// Both overlays are hidden for owned rooms, so a room bought since the last refresh
			// loses its overlay.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(i))
			{
				NGUITools.SetActive(spriteWeiKaiFang.gameObject, false);
				NGUITools.SetActive(spriteWeiGouMai.gameObject, false);
			}
			else
			{
				if(playerLevel < 25 && roomConfigItem.RoomID > 2)
				{
					NGUITools.SetActive(spriteWeiKaiFang.gameObject, true);
				}
				else
				{
					NGUITools.SetActive(spriteWeiGouMai.gameObject, true);
				}
			}
			
			
			// If no slot's RoomID matches roomIDRes, no marker is shown and mCurrentSelectRoomID
			// keeps its previous value.
			if(roomConfigItem.RoomID == roomIDRes)
			{
				GameObject gameObjSelect = mHomeItemsParent.transform.FindChild(curRoomItem).FindChild("GameObjectSelect").gameObject;
				NGUITools.SetActive(gameObjSelect, true);
				mCurrentSelectObj = gameObjSelect;
				mCurrentSelectRoomID = roomIDRes;
			}
			
		}
	}
	/// <summary>
	/// Moves the marker to the clicked slot and picks the buttons: an owned room shows GoHomeBtn,
	/// otherwise the checks below choose between a centre tip and BuyHomeBtn.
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
		if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(mCurrentSelectRoomID))
		{
			NGUITools.SetActive(GoHomeBtn.gameObject, true);
			NGUITools.SetActive(BuyHomeBtn.gameObject, false);
		}
		else
		{
			// Once room 4 is owned, room 3 cannot be bought here: both buttons are hidden, tip
			// 16047 is shown, and the method returns before the level check.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.ContainsKey(4) && mCurrentSelectRoomID == 3)
			{
				NGUITools.SetActive(GoHomeBtn.gameObject, false);
				NGUITools.SetActive(BuyHomeBtn.gameObject, false);
				
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(16047, 3);
				return;
			}
			// Below level 25, rooms with RoomID above 2 are locked; word text 16046 is formatted
			// with the room name and shown as a centre tip.
			if(playerLevel < 25 && roomConfigItem.RoomID > 2)
			{
				NGUITools.SetActive(GoHomeBtn.gameObject, false);
				NGUITools.SetActive(BuyHomeBtn.gameObject, false);
				
				string tipsText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(16046), roomConfigItem.RoomName);
				Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tipsText, 3);
			}
			else
			{
				NGUITools.SetActive(GoHomeBtn.gameObject, false);
				NGUITools.SetActive(BuyHomeBtn.gameObject, true);
			}
		}
	}
	/// <summary>
	/// Same entry sequence as GUIHomeBuy.OnGoHomeBtn, but only this window is closed afterwards.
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
			
			Close();
            
		});
	}
	/// <summary>
	/// Also sets GCurrentRoomID to the selected room here, before any purchase. The ID is passed to
	/// GUIHomeBuy before updateUI so its detail panel matches the selection, and GUIRadarScan is
	/// hidden once that window exists.
	/// </summary>
	void OnBuyHomeBtn(GameObject aGameObj)
	{
		Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.GCurrentRoomID = mCurrentSelectRoomID;
		GUIRadarScan.Show();
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIHomeBuy>(gui =>
		{
		    gui.setOutSideBuyHomeID(mCurrentSelectRoomID);
		    gui.updateUI();

            GUIRadarScan.Hide();
            gui.CloseEvents += () => {
            };
		});
	}

	void OnClickExitBtn(GameObject obj)
	{
		Close();
	}
}
