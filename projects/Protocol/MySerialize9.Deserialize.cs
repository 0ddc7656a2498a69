public sealed partial class MySerialize9 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Overrides the protobuf-net TypeModel hook that reads one message body. key picks the type,
	/// value is the instance passed in (cast to that type below), and source is the reader.
	/// Whatever the matching Read method returns is handed back unchanged, so this method adds no
	/// reading logic of its own and only routes by number.
	/// </summary>
	protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
	{
		// Keys run from 0 to 85 with no gaps, and each case number is the position of the same
		// type in knownTypes. For example, key 3 casts to GS2C_Technology_Accelerate_Res, and
		// knownTypes[3] holds that same type. Inserting or removing a type in one list but not the
		// other shifts every later key and sends data to the wrong reader.
		switch(key)
		{
			// Negative keys and any key of 86 or more land here, so the caller gets null instead
			// of an exception and nothing is read from source.
			default: return null; // action on unknown type
			// The cast throws InvalidCastException when value is a non-null object of another
			// type, so the value a caller passes has to match the type its key stands for.
			case 0: return ReadGS2C_Task_Pass_Copy_Res((global::rennotia.GS2C_Task_Pass_Copy_Res)value, source);
			// RandomTask is nested in GS2C_Task_Port_Res but has its own key, 1, just ahead of its
			// container at key 2. A nested message type is routed by its own number like any
			// top-level one.
			case 1: return ReadRandomTask((global::rennotia.GS2C_Task_Port_Res.RandomTask)value, source);
			case 2: return ReadGS2C_Task_Port_Res((global::rennotia.GS2C_Task_Port_Res)value, source);
			case 3: return ReadGS2C_Technology_Accelerate_Res((global::rennotia.GS2C_Technology_Accelerate_Res)value, source);
			case 4: return ReadTechnologyInfo((global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo)value, source);
			case 5: return ReadGS2C_Technology_GetTechnology_Res((global::rennotia.GS2C_Technology_GetTechnology_Res)value, source);
			case 6: return ReadGS2C_Technology_Operate_Res((global::rennotia.GS2C_Technology_Operate_Res)value, source);
			case 7: return ReadStudyTechnologyInfo((global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo)value, source);
			case 8: return ReadGS2C_Technology_Recount_Res((global::rennotia.GS2C_Technology_Recount_Res)value, source);
			case 9: return ReadGS2C_Term_Choose_Dept_Res((global::rennotia.GS2C_Term_Choose_Dept_Res)value, source);
			case 10: return ReadGS2C_Term_IsFinish_Res((global::rennotia.GS2C_Term_IsFinish_Res)value, source);
			case 11: return ReadGS2C_Title_Res((global::rennotia.GS2C_Title_Res)value, source);
			// Treasure_Log_Global and Treasure_Dic are both nested in
			// GS2C_TreasureIsland_Initial_Res and take keys 12 and 13, so three keys serve that
			// one response type.
			case 12: return ReadTreasure_Log_Global((global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, source);
			case 13: return ReadTreasure_Dic((global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, source);
			case 14: return ReadGS2C_TreasureIsland_Initial_Res((global::rennotia.GS2C_TreasureIsland_Initial_Res)value, source);
			case 15: return ReadTreasureLog((global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, source);
			case 16: return ReadGS2C_TreasureIsland_Lottery_Res((global::rennotia.GS2C_TreasureIsland_Lottery_Res)value, source);
			case 17: return ReadGS2C_Update_Role_Avatar_Res((global::rennotia.GS2C_Update_Role_Avatar_Res)value, source);
			case 18: return ReadGS2C_Update_Role_Birthday_Res((global::rennotia.GS2C_Update_Role_Birthday_Res)value, source);
			case 19: return ReadGS2C_Update_Role_Family_Res((global::rennotia.GS2C_Update_Role_Family_Res)value, source);
			case 20: return ReadGS2C_Update_Role_Fleet_Name_Msg_Res((global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)value, source);
			case 21: return ReadGS2C_Update_Role_Fleet_Name_Res((global::rennotia.GS2C_Update_Role_Fleet_Name_Res)value, source);
			case 22: return ReadGS2C_Update_Role_Girl_Name_Res((global::rennotia.GS2C_Update_Role_Girl_Name_Res)value, source);
			case 23: return ReadGS2C_Update_Role_School_Name_Res((global::rennotia.GS2C_Update_Role_School_Name_Res)value, source);
			case 24: return ReadGS2C_Vip_Func_Switch_Res((global::rennotia.GS2C_Vip_Func_Switch_Res)value, source);
			case 25: return ReadGS2C_Vip_Get_Info_Res((global::rennotia.GS2C_Vip_Get_Info_Res)value, source);
			case 26: return ReadGS2C_Vip_Get_List_Res((global::rennotia.GS2C_Vip_Get_List_Res)value, source);
			case 27: return ReadGS2C_Vip_Get_Player_Res((global::rennotia.GS2C_Vip_Get_Player_Res)value, source);
			// Request types sit alongside responses from here on. Keys 28 to 33 pair each request
			// with its response, with the request at the even key and the response at the next odd
			// key (28 and 29, 30 and 31, 32 and 33).
			case 28: return ReadItem_Store_Buy_Item_Req((global::rennotia.Item_Store_Buy_Item_Req)value, source);
			case 29: return ReadItem_Store_Buy_Item_Res((global::rennotia.Item_Store_Buy_Item_Res)value, source);
			case 30: return ReadItem_Store_Get_All_Req((global::rennotia.Item_Store_Get_All_Req)value, source);
			case 31: return ReadItem_Store_Get_All_Res((global::rennotia.Item_Store_Get_All_Res)value, source);
			case 32: return ReadLoad_Game_Req((global::rennotia.Load_Game_Req)value, source);
			case 33: return ReadLoad_Game_Res((global::rennotia.Load_Game_Res)value, source);
			// Keys 34 to 56 hold the LS2C_ response types, with Login_Res placed at key 55 among
			// them. Position, not name, decides which case a type gets.
			case 34: return ReadLS2C_Account_Bind_Res((global::rennotia.LS2C_Account_Bind_Res)value, source);
			case 35: return ReadLS2C_Account_Code_Res((global::rennotia.LS2C_Account_Code_Res)value, source);
			case 36: return ReadLS2C_Account_Register_Bind_Res((global::rennotia.LS2C_Account_Register_Bind_Res)value, source);
			case 37: return ReadLS2C_Account_Register_Res((global::rennotia.LS2C_Account_Register_Res)value, source);
			case 38: return ReadLS2C_Account_Unbind_Res((global::rennotia.LS2C_Account_Unbind_Res)value, source);
			case 39: return ReadLS2C_Channel_And_Version_Res((global::rennotia.LS2C_Channel_And_Version_Res)value, source);
			// Cases 49, 51 and 53 all call ReadLoginGameServer, but each casts to a different
			// nested LoginGameServer type, one per enclosing login response. Because the method
			// name repeats, the cast is the only thing tying each key to its own type, and a wrong
			// cast there goes unnoticed by name alone.
			case 40: return ReadLS2C_Channel_Verify_91_Res((global::rennotia.LS2C_Channel_Verify_91_Res)value, source);
			case 41: return ReadLS2C_Check_Server_Can_Enter_Res((global::rennotia.LS2C_Check_Server_Can_Enter_Res)value, source);
			case 42: return ReadLS2C_Confirm_Server_Res((global::rennotia.LS2C_Confirm_Server_Res)value, source);
			case 43: return ReadLS2C_Create_Account_Res((global::rennotia.LS2C_Create_Account_Res)value, source);
			case 44: return ReadLS2C_CY_Check_Token_Res((global::rennotia.LS2C_CY_Check_Token_Res)value, source);
			case 45: return ReadLS2C_Facebook_Account_Bind_Res((global::rennotia.LS2C_Facebook_Account_Bind_Res)value, source);
			case 46: return ReadLoginBBS((global::rennotia.LS2C_Login_BBS_Res.LoginBBS)value, source);
			case 47: return ReadLS2C_Login_BBS_Res((global::rennotia.LS2C_Login_BBS_Res)value, source);
			case 48: return ReadLS2C_Login_Challenge_Res((global::rennotia.LS2C_Login_Challenge_Res)value, source);
			// Keys 57 to 74 pair each Pack_ request with its response, with the request at the odd
			// key and the response at the next even key. For example, Pack_Add_Pack_Req is 57 and
			// Pack_Add_Pack_Res is 58, and Pack_Warship_Get_Clothes_Req is 73 and its response is
			// 74.
			case 49: return ReadLoginGameServer((global::rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)value, source);
			case 50: return ReadLS2C_Login_Get_Server_Res((global::rennotia.LS2C_Login_Get_Server_Res)value, source);
			// Pairs continue in the same pattern. Only the key-to-type match affects reading.
			case 51: return ReadLoginGameServer((global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, source);
			case 52: return ReadLS2C_Login_Proof_New_Res((global::rennotia.LS2C_Login_Proof_New_Res)value, source);
			// Pack_From_Temp_To_Other_Req and its response take 61 and 62.
			case 53: return ReadLoginGameServer((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, source);
			case 54: return ReadLS2C_Login_Proof_Res((global::rennotia.LS2C_Login_Proof_Res)value, source);
			case 55: return ReadLogin_Res((global::rennotia.Login_Res)value, source);
			case 56: return ReadLS2C_System_Notice_Res((global::rennotia.LS2C_System_Notice_Res)value, source);
			case 57: return ReadPack_Add_Pack_Req((global::rennotia.Pack_Add_Pack_Req)value, source);
			case 58: return ReadPack_Add_Pack_Res((global::rennotia.Pack_Add_Pack_Res)value, source);
			case 59: return ReadPack_Arrange_Pack_Req((global::rennotia.Pack_Arrange_Pack_Req)value, source);
			case 60: return ReadPack_Arrange_Pack_Res((global::rennotia.Pack_Arrange_Pack_Res)value, source);
			case 61: return ReadPack_From_Temp_To_Other_Req((global::rennotia.Pack_From_Temp_To_Other_Req)value, source);
			case 62: return ReadPack_From_Temp_To_Other_Res((global::rennotia.Pack_From_Temp_To_Other_Res)value, source);
			case 63: return ReadPack_Get_All_Pack_Req((global::rennotia.Pack_Get_All_Pack_Req)value, source);
			case 64: return ReadPack_Get_All_Pack_Res((global::rennotia.Pack_Get_All_Pack_Res)value, source);
			case 65: return ReadPack_Give_Item_Req((global::rennotia.Pack_Give_Item_Req)value, source);
			case 66: return ReadPack_Give_Item_Res((global::rennotia.Pack_Give_Item_Res)value, source);
			case 67: return ReadPack_Sell_Item_Req((global::rennotia.Pack_Sell_Item_Req)value, source);
			case 68: return ReadPack_Sell_Item_Res((global::rennotia.Pack_Sell_Item_Res)value, source);
			case 69: return ReadPack_Use_Item_Req((global::rennotia.Pack_Use_Item_Req)value, source);
			case 70: return ReadPack_Use_Item_Res((global::rennotia.Pack_Use_Item_Res)value, source);
			case 71: return ReadPack_Warship_Change_Equipment_Req((global::rennotia.Pack_Warship_Change_Equipment_Req)value, source);
			case 72: return ReadPack_Warship_Change_Equipment_Res((global::rennotia.Pack_Warship_Change_Equipment_Res)value, source);
			// From key 82 the list holds types outside the prefixed groups (BI_Vip_Mes, Item_Pack,
			// Player_Item), so the numbering does not follow name order across the whole set.
			case 73: return ReadPack_Warship_Get_Clothes_Req((global::rennotia.Pack_Warship_Get_Clothes_Req)value, source);
			case 74: return ReadPack_Warship_Get_Clothes_Res((global::rennotia.Pack_Warship_Get_Clothes_Res)value, source);
			case 75: return ReadPlayer_Dock_Chest_Get_Req((global::rennotia.Player_Dock_Chest_Get_Req)value, source);
			case 76: return ReadPlayer_Dock_Chest_Get_Res((global::rennotia.Player_Dock_Chest_Get_Res)value, source);
			case 77: return ReadPlayer_Dock_Chest_Num_Req((global::rennotia.Player_Dock_Chest_Num_Req)value, source);
			case 78: return ReadPlayer_Dock_Chest_Num_Res((global::rennotia.Player_Dock_Chest_Num_Res)value, source);
			case 79: return ReadPlayer_Dock_Req((global::rennotia.Player_Dock_Req)value, source);
			case 80: return ReadPlayer_Dock_Info((global::rennotia.Player_Dock_Res.Player_Dock_Info)value, source);
			case 81: return ReadPlayer_Dock_Res((global::rennotia.Player_Dock_Res)value, source);
			case 82: return ReadBI_Vip_Mes((global::rennotia.BI_Vip_Mes)value, source);
			case 83: return ReadItem_Pack((global::rennotia.Item_Pack)value, source);
			case 84: return ReadPlayer_Item((global::rennotia.Player_Item)value, source);
			// Player_Item_Base takes the last key, 85, after its container Player_Item at 84. This
			// is the reverse of the earlier nested types, so a container does not always follow
			// the types nested in it.
			case 85: return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, source);
		}
	}
	/// <summary>
	/// The type table is indexed by the same keys Deserialize switches on: knownTypes[k] is the
	/// type that case k casts to, with 86 entries at indexes 0 to 85. readonly fixes only the array
	/// reference after construction; the elements themselves stay writable.
	/// </summary>
	private readonly global::System.Type[] knownTypes;
	/// <summary>
	/// Builds knownTypes once for each model instance. The parameterless TypeModel base constructor
	/// runs first.
	/// </summary>
	public MySerialize9()
	{
		// The order here is the contract: each index must name exactly the type that the
		// same-numbered case in Deserialize casts to. A new type is added at the same place in
		// both lists. Appending it at the end gives it key 86, while inserting it earlier means
		// renumbering every later case.
		knownTypes = new global::System.Type[] {
			typeof(global::rennotia.GS2C_Task_Pass_Copy_Res),
			typeof(global::rennotia.GS2C_Task_Port_Res.RandomTask),
			typeof(global::rennotia.GS2C_Task_Port_Res),
			typeof(global::rennotia.GS2C_Technology_Accelerate_Res),
			typeof(global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo),
			typeof(global::rennotia.GS2C_Technology_GetTechnology_Res),
			typeof(global::rennotia.GS2C_Technology_Operate_Res),
			typeof(global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo),
			typeof(global::rennotia.GS2C_Technology_Recount_Res),
			typeof(global::rennotia.GS2C_Term_Choose_Dept_Res),
			typeof(global::rennotia.GS2C_Term_IsFinish_Res),
			typeof(global::rennotia.GS2C_Title_Res),
			typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global),
			typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic),
			typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res),
			typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog),
			typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res),
			typeof(global::rennotia.GS2C_Update_Role_Avatar_Res),
			typeof(global::rennotia.GS2C_Update_Role_Birthday_Res),
			typeof(global::rennotia.GS2C_Update_Role_Family_Res),
			typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res),
			typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Res),
			typeof(global::rennotia.GS2C_Update_Role_Girl_Name_Res),
			typeof(global::rennotia.GS2C_Update_Role_School_Name_Res),
			typeof(global::rennotia.GS2C_Vip_Func_Switch_Res),
			typeof(global::rennotia.GS2C_Vip_Get_Info_Res),
			typeof(global::rennotia.GS2C_Vip_Get_List_Res),
			typeof(global::rennotia.GS2C_Vip_Get_Player_Res),
			typeof(global::rennotia.Item_Store_Buy_Item_Req),
			typeof(global::rennotia.Item_Store_Buy_Item_Res),
			typeof(global::rennotia.Item_Store_Get_All_Req),
			typeof(global::rennotia.Item_Store_Get_All_Res),
			typeof(global::rennotia.Load_Game_Req),
			typeof(global::rennotia.Load_Game_Res),
			typeof(global::rennotia.LS2C_Account_Bind_Res),
			typeof(global::rennotia.LS2C_Account_Code_Res),
			typeof(global::rennotia.LS2C_Account_Register_Bind_Res),
			typeof(global::rennotia.LS2C_Account_Register_Res),
			typeof(global::rennotia.LS2C_Account_Unbind_Res),
			typeof(global::rennotia.LS2C_Channel_And_Version_Res),
			typeof(global::rennotia.LS2C_Channel_Verify_91_Res),
			typeof(global::rennotia.LS2C_Check_Server_Can_Enter_Res),
			typeof(global::rennotia.LS2C_Confirm_Server_Res),
			typeof(global::rennotia.LS2C_Create_Account_Res),
			typeof(global::rennotia.LS2C_CY_Check_Token_Res),
			typeof(global::rennotia.LS2C_Facebook_Account_Bind_Res),
			typeof(global::rennotia.LS2C_Login_BBS_Res.LoginBBS),
			typeof(global::rennotia.LS2C_Login_BBS_Res),
			typeof(global::rennotia.LS2C_Login_Challenge_Res),
			typeof(global::rennotia.LS2C_Login_Get_Server_Res.LoginGameServer),
			typeof(global::rennotia.LS2C_Login_Get_Server_Res),
			typeof(global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer),
			typeof(global::rennotia.LS2C_Login_Proof_New_Res),
			typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer),
			typeof(global::rennotia.LS2C_Login_Proof_Res),
			typeof(global::rennotia.Login_Res),
			typeof(global::rennotia.LS2C_System_Notice_Res),
			typeof(global::rennotia.Pack_Add_Pack_Req),
			typeof(global::rennotia.Pack_Add_Pack_Res),
			typeof(global::rennotia.Pack_Arrange_Pack_Req),
			typeof(global::rennotia.Pack_Arrange_Pack_Res),
			typeof(global::rennotia.Pack_From_Temp_To_Other_Req),
			typeof(global::rennotia.Pack_From_Temp_To_Other_Res),
			typeof(global::rennotia.Pack_Get_All_Pack_Req),
			typeof(global::rennotia.Pack_Get_All_Pack_Res),
			typeof(global::rennotia.Pack_Give_Item_Req),
			typeof(global::rennotia.Pack_Give_Item_Res),
			typeof(global::rennotia.Pack_Sell_Item_Req),
			typeof(global::rennotia.Pack_Sell_Item_Res),
			typeof(global::rennotia.Pack_Use_Item_Req),
			typeof(global::rennotia.Pack_Use_Item_Res),
			typeof(global::rennotia.Pack_Warship_Change_Equipment_Req),
			typeof(global::rennotia.Pack_Warship_Change_Equipment_Res),
			typeof(global::rennotia.Pack_Warship_Get_Clothes_Req),
			typeof(global::rennotia.Pack_Warship_Get_Clothes_Res),
			typeof(global::rennotia.Player_Dock_Chest_Get_Req),
			typeof(global::rennotia.Player_Dock_Chest_Get_Res),
			typeof(global::rennotia.Player_Dock_Chest_Num_Req),
			typeof(global::rennotia.Player_Dock_Chest_Num_Res),
			typeof(global::rennotia.Player_Dock_Req),
			typeof(global::rennotia.Player_Dock_Res.Player_Dock_Info),
			typeof(global::rennotia.Player_Dock_Res),
			typeof(global::rennotia.BI_Vip_Mes),
			typeof(global::rennotia.Item_Pack),
			typeof(global::rennotia.Player_Item),
			typeof(global::rennotia.Player_Item.Player_Item_Base)
		};
	}
}
