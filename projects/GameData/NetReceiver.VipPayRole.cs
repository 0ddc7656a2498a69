/*
 * Handles server replies and pushes for ranking views, ingot exchange, PK results, VIP data, the
 * item mall, recharge and payment orders, bag and role updates, level-ups and account binding.
 * Each method is tied by a PacketHandler attribute to an opcode and a response type. It casts the
 * packet's m_object to that type and, in most handlers only when errorCode is 10000, writes the
 * result into shared managers reached through Globals.Instance, ShopDataManager or
 * ItemDataManager. It then refreshes an open window or notifies listeners through _mPublisher or
 * _mRewardPublisher. Some handlers send follow-up requests through NetSender, so one reply can
 * start further replies handled in this same class. Payment runs in this order: the goods reply
 * fills ShopDataManager, the add-order reply stamps an orderId on the pending commodity and hands
 * it to ThirdPartyPlatform, and the status replies notify the shop.
 */
using System.Collections.Generic;
using System;

using rennotia;
using UnityEngine;


public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// The clothing result is passed on only when the ranking list window is open. Otherwise the
    /// reply is dropped and nothing is stored.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RANK_GIRL_CLOTHS_REQ, typeof(Rank_Girl_Cloths_Res))]
    public void ReveiveRankGirlCloths(Packet pak)
    {
        Rank_Girl_Cloths_Res res = pak.m_object as Rank_Girl_Cloths_Res;
        if (res.errorCode == 10000)
        {
            GUIRankingList gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIRankingList>();
            if (null != gui)
            {
                gui.ViewGirlDress(res);
            }
        }
    }

    /// <summary>
    /// After a successful exchange, the handler copies the returned figures into mIngotExData and
    /// resets curExchangeTimes. It then asks for fresh exchange info and exchange status, whose
    /// replies reach the two handlers below.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, typeof(GS2C_Ingot_Exchange_Exchange_Res))]
    public void ReceiveIngotExchangeExchange(Packet pak)
    {
        GS2C_Ingot_Exchange_Exchange_Res res = pak.m_object as GS2C_Ingot_Exchange_Exchange_Res;
        if (res.errorCode == 10000)
        {
            Globals.Instance.MGUIDataManager.mIngotExData.consumeIngot = res.consumeIngot;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.extraGetMoney = res.extraGetMoney;
            Globals.Instance.MGUIDataManager.mIngotExData.getMoney = res.getMoney;

            // curExchangeTimes is set to zero on success and on failure alike, as in the other two
            // ingot handlers. Any count kept there therefore restarts once a reply arrives.
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;

            // This reply does not set exchangeMaxNumber or isExchange. The two follow-up requests
            // bring those values back through ReceiveIngotExchangeGetExchangeInfo and
            // ReceiveIngotExchangeIsExchange.
            NetSender.Instance.RequestIngotExchangeGetExchangeInfo(1);
            NetSender.Instance.RequestIngotExchangeIsExchange();

        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    /// <summary>
    /// This handler overwrites consumeIngot, exchangedNumber, exchangeMaxNumber and getMoney. It
    /// leaves extraGetMoney and isExchange as the other ingot handlers last set them.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, typeof(GS2C_Ingot_Exchange_Get_Exchange_Info_Res))]
    public void ReceiveIngotExchangeGetExchangeInfo(Packet pak)
    {
        GS2C_Ingot_Exchange_Get_Exchange_Info_Res res = pak.m_object as GS2C_Ingot_Exchange_Get_Exchange_Info_Res;
        if (res.errorCode == 10000)
        {
            Globals.Instance.MGUIDataManager.mIngotExData.consumeIngot = res.consumeIngot;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = res.exchangeMaxNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.getMoney = res.getMoney;
        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    /// <summary>
    /// This handler refreshes only the counts and the isExchange flag. The three ingot handlers
    /// share one mIngotExData object, so the last reply to arrive decides each field it writes.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, typeof(GS2C_Ingot_Exchange_Is_Exchange_Res))]
    public void ReceiveIngotExchangeIsExchange(Packet pak)
    {
        GS2C_Ingot_Exchange_Is_Exchange_Res res = pak.m_object as GS2C_Ingot_Exchange_Is_Exchange_Res;
        if (res.errorCode == 10000)
        {
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = res.exchangeMaxNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.isExchange = res.isExchange;
        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }


    /// <summary>
    /// Only the attacked player's own copy of a result becomes a PkHintMsg in HintMsgMgr. The
    /// reward publisher is notified on every successful result, whoever was attacked.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_Pk_Result_Res, typeof(GS2C_Pk_Result_Res))]
    public void ReceivePkResult(Packet pak)
    {
        GS2C_Pk_Result_Res res = pak.m_object as GS2C_Pk_Result_Res;
        if (res.errorCode == 10000)
        {
            // The local player's id comes from MActorData and is compared with Attacked_RoleId to
            // pick out results aimed at this player.
            long playerID = Globals.Instance.MGameDataManager.MActorData.PlayerID;

            // 作为被攻击玩家，也有一条结果

            if (res.Attacked_RoleId == playerID)
            {
                PkHintMsg pm = new PkHintMsg(res);
                Globals.Instance.MGUIDataManager.HintMsgMgr.AddHintMsg(pm);
            }

            _mRewardPublisher.NotifyHintMsg(res.errorCode);
        }
    }

    /// <summary>
    /// Only errorCode 65005 triggers a follow-up request for the player's dock info. Success and
    /// every other code change nothing here.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_Pk_Begin_Req, typeof(GS2C_Pk_Begin_Res))]
    public void ReceivePkBegin(Packet pak)
    {
        GS2C_Pk_Begin_Res res = pak.m_object as GS2C_Pk_Begin_Res;

        if (res.errorCode == 10000)
        {
        }
        else if (res.errorCode == 65005)
        {
            NetSender.Instance.RequestPlayerDockInfo();
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Pk_Clear_CD_Req, typeof(GS2C_Pk_Clear_CD_Res))]
    public void ReceivePkClearCD(Packet pak)
    {
        GS2C_Pk_Clear_CD_Res res = pak.m_object as GS2C_Pk_Clear_CD_Res;
        if (res.errorCode == 10000)
        {
            // The ingot cost is only logged. No balance is updated in this handler.
            Debug.Log("---------------costIngot = " + res.costIngot);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Player_Dock_Info_Req, typeof(GS2C_Player_Dock_Res))]
    public void ReceivePlayerDock(Packet pak)
    {
        GS2C_Player_Dock_Res res = pak.m_object as GS2C_Player_Dock_Res;
        if (res.errorCode == 10000)
        {
        }
    }


    [PacketHandler(PacketOpcode.VIP_GET_INFO_LIST_REQ, typeof(GS2C_Vip_Get_List_Res))]
    public void ReceiveVipInfoList(Packet pak)
    {
        GS2C_Vip_Get_List_Res res = pak.m_object as GS2C_Vip_Get_List_Res;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandler(PacketOpcode.VIP_GET_INFO_REQ, typeof(GS2C_Vip_Get_Info_Res))]
    public void ReceiveVipInfo(Packet pak)
    {
        GS2C_Vip_Get_Info_Res res = pak.m_object as GS2C_Vip_Get_Info_Res;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// MActorData is cast to PlayerData to reach VipData. Then level, recharge amount and
    /// next-level amount are copied from the reply as they stand.
    /// </summary>
    [PacketHandler(PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(GS2C_Vip_Get_Player_Res))]
    public void ReceivePlayerVipInfo(Packet pak)
    {
        GS2C_Vip_Get_Player_Res res = pak.m_object as GS2C_Vip_Get_Player_Res;

        if (res.errorCode == 10000)
        {
            PlayerData md = Globals.Instance.MGameDataManager.MActorData as PlayerData;
            md.VipData.Level = res.level;
            md.VipData.RechargeVal = res.amount;
            md.VipData.NextLevelRechargeVal = res.nextLevelAmount;
        }
    }

    /// <summary>
    /// A successful goods reply only fires NotifyReqIAPInfo. The goods list itself is not stored by
    /// this handler.
    /// </summary>
    [PacketHandler(PacketOpcode.ITEMMALL_GET_GOODS_REQ, typeof(GS2C_ItemMall_Get_Goods_Res))]
    public void ReceiveVipStoreGameItems(Packet pak)
    {
        GS2C_ItemMall_Get_Goods_Res res = pak.m_object as GS2C_ItemMall_Get_Goods_Res;

        if (res.errorCode == 10000)
        {

            _mPublisher.NotifyReqIAPInfo();
        }
    }


    /// <summary>
    /// On success, word text 20900003 is shown in pure green for 3 seconds and the sell sound
    /// plays. Package listeners are then notified with the errorCode.
    /// </summary>
    [PacketHandler(PacketOpcode.ITEMMALL_BUY_REQ, typeof(GS2C_ItemMall_Buy_Res))]
    public void ReceiveVipStoreBuyGameItem(Packet pak)
    {
        GS2C_ItemMall_Buy_Res res = pak.m_object as GS2C_ItemMall_Buy_Res;

        if (res.errorCode == 10000)
        {
            string message = Globals.Instance.MDataTableManager.GetWordText(20900003);

            Globals.Instance.MGUIManager.ShowSimpleCenterTips(GUIFontColor.PureGreen + message, 3f);
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");

            // 推大商品购买成功后的通知
            _mPublisher.NotifyUpdatePackageItem(res.errorCode);
        }
    }

#region Recharge

    /// <summary>
    /// payPoint is cast to CommodityType and selects which commodity bucket in ShopDataManager the
    /// goods belong to.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_GET_GOODS_REQ, typeof(GS2C_Pay_Get_Goods_Res))]
    public void ReceiveVipStoreRechargeInfo(Packet pak)
    {
        GS2C_Pay_Get_Goods_Res res = pak.m_object as GS2C_Pay_Get_Goods_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("res.payPoint is :" + res.payPoint);
            Debug.Log("res.goods is :" + res.goods.Count);

            // 清空原有的物品列表
            ShopDataManager.ClearCommodityDatas((CommodityType)res.payPoint);

            // 更新获取到的新的物品列表
            foreach (GS2C_Pay_Get_Goods_Res.PayGoodInfo serverData in res.goods)
            {
                // Each server entry becomes a fresh CommodityData in the same bucket. For example,
                // a reply with payPoint 3 and five goods leaves five entries under
                // (CommodityType)3. An empty goods list leaves that bucket empty after the clear
                // above.
                CommodityData data = new CommodityData();
                data.UpdateFromServerData(serverData);
                ShopDataManager.UpdateCommodityData((CommodityType)res.payPoint, data);
            }
        }
    }
#endregion
#region Pay Order

    /// <summary>
    /// On success, the server orderId is written onto ShopDataManager.PayCommodityData, and that
    /// same object goes to ThirdPartyPlatform.PayForCommodity. The radar scan is hidden after this
    /// whatever the errorCode.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_ADD_ORDER_REQ, typeof(GS2C_Pay_Add_Order_Res))]
    public void ReceivePayAddOrder(Packet pak)
    {
        GS2C_Pay_Add_Order_Res res = pak.m_object as GS2C_Pay_Add_Order_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("[GUIVipStore]: ReceivePayAddOrder orderId " + res.orderId);

            ShopDataManager.PayCommodityData.orderId = res.orderId;

            ThirdPartyPlatform.PayForCommodity(ShopDataManager.PayCommodityData);
        }

        // 关闭雷达界面
        GUIRadarScan.Hide();
    }

    [PacketHandler(PacketOpcode.PAY_CONFIRM_NOTIFY_REQ, typeof(GS2C_Pay_Confirm_Notify_Res))]
    public void ReceiveConfirmOrderNotify(Packet pak)
    {
        GS2C_Pay_Confirm_Notify_Res res = pak.m_object as GS2C_Pay_Confirm_Notify_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("[GUIVipStore]: ReceiveConfirmOrderNotify orderId " + res.orderId);
        }
    }

    [PacketHandler(PacketOpcode.PAY_GET_ORDER_REQ, typeof(GS2C_Pay_Get_Order_Res))]
    public void ReceiveGetOrderInfo(Packet pak)
    {
        GS2C_Pay_Get_Order_Res res = pak.m_object as GS2C_Pay_Get_Order_Res;

        if (res.errorCode == 10000)
        {

        }
    }

    /// <summary>
    /// A payStatus of -1 or 2 notifies the shop through NotifyBuyCommodity. Only 2 also plays the
    /// sell sound, and status 1 or any other value does nothing.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_GET_STATUS_REQ, typeof(GS2C_Pay_Get_Status_Res))]
    public void ReceiveSearchOrderState(Packet pak)
    {
        GS2C_Pay_Get_Status_Res res = pak.m_object as GS2C_Pay_Get_Status_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("[GUIVipStore]: ReceiveSearchOrderState orderId " + res.orderId);

            if (res.payStatus == -1 || res.payStatus == 2)
            {
                // 充值失败 / 购买成功都直接通知商店
                _mPublisher.NotifyBuyCommodity(res.errorCode);
            }
            else if (res.payStatus == 1)
            {
            }

            if (res.payStatus == 2)
            {
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
            }
        }
    }

    /// <summary>
    /// Same status handling as ReceiveSearchOrderState: -1 and 2 notify the shop, and only 2 plays
    /// the sell sound.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_GET_GFAN_STATUS_REQ, typeof(GS2C_Pay_Get_Gfan_Status_Res))]
    public void ReceiveGfanSearchOrderState(Packet pak)
    {
        GS2C_Pay_Get_Gfan_Status_Res res = pak.m_object as GS2C_Pay_Get_Gfan_Status_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("[GUIVipStore]: ReceiveGfanSearchOrderState orderId " + res.orderId);

            if (res.payStatus == -1 || res.payStatus == 2)
            {
                // 充值失败 / 购买成功都直接通知商店
                _mPublisher.NotifyBuyCommodity(res.errorCode);

            }
            else if (res.payStatus == 1)
            {
            }

            if (res.payStatus == 2)
            {
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
            }
        }
    }

    /// <summary>
    /// Same status handling as the two order-status handlers above, applied to this status
    /// notification.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_ND_SEND_STATUS_RES, typeof(GS2C_Pay_Send_Status_Notify_Res))]
    public void ReceivePaySendStatusNotify(Packet pak)
    {
        GS2C_Pay_Send_Status_Notify_Res res = pak.m_object as GS2C_Pay_Send_Status_Notify_Res;

        if (res.errorCode == 10000)
        {
            Debug.Log("[GUIVipStore]: ReceivePaySendStatusNotify orderId " + res.orderId);

            if (res.payStatus == -1 || res.payStatus == 2)
            {
                // 充值失败 / 购买成功都直接通知商店
                _mPublisher.NotifyBuyCommodity(res.errorCode);
            }
            else if (res.payStatus == 1)
            {
            
            }

            if (res.payStatus == 2)
            {
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
            }
        }
    }

    /// <summary>
    /// mIdentityToPayDic is rebuilt from scratch, mapping each identyId to its regGoodId. Clearing
    /// first drops identities the server no longer lists. An empty list leaves the map empty.
    /// </summary>
    [PacketHandler(PacketOpcode.PAY_IDENTY_LIST_REQ, typeof(GS2C_Pay_Identy_List_Res))]
    public void ReceivePayIdentityResponse(Packet pak)
    {
        GS2C_Pay_Identy_List_Res res = pak.m_object as GS2C_Pay_Identy_List_Res;

        if (res.errorCode == 10000)
        {
            Globals.Instance.MTaskManager.mIdentityToPayDic.Clear();

            Debug.Log("res.Pay_Identys.Count is :" + res.Pay_Identys.Count);
            for (int i = 0; i < res.Pay_Identys.Count; i++)
            {
                Globals.Instance.MTaskManager.mIdentityToPayDic.Add(res.Pay_Identys[i].identyId, res.Pay_Identys[i].regGoodId);
            }
        }
    }

    [PacketHandler(PacketOpcode.PAY_ORDER_LOG_REQ, typeof(GS2C_Pay_Order_Log_Res))]
    public void ReceivePayLogResponse(Packet pak)
    {
        GS2C_Pay_Order_Log_Res res = pak.m_object as GS2C_Pay_Order_Log_Res;

        if (res.errorCode == 10000)
        {

        }
    }

    /// <summary>
    /// This method carries no PacketHandler attribute, unlike the other handlers here.
    /// </summary>
    public void ReceivePayNotifyState(Packet pak)
    {
        GS2C_Pay_Notify_Status_Res res = pak.m_object as GS2C_Pay_Notify_Status_Res;

        if (res.errorCode == 10000)
        {
        }
    }

#endregion

    /// <summary>
    /// No errorCode is checked. Every pack in itemPackList is applied, then push data, package
    /// listeners and actor worth are refreshed once after the loop.
    /// </summary>
    [PacketHandler(PacketOpcode.G2CS_SEND_ITEM_PACK, typeof(Send_Item_Pack))]
    public void ReceiveSendItemPack(Packet pak)
    {
        GUIRadarScan.Hide();
        Send_Item_Pack datas = pak.m_object as Send_Item_Pack;
        ItemSlotData slotData;

        foreach (Item_Pack goodsData in datas.itemPackList)
        {
            // A new ItemSlotData is built from each pack and stored in ItemDataManager under the
            // SlotType read from that pack.
            slotData = new ItemSlotData();

            slotData.UpdateFromServerData(goodsData);
            ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);

            // With reasonCode 4870, each pack of packType 13 that carries a playerItem adds one
            // drop icon of count 1. For example, three such packs queue three icons in
            // GUISingleDrop.dropItemList for the window opened after the loop.
            if (datas.reasonCode == 4870 && goodsData.packType == 13 && goodsData.playerItem != null)
            {
                GUISingleDrop.DropItem drop_item = new GUISingleDrop.DropItem();
                drop_item.type = GUISingleDrop.ItemType.ITEM_ICON;
                drop_item.obj = goodsData.playerItem.playerItemBase.itemId;
                drop_item.num = 1;

                GUISingleDrop.dropItemList.Add(drop_item);
            }

            // Each updated item is removed from the bag push data by the ItemID that
            // UpdateFromServerData filled in. GUIMain's push display is refreshed once after the
            // loop.
            Globals.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BAG_PUSH, slotData.MItemData.ItemID);
        }

        Globals.Instance.MPushDataManager.RefreshPushUI("GUIMain");

        if (datas.reasonCode == 4870)
        {
			// The drop window is created only after the loop has finished, so the list is complete
			// when the callback calls UpdateData.
			Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
			{
				gui.UpdateData();
			});
		}

        // Package listeners receive reasonCode, not an errorCode, so subscribers can tell what
        // caused the push.
        _mPublisher.NotifyUpdatePackageItem(datas.reasonCode);

        Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();

        Debug.Log("[NetReceiver]: ReceiveSendItemPack and the reasonCode is " + datas.reasonCode);
    }

    /// <summary>
    /// Role data is applied only when roleId matches the local player's PlayerID. A push for any
    /// other role is only logged.
    /// </summary>
    [PacketHandler(PacketOpcode.G2CS_SEND_PLAYER_ROLE, typeof(Send_Player_Role))]
    public void ReceiveSendPlayerRole(Packet pak)
    {
        Send_Player_Role gameData = pak.m_object as Send_Player_Role;
        PlayerData md;

        md = Globals.Instance.MGameDataManager.MActorData as PlayerData;

        if (md.PlayerID == gameData.playerRole.roleId)
        {
            md.UpdateFromServerData(gameData.playerRole);
        }

        Debug.Log("[NetReceiver]: ReceiveSendPlayerRole and the reasonCode is " + gameData.reasonCode);
    }

    //女生推送
    [PacketHandler(PacketOpcode.G2CS_SEND_ROLE_GIRL, typeof(Send_Role_Girl))]
    public void ReceiveSendRoleGirl(Packet pak)
    {
        // For each pushed girl, the existing GirlData is looked up by roleGirlId, or a new one is
        // created if none exists. It is filled from the server data and written back through
        // UpdateWarshipData. A single NotifyGirlListUpdate follows the loop.
        Send_Role_Girl datas = pak.m_object as Send_Role_Girl;
        PlayerData playerData;
        GirlData girlData;

        playerData = Globals.Instance.MGameDataManager.MActorData as PlayerData;
        foreach (Role_Girl role_Girl in datas.roleGirlList)
        {
            girlData = playerData.GetGirlData(role_Girl.roleGirlId);
            if (girlData == null)
            {
                girlData = new GirlData();
            }
            girlData.UpdateFromServerData(role_Girl);
            playerData.UpdateWarshipData(girlData);
        }

        // girl 在 playerData 中的数据节点已经做了更新，所以不需要再特别声明

        Globals.Instance.MGameDataManager.MActorData.NotifyGirlListUpdate();

        Debug.Log("[NetReceiver]: ReceiveSendRoleShip and the reasonCode is " + datas.reasonCode);
    }

    [PacketHandler(PacketOpcode.G2CS_SEND_ROLE_LEVEL_UP_RES, typeof(GS2C_Role_Level_Up_Res))]
    public void ReceiveLevelUpInfo(Packet pak)
    {
        // The level-up sound plays before any check, so it plays even when the rest is deferred.
        GS2C_Role_Level_Up_Res res = pak.m_object as GS2C_Role_Level_Up_Res;

        if (res.errorCode == 10000)
        {
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
			
			 // While the study window or the job window is open and its finished-state check
			 // returns false, the packet is parked in m_bufferRoleLevelUpPacket. The handler then
			 // returns before the MBI log, the level-up window and NotifyGirlListUpdate. The
			 // buffer is a single field, so a later deferred packet replaces an earlier one.
			 GUIStudy study = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
            if( study && study.getCanFinishedState()==false )
			{
                Globals.Instance.MTeachManager.m_bufferRoleLevelUpPacket = pak;
                return;
            }
            GUIJob job = Globals.Instance.MGUIManager.GetGUIWindow<GUIJob>();
            if( job && job.getBoolFinishedState()==false )
            {
                Globals.Instance.MTeachManager.m_bufferRoleLevelUpPacket = pak;
                return;
            }
			
			// 主角等级升到 2 时添加 MBI 记录点
			if(res.newRoleRank == 2)
			{
				AndroidSDKAgent.printMBIEventLog("10060");
			}
			
            // Old and new values for rank, energy cap, love points and buddy count are passed as
            // pairs. For example, a rise from rank 1 to 2 passes 1 and 2, and those are the only
            // ranks that trigger the MBI event above.
            Globals.Instance.MGUIManager.CreateWindow<GUILevelUp>(delegate(GUILevelUp gui)
            {
				gui.updateLevelUp(res.oldRoleRank, res.newRoleRank,
				   res.oldMostEnergy, res.newMostEnergy,
				   res.oldMostLovePoint, res.newMostLovePoint,
				   res.oldBuddyCount, res.newBuddyCount);
            });

            Globals.Instance.MGameDataManager.MActorData.NotifyGirlListUpdate();
        }
    }

    /// <summary>
    /// This follows the same shape as the role level-up, but with no deferral. The sound plays,
    /// GUILevelUp opens with the girl id and her old and new intimacy rank, and the girl list is
    /// notified.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_SEND_GIRL_INTIMACY_LEVEL_UP_RES, typeof(GS2C_Girl_Intimacy_Level_Up_Res))]
    public void ReceiveGirlIntimacyLevelUpInfo(Packet pak)
    {
        GS2C_Girl_Intimacy_Level_Up_Res res = pak.m_object as GS2C_Girl_Intimacy_Level_Up_Res;

        if (res.errorCode == 10000)
        {
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");

            Globals.Instance.MGUIManager.CreateWindow<GUILevelUp>(delegate(GUILevelUp gui)
            {
				gui.updateIntimacyLevelup(res.roleGirlId,res.oldRank,res.newRank);
            });

            Globals.Instance.MGameDataManager.MActorData.NotifyGirlListUpdate();
        }
    }

    [PacketHandler(PacketOpcode.UPDATE_ROLE_AVATAR_REQ, typeof(GS2C_Update_Role_Avatar_Res))]
    public void ReceiveUpdateRoleAvatar(Packet pak)
    {
        GS2C_Update_Role_Avatar_Res res = pak.m_object as GS2C_Update_Role_Avatar_Res;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// On success, MPlayerDockStatus on the GameStatusManager singleton is asked to show the
    /// player's warship, with argument 0.
    /// </summary>
    [PacketHandler(PacketOpcode.Player_Dock_Req, typeof(Player_Dock_Res))]
    public void ReceivePlayerDockRes(Packet pak)
    {
        Player_Dock_Res res = pak.m_object as Player_Dock_Res;
        if (res.errorCode == 10000)
        {
            Singleton<GameStatusManager>.Instance.MPlayerDockStatus.ShowPlayerWarship(0);

        }
    }

    // 接受玩家港埠信息
    [PacketHandler(PacketOpcode.Player_Dock_Chest_Num_Req, typeof(Player_Dock_Chest_Num_Res))]
    public void ReceivePlayerDockChestInfo(Packet pak)
    {
        Player_Dock_Chest_Num_Res res = pak.m_object as Player_Dock_Chest_Num_Res;

        if (res.errorCode == 10000)
        {
        }
    }
	
	/// <summary>
	/// Detailed player info is shown only when the friend window is open. Otherwise the reply is
	/// dropped.
	/// </summary>
	[PacketHandler(PacketOpcode.Player_Short_Info_Req, typeof(Player_Short_Info_Res))]
    public void ReceivePlayerShortInfo(Packet pak)
    {
        Player_Short_Info_Res res = pak.m_object as Player_Short_Info_Res;

        if (res.errorCode == 10000)
        {
			GUIMyFriend gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
            if (null != gui)
            {
                gui.DisplayDetailedInfo(res);
            }
        }
    }

    #region 充值商品

    /// <summary>
    /// 处理 App Store 充值之后的返回结果
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, typeof(GS2C_Pay_Get_Appstore_Receipt_Status_Res))]
    public void ReceiveAppStoreChargeRes(Packet pak)
    {
        // With payStatus 2, the order is removed from the pending list before tip 5001 and the
        // sell sound. With -1, only tip 20900005 appears, and other statuses show nothing.
        // ErrorCode 66007 shows the error tip for that code. The radar scan is hidden on every
        // path.
        GS2C_Pay_Get_Appstore_Receipt_Status_Res res = pak.m_object as GS2C_Pay_Get_Appstore_Receipt_Status_Res;

        if (res.errorCode == 10000)
        {
            if (res.payStatus == 2)
            {
                // 购买成功
                ShopDataManager.RemovePendingOrderId(res.orderId);

                Globals.Instance.MGUIManager.ShowSimpleCenterTips(5001, 3f);

                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");
            }
            else if (res.payStatus == -1)
            {
                // 购买失败
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(20900005, 3f);
            }
        }
        else if (res.errorCode == 66007)
        {
            string message = Globals.Instance.MDataTableManager.GetWordText(20900004);

           

            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }

        GUIRadarScan.Hide();
    }

    /// <summary>
    /// google play 充值的访问信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_GOOGLE_PLAY_REQ, typeof(GS2C_Pay_GooglePlay_Res))]
    public void ReceiveAppGooglePalyPayTestRes(Packet pak)
    {
        // Here success is not split by payStatus. Any reply with errorCode 10000 removes the
        // pending order, shows tip 5001, plays the sell sound and updates the recharge goods.
        GS2C_Pay_GooglePlay_Res res = pak.m_object as GS2C_Pay_GooglePlay_Res;

        if (res.errorCode == 10000)
        {
            // 购买成功
            ShopDataManager.RemovePendingOrderId(res.orderId);

            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5001, 3f);

            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");

            Debug.Log("goodID" + res.goodId);

            // The recharge list is searched for the first commodity whose ItemID equals goodId,
            // and its isFirstDouble is cleared. A goodId missing from the list leaves every flag
            // unchanged.
            List<CommodityData> shopData = ShopDataManager.GetCommodityList(CommodityType.Recharge);
            foreach (CommodityData iter in shopData)
            {
                if (iter != null && iter.ItemID == res.goodId)
                {
                    iter.isFirstDouble = false;
                    Debug.Log("first buy");
                    break;
                }
            }

            // Once the flag is changed, an open recharge window redraws its goods and an open
            // recommended window is closed. Windows that are not open are skipped.
            GUIRecharge guiRecharge = Globals.Instance.MGUIManager.GetGUIWindow<GUIRecharge>();
            if (guiRecharge != null)
            {
                Debug.Log("update first buy");
                guiRecharge.updatePayGoods();
            }

            GuiRecommended guiRecommended = Globals.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
            if( guiRecommended != null )
            {
                guiRecommended.Close();
            }

            
        }

        GUIRadarScan.Hide();
    }

#endregion
    #region 推送

    [PacketHandler(PacketOpcode.PLAYER_PUSH_INFO_REQ, typeof(GS2C_Push_Info_Res))]
    public void ReceivePushRes(Packet pak)
    {
        GS2C_Push_Info_Res res = pak.m_object as GS2C_Push_Info_Res;

        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandler(PacketOpcode.GIFT_FIRST_PAY_RES, typeof(GS2C_Gift_First_Pay_Res))]
    public void ReceiveFirstPayRes(Packet pak)
    {
        Debug.Log("ReceiveFirstPayRes(Packet pak)!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        GS2C_Gift_First_Pay_Res res = pak.m_object as GS2C_Gift_First_Pay_Res;
    }

    #endregion

    #region NewName

    [PacketHandler(PacketOpcode.Check_Player_Name_Cost_Req, typeof(GS2C_Update_Role_Fleet_Name_Msg_Res))]
    public void ReceiveModifyNameCost(Packet pak)
    {
        GS2C_Update_Role_Fleet_Name_Msg_Res res = pak.m_object as GS2C_Update_Role_Fleet_Name_Msg_Res;

        if (res.errorCode == 10000)
        {
            int iNeedGold = (int)(res.needIngot);
        }
    }
#endregion
	/// <summary>
	/// On 10000, the stored login name and password stay as they are and the system setup window's
	/// EnterScene is called. On 10030, both stored credentials are cleared to empty strings and the
	/// error tip is shown. Other codes do nothing.
	/// </summary>
	[PacketHandler(PacketOpcode.ACCOUNT_REGISTER_BIND, typeof(LS2C_Account_Register_Bind_Res))]
    public void ReceiveReaisterBind(Packet pak)
    {
        LS2C_Account_Register_Bind_Res res = pak.m_object as LS2C_Account_Register_Bind_Res;

        if (res.errorCode == 10000)
        {
            GUISystemSetUp system = Globals.Instance.MGUIManager.GetGUIWindow<GUISystemSetUp>();
            GameDefines.Setting_LoginName = GameDefines.Setting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.Setting_LoginPass;
            system.EnterScene();
        }
        if (res.errorCode == 10030)
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }
}
