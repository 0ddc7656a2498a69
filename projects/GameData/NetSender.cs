/*
 * Each public method builds exactly one message object from its arguments and passes it, with an
 * opcode it chooses, to one of two private helpers. The helpers wrap the message in a Packet and
 * hand it to the login or game connection manager on Globals. No method here reads a reply;
 * replies arrive through NetReceiver handlers. Item slots are turned into the server's Item_Pack
 * form by one shared converter. Apart from the class's own flag, the only state written is two
 * flags on the GUI manager, which the price requests set before sending.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// Builds the request messages and queues them on a connection: C2LS_ messages go to the login server
/// (Globals.MLSNetManager), the rest to the game server (Globals.MGSNetManager). Each request goes out under
/// the opcode its reply handler is registered for, so the reply comes back to that handler. The call's
/// arguments fill the message's fields of the same meaning.
/// </summary>
public class NetSender : Singleton<NetSender>
{
	// Set while a technology request waits for its reply; a failed reply clears it so the request can go again.
	public bool hasSendTechnology;

	/// <summary>
	/// Every game-server request goes through here. The packet's opcode is whatever the caller
	/// names; it is not derived from the message type.
	/// </summary>
	private void SendGS(PacketOpcode opcode, object message)
	{
		Globals.Instance.MGSNetManager.Send(new Packet(opcode, message));
	}

	/// <summary>
	/// The login-server counterpart of SendGS. The two differ only in which Globals connection
	/// manager receives the packet.
	/// </summary>
	private void SendLS(PacketOpcode opcode, object message)
	{
		Globals.Instance.MLSNetManager.Send(new Packet(opcode, message));
	}

	// An item slot as the server knows it: bag type and slot number, with the item it holds.
	private static Item_Pack ToItemPack(ItemSlotData slot)
	{
		// slot, its MItemData and that item's BasicData are all read directly, so none of them may
		// be null. The slot type goes out as its int enum value, and LocationID becomes the slot
		// number.
		Item_Pack pack = new Item_Pack { packType = (int)slot.SlotType, serialNumber = slot.LocationID, playerItem = new Player_Item() };
		// Player_Item_ID carries the item's ItemID, while itemId below carries BasicData.LogicID,
		// so the server receives both IDs together with the count.
		pack.playerItem.Player_Item_ID = slot.MItemData.ItemID;
		pack.playerItem.playerItemBase = new Player_Item.Player_Item_Base { itemId = slot.MItemData.BasicData.LogicID, amount = slot.MItemData.BasicData.Count };
		return pack;
	}

	#region Login server

	/// <summary>
	/// Channel and version go out as the caller gives them; this is the first of the login-server
	/// requests.
	/// </summary>
	public void RequestCheckChannelAndVersion(string channel, string version)
	{
		SendLS(PacketOpcode.C2LS_CHANNEL_AND_VERSION_REQ, new C2LS_Channel_And_Version_Req { channel = channel, version = version });
	}

	/// <summary>
	/// The server ID is the only field; the reply tells whether that server can be entered.
	/// </summary>
	public void RequestChekCanEnter(int serverID)
	{
		SendLS(PacketOpcode.C2LS_CHECK_SERVER_CAN_ENTER_REQ, new C2LS_Check_Server_Can_Enter_Req { serverID = serverID });
	}

	/// <summary>
	/// All four identity values are copied one to one into the message.
	/// </summary>
	public void RequestServerList(string accountName, int accountType, string deviceUniqueID, string cooperateID)
	{
		SendLS(PacketOpcode.C2LS_LOGIN_GET_SERVER_REQ, new C2LS_Login_Get_Server_Req { accountName = accountName, accountType = accountType, deviceUniqueID = deviceUniqueID, cooperateID = cooperateID });
	}

	/// <summary>
	/// The message is empty, so the opcode alone names the request.
	/// </summary>
	public void RequestBBSInfo()
	{
		SendLS(PacketOpcode.C2LS_LOGIN_BBS_REQ, new C2LS_Login_BBS_Req());
	}

	// The message has no field for isFacebookLogin; LSNetManager keeps that flag itself.
	public void RequestLoginChallenge(string accountName, string password, string deviceUniqueID, string cooperateID, int firstLogin, bool isFacebookLogin)
	{
		SendLS(PacketOpcode.C2LS_LOGIN_CHALLENGE_REQ, new C2LS_Login_Challenge_Req { accountName = accountName, password = password, deviceUniqueID = deviceUniqueID, cooperateID = cooperateID, firstLogin = firstLogin });
	}

	/// <summary>
	/// The two byte arrays are placed in the message as given. Unlike the challenge message, this
	/// one carries isFacebookLogin.
	/// </summary>
	public void RequestLoginProofNew(byte[] a, byte[] m1, bool isFacebookLogin)
	{
		SendLS(PacketOpcode.C2LS_LOGIN_PROOF_NEW_REQ, new C2LS_Login_Proof_New_Req { a = a, m1 = m1, isFacebookLogin = isFacebookLogin });
	}

	public void RequestLoginConfirmGameServer(long accountID, int serverID)
	{
		// The account ID is a long and the server ID an int, matching the message fields.
		SendLS(PacketOpcode.C2LS_CONFIRM_SERVER_REQ, new C2LS_Confirm_Server_Req { accountID = accountID, serverID = serverID });
	}

	public void RequestUserBinding(string accountName, string password)
	{
		// This goes out under ACCOUNT_REGISTER_BIND rather than a C2LS_ opcode, so its reply goes
		// to whichever handler is registered for that opcode.
		SendLS(PacketOpcode.ACCOUNT_REGISTER_BIND, new C2LS_Account_Register_Bind_Req { accountName = accountName, password = password });
	}

	public void RequestUserUnbinding(string accountName)
	{
		// Only the account name is sent; no password is needed to unbind.
		SendLS(PacketOpcode.C2LS_ACCOUNT_UNBIND_REQ, new C2LS_Account_Unbind_Req { accountName = accountName });
	}

	// A new account; the reply (LS2C_Account_Register_Res) comes under ACCOUNT_LOGIN_REQ.
	public void RequestRegister(string accountName, string password)
	{
		// imei comes from GameDefines.systemUDID rather than from the caller, so every
		// registration from one device carries the same value.
		SendLS(PacketOpcode.ACCOUNT_LOGIN_REQ, new C2LS_Create_Account_Req { accountName = accountName, password = password, imei = GameDefines.systemUDID });
	}

	#endregion

	#region Player, port and map

	// Enter_Game_Req has no field for the session key; the connection itself was opened for this account.
	public void RequestEnterGameServer(long roleId, string sessionKey)
	{
		SendGS(PacketOpcode.C2GS_ENTER_GAME_REQ, new Enter_Game_Req { roleId = roleId });
	}

	// Enter_Port_Req names only the port; the role is the connection's.
	public void RequestEnterPort(long roleId, int seaId)
	{
		SendGS(PacketOpcode.C2GS_ENTER_PORT_REQ, new Enter_Port_Req { seaId = seaId });
	}

	/// <summary>
	/// Names the sea area by the same seaId that RequestEnterPort uses.
	/// </summary>
	public void RequestPortInfo(int seaId)
	{
		SendGS(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, new C2GS_Fight_Port_Info_Req { seaId = seaId });
	}

	public void RequestMapInfo(long roleId)
	{
		// Unlike the enter requests, this message does carry the role ID.
		SendGS(PacketOpcode.C2GS_MAP_PORT_INFO_REQ, new C2GS_Map_Port_Info_Req { roleId = roleId });
	}

	public void RequestCopyList(long roleId, int seaId)
	{
		// Both role and sea area are sent here, whereas RequestEnterPort sends only the area.
		SendGS(PacketOpcode.C2GS_GET_COPY_LIST_REQ, new C2GS_Copy_List_Req { roleId = roleId, seaId = seaId });
	}

	public void RequestPlayerDockInfo()
	{
		// An empty message under the dock-info opcode.
		SendGS(PacketOpcode.C2GS_Player_Dock_Info_Req, new C2GS_Player_Dock_Info_Req());
	}

	public void RequestPlayerShortInfo(long playerRoleId)
	{
		// Asks for another player's short info by that player's role ID.
		SendGS(PacketOpcode.Player_Short_Info_Req, new Player_Short_Info_Req { playerRoleId = playerRoleId });
	}

	public void RequestUpdateFleetName(string roleFleetName)
	{
		// The new fleet name goes out as given; no length or content check happens here.
		SendGS(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, new C2GS_Update_Role_Fleet_Name_Req { roleFleetName = roleFleetName });
	}

	public void RequestUpdateSchoolName(string schoolName)
	{
		// The same pattern as the fleet name, for the school name.
		SendGS(PacketOpcode.C2GS_UPDATE_SCHOOL_NAME_REQ, new C2GS_Update_Role_School_Name_Req { schoolName = schoolName });
	}

	public void RequestUpdateRoleFamilyName(int family)
	{
		// The family is sent as an int code, unchanged.
		SendGS(PacketOpcode.C2GS_UPDATE_ROLE_FAMILY_REQ, new C2GS_Update_Role_Family_Req { family = family });
	}

	public void RequestSkillMessage()
	{
		// An empty message; the opcode alone names the request.
		SendGS(PacketOpcode.C2GS_SKILL_MES_REQ, new C2GS_Skill_Mes_Req());
	}

	public void RequestRankInfo(long roleId)
	{
		// The role ID picks whose rank is asked for.
		SendGS(PacketOpcode.C2GS_RANK_INFO_REQ, new C2GS_Rank_Info_Req { roleId = roleId });
	}

	public void RequestSvrRank(int rankType)
	{
		// rankType picks which server ranking list comes back.
		SendGS(PacketOpcode.C2GS_Rank_List_Req, new C2GS_Rank_List_Req { rankType = rankType });
	}

	public void RequestRankGirlCloth(int rankType, long roleId, long roleGirlId)
	{
		// All three IDs together pick one girl's outfit from one ranking.
		SendGS(PacketOpcode.C2GS_RANK_GIRL_CLOTHS_REQ, new Rank_Girl_Cloths_Req { rankType = rankType, roleId = roleId, roleGirlId = roleGirlId });
	}

	public void RequestAddShipBlood(int addType)
	{
		// addType goes out unchanged as the message's addType.
		SendGS(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, new C2GS_Add_Role_Current_Life_Req { addType = addType });
	}

	#endregion

	#region Tasks

	public void RequestTaskComplete(int taskId, int girlId = -1)
	{
		// If the caller names no girl, girlId goes out as -1. For example, RequestTaskComplete(7)
		// sends taskId 7 with girlId -1.
		SendGS(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, new C2GS_Task_Complete_Req { taskId = taskId, girlId = girlId });
	}

	public void RequestTaskDailyGetList()
	{
		// An empty message asking for the daily task list.
		SendGS(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, new C2GS_TaskDaily_GetList_Req());
	}

	public void RequestTaskDailyGetRandom(int taskId, int refreshType)
	{
		// Both the task ID and the refresh type go out as given.
		SendGS(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, new C2GS_TaskDaily_GetRandom_Req { taskId = taskId, refreshType = refreshType });
	}

	public void RequestTaskDailyQuit(int taskId)
	{
		// Only the task ID is needed to quit a daily task.
		SendGS(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, new C2GS_TaskDaily_Quit_Req { taskId = taskId });
	}

	public void C2GSRequestExploreTask(int targetBuildingId)
	{
		// Despite the C2GS prefix in its name, it sends through SendGS like every other game
		// request.
		SendGS(PacketOpcode.C2GS_EXPLORE_GET_TASK_REQ, new C2GS_Explore_Get_Task_Req { targetBuildingId = targetBuildingId });
	}

	// Asks whether the player may walk to the building; the reply (NetReceiver.ReceiveGS2CCanMove) goes on to it.
	public void RequestCanMove(int targetBuildingId)
	{
		SendGS(PacketOpcode.C2GS_Can_Move_Req, new C2GS_Can_Move_Req { targetBuildingId = targetBuildingId });
	}

	#endregion

	#region Items, bag and clothes

	public void RequestSellItem(ItemSlotData item)
	{
		// The whole slot is converted by ToItemPack, so the server sees the bag, the slot, the
		// item IDs and the count.
		SendGS(PacketOpcode.C2GS_SELL_ITEM, new Pack_Sell_Item_Req { itemPack = ToItemPack(item) });
	}

	public void RequestUseItem(int generalId, ItemSlotData item, int yaobaoUseType)
	{
		// generalId and yaobaoUseType travel beside the converted slot, unchanged.
		SendGS(PacketOpcode.C2GS_USE_ITEM, new Pack_Use_Item_Req { generalId = generalId, itemPack = ToItemPack(item), yaobaoUseType = yaobaoUseType });
	}

	public void C2GSRequestGiveItem(long girlId, ItemSlotData item)
	{
		// The receiving girl is named by a long ID beside the converted slot.
		SendGS(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, new Pack_Give_Item_Req { girlId = girlId, itemPack = ToItemPack(item) });
	}

	public void RequestExtendBagGrid(int packType, int serialNumber, string slotType, int needIngot)
	{
		// packType is an int and slotType a string; both pass through unchanged, together with the
		// ingot cost the caller works out.
		SendGS(PacketOpcode.C2GS_EXTEND_BAG_GRID, new Pack_Add_Pack_Req { packType = packType, serialNumber = serialNumber, slotType = slotType, needIngot = needIngot });
	}

	public void RequestGirlBagData(long roleGirlId)
	{
		// The opcode names warship equipment while the message asks for a girl's clothes. The
		// reply goes to the handler for C2GS_WARSHIP_EQUIPMENTS_REQ.
		SendGS(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, new Pack_Warship_Get_Clothes_Req { roleGirlId = roleGirlId });
	}

	public void RequestChangeWarshipEquipment(long roleWarshipId, Dictionary<int, ItemSlotData> clothes)
	{
		Pack_Warship_Change_Equipment_Req req = new Pack_Warship_Change_Equipment_Req { roleWarshipId = roleWarshipId };
		// Only the dictionary's values are sent, in enumeration order; the int keys are dropped.
		// An empty dictionary sends a request with no packs.
		foreach (ItemSlotData cloth in clothes.Values)
		{
			// Each cloth slot is converted on its own, so each one needs its item data.
			req.itemPackList.Add(ToItemPack(cloth));
		}
		SendGS(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, req);
	}

	public void RequestGetChestList(int chestType)
	{
		// chestType picks which chest list comes back.
		SendGS(PacketOpcode.CHEST_GET_LIST_REQ, new C2GS_Chest_Get_list_Req { chestType = chestType });
	}

	public void RequestOpenChest(int chestType, int count)
	{
		// count goes out as given, so opening several chests of one type takes a single request.
		SendGS(PacketOpcode.CHEST_OPEN_REQ, new C2GS_Chest_Open_Req { chestType = chestType, count = count });
	}

	public void RequestHasGift()
	{
		// An empty message asking whether a gift is waiting.
		SendGS(PacketOpcode.GIFT_IS_HAS_REQ, new Gift_Is_Has_Req());
	}

	#endregion

	#region Shop, pay and wealth

	public void RequestGrantReceiveMoney()
	{
		// The money and oil grants below are separate requests, each with an empty message.
		SendGS(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, new C2GS_Grant_ReceiveMoney_Req());
	}

	public void RequestGrantReceiveOil()
	{
		SendGS(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, new C2GS_Grant_ReceiveOil_Req());
	}

	public void RequestReceiveRankPackage()
	{
		// An empty message; the opcode names the rank package.
		SendGS(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, new C2GS_Receive_Rank_Package_Req());
	}

	public void RequestReadPush(int pushType, long itemKey)
	{
		// pushType and itemKey together name the push being marked read.
		SendGS(PacketOpcode.C2GS_PUSH_READ_REQ, new C2GS_Read_Push_Req { pushType = pushType, itemKey = itemKey });
	}

	public void RequestPayAppStoreReceiptStatus(string orderId)
	{
		// appOrderId is always sent empty; only orderId comes from the caller.
		SendGS(PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, new C2GS_Pay_Get_Appstore_Receipt_Status_Req { orderId = orderId, appOrderId = string.Empty });
	}

	public void C2GSRequestShopItems(int shopId, long girlId)
	{
		// Shop goods are asked for per shop and per girl.
		SendGS(PacketOpcode.SHOP_GET_GOODS_REQ, new C2GS_Shop_Get_Goods_Req { shopId = shopId, girlId = girlId });
	}

	public void C2GSRequestBuyShopItems(int shopId, int googsId, long girlId, int itemNum)
	{
		// googsId keeps the message's own field name; itemNum sets the quantity.
		SendGS(PacketOpcode.SHOP_BUY_REQ, new C2GS_Shop_Buy_Req { shopId = shopId, googsId = googsId, girlId = girlId, itemNum = itemNum });
	}

	public void C2GSRequestRefreshShopItems(int shopId, long girlId)
	{
		// The refresh names the same shop and girl pair as the goods request.
		SendGS(PacketOpcode.SHOP_REFRESH_REQ, new C2GS_Shop_Refresh_Req { shopId = shopId, girlId = girlId });
	}

	public void RequestShopPushGoods(int shopId, bool isActionBtn)
	{
		// isActionBtn goes out unchanged beside the shop ID.
		SendGS(PacketOpcode.SHOP_PUSH_GOODS_REQ, new C2GS_Shop_Push_Goods_Req { shopId = shopId, isActionBtn = isActionBtn });
	}

	// One order for one commodity; the platform payment then starts from the reply (NetReceiver.ReceivePayAddOrder).
	public void RequestPayAddOrder(CommodityData commodity, int channel, string publishChannel)
	{
		// goodNumber is fixed at 1 and remark carries commodity.commodityStr, so each call orders
		// exactly one unit of one commodity.
		SendGS(PacketOpcode.PAY_ADD_ORDER_REQ, new C2GS_Pay_Add_Order_Req { goodId = commodity.ItemID, goodNumber = 1, channel = channel, remark = commodity.commodityStr, publishChannel = publishChannel });
	}

	public void RequestPayIdentityList()
	{
		// An empty message under PAY_IDENTY_LIST_REQ.
		SendGS(PacketOpcode.PAY_IDENTY_LIST_REQ, new C2GS_Pay_Identy_List_Req());
	}

	public void C2GSRequestCardMonth()
	{
		// An empty message asking for the monthly card state.
		SendGS(PacketOpcode.PAY_CARD_MONTH_REQ, new C2GS_Pay_Card_Month_Req());
	}

	// The message has no field for the role; the role is the connection's.
	public void RequestIngotPackage(long roleId)
	{
		SendGS(PacketOpcode.C2GS_RECEIVE_INGOT_PACKAGE_REQ, new C2GS_Receive_Ingot_Package_Req());
	}

	public void RequestLoginPackageList()
	{
		// An empty message asking for the login package list.
		SendGS(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, new C2GS_Login_Package_List_Req());
	}

	public void RequestIngotExchangeExchange(int exchangeNumber)
	{
		// This and the next request share the exchangeNumber field but go out under different
		// opcodes, so their replies reach different handlers.
		SendGS(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, new C2GS_Ingot_Exchange_Exchange_Req { exchangeNumber = exchangeNumber });
	}

	public void RequestIngotExchangeGetExchangeInfo(int exchangeNumber)
	{
		SendGS(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, new C2GS_Ingot_Exchange_Get_Exchange_Info_Req { exchangeNumber = exchangeNumber });
	}

	public void RequestIngotExchangeIsExchange()
	{
		// Takes no argument, unlike the two exchange requests above.
		SendGS(PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, new C2GS_Ingot_Exchange_Is_Exchange_Req());
	}

	// The flag picks the "reserve not enough" wording of the price dialog the reply opens.
	public void RequestBuyLovepointPrice(bool reserveNotEnough)
	{
		// The flag is written before the packet is queued, so it is already set when any reply to
		// this request is handled.
		Globals.Instance.MGUIManager.mReserveNotEnoughAiXin = reserveNotEnough;
		SendGS(PacketOpcode.BUY_LOVEPOINT_PRICE_REQ, new C2GS_Buy_Lovepoint_Price_Req());
	}

	public void RequestBuyLovepoint()
	{
		// The actual purchase, sent after the price request; it carries no fields.
		SendGS(PacketOpcode.BUY_LOVEPOINT_REQ, new C2GS_Buy_Lovepoint_Req());
	}

	public void RequestBuyOilPrice(bool reserveNotEnough)
	{
		// The same pattern as RequestBuyLovepointPrice, using the oil flag instead.
		Globals.Instance.MGUIManager.mReserveNotEnoughXingDongLi = reserveNotEnough;
		SendGS(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, new C2GS_Buy_Oil_Price_Req());
	}

	public void RequestBuyOilp()
	{
		// The message is C2GS_Buy_Oil_Req, sent under C2GS_BUY_OIL_INGOT.
		SendGS(PacketOpcode.C2GS_BUY_OIL_INGOT, new C2GS_Buy_Oil_Req());
	}

	#endregion

	#region Friends, chat and mail

	public void RequestFriendList()
	{
		// An empty message asking for the friend list.
		SendGS(PacketOpcode.C2GS_Friend_List_Req, new C2GS_Friend_List_Req());
	}

	public void RequestAddFriend(string roleName, long roleId)
	{
		// Both the name and the ID go out, and the message carries both fields.
		SendGS(PacketOpcode.C2GS_Add_Friend_Req, new C2GS_Add_Friend_Req { roleName = roleName, roleId = roleId });
	}

	public void RequestDeleteFriend(long friendId)
	{
		// The friend is named by a long ID only.
		SendGS(PacketOpcode.C2GS_Delete_Friend_Req, new C2GS_Delete_Friend_Req { friendId = friendId });
	}

	public void RequestNearbyList(string targetName, bool nearSearch)
	{
		// targetName and nearSearch go out together, unchanged.
		SendGS(PacketOpcode.C2GS_Nearby_Friend_List_Req, new C2GS_Nearby_Friend_List_Req { targetName = targetName, nearSearch = nearSearch });
	}

	public void RequestFriendAddMessageList()
	{
		SendGS(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, new C2GS_Friend_AddMessage_List_Req());
	}

	public void RequestFriendMessageOperate(long roleId, int operateType)
	{
		// operateType picks what is done with the request from that role.
		SendGS(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, new C2GS_Friend_Message_Operate_Req { roleId = roleId, operateType = operateType });
	}

	public void RequestFriendGiveEnergy(long roleId, int sendType)
	{
		// sendType goes out beside the receiving role's ID.
		SendGS(PacketOpcode.FRIEND_GIVE_ENERGY_REQ, new C2GS_Friend_Give_Energy_Req { roleId = roleId, sendType = sendType });
	}

	public void RequestAddChat(long targetId, string message, int flashId, bool isFirstChat)
	{
		// All four chat fields are copied as given; the message text is not checked here.
		SendGS(PacketOpcode.C2GS_NOTIFY_ADD_REQ, new C2GS_Notify_Add_Req { targetId = targetId, message = message, flashId = flashId, isFirstChat = isFirstChat });
	}

	public void C2GSRequestMailList()
	{
		// An empty message asking for the mail list.
		SendGS(PacketOpcode.C2GS_EMAIL_LIST_REQ, new C2GS_Email_Req());
	}

	public void C2GSReadMail(long email_Id, bool isRead)
	{
		// isRead goes out as given, alongside the mail ID.
		SendGS(PacketOpcode.C2GS_READ_EMAIL_REQ, new C2GS_Read_Email_Req { email_Id = email_Id, isRead = isRead });
	}

	public void C2GSDeleteMail(long email_Id)
	{
		// Deleting a mail needs only its ID.
		SendGS(PacketOpcode.C2GS_DELETE_EMAIL_REQ, new C2GS_Delete_Email_Req { email_Id = email_Id });
	}

	public void C2GSGetMailAttatchMent(long email_Id)
	{
		// Asks for the attachment of one mail by its ID.
		SendGS(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, new C2GS_Get_Email_Attachment_Req { email_Id = email_Id });
	}

	#endregion

	#region Girls, dating, rooms and flowerpots

	public void RequestReNameGirl(long roleGirlId, string roleGirlName)
	{
		// The new name goes out unchanged with the girl's long ID.
		SendGS(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, new C2GS_Update_Role_Girl_Name_Req { roleGirlId = roleGirlId, roleGirlName = roleGirlName });
	}

	public void RequestGirlCG()
	{
		SendGS(PacketOpcode.SYSTEM_CG_REQ, new C2GS_Cg_Get_Req());
	}

	public void GirlGetDreamReq()
	{
		// An empty message asking for girls' dreams.
		SendGS(PacketOpcode.GIRL_GET_DREAM_REQ, new C2GS_Girl_Get_Dream_Req());
	}

	public void RefreshGirlDreamReq(long roleGirlId, int dreamId)
	{
		// Refreshes one dream, named by girl and dream ID.
		SendGS(PacketOpcode.REFRESH_GRIL_DREAM_REQ, new C2GS_Refresh_Girl_Dream_Req { roleGirlId = roleGirlId, dreamId = dreamId });
	}

	public void C2GSRequestGirlDateingList()
	{
		SendGS(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, new C2GS_Girl_Dating_List_Req());
	}

	public void C2GSDailToGirl(int girlId)
	{
		// girlId is an int here, while the reminder request below takes a long girl ID.
		SendGS(PacketOpcode.C2GS_DAIL_GIRL_REQ, new C2GS_Girl_Dating_Dial_Req { girlId = girlId });
	}

	public void C2GSDateingStart(int girlId, int placeId)
	{
		// placeId goes out beside the girl's ID.
		SendGS(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, new C2GS_Girl_Dating_Start_Req { girlId = girlId, placeId = placeId });
	}

	public void C2GSPlayerReminderList()
	{
		SendGS(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, new C2GS_Player_Reminder_List_Req());
	}

	public void C2GSReminderToDatingReq(long datingId, long girlId)
	{
		// Both the dating ID and the girl's ID are longs.
		SendGS(PacketOpcode.C2GS_REMINDER_TO_DATING_REQ, new C2GS_Reminder_To_Dating_Req { datingId = datingId, girlId = girlId });
	}

	public void BuyHouseReq(int roomId, int costType)
	{
		// costType goes out unchanged beside the room ID.
		SendGS(PacketOpcode.C2GS_ROOM_BUY_REQ, new C2GS_Room_Buy_Req { roomId = roomId, costType = costType });
	}

	public void RequestRoomSeedGetReq()
	{
		// The seed and potting requests below carry no fields.
		SendGS(PacketOpcode.ROOM_SEED_GET_REQ, new C2GS_Room_Seed_Get_Req());
	}

	public void RequestPottingPushReq()
	{
		SendGS(PacketOpcode.POTTING_PUSH_REQ, new C2GS_Potting_Push_Req());
	}

	public void RequestFlowerpotList()
	{
		// An empty message asking for the flowerpot list.
		SendGS(PacketOpcode.FLOWERPOT_LIST_REQ, new C2GS_Flowerpot_List_Req());
	}

	public void RequestFlowerpotPlant(int serialNum, int roomId, ItemSlotData seed)
	{
		// The seed slot goes through ToItemPack, so it needs its item data. serialNum and roomId
		// pick the pot.
		SendGS(PacketOpcode.FLOWERPOT_PLANT_REQ, new C2GS_Flowerpot_Plant_Req { serialNum = serialNum, roomId = roomId, itemPack = ToItemPack(seed) });
	}

	public void RequestFlowerpotSpeedUp(int serialNum, int itemId, int roomId)
	{
		// Unlike planting, the speed-up item is named by a bare itemId rather than by a slot.
		SendGS(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, new C2GS_Flowerpot_Speed_Up_Req { serialNum = serialNum, itemId = itemId, roomId = roomId });
	}

	public void RequestFlowerpotPick(int serialNum, int roomId)
	{
		// Picking and clearing name the pot the same way, by serialNum and roomId.
		SendGS(PacketOpcode.FLOWERPOT_PICK_REQ, new C2GS_Flowerpot_Pick_Req { serialNum = serialNum, roomId = roomId });
	}

	public void RequestFlowerpotClear(int serialNum, int roomId)
	{
		SendGS(PacketOpcode.FLOWERPOT_CLEAR_REQ, new C2GS_Flowerpot_Clear_Req { serialNum = serialNum, roomId = roomId });
	}

	#endregion

	#region Study and jobs

	public void C2GSRequestStudySubjectList(int Subject_Type)
	{
		// Subject_Type keeps the message's capitalised field name.
		SendGS(PacketOpcode.C2GS_SUBJECT_GET_REQ, new C2GS_Subject_Get_Req { Subject_Type = Subject_Type });
	}

	public void C2GSRequestGetFriendList(int subjectId)
	{
		// Asks for the buddies who can join the given subject.
		SendGS(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, new C2GS_Subject_Get_Buddy_Req { subjectId = subjectId });
	}

	public void C2GSRequestStudy(int subjectId, long inviteBuddyId, int inviteBuddyType, int rewardType, int buddyReward)
	{
		// All five study fields are copied as given; buddy and reward choices go out unchanged.
		SendGS(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, new C2GS_Subject_Study_Req { subjectId = subjectId, inviteBuddyId = inviteBuddyId, inviteBuddyType = inviteBuddyType, rewardType = rewardType, buddyReward = buddyReward });
	}

	public void RequestSubjectStudyFlashReq(int subjectId)
	{
		// The opcode is Subject_Skip_Flash_Req while the message is named for the study flash.
		SendGS(PacketOpcode.Subject_Skip_Flash_Req, new C2GS_Subject_Study_Flash_Req { subjectId = subjectId });
	}

	public void C2GSRequestExtraAward(int subjectId, List<Subject_RewardExtra> rewardExtras)
	{
		C2GS_Subject_RewardExtra_Req req = new C2GS_Subject_RewardExtra_Req { subjectId = subjectId };
		// The entries are added to the message's own list rather than the caller's list being
		// assigned to it.
		req.rewardExtras.AddRange(rewardExtras);
		SendGS(PacketOpcode.C2GS_SUBJECT_REWARDEXTRE_REQ, req);
	}

	public void C2GSRequestSubjectFinishedList()
	{
		// An empty message asking for the finished-subject list.
		SendGS(PacketOpcode.C2GS_SUBJECT_TERM_FINISH_LIST_REQ, new C2GS_Finish_Subject_List_Req());
	}

	public void C2GSRequestChooseFacultyList(int deptId)
	{
		// deptId picks the faculty.
		SendGS(PacketOpcode.C2GS_SUBJECT_TERM_CHOOSE_FACULTY_REQ, new C2GS_Term_Choose_Dept_Req { deptId = deptId });
	}

	public void C2GSRequestJobData()
	{
		// The message type C2GS_C2GS_Player_Job_Exp_Req goes out under the job data opcode.
		SendGS(PacketOpcode.C2GS_PLAYER_JOB_DATA_REQ, new C2GS_C2GS_Player_Job_Exp_Req());
	}

	public void C2GSRequestIndustryList(int buildingId)
	{
		// The building ID picks which industry list comes back.
		SendGS(PacketOpcode.C2GS_GET_BUILD_INDUSTRY_LIST_REQ, new C2GS_Industry_Choice_Req { buildingId = buildingId });
	}

	public void C2GSRequestJobList(int industry)
	{
		// The job list and the job refresh below both take the industry code.
		SendGS(PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, new C2GS_Job_Choice_Req { industry = industry });
	}

	public void C2GSRequestRefreshJob(int industry)
	{
		SendGS(PacketOpcode.C2GS_JOB_REFRESH_REQ, new C2GS_Job_Refresh_Req { industry = industry });
	}

	public void C2GSRequestJobInviteList(int jobId, int diamondJob)
	{
		// diamondJob goes out as an int beside the job ID.
		SendGS(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, new C2GS_Job_Invite_Req { jobId = jobId, diamondJob = diamondJob });
	}

	public void C2GSRequestBeginJob(int Job_Id, long Buddy_Id, int Buddy_Type, int needMoney)
	{
		// needMoney goes out as the caller computes it, with the buddy's ID and type.
		SendGS(PacketOpcode.C2GS_JOB_BEGIN_REQ, new C2GS_Job_Req { Job_Id = Job_Id, Buddy_Id = Buddy_Id, Buddy_Type = Buddy_Type, needMoney = needMoney });
	}

	// speed_Id picks the speed-up: 0 the normal button, 1 the instant one.
	public void C2GSRequestSpeedup(int job_Id, int speed_Id)
	{
		SendGS(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, new C2GS_Job_Speed_Req { job_Id = job_Id, speed_Id = speed_Id });
	}

	public void C2GSRequestStopJob(int jobId)
	{
		// Stopping a job needs only its ID.
		SendGS(PacketOpcode.C2GS_JOB_STOP_REQ, new C2GS_Job_Stop_Req { jobId = jobId });
	}

	public void C2GSRequestGetJobSalary(int job_Id, long invite_Id)
	{
		// invite_Id names the invited buddy whose salary share is collected.
		SendGS(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, new C2GS_Job_Salary_Req { job_Id = job_Id, invite_Id = invite_Id });
	}

	#endregion

	#region Activities, arena and model rounds

	public void RequestActivityList()
	{
		// An empty message asking for the activity list.
		SendGS(PacketOpcode.ACTIVICY_LIST_REQ, new C2GS_Activity_List_Req());
	}

	public void RequestActivityInfo(int activityId)
	{
		// One activity's info, by ID.
		SendGS(PacketOpcode.ACTIVICY_INFO_REQ, new C2GS_Activity_Info_Req { activityId = activityId });
	}

	public void RequestActivitySPA(int activityId, long roleGirlId, int addIntimacy, int addCharm)
	{
		// addIntimacy and addCharm go out as given.
		SendGS(PacketOpcode.ACTIVICY_SPA_REQ, new C2GS_Activity_SPA_Req { activityId = activityId, roleGirlId = roleGirlId, addIntimacy = addIntimacy, addCharm = addCharm });
	}

	public void RequestBuyZiShiSPA(int activityId, long roleGirlId, int buyPoseIndex, int buyEnterIngot)
	{
		// This goes out under ACTIVICY_SPA_BUY_REQ with a C2GS_Activity_Start_SPA_Req message; the
		// pose index and ingot cost come from the caller.
		SendGS(PacketOpcode.ACTIVICY_SPA_BUY_REQ, new C2GS_Activity_Start_SPA_Req { activityId = activityId, roleGirlId = roleGirlId, buyPoseIndex = buyPoseIndex, buyEnterIngot = buyEnterIngot });
	}

	public void RequestArenaInfo()
	{
		// The arena info, battle log, battle-count purchase and ranking reward requests carry no
		// fields.
		SendGS(PacketOpcode.C2GS_ARENA_INFO_REQ, new C2GS_Arena_Info_Req());
	}

	public void RequestArenaBattleLog()
	{
		SendGS(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, new C2GS_Arena_Battle_Log_Req());
	}

	public void RequestArenaBuyBattleNumReq()
	{
		SendGS(PacketOpcode.ARENA_BUY_BATTLE_NUM_REQ, new C2GS_Arena_Buy_Battle_Num_Req());
	}

	public void RequestRankingReward()
	{
		SendGS(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, new C2GS_Arena_Ranking_Reward_Req());
	}

	public void RequestArenaBattleReq(int ranking, long roleId, int girlId, List<int> girlCloth)
	{
		C2GS_Arena_Battle_Req req = new C2GS_Arena_Battle_Req { ranking = ranking, roleId = roleId, girlId = girlId };
		// The cloth IDs are added to the message's own list, as with the study rewards.
		req.girlCloth.AddRange(girlCloth);
		SendGS(PacketOpcode.ARENA_BATTLE_REQ, req);
	}

	public void RequestModelRoundList(int roundType)
	{
		// roundType picks which model round list comes back.
		SendGS(PacketOpcode.MODELROUND_LIST_REQ, new C2GS_Model_Round_List_Req { roundType = roundType });
	}

	public void RequestModelRoundenter(int levelId, int themeId, int roundType)
	{
		// Level, theme and round type come from the caller; the level and theme IDs match the
		// model round configs.
		SendGS(PacketOpcode.MODELROUND_ENTER_REQ, new C2GS_Model_Round_Enter_Req { levelId = levelId, themeId = themeId, roundType = roundType });
	}

	public void RequestModelRoundChallenge(int levelId, long rolegirlId, int themeId, int roungType, long friendId, long friendGirlId, int friendType)
	{
		// roungType keeps the message's own spelling. The friend fields go out even when no friend
		// is chosen.
		SendGS(PacketOpcode.MODELROUND_CHALLENGE_REQ, new C2GS_Model_Round_Challenge_Req { levelId = levelId, rolegirlId = rolegirlId, themeId = themeId, roungType = roungType, friendId = friendId, friendGirlId = friendGirlId, friendType = friendType });
	}

	public void RequestModelRoundInviteListReq(long roleGirlId)
	{
		// Asks who can be invited for the given girl.
		SendGS(PacketOpcode.MODELROUND_INVITE_LIST_REQ, new C2GS_Model_Round_Invite_List_Req { roleGirlId = roleGirlId });
	}

	public void ModelRoundShareReq(int typeId)
	{
		// typeId picks what is shared.
		SendGS(PacketOpcode.MODELROUND_SHARE_REQ, new C2GS_Model_Round_Share_Req { typeId = typeId });
	}

	#endregion

	#region Pageant

	// Asks where the pageant stands; the reply opens the first-stage join window.
	public void RequestPageant()
	{
		// Sent under a GS2C_ opcode; SendGS does not check the opcode's prefix.
		SendGS(PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, new C2GS_Beauty_View__Req());
	}

	public void RequestAuditionsJoin(int round, bool isAgain)
	{
		// round and isAgain go out unchanged.
		SendGS(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, new C2GS_Beauty_Join_First_Req { round = round, isAgain = isAgain });
	}

	public void RequestSumittals(long roleGirlId)
	{
		// Readies one girl for the first stage, by her long ID.
		SendGS(PacketOpcode.C2GS_SUBMITTALS_REQ, new C2GS_Beauty_First_Stage_Ready_Req { roleGirlId = roleGirlId });
	}

	public void RequestRoundRecord()
	{
		// The pass record, final image and history requests carry no fields.
		SendGS(PacketOpcode.C2GS_ROUND_RECORD_REQ, new C2GS_Beauty_First_Stage_Pass_Record_Req());
	}

	public void RequestViewPageantGirl()
	{
		SendGS(PacketOpcode.C2GS_VIEW_PAGEANT_GIRL_REQ, new C2GS_Beauty_First_Final_Image_Req());
	}

	public void RequestGoTShow(int themeNumber, bool isAgain, long roleGirlId)
	{
		// themeNumber, isAgain and the girl's ID go out as given.
		SendGS(PacketOpcode.C2GS_GOTSHOW_REQ, new C2GS_Beauty_Go_TShow_Req { themeNumber = themeNumber, isAgain = isAgain, roleGirlId = roleGirlId });
	}

	// The runway's state comes back as the show's reply.
	public void RequestGoTShowExtra(int contestNumber, int themeNumber, int judgerId, int extraType, bool isAgain)
	{
		// Shares C2GS_GOTSHOW_REQ with RequestGoTShow, so both replies reach the same handler.
		SendGS(PacketOpcode.C2GS_GOTSHOW_REQ, new C2GS_Beauty_TShow_UseExtra_Req { contestNumber = contestNumber, themeNumber = themeNumber, judgerId = judgerId, extraType = extraType, isAgain = isAgain });
	}

	// The round's result comes back as the join reply, read while the runway is open.
	public void RequestExitTShow(int themeNumber, bool isAgain)
	{
		// Shares C2GS_AUDITIONS_JOIN_REQ with RequestAuditionsJoin.
		SendGS(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, new C2GS_Beauty_TShow_Exit_Req { themeNumber = themeNumber, isAgain = isAgain });
	}

	public void RequestBeautyBuyTcount(int round)
	{
		// Buys more tries for the given round.
		SendGS(PacketOpcode.C2GS_BEAUTY_BUY_TCOUNT_REQ, new C2GS_Beauty_Buy_Tcount_Req { round = round });
	}

	public void RequestBeautyHistoryRecord()
	{
		SendGS(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, new C2GS_Beauty_History_Record_Req());
	}

	// The reply is the second stage's state, entered or not.
	public void RequestEnterSecondStageReq()
	{
		// This one also goes out under a GS2C_ opcode.
		SendGS(PacketOpcode.GS2C_PAGEANT_VOTE_RES, new C2GS_Beauty_Second_Stage_Req());
	}

	public void RequestBeautySecondRank(int nPage, int chartType, int viewType, int dataType)
	{
		// All four paging and view fields go out unchanged.
		SendGS(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, new C2GS_Beauty_Second_Rank_Req { nPage = nPage, chartType = chartType, viewType = viewType, dataType = dataType });
	}

	public void RequestBeautySecondVote(long targetRoleId, int source, bool isPay)
	{
		// source and isPay go out beside the voted role's ID.
		SendGS(PacketOpcode.C2GS_Beauty_Second_Vote_Req, new C2GS_Beauty_Second_Vote_Req { targetRoleId = targetRoleId, source = source, isPay = isPay });
	}

	public void RequestAskTickets()
	{
		// The ticket, billboard show and billboard info requests carry no fields.
		SendGS(PacketOpcode.C2GS_ASK_TICKETS_REQ, new C2GS_Beauty_Ask_Tickets_Req());
	}

	public void RequestBeautyBillBoardShow()
	{
		SendGS(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, new C2GS_Beauty_BillBoard_Show_Req());
	}

	public void RequestBeautyEnterBillBoardInfo()
	{
		SendGS(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, new C2GS_Beauty_Enter_BillBoard_Info_Req());
	}

	public void RequestBeautyBuyBillBoardInfo(int boardId, int bidMoney)
	{
		// The bid goes out as given, together with the board ID.
		SendGS(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, new C2GS_Beauty_Buy_BillBoard_Req { boardId = boardId, bidMoney = bidMoney });
	}

	// girlId -1 with no clothes asks for the current finals outfit; the reply carries it either way.
	public void RequestSetCloth(long girlId, string girlClothes)
	{
		// girlClothes is a single string, sent unchanged.
		SendGS(PacketOpcode.BEAUTY_FINALS_READY_REQ, new C2GS_Beauty_Finals_Ready_Req { girlId = girlId, girlClothes = girlClothes });
	}

	public void RequestBeautyThirdEnterJudge()
	{
		// An empty message asking to enter the third-stage judging.
		SendGS(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, new C2GS_Beauty_Third_Enter_Judge_Req());
	}

	public void RequestBeautyThirdVote(long targetRoleId, bool isPay)
	{
		// The third-stage vote mirrors the second stage's vote, without a source field.
		SendGS(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, new C2GS_Beauty_Third_Vote_Req { targetRoleId = targetRoleId, isPay = isPay });
	}

	public void RequestBeautyFourthReceiveReward(int auditionNum, int contestNumber, long voteRoleId, int rewardType)
	{
		// All four reward fields are copied as given.
		SendGS(PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ, new C2GS_Beauty_Fourth_Receive_Reward_Req { auditionNum = auditionNum, contestNumber = contestNumber, voteRoleId = voteRoleId, rewardType = rewardType });
	}

	#endregion
}
