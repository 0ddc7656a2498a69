/*
 * Handles game-server responses: each tagged method is bound through its PacketHandler attribute
 * to a request opcode and a response type, and casts pak.m_object to that type. Most handlers act
 * only when errorCode reports success. They then write the reply into shared state reached through
 * Globals.Instance (game data, items, tasks, GUI), ItemDataManager and the _mPublisher notifier.
 * Some handlers refresh windows that are open, and some chain a follow-up request through
 * NetSender, whose reply arrives back in a handler here. Lists that the server sends in full are
 * cleared and rebuilt rather than merged.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using ProtoBuf;

    // 网络消息处理框架。
    //网络传来的数据注意使用   Packet pak    
    // pak.m_object   中转类型    强制转成sg中的类型就可编程访问包体了

public partial class NetReceiver : Singleton<NetReceiver>
{
    [PacketHandler(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, typeof(rennotia.GS2C_Fight_Port_Info_Res))]
    public void ReceivePortFightInfo(Packet pak)
    {
        // The cast assumes the packet was decoded as the type named in the attribute above; any
        // other object type makes it throw InvalidCastException.
        GS2C_Fight_Port_Info_Res response = (GS2C_Fight_Port_Info_Res)pak.m_object;
        // This handler compares against the literal 10000 rather than UI_PROMPT_TYPE.SUCCESS; any
        // other code leaves the port data untouched.
        if(response.errorCode == 10000)
        {
            // All fields are written into the port object of the current sea area, so this reply
            // overwrites whatever port was shown before.
            PortData pdata = Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData;
            pdata.BasicData.CountryID = response.countryId;
            pdata.BasicData.CampID = response.campId;
            pdata.BasicData.CaptureTime = response.Hold_Days;
            pdata.BasicData.IsCanContest = response.camp_change;
            pdata.BasicData.Reputation_Rate = response.Reputation_Rate;
            pdata.FlourishData.FlourishValue = response.Current_Flourishi_Value;
            pdata.FlourishData.FlourishLevel = response.Flourish_Level;
            pdata.FlourishData.FlourishValueNext = response.Flourish_Value;
            
            // The invest and fight lists are cleared before the loop, so each reply replaces them;
            // an empty portInvest leaves an empty list rather than stale rows.
            pdata.InvestArrayData.listPortInfoInvest.Clear();
            foreach(GS2C_Fight_Port_Info_Res.Port_Invest investinfo in response.portInvest)
            {
                // Each server record becomes a new local entry; the server's totalMoney and affect
                // land in moneyInvest and influence.
                PortInvestArrayData.PortInfoInvest invest = new PortInvestArrayData.PortInfoInvest();
                invest.roleName = investinfo.roleName;
                invest.moneyInvest = investinfo.totalMoney;
                invest.influence = investinfo.affect;
                pdata.InvestArrayData.listPortInfoInvest.Add(invest);
            }

            // Cleared and rebuilt for the same reason as the invest list, in the server's order.
            pdata.FightArrayData.listPortInfoFight.Clear();
            foreach(GS2C_Fight_Port_Info_Res.Port_Fight fightinfo in response.portFight)
            {
                PortFightArrayData.PortInfoFight fight = new PortFightArrayData.PortInfoFight();
                fight.roleName = fightinfo.roleName;
                fight.portFightOut = fightinfo.fightValue;
                pdata.FightArrayData.listPortInfoFight.Add(fight);
            }
        }
    }

	
    [PacketHandler(PacketOpcode.C2GS_GIRL_INFO_REQ, typeof(rennotia.Girl_Info_Res))]
	public void ReceiveGirlInfoList(Packet pak)
    {
        Girl_Info_Res response = (Girl_Info_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {		
            // Replaces the player's whole girl collection: it is cleared first, then every
            // Role_Girl from the reply is added.
            PlayerData playerData = Globals.Instance.MGameDataManager.MActorData;
            playerData.ClearWarshipDatas();

			foreach(Role_Girl role_Girl in response.roleGirl)
			{
				// A fresh GirlData per entry fills itself from the server record before it is
				// handed to the player data.
				GirlData girlData = new GirlData();	
				
                girlData.UpdateFromServerData(role_Girl);

                playerData.UpdateWarshipData(girlData);
			}

			// The notification is sent once, after the loop, so listeners see the complete list
			// rather than one partial update per girl.
			Globals.Instance.MGameDataManager.MActorData.NotifyGirlListUpdate();
        }
    }

    [PacketHandler(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, typeof(rennotia.Pack_Warship_Change_Equipment_Res))]
    public void ReceiveChangeWarshipEquipment(Packet pak)
    {
        Pack_Warship_Change_Equipment_Res response = (Pack_Warship_Change_Equipment_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
			// Each changed item pack is stored in ItemDataManager under its own slot type, so
			// equipment and bag slots update in one pass.
			foreach(Item_Pack itemPack in response.itemPackList)
			{
				ItemSlotData data = new ItemSlotData();
				data.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(data.SlotType, data);
			}
			// GetGUIWindow yields null when a window is not open, so each refresh below runs only
			// for windows that exist.
			GUIChangeCloth GuiUpdate = Globals.Instance.MGUIManager.GetGUIWindow<GUIChangeCloth>();
			if (null != GuiUpdate)
			{
				GuiUpdate.updateGUI();
			}
			// The dormitory is refreshed whenever it exists, while the arena and pageant windows
			// below also need IsVisible to be true.
			GUIDormitory guiDorm = Globals.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();
			if( null != guiDorm )
			{
				guiDorm.ResetGirl(response.roleWarshipId);
			}			
			GUIArenaReady readyGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArenaReady>();
			if(null != readyGui && readyGui.IsVisible)
			{
				readyGui.ResetGirl(response.roleWarshipId);
			}
			
			GUIPageantJudgeEntrance guiPageantJudgeEntrance = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
			if(null != guiPageantJudgeEntrance && guiPageantJudgeEntrance.IsVisible)
			{
				guiPageantJudgeEntrance.ResetGirl(response.roleWarshipId);
			}

            // A centre tip is shown for 3 seconds on every successful change, whether or not any
            // window was refreshed.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(14079, 3.0f);
        }
    }

    [PacketHandler(PacketOpcode.SELL_ROLE_WARSHIP_REQ, typeof(rennotia.Sell_Role_Warship_Res))]
	public void ReceiveSellWarship(Packet pak)
    {
		Sell_Role_Warship_Res response = (Sell_Role_Warship_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
			// The ship is removed from local player data before listeners are notified, so
			// subscribers already see the list without it.
			PlayerData data =Globals.Instance.MGameDataManager.MActorData;
				
			data.RemoveWarshipData(response.roleWarshipId);
			
			_mPublisher.NotifySellShip(response.errorCode,response.roleWarshipId);
        }
    }


    [PacketHandler(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res))]
    public void ReceiveUpdateFleetName(Packet pak)
    {
        GS2C_Update_Role_Fleet_Name_Res response = (GS2C_Update_Role_Fleet_Name_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            // On success the role-creation window, if open, is closed first.
            GUICreateRole gui = Globals.Instance.MGUIManager.GetGUIWindow<GUICreateRole>();
            if (gui != null)
            {
                gui.Close();
            }

            // The new name is copied from the name the task manager stored, not from the response,
            // so that value must be set before the request is sent.
            Globals.Instance.MGameDataManager.MActorData.BasicData.Name = Globals.Instance.MTaskManager.mStrRoleName;
            // Finishing the rename also reports the task stored in mReqTaskNameNewId as complete,
            // and then worth listeners are notified.
            int id = Globals.Instance.MTaskManager.mReqTaskNameNewId;
            NetSender.Instance.RequestTaskComplete(id);
            Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        }
        else
        {

        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_SCHOOL_NAME_REQ, typeof(rennotia.GS2C_Update_Role_School_Name_Res))]
    public void ReceiveUpdateSchoolName(Packet pak)
    {
        GS2C_Update_Role_School_Name_Res response = (GS2C_Update_Role_School_Name_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS) 
        {
            // The school name is taken from the response and then the creation window, if open,
            // plays its position tween.
            Globals.Instance.MGameDataManager.MActorData.RoleGirl.SchoolName = response.schoolName;
            
            GUICreateRole gui = Globals.Instance.MGUIManager.GetGUIWindow<GUICreateRole>();
            if(gui != null)
            {
                gui.SchoolTweenPosition();
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_BIRTHDAY_REQ, typeof(rennotia.GS2C_Update_Role_Birthday_Res))]
    public void ReceiveUpdateRoleBirthday(Packet pak)
    {
        GS2C_Update_Role_Birthday_Res response = (GS2C_Update_Role_Birthday_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {

        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_FAMILY_REQ, typeof(rennotia.GS2C_Update_Role_Family_Res))]
    public void ReceiveUpdateRoleFamily(Packet pak)
    {
        GS2C_Update_Role_Family_Res response = (GS2C_Update_Role_Family_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            // If the creation window is open, it only advances its step here.
            GUICreateRole createGUI = Globals.Instance.MGUIManager.GetGUIWindow<GUICreateRole>();
            if (createGUI != null)
            {            
                createGUI.UpdateFourthExStep();
            }
            else
            {
                // If it is not open, it is created, and the callback both reports task
                // mReqTaskChoiceNewId as complete and advances the step. The task report is
                // therefore sent only on this branch.
                Globals.Instance.MGUIManager.CreateWindow<GUICreateRole>(delegate(GUICreateRole createUI)
                {
                    int id = Globals.Instance.MTaskManager.mReqTaskChoiceNewId;
                    NetSender.Instance.RequestTaskComplete(id);
                    createUI.UpdateFourthExStep();
                });
            }
            // This notification runs right away in both branches, before the window callback in
            // the created case may have run.
            Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        }
        else
        {

        }
    }

    [PacketHandler(PacketOpcode.C2GS_GET_COPY_LIST_REQ, typeof(rennotia.GS2C_Copy_List_Res))]
    public void ReceiveGetCopyList(Packet pak)
    {
        GS2C_Copy_List_Res response = (GS2C_Copy_List_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            // The sea ID from the reply is written to both the sea area and its port, so the two
            // IDs always match after this.
            SeaAreaData seaareaData = Globals.Instance.MGameDataManager.MCurrentSeaAreaData;
            seaareaData.SeaAreaID = response.seaID;
            seaareaData.MPortData.PortID = response.seaID;
            // isElit is never changed, so every copy built from this reply is marked as not elite.
            bool isElit = false;

            // The copy list is cleared and rebuilt, keyed by CopyID, so copies missing from the
            // reply disappear locally.
            seaareaData.MCopyDataList.Clear();

            foreach (Copy_Res copyres in response.copyRes)
            {
                CopyData copy = new CopyData();
                copy.MCopyBasicData.SeaAreaID = response.seaID;
                copy.MCopyBasicData.CopyID = copyres.copyID;
                copy.MCopyBasicData.CopyScore = copyres.copyScore;
                copy.MCopyBasicData.CopyIsAllowEnter = copyres.isEnter;
                copy.MCopyBasicData.CopyIsAllowRaids = copyres.isRaids;
                copy.MCopyBasicData.CopyIngotRequire = copyres.copyIngotConsume;
                copy.MCopyBasicData.CopyMoneyRequire = copyres.copyMoneyConsume;
                copy.MCopyBasicData.CopyOilRequire = copyres.copyOilConsume;

                copy.MCopyBasicData.isElitCopy = isElit;
                // FillDataFromConfig is called only after the server fields, including CopyID,
                // have been set on the basic data.
                copy.MCopyBasicData.FillDataFromConfig();

                seaareaData.MCopyDataList.Add(copy.MCopyBasicData.CopyID, copy);
            }
        }
        else
        {
        }
    }
   
    [PacketHandler(PacketOpcode.ELITE_COPY_REFRESH,typeof(rennotia.Elite_Copy_Refresh_Res))]
	public void ReceiveElitRefresh(Packet pak)
	{
		Elite_Copy_Refresh_Res response = (Elite_Copy_Refresh_Res)pak.m_object;
		if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS) 
		{
			// An elite refresh triggers a new copy-list request for the current player and sea
			// area; ReceiveGetCopyList handles the reply and rebuilds the list.
			NetSender.Instance.RequestCopyList(Globals.Instance.MGameDataManager.MActorData.PlayerID, Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
		}
		
	}

    [PacketHandler(PacketOpcode.C2GS_ENTER_COPY_REQ, typeof(rennotia.GS2C_Enter_Copy_Res))]	
	public void ReceiveEnterCopy(Packet pak)
	{
		GS2C_Enter_Copy_Res response = (GS2C_Enter_Copy_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            int copyID = response.copyId;

            // The shared drop record is emptied and bound to this copy, so drops that
            // ReceiveCopyDrops fills later belong to this run.
            DropData dropdata = ItemDataManager.Instance.CopyDropData;
            if(dropdata != null)
            {
                dropdata.PickupItemList.Clear();
                dropdata.WarShipTypeList.Clear();
                dropdata.CopyID = response.copyId;
            }

            // The current copy is switched only if this ID is in the loaded copy list; otherwise
            // MCurrentCopyData keeps its previous value and the steps below act on that copy.
            if (Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MCopyDataList.ContainsKey(copyID))
            {
                Globals.Instance.MGameDataManager.MCurrentCopyData = Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MCopyDataList[copyID];
            }
            
            // Monster data gets the copy ID before FillDataFromConfig runs.
            CopyMonsterData copymonsterData = Globals.Instance.MGameDataManager.MCurrentCopyData.MCopyMonsterData;
            copymonsterData.CopyID = response.copyId;
            copymonsterData.FillDataFromConfig();
			
			CopyData copydata = Globals.Instance.MGameDataManager.MCurrentCopyData;
			// Chest IDs are replaced with the list from the server.
			copydata.MCopyChestData.ChestIDList.Clear();
			foreach(int chestId in response.chestIdList)
			{
				copydata.MCopyChestData.ChestIDList.Add(chestId);
			}

            // The next game state is set before the scene change is requested.
            GameStatusManager.Instance.MGameNextState = GameState.GAME_STATE_COPY;
            string scenename = Globals.Instance.MGameDataManager.MCurrentCopyData.MCopyBasicData.CopySceneName;
            // The scene name comes from the copy's basic data, and the scene is loaded at the
            // origin.
            Globals.Instance.MSceneManager.ChangeScene(scenename, Vector3.zero);
			Globals.Instance.MTaskManager.GoToMidTalk();
            PlayerData playerdata = Globals.Instance.MGameDataManager.MActorData;
            // Girls absent from local data are skipped. Each matched girl's life is set to the
            // server's current value, and both notifications fire once after the loop.
            foreach (GS2C_Enter_Copy_Res.RoleCurrentLife roleCurrentLife in response.roleCurrentLife)
            {
                GirlData girlData = playerdata.GetGirlData(roleCurrentLife.roleWarShipId);
                if (girlData != null)
                {
                    girlData.PropertyData.Life = roleCurrentLife.roleCurrentLife;
                }
            }
            Globals.Instance.MGameDataManager.MActorData.NotifyWarshipUpdate();
            Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();

            // The teaching manager is told about the copy entry last, after the data and scene
            // change have been started.
            Globals.Instance.MTeachManager.NewEnterBattleEvent(copyID);
        }
        else
        {
            int errorCode = response.errorCode;
            switch (errorCode)
            {
                // Only code 31003 gets handling: the loading window is hidden if visible and an
                // error tip is shown. Every other error code does nothing here.
                case 31003:
                    GUILoading loading = Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>();
                    if (null != loading && loading.IsVisible)
                    {
                        loading.SetVisible(false);
                    }
                    Globals.Instance.MGUIManager.ShowErrorTips(response.errorCode);
                    break;
            }
        }
	}
	
    [PacketHandler(PacketOpcode.C2GS_FORCE_QUIT_COPY_REQ, typeof(rennotia.GS2C_Quit_Copy_Res))]
	public void ReceiveQuitCopy(Packet pak)
	{
		GS2C_Quit_Copy_Res response = (GS2C_Quit_Copy_Res)pak.m_object;
		if(response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			PlayerData playerdata = Globals.Instance.MGameDataManager.MActorData;
			// Leaving a copy syncs each listed girl's current life the same way as on entry; girls
			// unknown locally are skipped.
			foreach (GS2C_Quit_Copy_Res.RoleCurrentLife roleCurrentLife in response.roleCurrentLife)
			{
				GirlData girlData = playerdata.GetGirlData(roleCurrentLife.roleWarShipId);
				if (girlData != null)
				{
					girlData.PropertyData.Life = roleCurrentLife.roleCurrentLife;
				}
			}	
            Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();

		}
	}
	
    [PacketHandler(PacketOpcode.GS2C_COPY_DROP_RES, typeof(rennotia.GS2C_Copy_Fall_Res))]	
	public void ReceiveCopyDrops(Packet pak)
	{
		GS2C_Copy_Fall_Res response = (GS2C_Copy_Fall_Res)pak.m_object;
		if(response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
            // Fills the shared drop record from the reply and marks it as a copy drop. The record
            // was reset on copy entry.
            DropData dropData = ItemDataManager.Instance.CopyDropData;
            dropData.Type = DropType.COPY;
            dropData.CopyScore = response.copyScore;
            dropData.BasicContribution = response.copyFall.contribution;
            dropData.BasicMoney = response.copyFall.money;
            dropData.Technolegy = response.copyFall.technology;
            dropData.BasicExp = response.copyFall.addFleetExp;
		}
	}
	
    // Receive Battle Start Message;  
    [PacketHandler(PacketOpcode.C2GS_ENTER_BATTLE_REQ, typeof(rennotia.GS2C_Battle_Res))]
	public void ReceiveEnterBattle(Packet pak)
    {
        GS2C_Battle_Res response = (GS2C_Battle_Res)pak.m_object;	    
    }

#region RankInfo
    [PacketHandler(PacketOpcode.C2GS_RANK_INFO_REQ, typeof(rennotia.GS2C_Rank_Info_Res))]
    public void ReceiveRankInfo(Packet pak)
    {
        GS2C_Rank_Info_Res responce = (GS2C_Rank_Info_Res)pak.m_object;
        if (responce.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            // RankLevel is set before LoadRankData is called, and the server's feat and skill
            // values are written after that call.
            Globals.Instance.MGameDataManager.MActorData.RankData.RankLevel = responce.rank;
            Globals.Instance.MGameDataManager.MActorData.RankData.LoadRankData();
            Globals.Instance.MGameDataManager.MActorData.RankData.CurrentRankFeat = responce.currentFeat;
            Globals.Instance.MGameDataManager.MActorData.RankData.MaxRankFeat = responce.rankFeat;
            Globals.Instance.MGameDataManager.MActorData.RankData.RankSkillLogicID = responce.skillId;
            Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_1st = responce.skill_bak_1st;
            Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_2nd = responce.skill_bak_2nd;
        }
        else
        {
            // On failure only a debug log is written; RankData is left unchanged.
            Debug.Log("Error!!! ErrorCode = " + responce.errorCode + " in NetReceiver::ReceiveRankInfo.");
        }
    }    
#endregion

#region Skill
    [PacketHandler(PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, typeof(rennotia.GS2C_Skill_Change_Res))]
    public void ReceiveSkillChange(Packet pak)
    {
        GS2C_Skill_Change_Res responce = (GS2C_Skill_Change_Res)pak.m_object;
        if (responce.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
        }
        
    }
#endregion    
    
	#region item
	#region shop
	[PacketHandler(PacketOpcode.C2GS_GET_SHOP_INFO,typeof(rennotia.Item_Store_Get_All_Res))]
	public void ReceiveShopInfo(Packet pak)
	{
        Item_Store_Get_All_Res data = (Item_Store_Get_All_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			// Each item pack in the shop reply is stored under its slot type, and listeners are
			// notified once after all are stored.
			foreach(Item_Pack itemPack in data.itemPackList)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			}
			
			_mPublisher.NotifyReqShopInfo();
		}
	}
	#endregion
	
	#region package
	[PacketHandler(PacketOpcode.C2GS_GET_BAG_INFO, typeof(rennotia.Pack_Get_All_Pack_Res))]
	public void ReceivePackInfo(Packet pak)
	{
		Pack_Get_All_Pack_Res data = (Pack_Get_All_Pack_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			// Same update pattern for the bag, then the bag-update notification is sent with the
			// reply's errorCode.
			foreach(Item_Pack itemPack in data.itemPackList)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			}
			
			_mPublisher.NotifyUpdatePackageItem(data.errorCode);
		}
	}
	
	[PacketHandler(PacketOpcode.C2GS_BUY_ITEM, typeof(rennotia.Item_Store_Buy_Item_Res))]
	public void ReceiveBuyItem(Packet pak)
	{
        // The radar scan indicator is hidden as soon as the reply arrives, whether the purchase
        // succeeded or failed.
        GUIRadarScan.Hide();
		Item_Store_Buy_Item_Res data = (Item_Store_Buy_Item_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			foreach(Item_Pack itemPack in data.ItemPackList)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
				
				// The tip, the sound and the notification sit inside the loop, so a reply with 2
				// item packs shows the tip, plays the sound and notifies twice.
				string bTip = Globals.Instance.MDataTableManager.GetWordText(20900003);

				Globals.Instance.MGUIManager.ShowSimpleCenterTips(GUIFontColor.PureGreen + bTip,3);
				Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
				_mPublisher.NotifyUpdatePackageItem(data.errorCode);
			}
		}
	}
	
	[PacketHandler(PacketOpcode.C2GS_SELL_ITEM, typeof(rennotia.Pack_Sell_Item_Res))]
	public void ReceiveSellItem(Packet pak)
	{
        GUIRadarScan.Hide();
		// A sale carries a single item pack, which is stored under its slot type and followed by
		// one tip, sound and notification.
		Pack_Sell_Item_Res data = (Pack_Sell_Item_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			Item_Pack itemPack = data.itemPack;
			ItemSlotData itemSlotData = new ItemSlotData();
			itemSlotData.UpdateFromServerData(itemPack);
		
			ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			
			string bTip = Globals.Instance.MDataTableManager.GetWordText(21000009);

			Globals.Instance.MGUIManager.ShowSimpleCenterTips(GUIFontColor.PureGreen + bTip,3);
			Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
			_mPublisher.NotifyUpdatePackageItem(data.errorCode);
			
			if(itemSlotData.SlotType == ItemSlotType.TEMP_BAG)
			{
			}	
		}
	}
	
	[PacketHandler(PacketOpcode.C2GS_USE_ITEM, typeof(rennotia.Pack_Use_Item_Res))]
	public void ReceiveUseItem(Packet pak)
	{
		Pack_Use_Item_Res data = (Pack_Use_Item_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			// Bag listeners are notified before the windows are refreshed and before the config
			// lookup below.
			_mPublisher.NotifyUpdatePackageItem(data.errorCode);
		
			//修改背包大小时需要更新打开的背包容量值
			GUIShipBag shipBagGUI = Globals.Instance.MGUIManager.GetGUIWindow<GUIShipBag>();
			// Using an item can change bag capacity, so an open ship bag reopens its locker frame
			// and reloads its items.
			if (null != shipBagGUI)
			{
				shipBagGUI.OpenLockerFrame(true, 15);
				shipBagGUI.ReFreshItem();
			}

			ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
			ItemConfig.ItemElement element = null;
			// An item ID missing from ItemConfig ends the handler here, before the drop window and
			// before the GUIRadarScan.Hide call at the end.
			if (!itemConfig.GetItemElement(data.itemId, out element))
			{
				return;
			}

			// An attribute ID of 0 or more means the item grants that attribute; a negative ID
			// adds no entry. The ID also indexes ItemAttributeIcon to get the sprite.
			if (element.RoloAttributeID >= 0)
			{
				GUISingleDrop.DropItem dropItem = new GUISingleDrop.DropItem();
				dropItem.type = GUISingleDrop.ItemType.MONEY_ICON;
				dropItem.obj = Globals.Instance.MDataTableManager.GetWordText(5009);
				dropItem.num = element.RoloAttributeValue;
				dropItem.spritename = ItemConfig.ItemAttributeIcon[element.RoloAttributeID];
				dropItem.BGSpriteColor = "148,73,255,255";
				// Entries go into GUISingleDrop's static dropItemList, which the drop window reads
				// in UpdateData.
				GUISingleDrop.dropItemList.Add(dropItem);
			}
			// The second attribute slot is handled like the first, so an item can queue 0, 1 or 2
			// entries.
			if (element.RoloAttributeID1 >= 0)
			{
				GUISingleDrop.DropItem dropItem1 = new GUISingleDrop.DropItem();
				dropItem1.type = GUISingleDrop.ItemType.MONEY_ICON;
				dropItem1.obj = Globals.Instance.MDataTableManager.GetWordText(5009);
				dropItem1.num = element.RoloAttributeValue1;
				dropItem1.spritename = ItemConfig.ItemAttributeIcon[element.RoloAttributeID1];
				dropItem1.BGSpriteColor = "148,73,255,255";
				GUISingleDrop.dropItemList.Add(dropItem1);
			}

			// The drop window is created even when neither attribute produced an entry.
			Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop guiDrop)
			{
				guiDrop.UpdateData();
			});
		}
		else if(data.errorCode == 55001)
		{
		}
		// On failure, and on success when the config lookup finds the item, the radar indicator is
		// hidden here.
		GUIRadarScan.Hide();
	}
	
	public void ReceiveSwapItem(Packet pak)
	{
		
	}
	
	public void ReceiveMergeItem(Packet pak)
	{
		
	}
	
	public void ReceiveDiscardItem(Packet pak)
	{
		
	}
	
    [PacketHandler(PacketOpcode.C2GS_CLEAN_UP_BAG_REQ, typeof(rennotia.Pack_Arrange_Pack_Res))]
	public void ReceiveTrimBag(Packet pak)
	{
		Pack_Arrange_Pack_Res data = (Pack_Arrange_Pack_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			// Each repacked item pack is stored under its slot type; no notification is sent here.
			foreach(Item_Pack itemPack in data.itemPack)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			}
		}
	}
	
    [PacketHandler(PacketOpcode.C2GS_EXTEND_BAG_GRID, typeof(rennotia.Pack_Add_Pack_Res))]
	public void ReceiveExtendBagGrid(Packet pak)
	{
		Pack_Add_Pack_Res data = (Pack_Add_Pack_Res)pak.m_object;
		if(data.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
		{
			foreach(Item_Pack itemPack in data.itemPackList)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
				
                // The open-slot notification is inside the loop, so it fires once per returned
                // item pack. The tip and sound below play once per successful reply.
                _mPublisher.NotifyOpenPackageSlot(data.errorCode);
			}
			
			string bTip2 = Globals.Instance.MDataTableManager.GetWordText(21000013);

			Globals.Instance.MGUIManager.ShowSimpleCenterTips(GUIFontColor.PureGreen + bTip2,3);
			Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
		}
		
	}
	#endregion
	
	#region black marcet
	public void ReceiveBlackMarketInfo(Packet pak)
	{
		
	}
	
	public void ReceiveBlackMarketFlushLeftTime(Packet pak)
	{
		
	}
	#endregion
	
	#region temp package
	[PacketHandler(PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, typeof(rennotia.Pack_From_Temp_To_Other_Res))]
	public void ReceivePickItemFromTempBag(Packet pak)
	{
        // The radar indicator is hidden first, whatever the result.
        GUIRadarScan.Hide();
		Pack_From_Temp_To_Other_Res data = (Pack_From_Temp_To_Other_Res)pak.m_object;
		if(data.errorCode ==(int)UI_PROMPT_TYPE.SUCCESS)
		{
			foreach(Item_Pack itemPack in data.itemPackList)
			{
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(itemPack);
				
				// Packs still marked as temp-bag slots are removed from the temp bag, and packs in
				// any other slot type are stored there. This is how items move from the temp bag
				// into the real bag.
				if(itemSlotData.SlotType == ItemSlotType.TEMP_BAG)
					ItemDataManager.Instance.RemoveItemData(ItemSlotType.TEMP_BAG, itemSlotData);
				else
					ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			}
		}
	}
	#endregion
	#endregion

    [PacketHandler(PacketOpcode.GS2C_Task_PASS_COPY_RES, typeof(rennotia.GS2C_Task_Pass_Copy_Res))]
    public void ReceiveTaskPassCopy(Packet pak)
    {
        GS2C_Task_Pass_Copy_Res response = (GS2C_Task_Pass_Copy_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
			TaskConfig config=Globals.Instance.MDataTableManager.GetConfig<TaskConfig>();
			Dictionary<int,TaskConfig.TaskObject> oneTaskData;
			config.GeTaskObjectList(out oneTaskData);

			// Every unfinished task whose ID appears in taskIds is flagged IsPass; the nested
			// loops compare each reply ID with each local task.
			for (int i = 0; i < response.taskIds.Count; i ++) {
			for(int n=0; n<Globals.Instance.MTaskManager._mUnfinishList.Count;n++)
			{
					if(response.taskIds[i]==Globals.Instance.MTaskManager._mUnfinishList[n].Task_ID)
					{
						Globals.Instance.MTaskManager._mUnfinishList[n].IsPass=true;
					}
					}
			}
        }
    }

    [PacketHandler(PacketOpcode.GS2C_TASK_KILL_NPC_NUMBER_RES, typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res))]
    public void ReceiveTaskKillNPCNumber(Packet pak)
    {
        GS2C_Task_Kill_NPC_Number_Res response = (GS2C_Task_Kill_NPC_Number_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
            
			TaskConfig config=Globals.Instance.MDataTableManager.GetConfig<TaskConfig>();
			Dictionary<int,TaskConfig.TaskObject> oneTaskData;
			config.GeTaskObjectList(out oneTaskData);
			
			for (int i = 0; i < response.tasks.Count; i ++) {
			for(int n=0; n<Globals.Instance.MTaskManager._mUnfinishList.Count;n++)
			{
					if(response.tasks[i].taskId==Globals.Instance.MTaskManager._mUnfinishList[n].Task_ID)
					{
						// For a matching task, KillCacheNum goes up by one per matching entry,
						// while KilledPNCNum is overwritten with the server's count.
						Globals.Instance.MTaskManager._mUnfinishList[n].KillCacheNum++;
						Globals.Instance.MTaskManager._mUnfinishList[n].KilledPNCNum = response.tasks[i].killNPCNumber;
						Globals.Instance.MTaskManager._mUnfinishList[n].TaskIsCompleted = response.tasks[i].taskIsCompleted;
						// The server's completed flag moves the task to COMPLETE; a false flag
						// leaves State as it was.
						if(Globals.Instance.MTaskManager._mUnfinishList[n].TaskIsCompleted)
						{
							   Globals.Instance.MTaskManager._mUnfinishList[n].State=TALKSTATE.COMPLETE;
						}

					}
					}
			}
			
            // The tracker view is refreshed after all tasks are updated. During battle the tracker
            // window is then hidden.
            Globals.Instance.MTaskManager.UpdateTaskTrackView();
			//进入战斗，自身任务界面隐藏
			//战斗中不显示 任务指引
			if(GameStatusManager.Instance.MCurrentGameStatus == GameStatusManager.Instance.MBattleStatus)
			{
				GUITaskTrack taskUI0 = Globals.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
				if(null!= taskUI0)
				{
				    taskUI0.SetVisible(false);
				}
			}
        }
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_GETRUNNING_REQ, typeof(rennotia.GS2C_Task_GetRunning_Res))]
    public void ReceiveTaskGetRunning(Packet pak)
    {
        GS2C_Task_GetRunning_Res response = (GS2C_Task_GetRunning_Res)pak.m_object;
        if (response.errorCode == (int)UI_PROMPT_TYPE.SUCCESS)
        {
			TaskConfig config=Globals.Instance.MDataTableManager.GetConfig<TaskConfig>();
			Dictionary<int,TaskConfig.TaskObject> oneTaskData;
			config.GeTaskObjectList(out oneTaskData);

			// The unfinished list is rebuilt from the server's running tasks.
			Globals.Instance.MTaskManager._mUnfinishList.Clear();

			for (int i=0; i<response.tasks.Count; i++) {

                TaskData newTask = new TaskData();
                newTask.Task_ID = response.tasks[i].taskId;
                newTask.IsPass = response.tasks[i].isPass;
                newTask.IsArrival = response.tasks[i].isArrival;
                newTask.KilledPNCNum = response.tasks[i].killedNPCNum;
                newTask.GirlID = response.tasks[i].girlId;
                newTask.State=TALKSTATE.MIDDLE;
				// Indexing oneTaskData throws KeyNotFoundException if a task ID is not in the
				// config. A kill count reaches COMPLETE only if it is nonzero and at least
				// Kill_NPC_Num. For example, 5 kills against a need of 5 completes the task, while
				// 0 kills stays MIDDLE even if the need is 0.
				if(response.tasks[i].killedNPCNum!=0 &&response.tasks[i].killedNPCNum>=oneTaskData[newTask.Task_ID].Kill_NPC_Num)
				{
					newTask.State=TALKSTATE.COMPLETE;
				}
				
				// The later checks can only raise State to COMPLETE and never lower it: a passed
				// task, or a task of Task_Type 1, counts as complete.
				if(newTask.IsPass==true)
				{
					newTask.State=TALKSTATE.COMPLETE;
				}
				if(oneTaskData[newTask.Task_ID].Task_Type==1)
				{
					newTask.State=TALKSTATE.COMPLETE;
				}

                // Tasks of Task_Category 1 are inserted at the front of the list and the others
                // are appended, so the last category-1 task received ends up first.
                if (oneTaskData[newTask.Task_ID].Task_Category == 1)
                {
                    Globals.Instance.MTaskManager._mUnfinishList.Insert(0,newTask);
                }
                else
                {
                Globals.Instance.MTaskManager._mUnfinishList.Add(newTask);
                }
                Globals.Instance.MTeachManager.NewTaskAcceptedEvent(response.tasks[i].taskId);
            }

            // The daily task list is requested on both success and failure, so the next step
            // always follows this reply.
            NetSender.Instance.RequestTaskDailyGetList();
        }
        else
        {
            NetSender.Instance.RequestTaskDailyGetList();
        }

        // The flag is set on both paths, marking the unfinished list as received after a
        // reconnect.
        GameDefines.gReconnectUnfinishList = true;

        // During a reconnect, the exception-key check runs. If this is also a game entry, the
        // entry flag is cleared and any loading window is closed.
        if(GameDefines.gReconnectBeginners == true)
        {
            Globals.Instance.MTeachManager.NewCheckExceptionKey();
            if(GameDefines.gReconnectEnterGame == true)
            {
                GameDefines.gReconnectEnterGame = false;
                GUILoading guiLoading = Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>();
                if(guiLoading != null)
                {
                    guiLoading.Close();
                }
            }
        }
    }
}
