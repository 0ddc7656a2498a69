/*
 * Handles server responses, one method per opcode, each registered through PacketHandlerAttribute
 * with the response type it casts pak.m_object to. Most handlers act only when errorCode is 10000,
 * then update shared client state reached through Singleton<Globals>: player and warship data, the
 * task, teaching, chat and push managers, and the friend list. Reward handlers queue rows into the
 * static GUISingleDrop.dropItemList first and then create a GUISingleDrop window whose callback
 * calls UpdateData. Chat handlers keep the ChatManager caches in step with the chat and main
 * windows. Friend handlers change the stored friend list before they redraw GUIMyFriend.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// Shows what a random chest in a copy gave. The branch is chosen by fallGroupTreasureType, and
    /// the resulting rows go to the single-drop window.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RANDOM_COPY_CHEST_RES, typeof(rennotia.GS2C_Random_Copy_Chest_Res))]
    public void ReceiveRandomCopyChest(Packet pak)
    {
        rennotia.GS2C_Random_Copy_Chest_Res res = (rennotia.GS2C_Random_Copy_Chest_Res)pak.m_object;
        // Only errorCode 10000 is handled. Any other code returns without queuing rows or opening
        // a window.
        if (res.errorCode == 10000)
        {
            // Only the Repair and Mines cases use this, to look up each warship and write its new
            // life.
            PlayerData PlayerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            // The int from the packet is cast to the enum. A value that matches no case adds no
            // row, but the drop window below still opens.
            switch ((GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)res.fallGroupTreasureType)
            {
                // An empty chest still gets one text row, so the window has something to show.
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing:
                    GUISingleDrop.DropItem nothingResPara = new GUISingleDrop.DropItem();
                    nothingResPara.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    nothingResPara.obj = GUISingleDrop.GetPrName
                        (GUISingleDrop.TextItemName.NOTHING);
                    GUISingleDrop.dropItemList.Add(nothingResPara);
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup:
                    // Each resource is shown only when positive, so a zero or negative amount adds
                    // no row. Money uses an icon row with its amount in num; experience, ingots and
                    // energy fill their format labels with the amount; the other resources are text
                    // rows with the amount appended to the label, for example the merit label
                    // followed by 7.
                    if (res.exp > 0)
                    {
                        GUISingleDrop.DropItem expRes18 = new GUISingleDrop.DropItem();
                        expRes18.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        expRes18.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP), res.exp);
                        GUISingleDrop.dropItemList.Add(expRes18);
                    }
                    if (res.money > 0)
                    {
                        GUISingleDrop.DropItem moneyRes11 = new GUISingleDrop.DropItem();
                        moneyRes11.type = GUISingleDrop.ItemType.MONEY_ICON;
                        moneyRes11.obj = GUISingleDrop.GetPrName
                            (GUISingleDrop.TextItemName.MONEY);
                        moneyRes11.num = res.money;
                        moneyRes11.spritename = "IconMoney";
                        GUISingleDrop.dropItemList.Add(moneyRes11);
                    }
                    if (res.ingot > 0)
                    {
                        GUISingleDrop.DropItem ingotRes12 = new GUISingleDrop.DropItem();
                        ingotRes12.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        // The ingot label is a format string, so the amount goes into its
                        // placeholder.
                        ingotRes12.obj = string.Format(GUISingleDrop.GetPrName
                                                            (GUISingleDrop.TextItemName.INGOT),
                                                       res.ingot);
                        GUISingleDrop.dropItemList.Add(ingotRes12);
                    }
                    if (res.feat > 0)
                    {
                        GUISingleDrop.DropItem featRes13 = new GUISingleDrop.DropItem();
                        featRes13.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        featRes13.obj = GUISingleDrop.GetPrName
                            (GUISingleDrop.TextItemName.FEAT) + res.feat;
                        GUISingleDrop.dropItemList.Add(featRes13);
                    }
                    if (res.oil > 0)
                    {
                        GUISingleDrop.DropItem oilRes14 = new GUISingleDrop.DropItem();
                        oilRes14.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        oilRes14.obj = string.Format(GUISingleDrop.GetPrName
                            (GUISingleDrop.TextItemName.OIL), res.oil);
                        GUISingleDrop.dropItemList.Add(oilRes14);
                    }
                    if (res.Technology > 0)
                    {
                        GUISingleDrop.DropItem technologyRes15 = new GUISingleDrop.DropItem();
                        technologyRes15.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        technologyRes15.obj = GUISingleDrop.GetPrName
                            (GUISingleDrop.TextItemName.TECHNOLOGY) + res.Technology;
                        GUISingleDrop.dropItemList.Add(technologyRes15);
                    }
                    if (res.contribution > 0)
                    {
                        GUISingleDrop.DropItem contributionRes16 = new GUISingleDrop.DropItem();
                        contributionRes16.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        contributionRes16.obj = GUISingleDrop.GetPrName
                            (GUISingleDrop.TextItemName.CONTRIBUTION) + res.contribution;
                        GUISingleDrop.dropItemList.Add(contributionRes16);
                    }
                    // Every item entry becomes an icon row, with the item id in obj and the count
                    // in num. Unlike the resources above, entries are not filtered by amount, so
                    // an entry with amount 0 is still listed.
                    foreach (GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes itemRes in
                        res.generalPackUseItemRes)
                    {
                        GUISingleDrop.DropItem itemRes17 = new GUISingleDrop.DropItem();
                        itemRes17.type = GUISingleDrop.ItemType.ITEM_ICON;
                        itemRes17.obj = itemRes.itemId;
                        itemRes17.num = itemRes.amount;
                        GUISingleDrop.dropItemList.Add(itemRes17);
                    }

                    List<ItemSlotData> eqList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG);
                    if (eqList.Count != 0)
                    {
                        if (eqList[0].MItemData != null)
                        {
                        }
                    }
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair:
                    int HPRecovery50 = 0;
                    // Each roleWarShip entry carries the ship's new current life.
                    // UpdateWarshipDataLife stores that value as it stands rather than adding to
                    // the old life.
                    foreach (GS2C_Random_Copy_Chest_Res.RoleWarShip partnerShip in res.roleWarShip)
                    {
                        GirlData girlData = PlayerData.GetGirlData(partnerShip.roleWarShipId);
                        HPRecovery50 = partnerShip.roleCurrentLife - girlData.PropertyData.Life;
                        PlayerData.UpdateWarshipDataLife(partnerShip.roleWarShipId,
                                                         partnerShip.roleCurrentLife);
                    }

                    // The row text is the REPAIR label filled with the literal "50%". It is not
                    // computed from the life values written above.
                    GUISingleDrop.DropItem hp50 = new GUISingleDrop.DropItem();
                    hp50.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    hp50.obj = string.Format(GUISingleDrop.GetPrName
                                                            (GUISingleDrop.TextItemName.REPAIR),
                                             "50%");
                    GUISingleDrop.dropItemList.Add(hp50);

                    // The warship update notice is sent once, after every ship's life has been
                    // written.
                    Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWarshipUpdate();

                    break;
                // Writes life values the same way as Repair, but adds the MINES label filled with
                // the literal "20%". This case sends no warship update notice.
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines:
                    int HPRecovery20 = 0;
                    foreach (GS2C_Random_Copy_Chest_Res.RoleWarShip partnerShip in res.roleWarShip)
                    {
                        GirlData girlData = PlayerData.GetGirlData(partnerShip.roleWarShipId);
                        HPRecovery20 = partnerShip.roleCurrentLife - girlData.PropertyData.Life;
                        PlayerData.UpdateWarshipDataLife(partnerShip.roleWarShipId,
                                                         partnerShip.roleCurrentLife);
                    }

                    GUISingleDrop.DropItem hp20 = new GUISingleDrop.DropItem();
                    hp20.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    hp20.obj = string.Format(GUISingleDrop.GetPrName
                                                            (GUISingleDrop.TextItemName.MINES),
                                             "20%");
                    GUISingleDrop.dropItemList.Add(hp20);
                    break;
                // These five treasure types add no row and change no data. The window below opens
                // with only rows queued elsewhere.
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer:
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer:
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer:
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking:
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip:
                    break;
            }
            
            // Runs for every successful response, whichever case matched. The callback calls
            // UpdateData so the window builds its rows from dropItemList once it exists.
            Singleton<Globals>.Instance.MGUIManager.
                        CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
                {
                    gui.UpdateData();
                });
        }
    }
    /// <summary>
    /// Registered so this opcode has a handler, but the body does nothing with the packet.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_FOSTER_START_REQ, typeof(rennotia.GS2C_Raid_IsShow_Res))]
    public void ReceiveGeneralFosterCurAttibute(Packet pak)
    {
    }

    /// <summary>
    /// Stores the beginner-guide status list in the teach manager. It then replays a buffered
    /// enter-game or create-player packet, opens the first guide step, and finishes any pending
    /// reconnect.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, typeof(rennotia.GS2C_Player_Beginners_Res))]
    public void ReceivePlayerBeginners(Packet pak)
    {
        rennotia.GS2C_Player_Beginners_Res res = (rennotia.GS2C_Player_Beginners_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Keys are 1-based and padded to two digits. Entry i=0 gives "x01", i=8 gives "x09",
            // i=9 gives "x10", and past 99 the key simply grows, as in "x100".
            int index = 1;
            for (int i = 0; i < res.beginnerStatus.Count; i++)
            {
                if (index < 10)
                {
                    Singleton<Globals>.Instance.MTeachManager.ReceiveOK("x0" + index, res.beginnerStatus[i]);
                }
                else
                {
                    Singleton<Globals>.Instance.MTeachManager.ReceiveOK("x" + index, res.beginnerStatus[i]);
                }
                index++;
            }
           
            // The buffered packets are handed to this class's own handlers only after all statuses
            // are stored. The enter-game packet wins: a create-player packet is replayed only when
            // no enter-game packet is buffered.
            if (Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket !=
                null)
            {
                Singleton<NetReceiver>.Instance.ReceiveEnterGameServer(Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket);
            }
            else if (Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket !=
                null)
            {
                Singleton<NetReceiver>.Instance.ReceiverCreatePlayer(Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket);
            }

            // The first guide step opens after any buffered packet has been replayed.
            Singleton<Globals>.Instance.MTeachManager.NewOpenFirstTeach();
			
			// The flag is set on every successful response, before and regardless of the
			// unfinished-list check.
			GameDefines.gReconnectBeginners = true;
			// The reconnect steps run only while gReconnectUnfinishList is set.
			// gReconnectEnterGame is cleared before the loading window is closed, so a later
			// response does not try to close it again.
			if (GameDefines.gReconnectUnfinishList)
			{
				Singleton<Globals>.Instance.MTeachManager.NewCheckExceptionKey();
				
				if (GameDefines.gReconnectEnterGame)
				{
					GameDefines.gReconnectEnterGame = false;
					GUILoading window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUILoading>();
					if (window != null)
						window.Close();
				}
			}
        }
        else
        {
            // A failed response is only logged. The status list, buffered packets and reconnect
            // flags are left untouched.
            Debug.LogError("GS2C_Player_Beginners_Res     res.errorCode = " + res.errorCode);
        }
    }

    /// <summary>
    /// On success this only logs the finish flag. Nothing else in the client state changes.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, typeof(rennotia.GS2C_Player_Beginner_Finish_Res))]
    public void ReceivePlayerBeginnerFinish(Packet pak)
    {
        rennotia.GS2C_Player_Beginner_Finish_Res res = (rennotia.GS2C_Player_Beginner_Finish_Res)pak.m_object;
        if (res.errorCode == 10000)
        { 
            Debug.Log("-------ReceivePlayerBeginnerFinish------------isBeginnerFinsh = " + res.isBeginnerFinsh);
        }
        
    }

    /// <summary>
    /// Responds to the ship-life cost query. If a GUIDialog is already open, the popup is deferred
    /// by storing a closure over res in GUIDialog.AddBloodDlgEvent; otherwise it runs at once.
    /// Plain assignment replaces any closure stored earlier, so only the latest response is kept.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_SHIP_BLOOD_REQ, typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res))]
    public void ReceiveGetShipBlood(Packet pak)
    {
            rennotia.GS2C_Add_Role_Current_Life_Use_Res res = (rennotia.GS2C_Add_Role_Current_Life_Use_Res)pak.m_object;
            if (res.errorCode == 10000)
            {
                if (Singleton<GameStatusManager>.Instance._pCopyStatus.isRequestEnterBattle ||
                    Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_BATTLE)
                { //战斗中或者请求战斗中
                    // Returning here drops the response entirely; no deferred closure is stored.
                    return;
                }

                if (Singleton<Globals>.Instance.MGUIManager.IsCreatedWindow<GUIDialog>())
                {
                    GUIDialog.AddBloodDlgEvent = delegate ()
                        {
                            PopupGUIDialogForAddBlood(res);
                        };
                }
                else
                {
                    PopupGUIDialogForAddBlood(res);
                }
            }
    }

    /// <summary>
    /// Any freeAddNum other than -1 sends the add-life request at once with argument 0. For
    /// example, freeAddNum 0 still sends the request. Only -1 goes to the money check, which
    /// receives consumeMoney.
    /// </summary>
    private void PopupGUIDialogForAddBlood(rennotia.GS2C_Add_Role_Current_Life_Use_Res res)
    {
        if (res.freeAddNum != -1)
        {
            NetSender.Instance.RequestAddShipBlood(0);
        }
        else
        {
            if (!Singleton<Globals>.Instance.MGUIManager.HandleNotEnoughMoney(res.consumeMoney))
            {
            }
        }
    }

    /// <summary>
    /// Writes each ship's new current life. Warship and worth listeners are then notified once,
    /// after the whole list is applied.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, typeof(rennotia.GS2C_Add_Role_Current_Life_Res))]
    public void ReceiveAddShipBlood(Packet pak)
    {
        rennotia.GS2C_Add_Role_Current_Life_Res res = (rennotia.GS2C_Add_Role_Current_Life_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            PlayerData PlayerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            foreach (rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife partnerShip in res.roleCurrentLife)
            {
                PlayerData.UpdateWarshipDataLife(partnerShip.roleWarShipId,
                                                 partnerShip.roleCurrentLife);
            }

            PlayerData.NotifyWarshipUpdate();
            PlayerData.NotifyWorthUpdate();
        }
    }

    /// <summary>
    /// Logs the error code of every response, success or not, and does nothing else.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_STATISTICS_CLIENT_REQ,
                            typeof(rennotia.GS2C_Statistics_Client_Res))]
    public void ReceiveStatistics(Packet pak)
    {
        rennotia.GS2C_Statistics_Client_Res res = (rennotia.GS2C_Statistics_Client_Res) pak.m_object;
        Debug.Log("ReceiveStatistics errorcode:" + res.errorCode);
    }


    /// <summary>
    /// A success does nothing here; only a failure is logged.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GM_ITEM_ADD, typeof(rennotia.GS2C_Manager_Item_Add_Res))]
    public void ReceiveGMItemAdd(Packet pak)
    {
            rennotia.GS2C_Manager_Item_Add_Res res = (rennotia.GS2C_Manager_Item_Add_Res)pak.m_object;
            if (res.errorCode == 10000)
            {
            }
            else
            {
                Debug.Log(
                    "Error!!! ErrorCode = " + res.errorCode +
                    " in NetReceiver::ReceiveGMGeneralModifyValue.");
            }
    }

    /// <summary>
    /// No state changes on either outcome.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GM_ITEM_DELETE,
                            typeof(rennotia.GS2C_Manager_Item_Delete_Res))]
    public void ReceiveGMItemDelete(Packet pak)
    {
        rennotia.GS2C_Manager_Item_Delete_Res res = (rennotia.GS2C_Manager_Item_Delete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// Applies server-sent deltas to the local player. Rank level and current rank feat are added
    /// to, but MaxRankFeat is replaced, and only when the rank changed. For example, RankLevel 3
    /// with rank 1 becomes 4 and takes rankMaxFeat; rank 0 keeps the old maximum.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GM_PLAYER_MODIFY_VALUE,
                            typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res))]
    public void ReceiveGMPlayerModifyValue(Packet pak)
    {
        rennotia.GS2C_Manager_Player_Modify_Value_Res res =
            (rennotia.GS2C_Manager_Player_Modify_Value_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            PlayerData PlayerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            PlayerData.RankData.RankLevel += res.rank;
            PlayerData.RankData.CurrentRankFeat += res.feat;
            if (res.rank != 0)
                PlayerData.RankData.MaxRankFeat = res.rankMaxFeat;
            // LoadRankData runs after all three rank fields are set, so it reads the updated
            // values.
            PlayerData.RankData.LoadRankData();
            Dictionary<long, GeneralData> dictGeneralData = PlayerData.GetGeneralDataList();
            // Only the first general found with IsAdmiral gets the attribute deltas; the break
            // stops the loop. Which general comes first depends on the dictionary's enumeration
            // order.
            foreach (GeneralData generalData in dictGeneralData.Values)
                if (generalData.BasicData.IsAdmiral)
                {
                    generalData.PropertyData.Command += res.command;
                    generalData.PropertyData.Valiant += res.chivalrous;
                    generalData.PropertyData.Intelligence += res.intelligence;
                    generalData.PropertyData.MaxLife += res.maxLife;
                    break;
                }
        }
    }

    /// <summary>
    /// Completes a task from a server command. It moves the task id to the finished list, clears
    /// the current task, gives experience to the generals on the chosen formation's ships, queues
    /// reward rows, opens the drop window and sends a worth update.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GM_TASK_COMPLETE,
                            typeof(rennotia.GS2C_Manager_Task_Complete_Res))]
    public void ReceiveGMTaskComplete(Packet pak)
    {
        rennotia.GS2C_Manager_Task_Complete_Res res = (rennotia.GS2C_Manager_Task_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Entries whose Task_ID equals res.taskId are removed from the unfinished list.
            for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Count; i++)
            {
                if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i].Task_ID ==
                    res.taskId)
                {
                    Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(
                        Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i]);
                }
            }
            // The id is added to the finished list even if no unfinished entry matched it.
            Singleton<Globals>.Instance.MTaskManager._mFinishedList.Add(res.taskId);
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();
            if (res.rewardExp > 0)
            {
                PlayerData PlayerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
                // A currSelectFormationID of -1 skips handing experience to generals, but the
                // experience row is still queued below.
                if (PlayerData.currSelectFormationID != -1)
                {
                    GameData.FormationData formationData =
                        PlayerData.MHoldFormationDataList[PlayerData.currSelectFormationID];
                    // Location values of -1 are empty slots, and a WarshipGeneralID of -1 means a
                    // ship has no general; both are skipped. Each remaining general receives the
                    // full rewardExp rather than a share. For example, three manned ships and
                    // rewardExp 30 give each general 30.
                    foreach (int girlId in formationData._dictFormationLocationShip.Values)
                    {
                        if (girlId != -1)
                        {
                            GirlData girlData = PlayerData.GetGirlData(girlId);
                            if (girlData.WarshipGeneralID != -1)
                            {
                                PlayerData.UpdateGeneralExp(girlData.WarshipGeneralID,
                                                            res.rewardExp);
                            }
                        }
                    }
                }
                GUISingleDrop.DropItem getExp = new GUISingleDrop.DropItem();
                getExp.type = GUISingleDrop.ItemType.ITEM_TEXT;
                getExp.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP),
                                           res.rewardExp);
                GUISingleDrop.dropItemList.Add(getExp);
            }
            // Rewards follow the same row rules as the chest handler. Each resource appears only
            // when positive, and money uses an icon row with its amount in num.
            if (res.rewardMoney > 0)
            {
                GUISingleDrop.DropItem getMoney = new GUISingleDrop.DropItem();
                getMoney.type = GUISingleDrop.ItemType.MONEY_ICON;
                getMoney.obj = GUISingleDrop.GetPrName
                    (GUISingleDrop.TextItemName.MONEY);
                getMoney.num = res.rewardMoney;
                getMoney.spritename = "IconMoney";
                GUISingleDrop.dropItemList.Add(getMoney);
            }
            if (res.rewardTechnology > 0)
            {
                GUISingleDrop.DropItem getTechnology = new GUISingleDrop.DropItem();
                getTechnology.type = GUISingleDrop.ItemType.ITEM_TEXT;
                // The amount is appended straight after the label text. For example,
                // rewardTechnology 12 gives the TECHNOLOGY label followed by 12.
                getTechnology.obj = GUISingleDrop.GetPrName
                    (GUISingleDrop.TextItemName.TECHNOLOGY) + res.rewardTechnology;
                GUISingleDrop.dropItemList.Add(getTechnology);
            }
            if (res.rewardContribution > 0)
            {
                GUISingleDrop.DropItem getContribution = new GUISingleDrop.DropItem();
                getContribution.type = GUISingleDrop.ItemType.ITEM_TEXT;
                getContribution.obj = GUISingleDrop.GetPrName
                    (GUISingleDrop.TextItemName.CONTRIBUTION) + res.rewardContribution;
                GUISingleDrop.dropItemList.Add(getContribution);
            }
            if (res.rewardFeat > 0)
            {
                GUISingleDrop.DropItem getFeat = new GUISingleDrop.DropItem();
                getFeat.type = GUISingleDrop.ItemType.ITEM_TEXT;
                getFeat.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.FEAT) +
                              res.rewardFeat;
                GUISingleDrop.dropItemList.Add(getFeat);
            }
            // Every reward item becomes an icon row, whatever its amount.
            for (int i = 0; i < res.rewardItems.Count; i++)
            {
                GUISingleDrop.DropItem getItems = new GUISingleDrop.DropItem();
                getItems.type = GUISingleDrop.ItemType.ITEM_ICON;
                getItems.obj = res.rewardItems[i].itemId;
                getItems.num = res.rewardItems[i].amount;
                GUISingleDrop.dropItemList.Add(getItems);
            }

            Singleton<Globals>.Instance.MGUIManager.
                        CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
                {
                    gui.UpdateData();
                });
            // The worth update is sent after the window request, once per completed task.
            Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        }
    }

    /// <summary>
    /// A success does nothing here; only a failure is logged.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GM_TECHNOLOGY_COMPLETE,
                            typeof(rennotia.GS2C_Manager_Technology_Complete_Res))]
    public void ReceiveGMTechnologyComplete(Packet pak)
    {
        rennotia.GS2C_Manager_Technology_Complete_Res res =
            (rennotia.GS2C_Manager_Technology_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log(
                "Error!!! ErrorCode = " + res.errorCode +
                " in NetReceiver::ReceiveGMTaskComplete.");
        }
    }


    /// <summary>
    /// No state changes on either outcome.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_FEED_BACK_REQ, typeof(rennotia.GS2C_Player_Feed_Back_Res))]
    public void ReceivePlayerFeedback(Packet pak)
    {
        rennotia.GS2C_Player_Feed_Back_Res res = (rennotia.GS2C_Player_Feed_Back_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// A success does nothing here; only a failure is logged.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BUY_OIL_INGOT, typeof(rennotia.GS2C_Buy_Oil_Res))]
    public void ReceiveBuyOil(Packet pak)
    {
        rennotia.GS2C_Buy_Oil_Res res = (rennotia.GS2C_Buy_Oil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log("Error!!! ErrorCode = " + res.errorCode + " in NetReceiver::ReceivePlayerFeedback.");
        }
    }

    /// <summary>
    /// Handles an incoming chat message. chatType 1 is world chat, and any other value is treated
    /// as private. Both kinds are cached in ChatManager first, then shown in the chat window if it
    /// is open, and finally shown as a bubble on the main window.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_NOTIFY_SEND_RES, typeof(rennotia.GS2C_Notify_Send_Res))]
    public void ReceiveChatWorldNotify(Packet pak)
    {
        rennotia.GS2C_Notify_Send_Res res = (rennotia.GS2C_Notify_Send_Res)pak.m_object;
        GUIChat GUIChat = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIChat>();


        if (res.chatType == 1)
        {
            Singleton<Globals>.Instance.mChatManager.SetWorldChatListCount(res.chatDetail,res.chatPlayer);
            if (GUIChat != null)
            {
                if (Singleton<Globals>.Instance.mChatManager.IsCreatChat)
                {
                    // Index is set from WorldChatPlayer.Count after SetWorldChatListCount has run.
                    // When the chat window is open but IsCreatChat is false, the message is not
                    // shown and Index is decremented instead.
                    Singleton<Globals>.Instance.mChatManager.Index = Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count;
                    GUIChat.ReceiveGetNotifyMessage(res.chatDetail, res.chatPlayer);
                }
                else
                {
                    Singleton<Globals>.Instance.mChatManager.Index--;
                }
            }
        }
        else
        {
            Singleton<Globals>.Instance.mChatManager.PrivateChatCache(res.chatDetail, res.chatPlayer); 
            // The && stops TargetPlayerObj from being read when no chat window is open. A private
            // message is shown only when it comes from the player currently being chatted with.
            if (GUIChat != null && Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId == res.chatPlayer.roleId)
            {
                GUIChat.ReceivePrivateNotifyMessage(res.chatDetail, res.chatPlayer);
            }
        }
        // The bubble is shown for both world and private messages, with chatType passed on so the
        // main window can tell them apart.
        GUIMain GUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if(GUIMain != null)
        {
            GUIMain.DisPlayChatBubble(res.chatDetail, res.chatPlayer, res.chatType);
        }
    }

    /// <summary>
    /// Registered so this opcode has a handler, but the body does nothing with the packet.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Friend_Chat_Req, typeof(rennotia.GS2C_Friend_Chat_Res))]
    public void ReceiveFriendChatNotify(Packet pak)
    {
    }

    /// <summary>
    /// Result of sending a chat message. On success it records whether this was the first chat and
    /// passes the sent text to the chat window. On code 20041 it shows a timed tip built from word
    /// text 17007 and endTalklessTime, converted by HelpUtil.JsTime2CSharp, for 3 seconds. Other
    /// codes leave the radar scan shown.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_NOTIFY_ADD_REQ, typeof(rennotia.GS2C_Notify_Add_Res))]
    public void ReceiveChatAddNotify(Packet pak)
    {
        rennotia.GS2C_Notify_Add_Res backPacket = (rennotia.GS2C_Notify_Add_Res) pak.m_object;

        if (backPacket.errorCode == 10000)
        {
            GUIRadarScan.Hide();
            GUIChat GUIChat = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIChat>();
            GUIChat.IsFirstSend = backPacket.isFirstChat;
            GUIChat.ReceiveSendMessage(backPacket.chatDetail);
        }
        else if (backPacket.errorCode == 20041)
        {
            GUIRadarScan.Hide();
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(17007), HelpUtil.JsTime2CSharp(backPacket.endTalklessTime)),3.0f);
        }

        // The timing flag is set for every response, including failures.
        Singleton<Globals>.Instance.mChatManager.IsStartTiming = true;
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ,
                            typeof(rennotia.GS2C_Notify_Get_Cache_Res))]
    public void ReceiveGetChat(Packet pak)
    {
        // The world chat caches are replaced wholesale by the packet's lists, not merged with what
        // was held before.
        rennotia.GS2C_Notify_Get_Cache_Res backPacket = (rennotia.GS2C_Notify_Get_Cache_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            Singleton<Globals>.Instance.mChatManager.WorldChatDetail = backPacket.chatDetail;
            Singleton<Globals>.Instance.mChatManager.WorldChatPlayer = backPacket.chatPlayer;
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_NOTIFY_GET_CHATS_TARGET_REQ,
                            typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res))]
    public void ReceiveGetTargetChat(Packet pak)
    {
        // A success only opens the chat window, with an empty callback. Nothing from the packet
        // beyond errorCode is read.
        rennotia.GS2C_Notify_Get_Cache_Target_Res backPacket =
            (rennotia.GS2C_Notify_Get_Cache_Target_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.
                        CreateWindow<GUIChat>(delegate(GUIChat guiPage)
                {
                });
        }
    }

    /// <summary>
    /// Reads the chat window's private-list state but changes nothing.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_NOTIFY_DEL_ROLE_REQ,
                            typeof(rennotia.GS2C_Notify_Del_Role_Res))]
    public void ReceiveDeleteRoel(Packet pak)
    {
        rennotia.GS2C_Notify_Del_Role_Res backPacket = (rennotia.GS2C_Notify_Del_Role_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            GUIChat GUIChat = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIChat>();
            if (GUIChat != null)
            {   
                if (GUIChat.IsOpenPrivateList)
                {
                }
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_Notify_System_Send_Res,
                            typeof(rennotia.GS2C_Notify_System_Send_Res))]
    public void ReceiveSystemNotify(Packet pak)
    {
        // Carries no error code. A null or empty message is skipped; anything else is queued for
        // the system notice text.
        rennotia.GS2C_Notify_System_Send_Res backPacket = (rennotia.GS2C_Notify_System_Send_Res)pak.m_object;
        if (backPacket.message != null && backPacket.message.Length > 0)
        {
            SystemNotifyText.AddMessage(backPacket.message);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_Notify_System_Message,
                            typeof(rennotia.C2GS_Notify_Add_Inform_Res))]
    public void ReceiveSystemMessage(Packet pak)
    {
        // Each success appends one PushMessage with the inform type and text. If the main window
        // is open, its notice button is then shown.
        rennotia.C2GS_Notify_Add_Inform_Res backPacket = (rennotia.C2GS_Notify_Add_Inform_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            PushMessage testMessage = new PushMessage();
            testMessage.msgType = backPacket.informType;
            testMessage.message = backPacket.message;
            Singleton<Globals>.Instance.MPushDataManager.gNotifyMsgList.Add(testMessage);
            GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (gUIMain != null)
            {
                gUIMain.ShowNotityButton();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Friend_List_Req, typeof(rennotia.GS2C_Friend_List_Res))]
    public void ReceiveFriendList(Packet pak)
    {
        // The friend list is stored before any window is touched. If GUIMyFriend is open and the
        // ranking list is also open, the ranked player's view is rebuilt from the stored
        // RankPlayerId and RankRoleName. Otherwise the friend list is redrawn with the server's
        // maxFriendCount.
        rennotia.GS2C_Friend_List_Res backPacket = (rennotia.GS2C_Friend_List_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.SetFriendDataList(backPacket.friendRes);
            GUIMyFriend guiMyFriend =
                Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
            if (guiMyFriend != null)
            {
                GUIRankingList rankList = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow
                    <GUIRankingList>();
                if (rankList != null)
                {
                    guiMyFriend.OnViewPlayerInfoIntoRank(
                        guiMyFriend.RankPlayerId, guiMyFriend.RankRoleName);
                }
                else
                {
                    guiMyFriend.DisplayFriendList(backPacket.maxFriendCount);
                }
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Add_Friend_Req, typeof(rennotia.GS2C_Add_Friend_Res))]
    public void ReceiveAddFriendReq(Packet pak)
    {
        // A success shows word text 18010 for 3 seconds. Any failure code goes to ShowErrorTips.
        rennotia.GS2C_Add_Friend_Res backPacket = (rennotia.GS2C_Add_Friend_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(
                18010, 3f);
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(backPacket.errorCode);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Delete_Friend_Req, typeof(rennotia.GS2C_Delete_Friend_Res))]
    public void ReceiveDeleteFriendReq(Packet pak)
    {
        rennotia.GS2C_Delete_Friend_Res backPacket = (rennotia.GS2C_Delete_Friend_Res)pak.m_object;
        if (backPacket.errorCode == 10000)
        {
            List<rennotia.Friend_Res> meData = Singleton<Globals>.Instance.MGameDataManager.
                                                GetFriendDataList();
            // Removes the first friend whose roleId matches. The break is required, because
            // removing from a List and then continuing the foreach would throw on the next step.
            foreach (rennotia.Friend_Res num in meData)
            {
                if (num.roleId == backPacket.roleId)
                {
                    meData.Remove(num);
                    break;
                }
            }
            GUIMyFriend guiPage =
                Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
            if (null != guiPage)
            {
                // The redraw passes -1 rather than a count from the server.
                guiPage.DisplayFriendList(-1);
            }
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(
                18012, 3f);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Nearby_Friend_List_Req, typeof(GS2C_Nearby_Friend_List_Res))]
    public void ReceiveNearbyPlayerReq(Packet pak)
    {
        // An empty result shows word text 18022 for 3 seconds. The window still opens and receives
        // the empty list.
        GS2C_Nearby_Friend_List_Res res = (GS2C_Nearby_Friend_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if (res.friendRes.Count == 0)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(
                    Singleton<Globals>.Instance.MDataTableManager.GetWordText(18022), 3f);
            }

            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMyFriend>(delegate(GUIMyFriend gui)
            {
                gui.SearchFriend(res.friendRes);
            });
        }

    }

    /// <summary>
    /// Reads the packet and looks up the main window, but takes no further action.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_Friend_Chat_Notify_Res,
                            typeof(rennotia.GS2C_Friend_Chat_Notify_Res))]
    public void ReceiveFriendChatNotifyRes(Packet pak)
    {
        rennotia.GS2C_Friend_Chat_Notify_Res res = (rennotia.GS2C_Friend_Chat_Notify_Res)pak.m_object;
        GUIMain GUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
    }

    /// <summary>
    /// No state changes on either outcome.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Information_Req,
                            typeof(rennotia.GS2C_Information_Res))]
    public void ReceiveServerRankStatInformation(Packet pak)
    {
        rennotia.GS2C_Information_Res res = (rennotia.GS2C_Information_Res) pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// A success opens the ranking window and hands it the whole response, which
    /// DisplayRankListInfo renders.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Rank_List_Req,
                            typeof(rennotia.GS2C_Rank_List_Res))]
    public void ReceiveServerRankTypeInformation(Packet pak)
    {
        rennotia.GS2C_Rank_List_Res res = (rennotia.GS2C_Rank_List_Res) pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow
                <GUIRankingList>(delegate(GUIRankingList guiPage)
                {
                    guiPage.DisplayRankListInfo(res);
                });
        }
    }
}
