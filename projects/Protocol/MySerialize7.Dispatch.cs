/*
 * Routes serialization and deserialization requests by an integer key for a protobuf-net TypeModel
 * subclass, one key per message type. Serialize and Deserialize are twin switches over keys 0 to
 * 97: each key casts the untyped value to one concrete message type and hands it, with the writer
 * or reader, to that type's typed Write or Read method. Nothing is stored between calls, so the
 * only coupling is that a key means the same type in both switches. A new type needs a case in
 * each switch with the same number, and an existing type must not be renumbered in only one
 * switch.
 */
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Writes nothing itself: it picks a typed writer by key and passes the unchanged ProtoWriter
    /// to it. For example, Serialize(2, msg, w) casts msg to GS2C_Girl_Dating_Dial_Res and calls
    /// WriteGS2C_Girl_Dating_Dial_Res(msg, w). If msg is some other type, such as a Place, the cast
    /// throws InvalidCastException before any bytes reach dest, so the key and the runtime type
    /// must agree.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
		// The key is a plain int rather than a Type, so this switch is the only thing tying
		// numbers to types. Keys run densely from 0 to 97, 98 cases in all, and each case ends in
		// break with no fall-through.
		switch(key)
		{
		// Having default as the first label does not change how the cases match. An out-of-range
		// key such as -1 or 98 falls here and returns without writing anything or throwing, so a
		// mismatched key silently produces an empty field rather than an error.
		default:
			break;
		// Each case performs exactly one cast and one call, so a case that serializes a type never
		// touches any other type's writer. Nested members are written through their own keyed
		// writers, not here.
		case 0:
			WriteGS2C_Gift_First_Pay_Res((GS2C_Gift_First_Pay_Res)value, dest);
			break;
		// Types nested inside a response class, like Place inside GS2C_Girl_Dating_Dial_Res, get
		// their own keys and writers. Here the nested type's key (1) sits just before its
		// container's key (2). The same pattern appears at 3 and 4, 6 and 7, and 24 and 25.
		case 1:
			WritePlace((GS2C_Girl_Dating_Dial_Res.Place)value, dest);
			break;
		case 2:
			WriteGS2C_Girl_Dating_Dial_Res((GS2C_Girl_Dating_Dial_Res)value, dest);
			break;
		case 3:
			WriteGirl((GS2C_Girl_Dating_List_Res.Girl)value, dest);
			break;
		// Keys 26 to 35 cover the job-related responses, while Job_Item at key 28 is a top-level
		// type rather than a nested one. Its writer is reached only through this key, in the same
		// way as the responses.
		case 4:
			WriteGS2C_Girl_Dating_List_Res((GS2C_Girl_Dating_List_Res)value, dest);
			break;
		case 5:
			WriteGS2C_Girl_Dating_Start_Res((GS2C_Girl_Dating_Start_Res)value, dest);
			break;
		case 6:
			WriteGirl_Dream((GS2C_Girl_Get_Dream_Res.Girl_Dream)value, dest);
			break;
		case 7:
			WriteGS2C_Girl_Get_Dream_Res((GS2C_Girl_Get_Dream_Res)value, dest);
			break;
		// The type name DoctrineAdditionAttibute is used exactly as declared. Any change to the
		// key numbering has to keep the writer name, the cast and the key together in one case.
		case 8:
			WriteGS2C_Girl_Intimacy_Add_Res((GS2C_Girl_Intimacy_Add_Res)value, dest);
			break;
		case 9:
			WriteGS2C_Girl_Intimacy_Level_Up_Res((GS2C_Girl_Intimacy_Level_Up_Res)value, dest);
			// Keys 43 to 47 are five types nested in GS2C_Manager_Task_Complete_Res, and they come
			// right before the container's own key 48. Changing any of them means changing the
			// matching Read case at the same number.
			break;
		case 10:
			WriteGS2C_GM_Send_Email_Res((GS2C_GM_Send_Email_Res)value, dest);
			break;
		case 11:
			WriteGS2C_Grant_GetMoney_Res((GS2C_Grant_GetMoney_Res)value, dest);
			break;
		case 12:
			WriteGS2C_Grant_GetOil_Res((GS2C_Grant_GetOil_Res)value, dest);
			break;
		case 13:
			WriteGS2C_Grant_ReceiveMoney_Res((GS2C_Grant_ReceiveMoney_Res)value, dest);
			break;
		case 14:
			WriteGS2C_Grant_ReceiveOil_Res((GS2C_Grant_ReceiveOil_Res)value, dest);
			break;
		case 15:
			WriteGS2C_Grant_Send_Res((GS2C_Grant_Send_Res)value, dest);
			break;
		case 16:
			WriteGS2C_Heartbeat_Res((GS2C_Heartbeat_Res)value, dest);
			break;
		// This type is handled like the others even though its prefix differs. The cast uses the
		// name exactly as declared, C2GS_Notify_Add_Inform_Res.
		case 17:
			WriteGS2C_Industry_Choice_Res((GS2C_Industry_Choice_Res)value, dest);
			break;
		case 18:
			WritePort_Detail((Port_Detail)value, dest);
			break;
		case 19:
			WriteGS2C_Information_Res((GS2C_Information_Res)value, dest);
			break;
		case 20:
			WriteGS2C_Ingot_Exchange_Exchange_Res((GS2C_Ingot_Exchange_Exchange_Res)value, dest);
			break;
		case 21:
			WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res((GS2C_Ingot_Exchange_Get_Exchange_Info_Res)value, dest);
			break;
		case 22:
			WriteGS2C_Ingot_Exchange_Is_Exchange_Res((GS2C_Ingot_Exchange_Is_Exchange_Res)value, dest);
			break;
		case 23:
			WriteGS2C_ItemMall_Buy_Res((GS2C_ItemMall_Buy_Res)value, dest);
			break;
		case 24:
			WriteBuyGoodsInfo((GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)value, dest);
			break;
		case 25:
			WriteGS2C_ItemMall_Get_Goods_Res((GS2C_ItemMall_Get_Goods_Res)value, dest);
			break;
		// From 92 onward the keys no longer follow the grouping of nested types next to their
		// containers. Job_Industrys, Job_Items and the BI_ types come after the GS2C_ responses,
		// so a key's position says nothing about how its type is related to its neighbours.
		case 26:
			WriteGS2C_Job_Choice_Res((GS2C_Job_Choice_Res)value, dest);
			break;
		case 27:
			WriteGS2C_Job_Get_Palyer_Res((GS2C_Job_Get_Palyer_Res)value, dest);
			// The largest key. BI_Chat_Message is nested in BI_Chat_Detail, which has key 94, so
			// here the nested type comes after its container. A key above 97 reaches the silent
			// default above.
			break;
		case 28:
			WriteJob_Item((Job_Item)value, dest);
			break;
		case 29:
			WriteJob_Invite((GS2C_Job_Invite_Res.Job_Invite)value, dest);
			break;
		case 30:
			WriteGS2C_Job_Invite_Res((GS2C_Job_Invite_Res)value, dest);
			break;
		case 31:
			WriteGS2C_Job_Refresh_Res((GS2C_Job_Refresh_Res)value, dest);
			break;
		case 32:
			WriteGS2C_Job_Res((GS2C_Job_Res)value, dest);
			break;
		case 33:
			WriteGS2C_Job_Salary_Res((GS2C_Job_Salary_Res)value, dest);
			break;
		case 34:
			WriteGS2C_Job_speed_Res((GS2C_Job_speed_Res)value, dest);
			break;
		case 35:
			WriteGS2C_Job_Stop_Res((GS2C_Job_Stop_Res)value, dest);
			break;
		case 36:
			WritePackage_Items((Package_Items)value, dest);
			break;
		case 37:
			WriteGS2C_Login_Package_List_Res((GS2C_Login_Package_List_Res)value, dest);
			break;
		case 38:
			WriteDoctrineAdditionAttibute((GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)value, dest);
			break;
		case 39:
			WriteGS2C_Manager_Item_Add_Res((GS2C_Manager_Item_Add_Res)value, dest);
			break;
		case 40:
			WriteGS2C_Manager_Item_Delete_Res((GS2C_Manager_Item_Delete_Res)value, dest);
			break;
		case 41:
			WriteGS2C_Manager_Kick_Out_Res((GS2C_Manager_Kick_Out_Res)value, dest);
			break;
		case 42:
			WriteGS2C_Manager_Player_Modify_Value_Res((GS2C_Manager_Player_Modify_Value_Res)value, dest);
			break;
		case 43:
			WriteReward_Item((GS2C_Manager_Task_Complete_Res.Reward_Item)value, dest);
			break;
		case 44:
			WriteWarShip_Info((GS2C_Manager_Task_Complete_Res.WarShip_Info)value, dest);
			break;
		case 45:
			WriteWarShip_Basic_Info((GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)value, dest);
			break;
		case 46:
			WriteWarShip_Equipment((GS2C_Manager_Task_Complete_Res.WarShip_Equipment)value, dest);
			break;
		case 47:
			WriteWarShip_General((GS2C_Manager_Task_Complete_Res.WarShip_General)value, dest);
			break;
		case 48:
			WriteGS2C_Manager_Task_Complete_Res((GS2C_Manager_Task_Complete_Res)value, dest);
			break;
		case 49:
			WriteGS2C_Manager_Technology_Complete_Res((GS2C_Manager_Technology_Complete_Res)value, dest);
			break;
		case 50:
			WritePortInfo((GS2C_Map_Port_Info_Res.PortInfo)value, dest);
			break;
		case 51:
			WriteGS2C_Map_Port_Info_Res((GS2C_Map_Port_Info_Res)value, dest);
			break;
		case 52:
			WriteModelRoundReward((GS2C_Model_Round_Challenge_Res.ModelRoundReward)value, dest);
			break;
		case 53:
			WriteGS2C_Model_Round_Challenge_Res((GS2C_Model_Round_Challenge_Res)value, dest);
			break;
		case 54:
			WriteGS2C_Model_Round_Enter_Res((GS2C_Model_Round_Enter_Res)value, dest);
			break;
		case 55:
			WritecanInviteGirl((GS2C_Model_Round_Invite_List_Res.canInviteGirl)value, dest);
			break;
		case 56:
			WriteGS2C_Model_Round_Invite_List_Res((GS2C_Model_Round_Invite_List_Res)value, dest);
			break;
		case 57:
			WriteRoundInfo((GS2C_Model_Round_List_Res.RoundInfo)value, dest);
			break;
		case 58:
			WriteGS2C_Model_Round_List_Res((GS2C_Model_Round_List_Res)value, dest);
			break;
		case 59:
			WriteGS2C_Model_Round_Share_Res((GS2C_Model_Round_Share_Res)value, dest);
			break;
		case 60:
			WriteGS2C_Multiple_Login_Res((GS2C_Multiple_Login_Res)value, dest);
			break;
		case 61:
			WriteGS2C_MyCard_AuthCode_Verification_Res((GS2C_MyCard_AuthCode_Verification_Res)value, dest);
			break;
		case 62:
			WriteBI_Friend_Un((GS2C_Nearby_Friend_List_Res.BI_Friend_Un)value, dest);
			break;
		case 63:
			WriteGS2C_Nearby_Friend_List_Res((GS2C_Nearby_Friend_List_Res)value, dest);
			break;
		case 64:
			WriteGS2C_New_GirlDating_Res((GS2C_New_GirlDating_Res)value, dest);
			break;
		case 65:
			WriteC2GS_Notify_Add_Inform_Res((C2GS_Notify_Add_Inform_Res)value, dest);
			break;
		case 66:
			WriteGS2C_Notify_Add_Res((GS2C_Notify_Add_Res)value, dest);
			break;
		case 67:
			WriteGS2C_Notify_Del_Res((GS2C_Notify_Del_Res)value, dest);
			break;
		case 68:
			WriteGS2C_Notify_Del_Role_Res((GS2C_Notify_Del_Role_Res)value, dest);
			break;
		case 69:
			WriteGS2C_Notify_Get_Cache_Res((GS2C_Notify_Get_Cache_Res)value, dest);
			break;
		case 70:
			WriteGS2C_Notify_Get_Cache_Target_Res((GS2C_Notify_Get_Cache_Target_Res)value, dest);
			break;
		case 71:
			WriteGS2C_Notify_Read_Res((GS2C_Notify_Read_Res)value, dest);
			break;
		case 72:
			WriteGS2C_Notify_Send_Res((GS2C_Notify_Send_Res)value, dest);
			break;
		case 73:
			WriteGS2C_Notify_System_Send_Res((GS2C_Notify_System_Send_Res)value, dest);
			break;
		case 74:
			WriteGS2C_Package_Login_Check_Res((GS2C_Package_Login_Check_Res)value, dest);
			break;
		case 75:
			WriteGS2C_Pay_Add_Order_Res((GS2C_Pay_Add_Order_Res)value, dest);
			break;
		case 76:
			WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res((GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, dest);
			break;
		case 77:
			WriteGS2C_Pay_Card_Month_Res((GS2C_Pay_Card_Month_Res)value, dest);
			break;
		case 78:
			WriteGS2C_Pay_Confirm_Notify_Res((GS2C_Pay_Confirm_Notify_Res)value, dest);
			break;
		case 79:
			WriteGS2C_Pay_Get_Gfan_Status_Res((GS2C_Pay_Get_Gfan_Status_Res)value, dest);
			break;
		case 80:
			WritePayGoodInfo((GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, dest);
			break;
		case 81:
			WriteGS2C_Pay_Get_Goods_Res((GS2C_Pay_Get_Goods_Res)value, dest);
			break;
		case 82:
			WriteGS2C_Pay_Get_Order_Res((GS2C_Pay_Get_Order_Res)value, dest);
			break;
		case 83:
			WriteGS2C_Pay_Get_Status_Res((GS2C_Pay_Get_Status_Res)value, dest);
			break;
		case 84:
			WriteGS2C_Pay_GooglePlay_Res((GS2C_Pay_GooglePlay_Res)value, dest);
			break;
		case 85:
			WritePay_Identy((GS2C_Pay_Identy_List_Res.Pay_Identy)value, dest);
			break;
		case 86:
			WriteGS2C_Pay_Identy_List_Res((GS2C_Pay_Identy_List_Res)value, dest);
			break;
		case 87:
			WriteGS2C_Pay_Notify_Status_Res((GS2C_Pay_Notify_Status_Res)value, dest);
			break;
		case 88:
			WriteGS2C_Pay_Order_Log_Res((GS2C_Pay_Order_Log_Res)value, dest);
			break;
		case 89:
			WriteGS2C_Pay_Send_Status_Notify_Res((GS2C_Pay_Send_Status_Notify_Res)value, dest);
			break;
		case 90:
			WriteGS2C_Pk_Begin_Res((GS2C_Pk_Begin_Res)value, dest);
			break;
		case 91:
			WriteGS2C_Pk_Clear_CD_Res((GS2C_Pk_Clear_CD_Res)value, dest);
			break;
		case 92:
			WriteJob_Industrys((Job_Industrys)value, dest);
			break;
		case 93:
			WriteJob_Items((Job_Items)value, dest);
			break;
		case 94:
			WriteBI_Chat_Detail((BI_Chat_Detail)value, dest);
			break;
		case 95:
			WriteBI_Chat_Player((BI_Chat_Player)value, dest);
			break;
		case 96:
			WriteBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes)value, dest);
			break;
		case 97:
			WriteBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message)value, dest);
			break;
		}
    }
    /// <summary>
    /// Mirrors Serialize key for key. It casts the incoming instance to the type for that key and
    /// returns whatever the typed Read method returns after consuming fields from source. The value
    /// argument is the instance to read into and may be null. Casting null to a class type yields
    /// null, so the typed reader receives null in that case. A non-null value of the wrong type
    /// throws InvalidCastException before any bytes are read.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
		// Every case returns directly, so control never leaves the switch normally. The matching
		// between keys and types must line up exactly with the Serialize switch, or a value would
		// be written with one type's layout and read back with another's.
		switch(key)
		{
		// Returns null for an unknown key instead of throwing. Callers cannot tell this apart from
		// a typed reader that returned null, so an out-of-range key passes as an empty result.
		default:
			return null;
		// Key 0 reads GS2C_Gift_First_Pay_Res, the same type that key 0 writes in Serialize. This
		// one-to-one pairing holds for every key from 0 to 97.
		case 0:
			return ReadGS2C_Gift_First_Pay_Res((GS2C_Gift_First_Pay_Res)value, source);
		// Nested types such as Place are read through their own keyed readers, as they are
		// written. Their container's reader at key 2 is a separate case.
		case 1:
			return ReadPlace((GS2C_Girl_Dating_Dial_Res.Place)value, source);
		case 2:
			return ReadGS2C_Girl_Dating_Dial_Res((GS2C_Girl_Dating_Dial_Res)value, source);
		case 3:
			return ReadGirl((GS2C_Girl_Dating_List_Res.Girl)value, source);
		case 4:
			return ReadGS2C_Girl_Dating_List_Res((GS2C_Girl_Dating_List_Res)value, source);
		case 5:
			return ReadGS2C_Girl_Dating_Start_Res((GS2C_Girl_Dating_Start_Res)value, source);
		case 6:
			return ReadGirl_Dream((GS2C_Girl_Get_Dream_Res.Girl_Dream)value, source);
		case 7:
			return ReadGS2C_Girl_Get_Dream_Res((GS2C_Girl_Get_Dream_Res)value, source);
		case 8:
			return ReadGS2C_Girl_Intimacy_Add_Res((GS2C_Girl_Intimacy_Add_Res)value, source);
		case 9:
			return ReadGS2C_Girl_Intimacy_Level_Up_Res((GS2C_Girl_Intimacy_Level_Up_Res)value, source);
		case 10:
			return ReadGS2C_GM_Send_Email_Res((GS2C_GM_Send_Email_Res)value, source);
		case 11:
			return ReadGS2C_Grant_GetMoney_Res((GS2C_Grant_GetMoney_Res)value, source);
		case 12:
			return ReadGS2C_Grant_GetOil_Res((GS2C_Grant_GetOil_Res)value, source);
		case 13:
			return ReadGS2C_Grant_ReceiveMoney_Res((GS2C_Grant_ReceiveMoney_Res)value, source);
		case 14:
			return ReadGS2C_Grant_ReceiveOil_Res((GS2C_Grant_ReceiveOil_Res)value, source);
		case 15:
			return ReadGS2C_Grant_Send_Res((GS2C_Grant_Send_Res)value, source);
		case 16:
			return ReadGS2C_Heartbeat_Res((GS2C_Heartbeat_Res)value, source);
		case 17:
			return ReadGS2C_Industry_Choice_Res((GS2C_Industry_Choice_Res)value, source);
		case 18:
			return ReadPort_Detail((Port_Detail)value, source);
		case 19:
			return ReadGS2C_Information_Res((GS2C_Information_Res)value, source);
		case 20:
			return ReadGS2C_Ingot_Exchange_Exchange_Res((GS2C_Ingot_Exchange_Exchange_Res)value, source);
		case 21:
			return ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res((GS2C_Ingot_Exchange_Get_Exchange_Info_Res)value, source);
		case 22:
			return ReadGS2C_Ingot_Exchange_Is_Exchange_Res((GS2C_Ingot_Exchange_Is_Exchange_Res)value, source);
		case 23:
			return ReadGS2C_ItemMall_Buy_Res((GS2C_ItemMall_Buy_Res)value, source);
		case 24:
			return ReadBuyGoodsInfo((GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)value, source);
		case 25:
			return ReadGS2C_ItemMall_Get_Goods_Res((GS2C_ItemMall_Get_Goods_Res)value, source);
		case 26:
			return ReadGS2C_Job_Choice_Res((GS2C_Job_Choice_Res)value, source);
		case 27:
			return ReadGS2C_Job_Get_Palyer_Res((GS2C_Job_Get_Palyer_Res)value, source);
		case 28:
			return ReadJob_Item((Job_Item)value, source);
		case 29:
			return ReadJob_Invite((GS2C_Job_Invite_Res.Job_Invite)value, source);
		case 30:
			return ReadGS2C_Job_Invite_Res((GS2C_Job_Invite_Res)value, source);
		case 31:
			return ReadGS2C_Job_Refresh_Res((GS2C_Job_Refresh_Res)value, source);
		case 32:
			return ReadGS2C_Job_Res((GS2C_Job_Res)value, source);
		case 33:
			return ReadGS2C_Job_Salary_Res((GS2C_Job_Salary_Res)value, source);
		case 34:
			return ReadGS2C_Job_speed_Res((GS2C_Job_speed_Res)value, source);
		case 35:
			return ReadGS2C_Job_Stop_Res((GS2C_Job_Stop_Res)value, source);
		case 36:
			return ReadPackage_Items((Package_Items)value, source);
		case 37:
			return ReadGS2C_Login_Package_List_Res((GS2C_Login_Package_List_Res)value, source);
		case 38:
			return ReadDoctrineAdditionAttibute((GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)value, source);
		case 39:
			return ReadGS2C_Manager_Item_Add_Res((GS2C_Manager_Item_Add_Res)value, source);
		case 40:
			return ReadGS2C_Manager_Item_Delete_Res((GS2C_Manager_Item_Delete_Res)value, source);
		case 41:
			return ReadGS2C_Manager_Kick_Out_Res((GS2C_Manager_Kick_Out_Res)value, source);
		case 42:
			return ReadGS2C_Manager_Player_Modify_Value_Res((GS2C_Manager_Player_Modify_Value_Res)value, source);
		case 43:
			return ReadReward_Item((GS2C_Manager_Task_Complete_Res.Reward_Item)value, source);
		case 44:
			return ReadWarShip_Info((GS2C_Manager_Task_Complete_Res.WarShip_Info)value, source);
		case 45:
			return ReadWarShip_Basic_Info((GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)value, source);
		case 46:
			return ReadWarShip_Equipment((GS2C_Manager_Task_Complete_Res.WarShip_Equipment)value, source);
		case 47:
			return ReadWarShip_General((GS2C_Manager_Task_Complete_Res.WarShip_General)value, source);
		// This is key 48 for the container GS2C_Manager_Task_Complete_Res. Its nested types have
		// their own readers at keys 43 to 47, just above.
		case 48:
			return ReadGS2C_Manager_Task_Complete_Res((GS2C_Manager_Task_Complete_Res)value, source);
		case 49:
			return ReadGS2C_Manager_Technology_Complete_Res((GS2C_Manager_Technology_Complete_Res)value, source);
		case 50:
			return ReadPortInfo((GS2C_Map_Port_Info_Res.PortInfo)value, source);
		case 51:
			return ReadGS2C_Map_Port_Info_Res((GS2C_Map_Port_Info_Res)value, source);
		case 52:
			return ReadModelRoundReward((GS2C_Model_Round_Challenge_Res.ModelRoundReward)value, source);
		case 53:
			return ReadGS2C_Model_Round_Challenge_Res((GS2C_Model_Round_Challenge_Res)value, source);
		case 54:
			return ReadGS2C_Model_Round_Enter_Res((GS2C_Model_Round_Enter_Res)value, source);
		case 55:
			return ReadcanInviteGirl((GS2C_Model_Round_Invite_List_Res.canInviteGirl)value, source);
		case 56:
			return ReadGS2C_Model_Round_Invite_List_Res((GS2C_Model_Round_Invite_List_Res)value, source);
		case 57:
			return ReadRoundInfo((GS2C_Model_Round_List_Res.RoundInfo)value, source);
		case 58:
			return ReadGS2C_Model_Round_List_Res((GS2C_Model_Round_List_Res)value, source);
		case 59:
			return ReadGS2C_Model_Round_Share_Res((GS2C_Model_Round_Share_Res)value, source);
		case 60:
			return ReadGS2C_Multiple_Login_Res((GS2C_Multiple_Login_Res)value, source);
		case 61:
			return ReadGS2C_MyCard_AuthCode_Verification_Res((GS2C_MyCard_AuthCode_Verification_Res)value, source);
		case 62:
			return ReadBI_Friend_Un((GS2C_Nearby_Friend_List_Res.BI_Friend_Un)value, source);
		case 63:
			return ReadGS2C_Nearby_Friend_List_Res((GS2C_Nearby_Friend_List_Res)value, source);
		case 64:
			return ReadGS2C_New_GirlDating_Res((GS2C_New_GirlDating_Res)value, source);
		// The cast uses the name exactly as declared, matching key 65 in Serialize, even though
		// its prefix differs from the GS2C_ responses around it.
		case 65:
			return ReadC2GS_Notify_Add_Inform_Res((C2GS_Notify_Add_Inform_Res)value, source);
		case 66:
			return ReadGS2C_Notify_Add_Res((GS2C_Notify_Add_Res)value, source);
		case 67:
			return ReadGS2C_Notify_Del_Res((GS2C_Notify_Del_Res)value, source);
		case 68:
			return ReadGS2C_Notify_Del_Role_Res((GS2C_Notify_Del_Role_Res)value, source);
		case 69:
			return ReadGS2C_Notify_Get_Cache_Res((GS2C_Notify_Get_Cache_Res)value, source);
		case 70:
			return ReadGS2C_Notify_Get_Cache_Target_Res((GS2C_Notify_Get_Cache_Target_Res)value, source);
		case 71:
			return ReadGS2C_Notify_Read_Res((GS2C_Notify_Read_Res)value, source);
		case 72:
			return ReadGS2C_Notify_Send_Res((GS2C_Notify_Send_Res)value, source);
		case 73:
			return ReadGS2C_Notify_System_Send_Res((GS2C_Notify_System_Send_Res)value, source);
		case 74:
			return ReadGS2C_Package_Login_Check_Res((GS2C_Package_Login_Check_Res)value, source);
		case 75:
			return ReadGS2C_Pay_Add_Order_Res((GS2C_Pay_Add_Order_Res)value, source);
		case 76:
			return ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res((GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, source);
		case 77:
			return ReadGS2C_Pay_Card_Month_Res((GS2C_Pay_Card_Month_Res)value, source);
		case 78:
			return ReadGS2C_Pay_Confirm_Notify_Res((GS2C_Pay_Confirm_Notify_Res)value, source);
		case 79:
			return ReadGS2C_Pay_Get_Gfan_Status_Res((GS2C_Pay_Get_Gfan_Status_Res)value, source);
		case 80:
			return ReadPayGoodInfo((GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, source);
		case 81:
			return ReadGS2C_Pay_Get_Goods_Res((GS2C_Pay_Get_Goods_Res)value, source);
		case 82:
			return ReadGS2C_Pay_Get_Order_Res((GS2C_Pay_Get_Order_Res)value, source);
		case 83:
			return ReadGS2C_Pay_Get_Status_Res((GS2C_Pay_Get_Status_Res)value, source);
		case 84:
			return ReadGS2C_Pay_GooglePlay_Res((GS2C_Pay_GooglePlay_Res)value, source);
		case 85:
			return ReadPay_Identy((GS2C_Pay_Identy_List_Res.Pay_Identy)value, source);
		case 86:
			return ReadGS2C_Pay_Identy_List_Res((GS2C_Pay_Identy_List_Res)value, source);
		case 87:
			return ReadGS2C_Pay_Notify_Status_Res((GS2C_Pay_Notify_Status_Res)value, source);
		case 88:
			return ReadGS2C_Pay_Order_Log_Res((GS2C_Pay_Order_Log_Res)value, source);
		case 89:
			return ReadGS2C_Pay_Send_Status_Notify_Res((GS2C_Pay_Send_Status_Notify_Res)value, source);
		case 90:
			return ReadGS2C_Pk_Begin_Res((GS2C_Pk_Begin_Res)value, source);
		case 91:
			return ReadGS2C_Pk_Clear_CD_Res((GS2C_Pk_Clear_CD_Res)value, source);
		// Keys 92 to 97 mirror the tail of the Serialize switch in the same order. Appending a new
		// type means adding key 98 in both switches, not inserting in the middle, so the numbers
		// of existing types stay unchanged.
		case 92:
			return ReadJob_Industrys((Job_Industrys)value, source);
		case 93:
			return ReadJob_Items((Job_Items)value, source);
		case 94:
			return ReadBI_Chat_Detail((BI_Chat_Detail)value, source);
		case 95:
			return ReadBI_Chat_Player((BI_Chat_Player)value, source);
		case 96:
			return ReadBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes)value, source);
		// The last case. Key 97 reads BI_Chat_Message nested in BI_Chat_Detail, and any key beyond
		// it reaches the default that returns null.
		case 97:
			return ReadBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message)value, source);
		}
    }
}
