public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The key of a type is its position in knownTypes, or -1 when it is not listed.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Array.IndexOf compares each entry with the given Type and returns the first matching
        // position. A type listed twice would therefore always get its earlier key. A derived type
        // is not matched through its base entry, because the comparison is by type identity and
        // not by assignability. For example, typeof(rennotia.Login_Req) is the tenth entry, so it
        // yields 9.
        return System.Array.IndexOf(knownTypes, type);
    }
    /// <summary>
    /// Writes obj to dest by choosing the Write method whose case number equals key. The key is the
    /// knownTypes position of obj's type, so each case number must stay equal to that position of
    /// the type it casts to. There is no default branch. A key outside 0 through 106 returns
    /// without writing anything and without raising an error.
    /// </summary>
    protected override void Serialize(System.Int32 key, object obj, ProtoBuf.ProtoWriter dest) {
        // Each case casts obj to the type stored at that key before calling the writer. If the
        // object passed does not match the key, the cast throws InvalidCastException and nothing
        // is written to dest.
        switch (key)
        {
            // Keys 0 through 8 are the nine C2LS types, in the same order as the first nine
            // knownTypes entries.
            case 0:
                // The cast happens inside the argument list, so a type mismatch fails before the
                // writer is entered.
                WriteC2LS_Confirm_Server_Req(((rennotia.C2LS_Confirm_Server_Req) obj), dest);
                // Every case ends in return, so at most one writer runs per call and control never
                // reaches a later case.
                return;
            case 1:
                WriteC2LS_Create_Account_Req(((rennotia.C2LS_Create_Account_Req) obj), dest);
                return;
            case 2:
                WriteC2LS_CY_Check_Token_Req(((rennotia.C2LS_CY_Check_Token_Req) obj), dest);
                return;
            case 3:
                WriteC2LS_Facebook_Account_Bind_Req(((rennotia.C2LS_Facebook_Account_Bind_Req) obj), dest);
                return;
            case 4:
                WriteC2LS_Login_BBS_Req(((rennotia.C2LS_Login_BBS_Req) obj), dest);
                return;
            case 5:
                WriteC2LS_Login_Challenge_Req(((rennotia.C2LS_Login_Challenge_Req) obj), dest);
                return;
            case 6:
                WriteC2LS_Login_Get_Server_Req(((rennotia.C2LS_Login_Get_Server_Req) obj), dest);
                return;
            case 7:
                WriteC2LS_Login_Proof_New_Req(((rennotia.C2LS_Login_Proof_New_Req) obj), dest);
                return;
            case 8:
                WriteC2LS_Login_Proof_Req(((rennotia.C2LS_Login_Proof_Req) obj), dest);
                return;
            // Key 9 is Login_Req itself. Its nested AccountType sits far away at key 83, so keys
            // follow knownTypes order and do not keep a container next to its nested types.
            case 9:
                WriteLogin_Req(((rennotia.Login_Req) obj), dest);
                return;
            case 10:
                WriteCheck_Player_Name_Req(((rennotia.Check_Player_Name_Req) obj), dest);
                return;
            case 11:
                WriteCheck_Player_Name_Res(((rennotia.Check_Player_Name_Res) obj), dest);
                return;
            case 12:
                WriteCode_Active_Req(((rennotia.Code_Active_Req) obj), dest);
                return;
            case 13:
                WriteCode_Active_Res(((rennotia.Code_Active_Res) obj), dest);
                return;
            case 14:
                WriteCode_Redeem_Req(((rennotia.Code_Redeem_Req) obj), dest);
                return;
            // Key 15 is a type nested in Code_Redeem_Res and comes just before its container at
            // key 16. Swapping those two knownTypes entries would require both switches to swap
            // their case numbers to match.
            case 15:
                WriteReward_Item(((rennotia.Code_Redeem_Res.Reward_Item) obj), dest);
                return;
            // Key 16 is the container of the key 15 type. Each of the two gets its own case and
            // its own writer, chosen by the exact type of obj.
            case 16:
                WriteCode_Redeem_Res(((rennotia.Code_Redeem_Res) obj), dest);
                return;
            case 17:
                WriteCreate_Player_Req(((rennotia.Create_Player_Req) obj), dest);
                return;
            case 18:
                WriteCreate_Player_Res(((rennotia.Create_Player_Res) obj), dest);
                return;
            case 19:
                WriteElite_Copy_Refresh_Req(((rennotia.Elite_Copy_Refresh_Req) obj), dest);
                return;
            case 20:
                WriteElite_Copy_Refresh_Res(((rennotia.Elite_Copy_Refresh_Res) obj), dest);
                return;
            case 21:
                WriteEnter_Game_Req(((rennotia.Enter_Game_Req) obj), dest);
                return;
            case 22:
                WriteEnter_Game_Res(((rennotia.Enter_Game_Res) obj), dest);
                return;
            case 23:
                WriteEnter_Port_Req(((rennotia.Enter_Port_Req) obj), dest);
                return;
            case 24:
                WriteEnter_Port_Res(((rennotia.Enter_Port_Res) obj), dest);
                return;
            case 25:
                WriteEquipment_Clear_Cooling_Req(((rennotia.Equipment_Clear_Cooling_Req) obj), dest);
                return;
            case 26:
                WriteEquipment_Clear_Cooling_Res(((rennotia.Equipment_Clear_Cooling_Res) obj), dest);
                return;
            case 27:
                WriteEquipment_Get_Cooling_Req(((rennotia.Equipment_Get_Cooling_Req) obj), dest);
                return;
            case 28:
                WriteEquipment_Get_Cooling_Res(((rennotia.Equipment_Get_Cooling_Res) obj), dest);
                return;
            // Keys 29 and 30 pair a request and a response whose names differ by more than the
            // suffix. Each case must keep the exact type and method names as they appear.
            case 29:
                WriteEquipment_Reinforc_Calculate_Req(((rennotia.Equipment_Reinforc_Calculate_Req) obj), dest);
                return;
            case 30:
                WriteEquipment_Reinforce_Calculate_Res(((rennotia.Equipment_Reinforce_Calculate_Res) obj), dest);
                return;
            case 31:
                WriteEquipment_Reinforce_Req(((rennotia.Equipment_Reinforce_Req) obj), dest);
                return;
            case 32:
                WriteEquipment_Reinforce_Res(((rennotia.Equipment_Reinforce_Res) obj), dest);
                return;
            // Keys 33 through 46 are seven request and response pairs in alternating order. Every
            // even key here is a request and every odd key is its response.
            case 33:
                WriteExplore_Auto_Req(((rennotia.Explore_Auto_Req) obj), dest);
                return;
            case 34:
                WriteExplore_Auto_Res(((rennotia.Explore_Auto_Res) obj), dest);
                return;
            case 35:
                WriteExplore_Manual_Req(((rennotia.Explore_Manual_Req) obj), dest);
                return;
            case 36:
                WriteExplore_Manual_Res(((rennotia.Explore_Manual_Res) obj), dest);
                return;
            case 37:
                WriteExplore_Refresh_Cost_Req(((rennotia.Explore_Refresh_Cost_Req) obj), dest);
                return;
            case 38:
                WriteExplore_Refresh_Cost_Res(((rennotia.Explore_Refresh_Cost_Res) obj), dest);
                return;
            case 39:
                WriteExplore_Refresh_Req(((rennotia.Explore_Refresh_Req) obj), dest);
                return;
            case 40:
                WriteExplore_Refresh_Res(((rennotia.Explore_Refresh_Res) obj), dest);
                return;
            case 41:
                WriteExplore_Skip_Cost_Req(((rennotia.Explore_Skip_Cost_Req) obj), dest);
                return;
            case 42:
                WriteExplore_Skip_Cost_Res(((rennotia.Explore_Skip_Cost_Res) obj), dest);
                return;
            case 43:
                WriteExplore_Skip_Req(((rennotia.Explore_Skip_Req) obj), dest);
                return;
            case 44:
                WriteExplore_Skip_Res(((rennotia.Explore_Skip_Res) obj), dest);
                return;
            case 45:
                WriteExplore_Start_Req(((rennotia.Explore_Start_Req) obj), dest);
                return;
            case 46:
                WriteExplore_Start_Res(((rennotia.Explore_Start_Res) obj), dest);
                return;
            // Gift_Have_New_Res has no matching request entry in knownTypes. From this key onward,
            // requests and responses no longer form strict pairs, so a key's neighbour is not a
            // reliable guide to its partner.
            case 47:
                WriteGift_Have_New_Res(((rennotia.Gift_Have_New_Res) obj), dest);
                return;
            case 48:
                WriteGift_Is_Has_Req(((rennotia.Gift_Is_Has_Req) obj), dest);
                return;
            // Key 49 is nested in Gift_Is_Has_Res (key 50) and sits between that container and the
            // request at key 48.
            case 49:
                WriteGift_Catalog(((rennotia.Gift_Is_Has_Res.Gift_Catalog) obj), dest);
                return;
            case 50:
                WriteGift_Is_Has_Res(((rennotia.Gift_Is_Has_Res) obj), dest);
                return;
            case 51:
                WriteGift_Receive_Req(((rennotia.Gift_Receive_Req) obj), dest);
                return;
            case 52:
                WriteGift_Receive_Res(((rennotia.Gift_Receive_Res) obj), dest);
                return;
            case 53:
                WriteGirl_Info_Req(((rennotia.Girl_Info_Req) obj), dest);
                return;
            case 54:
                WriteGirl_Info_Res(((rennotia.Girl_Info_Res) obj), dest);
                return;
            // Keys 55 and 56 are both nested in GS2C_Activity_Info_Res and precede it at key 57,
            // the same nested-first order used at keys 15 and 16.
            case 55:
                WriteActivity_Count(((rennotia.GS2C_Activity_Info_Res.Activity_Count) obj), dest);
                return;
            case 56:
                WriteActivity_Pay_Month(((rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month) obj), dest);
                return;
            case 57:
                WriteGS2C_Activity_Info_Res(((rennotia.GS2C_Activity_Info_Res) obj), dest);
                return;
            // BI_Activity is a top-level type that sits between two GS2C activity responses. Its
            // key, 58, comes only from where it appears in knownTypes.
            case 58:
                WriteBI_Activity(((rennotia.BI_Activity) obj), dest);
                return;
            case 59:
                WriteGS2C_Activity_List_Res(((rennotia.GS2C_Activity_List_Res) obj), dest);
                return;
            case 60:
                WriteGS2C_Activity_SPA_Res(((rennotia.GS2C_Activity_SPA_Res) obj), dest);
                return;
            case 61:
                WriteGS2C_Activity_Start_SPA_Res(((rennotia.GS2C_Activity_Start_SPA_Res) obj), dest);
                return;
            case 62:
                WriteGS2C_Add_Friend_Res(((rennotia.GS2C_Add_Friend_Res) obj), dest);
                return;
            // Key 63 is nested in the response at key 64. The same nested-before-container order
            // repeats for the arena log, battle and ranking types at keys 69 through 81.
            case 63:
                WriteRoleCurrentLife(((rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife) obj), dest);
                return;
            case 64:
                WriteGS2C_Add_Role_Current_Life_Res(((rennotia.GS2C_Add_Role_Current_Life_Res) obj), dest);
                return;
            case 65:
                WriteGS2C_Add_Role_Current_Life_Use_Res(((rennotia.GS2C_Add_Role_Current_Life_Use_Res) obj), dest);
                return;
            case 66:
                WriteGS2C_Add_Role_Oil_Res(((rennotia.GS2C_Add_Role_Oil_Res) obj), dest);
                return;
            case 67:
                WriteGS2C_Add_Role_Strength_Res(((rennotia.GS2C_Add_Role_Strength_Res) obj), dest);
                return;
            case 68:
                WriteGS2C_Arena_Add_Battle_Num_Res(((rennotia.GS2C_Arena_Add_Battle_Num_Res) obj), dest);
                return;
            // Keys 69 and 70 are a nested type and its container. Writing the container does not
            // go through this switch for the nested value unless the called writer dispatches it
            // separately.
            case 69:
                WriteArena_Attacked_Log(((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log) obj), dest);
                return;
            case 70:
                WriteGS2C_Arena_Attacked_Log_Res(((rennotia.GS2C_Arena_Attacked_Log_Res) obj), dest);
                return;
            case 71:
                WriteBattle_Log(((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log) obj), dest);
                return;
            case 72:
                WriteGS2C_Arena_Battle_Log_Res(((rennotia.GS2C_Arena_Battle_Log_Res) obj), dest);
                return;
            case 73:
                WriteBattle_Round(((rennotia.GS2C_Arena_Battle_Res.Battle_Round) obj), dest);
                return;
            case 74:
                WriteGS2C_Arena_Battle_Res(((rennotia.GS2C_Arena_Battle_Res) obj), dest);
                return;
            case 75:
                WriteGS2C_Arena_Buy_Battle_Num_Res(((rennotia.GS2C_Arena_Buy_Battle_Num_Res) obj), dest);
                return;
            case 76:
                // Key 76 and key 77 are both nested in GS2C_Arena_Info_Res, which is at key 78. A
                // container with two nested types still keeps them directly before itself here.
                WriteArena_Role_Ranking(((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking) obj), dest);
                return;
            case 77:
                WriteArena_Reward(((rennotia.GS2C_Arena_Info_Res.Arena_Reward) obj), dest);
                return;
            case 78:
                WriteGS2C_Arena_Info_Res(((rennotia.GS2C_Arena_Info_Res) obj), dest);
                return;
            case 79:
                WriteGS2C_Arena_Ranking_Reward_Res(((rennotia.GS2C_Arena_Ranking_Reward_Res) obj), dest);
                return;
            case 80:
                WriteArena_Ranking_Top(((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top) obj), dest);
                return;
            case 81:
                WriteGS2C_Arena_Ranking_Top_Res(((rennotia.GS2C_Arena_Ranking_Top_Res) obj), dest);
                return;
            case 82:
                WriteGS2C_Arena_Reduce_CD_Res(((rennotia.GS2C_Arena_Reduce_CD_Res) obj), dest);
                return;
            // Key 83 is the type nested in Login_Req. It is the one type that Deserialize guards
            // against a null value, while Serialize handles it like every other case.
            case 83:
                WriteAccountType(((rennotia.Login_Req.AccountType) obj), dest);
                return;
            // Player_Role is at key 84, but its nested types are at keys 88 through 93. Here the
            // container comes before its nested entries, the reverse of keys 15 and 16.
            case 84:
                WritePlayer_Role(((rennotia.Player_Role) obj), dest);
                return;
            case 85:
                WriteSea_Port(((rennotia.Sea_Port) obj), dest);
                return;
            case 86:
                WriteExplore_Fall(((rennotia.Explore_Fall) obj), dest);
                return;
            case 87:
                WriteRole_Girl(((rennotia.Role_Girl) obj), dest);
                return;
            // Keys 88 through 93 are the six types nested in Player_Role, listed contiguously in
            // knownTypes.
            case 88:
                WritePlayer_Role_Base(((rennotia.Player_Role.Player_Role_Base) obj), dest);
                return;
            case 89:
                WritePlayer_Role_Wealth(((rennotia.Player_Role.Player_Role_Wealth) obj), dest);
                return;
            case 90:
                WritePlayer_Role_Degree(((rennotia.Player_Role.Player_Role_Degree) obj), dest);
                return;
            case 91:
                WritePlayer_Role_Vip(((rennotia.Player_Role.Player_Role_Vip) obj), dest);
                return;
            case 92:
                WritePlayer_Role_Rank(((rennotia.Player_Role.Player_Role_Rank) obj), dest);
                return;
            case 93:
                WritePlayer_Role_Girl(((rennotia.Player_Role.Player_Role_Girl) obj), dest);
                return;
            // Keys 94 through 99 are the six types nested in Sea_Port, which itself is at key 85.
            case 94:
                WriteSea_Port_Base(((rennotia.Sea_Port.Sea_Port_Base) obj), dest);
                return;
            case 95:
                WriteSea_Port_Flourish(((rennotia.Sea_Port.Sea_Port_Flourish) obj), dest);
                return;
            case 96:
                WriteSea_Port_Flourish_Money(((rennotia.Sea_Port.Sea_Port_Flourish_Money) obj), dest);
                return;
            case 97:
                WriteSea_Port_Change_Build(((rennotia.Sea_Port.Sea_Port_Change_Build) obj), dest);
                return;
            case 98:
                WriteSea_Port_Winner(((rennotia.Sea_Port.Sea_Port_Winner) obj), dest);
                return;
            case 99:
                WriteRole_Flourish_Money(((rennotia.Sea_Port.Role_Flourish_Money) obj), dest);
                return;
            // Key 100 is nested in Explore_Fall at key 86. Nested entries can be far from their
            // container.
            case 100:
                WriteItemList(((rennotia.Explore_Fall.ItemList) obj), dest);
                return;
            case 101:
                WriteRole_Girl_Base(((rennotia.Role_Girl.Role_Girl_Base) obj), dest);
                return;
            case 102:
                WriteRole_Girl_Property(((rennotia.Role_Girl.Role_Girl_Property) obj), dest);
                return;
            // Item_Pack is a top-level type at key 103. It falls between the Role_Girl nested
            // entries at 102 and 104, so the nested types of one container are not always
            // contiguous.
            case 103:
                WriteItem_Pack(((rennotia.Item_Pack) obj), dest);
                return;
            case 104:
                WriteRole_Girl_Suit(((rennotia.Role_Girl.Role_Girl_Suit) obj), dest);
                return;
            case 105:
                WritePlayer_Item(((rennotia.Player_Item) obj), dest);
                return;
            // Key 106 is the highest key handled. A type appended to knownTypes would get key 107
            // and would need a case in both switches; without one, Serialize writes nothing for it
            // and Deserialize returns null.
            case 106:
                WritePlayer_Item_Base(((rennotia.Player_Item.Player_Item_Base) obj), dest);
                return;
        }
    }
    /// <summary>
    /// Reads a value from source through the Read method chosen by key, and returns that method's
    /// result as object. value is the existing instance supplied by the caller and is cast to the
    /// key's type. A value of another type throws InvalidCastException before anything is read.
    /// Unlike Serialize, a key with no case reaches a default branch that returns null.
    /// </summary>
    protected override object Deserialize(System.Int32 key, object value, ProtoBuf.ProtoReader source) {
        // The case numbers here must match those in Serialize and the knownTypes positions. An
        // object written under one key can only be read back correctly under that same key.
        switch (key)
        {
            // Each case returns directly, so no break statements are needed and no case falls
            // through.
            case 0:
                // The result is what the Read method returns, not value itself. Whatever instance
                // that method produces is what the caller receives.
                return ((object) ReadC2LS_Confirm_Server_Req(((rennotia.C2LS_Confirm_Server_Req) value), source));
            case 1:
                return ((object) ReadC2LS_Create_Account_Req(((rennotia.C2LS_Create_Account_Req) value), source));
            case 2:
                return ((object) ReadC2LS_CY_Check_Token_Req(((rennotia.C2LS_CY_Check_Token_Req) value), source));
            case 3:
                return ((object) ReadC2LS_Facebook_Account_Bind_Req(((rennotia.C2LS_Facebook_Account_Bind_Req) value), source));
            case 4:
                return ((object) ReadC2LS_Login_BBS_Req(((rennotia.C2LS_Login_BBS_Req) value), source));
            case 5:
                return ((object) ReadC2LS_Login_Challenge_Req(((rennotia.C2LS_Login_Challenge_Req) value), source));
            case 6:
                return ((object) ReadC2LS_Login_Get_Server_Req(((rennotia.C2LS_Login_Get_Server_Req) value), source));
            case 7:
                return ((object) ReadC2LS_Login_Proof_New_Req(((rennotia.C2LS_Login_Proof_New_Req) value), source));
            case 8:
                return ((object) ReadC2LS_Login_Proof_Req(((rennotia.C2LS_Login_Proof_Req) value), source));
            case 9:
                return ((object) ReadLogin_Req(((rennotia.Login_Req) value), source));
            case 10:
                return ((object) ReadCheck_Player_Name_Req(((rennotia.Check_Player_Name_Req) value), source));
            case 11:
                return ((object) ReadCheck_Player_Name_Res(((rennotia.Check_Player_Name_Res) value), source));
            case 12:
                return ((object) ReadCode_Active_Req(((rennotia.Code_Active_Req) value), source));
            case 13:
                return ((object) ReadCode_Active_Res(((rennotia.Code_Active_Res) value), source));
            case 14:
                return ((object) ReadCode_Redeem_Req(((rennotia.Code_Redeem_Req) value), source));
            // Key 15 reads the type nested in Code_Redeem_Res, the same mapping that Serialize
            // uses at key 15.
            case 15:
                return ((object) ReadReward_Item(((rennotia.Code_Redeem_Res.Reward_Item) value), source));
            case 16:
                return ((object) ReadCode_Redeem_Res(((rennotia.Code_Redeem_Res) value), source));
            case 17:
                return ((object) ReadCreate_Player_Req(((rennotia.Create_Player_Req) value), source));
            case 18:
                return ((object) ReadCreate_Player_Res(((rennotia.Create_Player_Res) value), source));
            case 19:
                return ((object) ReadElite_Copy_Refresh_Req(((rennotia.Elite_Copy_Refresh_Req) value), source));
            case 20:
                return ((object) ReadElite_Copy_Refresh_Res(((rennotia.Elite_Copy_Refresh_Res) value), source));
            case 21:
                return ((object) ReadEnter_Game_Req(((rennotia.Enter_Game_Req) value), source));
            case 22:
                return ((object) ReadEnter_Game_Res(((rennotia.Enter_Game_Res) value), source));
            case 23:
                return ((object) ReadEnter_Port_Req(((rennotia.Enter_Port_Req) value), source));
            case 24:
                return ((object) ReadEnter_Port_Res(((rennotia.Enter_Port_Res) value), source));
            case 25:
                return ((object) ReadEquipment_Clear_Cooling_Req(((rennotia.Equipment_Clear_Cooling_Req) value), source));
            case 26:
                return ((object) ReadEquipment_Clear_Cooling_Res(((rennotia.Equipment_Clear_Cooling_Res) value), source));
            case 27:
                return ((object) ReadEquipment_Get_Cooling_Req(((rennotia.Equipment_Get_Cooling_Req) value), source));
            case 28:
                return ((object) ReadEquipment_Get_Cooling_Res(((rennotia.Equipment_Get_Cooling_Res) value), source));
            case 29:
                return ((object) ReadEquipment_Reinforc_Calculate_Req(((rennotia.Equipment_Reinforc_Calculate_Req) value), source));
            case 30:
                return ((object) ReadEquipment_Reinforce_Calculate_Res(((rennotia.Equipment_Reinforce_Calculate_Res) value), source));
            case 31:
                return ((object) ReadEquipment_Reinforce_Req(((rennotia.Equipment_Reinforce_Req) value), source));
            case 32:
                return ((object) ReadEquipment_Reinforce_Res(((rennotia.Equipment_Reinforce_Res) value), source));
            case 33:
                return ((object) ReadExplore_Auto_Req(((rennotia.Explore_Auto_Req) value), source));
            case 34:
                return ((object) ReadExplore_Auto_Res(((rennotia.Explore_Auto_Res) value), source));
            case 35:
                return ((object) ReadExplore_Manual_Req(((rennotia.Explore_Manual_Req) value), source));
            case 36:
                return ((object) ReadExplore_Manual_Res(((rennotia.Explore_Manual_Res) value), source));
            case 37:
                return ((object) ReadExplore_Refresh_Cost_Req(((rennotia.Explore_Refresh_Cost_Req) value), source));
            case 38:
                return ((object) ReadExplore_Refresh_Cost_Res(((rennotia.Explore_Refresh_Cost_Res) value), source));
            case 39:
                return ((object) ReadExplore_Refresh_Req(((rennotia.Explore_Refresh_Req) value), source));
            case 40:
                return ((object) ReadExplore_Refresh_Res(((rennotia.Explore_Refresh_Res) value), source));
            case 41:
                return ((object) ReadExplore_Skip_Cost_Req(((rennotia.Explore_Skip_Cost_Req) value), source));
            case 42:
                return ((object) ReadExplore_Skip_Cost_Res(((rennotia.Explore_Skip_Cost_Res) value), source));
            case 43:
                return ((object) ReadExplore_Skip_Req(((rennotia.Explore_Skip_Req) value), source));
            case 44:
                return ((object) ReadExplore_Skip_Res(((rennotia.Explore_Skip_Res) value), source));
            case 45:
                return ((object) ReadExplore_Start_Req(((rennotia.Explore_Start_Req) value), source));
            case 46:
                return ((object) ReadExplore_Start_Res(((rennotia.Explore_Start_Res) value), source));
            case 47:
                return ((object) ReadGift_Have_New_Res(((rennotia.Gift_Have_New_Res) value), source));
            case 48:
                return ((object) ReadGift_Is_Has_Req(((rennotia.Gift_Is_Has_Req) value), source));
            case 49:
                return ((object) ReadGift_Catalog(((rennotia.Gift_Is_Has_Res.Gift_Catalog) value), source));
            // Key 50 reads the container of the key 49 type. Each type is reached only through its
            // own key.
            case 50:
                return ((object) ReadGift_Is_Has_Res(((rennotia.Gift_Is_Has_Res) value), source));
            case 51:
                return ((object) ReadGift_Receive_Req(((rennotia.Gift_Receive_Req) value), source));
            case 52:
                return ((object) ReadGift_Receive_Res(((rennotia.Gift_Receive_Res) value), source));
            case 53:
                return ((object) ReadGirl_Info_Req(((rennotia.Girl_Info_Req) value), source));
            case 54:
                return ((object) ReadGirl_Info_Res(((rennotia.Girl_Info_Res) value), source));
            case 55:
                return ((object) ReadActivity_Count(((rennotia.GS2C_Activity_Info_Res.Activity_Count) value), source));
            case 56:
                return ((object) ReadActivity_Pay_Month(((rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month) value), source));
            case 57:
                return ((object) ReadGS2C_Activity_Info_Res(((rennotia.GS2C_Activity_Info_Res) value), source));
            case 58:
                return ((object) ReadBI_Activity(((rennotia.BI_Activity) value), source));
            case 59:
                return ((object) ReadGS2C_Activity_List_Res(((rennotia.GS2C_Activity_List_Res) value), source));
            case 60:
                return ((object) ReadGS2C_Activity_SPA_Res(((rennotia.GS2C_Activity_SPA_Res) value), source));
            case 61:
                return ((object) ReadGS2C_Activity_Start_SPA_Res(((rennotia.GS2C_Activity_Start_SPA_Res) value), source));
            case 62:
                return ((object) ReadGS2C_Add_Friend_Res(((rennotia.GS2C_Add_Friend_Res) value), source));
            case 63:
                return ((object) ReadRoleCurrentLife(((rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife) value), source));
            case 64:
                return ((object) ReadGS2C_Add_Role_Current_Life_Res(((rennotia.GS2C_Add_Role_Current_Life_Res) value), source));
            case 65:
                return ((object) ReadGS2C_Add_Role_Current_Life_Use_Res(((rennotia.GS2C_Add_Role_Current_Life_Use_Res) value), source));
            case 66:
                return ((object) ReadGS2C_Add_Role_Oil_Res(((rennotia.GS2C_Add_Role_Oil_Res) value), source));
            case 67:
                return ((object) ReadGS2C_Add_Role_Strength_Res(((rennotia.GS2C_Add_Role_Strength_Res) value), source));
            case 68:
                return ((object) ReadGS2C_Arena_Add_Battle_Num_Res(((rennotia.GS2C_Arena_Add_Battle_Num_Res) value), source));
            case 69:
                return ((object) ReadArena_Attacked_Log(((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log) value), source));
            case 70:
                return ((object) ReadGS2C_Arena_Attacked_Log_Res(((rennotia.GS2C_Arena_Attacked_Log_Res) value), source));
            case 71:
                return ((object) ReadBattle_Log(((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log) value), source));
            case 72:
                return ((object) ReadGS2C_Arena_Battle_Log_Res(((rennotia.GS2C_Arena_Battle_Log_Res) value), source));
            case 73:
                return ((object) ReadBattle_Round(((rennotia.GS2C_Arena_Battle_Res.Battle_Round) value), source));
            case 74:
                return ((object) ReadGS2C_Arena_Battle_Res(((rennotia.GS2C_Arena_Battle_Res) value), source));
            case 75:
                return ((object) ReadGS2C_Arena_Buy_Battle_Num_Res(((rennotia.GS2C_Arena_Buy_Battle_Num_Res) value), source));
            case 76:
                return ((object) ReadArena_Role_Ranking(((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking) value), source));
            case 77:
                return ((object) ReadArena_Reward(((rennotia.GS2C_Arena_Info_Res.Arena_Reward) value), source));
            case 78:
                return ((object) ReadGS2C_Arena_Info_Res(((rennotia.GS2C_Arena_Info_Res) value), source));
            case 79:
                return ((object) ReadGS2C_Arena_Ranking_Reward_Res(((rennotia.GS2C_Arena_Ranking_Reward_Res) value), source));
            case 80:
                return ((object) ReadArena_Ranking_Top(((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top) value), source));
            case 81:
                return ((object) ReadGS2C_Arena_Ranking_Top_Res(((rennotia.GS2C_Arena_Ranking_Top_Res) value), source));
            case 82:
                return ((object) ReadGS2C_Arena_Reduce_CD_Res(((rennotia.GS2C_Arena_Reduce_CD_Res) value), source));
            // Key 83 is the type nested in Login_Req, whose own case is at key 9.
            case 83:
                // ?? replaces a null value with default(rennotia.Login_Req.AccountType) before the
                // cast, so the reader always receives an actual AccountType. If that type is a
                // value type, a direct cast of a null object would throw NullReferenceException.
                // No other case in this switch has this guard.
                return ((object) ReadAccountType(((rennotia.Login_Req.AccountType)(value ?? default(rennotia.Login_Req.AccountType))), source));
            // From key 84 onward, the cases return to the plain cast used before key 83.
            case 84:
                return ((object) ReadPlayer_Role(((rennotia.Player_Role) value), source));
            case 85:
                return ((object) ReadSea_Port(((rennotia.Sea_Port) value), source));
            case 86:
                return ((object) ReadExplore_Fall(((rennotia.Explore_Fall) value), source));
            case 87:
                return ((object) ReadRole_Girl(((rennotia.Role_Girl) value), source));
            case 88:
                return ((object) ReadPlayer_Role_Base(((rennotia.Player_Role.Player_Role_Base) value), source));
            case 89:
                return ((object) ReadPlayer_Role_Wealth(((rennotia.Player_Role.Player_Role_Wealth) value), source));
            case 90:
                return ((object) ReadPlayer_Role_Degree(((rennotia.Player_Role.Player_Role_Degree) value), source));
            case 91:
                return ((object) ReadPlayer_Role_Vip(((rennotia.Player_Role.Player_Role_Vip) value), source));
            case 92:
                return ((object) ReadPlayer_Role_Rank(((rennotia.Player_Role.Player_Role_Rank) value), source));
            case 93:
                return ((object) ReadPlayer_Role_Girl(((rennotia.Player_Role.Player_Role_Girl) value), source));
            case 94:
                return ((object) ReadSea_Port_Base(((rennotia.Sea_Port.Sea_Port_Base) value), source));
            case 95:
                return ((object) ReadSea_Port_Flourish(((rennotia.Sea_Port.Sea_Port_Flourish) value), source));
            case 96:
                return ((object) ReadSea_Port_Flourish_Money(((rennotia.Sea_Port.Sea_Port_Flourish_Money) value), source));
            case 97:
                return ((object) ReadSea_Port_Change_Build(((rennotia.Sea_Port.Sea_Port_Change_Build) value), source));
            case 98:
                return ((object) ReadSea_Port_Winner(((rennotia.Sea_Port.Sea_Port_Winner) value), source));
            case 99:
                return ((object) ReadRole_Flourish_Money(((rennotia.Sea_Port.Role_Flourish_Money) value), source));
            case 100:
                return ((object) ReadItemList(((rennotia.Explore_Fall.ItemList) value), source));
            case 101:
                return ((object) ReadRole_Girl_Base(((rennotia.Role_Girl.Role_Girl_Base) value), source));
            case 102:
                return ((object) ReadRole_Girl_Property(((rennotia.Role_Girl.Role_Girl_Property) value), source));
            case 103:
                return ((object) ReadItem_Pack(((rennotia.Item_Pack) value), source));
            case 104:
                return ((object) ReadRole_Girl_Suit(((rennotia.Role_Girl.Role_Girl_Suit) value), source));
            case 105:
                return ((object) ReadPlayer_Item(((rennotia.Player_Item) value), source));
            case 106:
                return ((object) ReadPlayer_Item_Base(((rennotia.Player_Item.Player_Item_Base) value), source));
            // Any key outside 0 through 106 ends here. This includes -1, which GetKeyImpl returns
            // for an unlisted type, if that key is ever passed in.
            default:
                // Returns null without reading from source and without throwing, so an unknown key
                // produces no object and no error.
                return null;
        }
    }
    /// <summary>
    /// Builds the only mapping between types and keys. A type's key is its zero-based position in
    /// this array, and GetKeyImpl finds it by linear search on each lookup.
    /// </summary>
    public MySerialize5() {
        // The array holds 107 entries, keys 0 through 106, and its order is the contract both
        // switches depend on. Inserting or removing an entry in the middle shifts every later key
        // by one. Every case number after that point in both switches must then be renumbered, or
        // objects will be cast to the wrong type and throw.
        this.knownTypes = new System.Type[] {
                typeof(rennotia.C2LS_Confirm_Server_Req),
                typeof(rennotia.C2LS_Create_Account_Req),
                typeof(rennotia.C2LS_CY_Check_Token_Req),
                typeof(rennotia.C2LS_Facebook_Account_Bind_Req),
                typeof(rennotia.C2LS_Login_BBS_Req),
                typeof(rennotia.C2LS_Login_Challenge_Req),
                typeof(rennotia.C2LS_Login_Get_Server_Req),
                typeof(rennotia.C2LS_Login_Proof_New_Req),
                typeof(rennotia.C2LS_Login_Proof_Req),
                typeof(rennotia.Login_Req),
                typeof(rennotia.Check_Player_Name_Req),
                typeof(rennotia.Check_Player_Name_Res),
                typeof(rennotia.Code_Active_Req),
                typeof(rennotia.Code_Active_Res),
                typeof(rennotia.Code_Redeem_Req),
                typeof(rennotia.Code_Redeem_Res.Reward_Item),
                typeof(rennotia.Code_Redeem_Res),
                typeof(rennotia.Create_Player_Req),
                typeof(rennotia.Create_Player_Res),
                typeof(rennotia.Elite_Copy_Refresh_Req),
                typeof(rennotia.Elite_Copy_Refresh_Res),
                typeof(rennotia.Enter_Game_Req),
                typeof(rennotia.Enter_Game_Res),
                typeof(rennotia.Enter_Port_Req),
                typeof(rennotia.Enter_Port_Res),
                typeof(rennotia.Equipment_Clear_Cooling_Req),
                typeof(rennotia.Equipment_Clear_Cooling_Res),
                typeof(rennotia.Equipment_Get_Cooling_Req),
                typeof(rennotia.Equipment_Get_Cooling_Res),
                typeof(rennotia.Equipment_Reinforc_Calculate_Req),
                typeof(rennotia.Equipment_Reinforce_Calculate_Res),
                typeof(rennotia.Equipment_Reinforce_Req),
                typeof(rennotia.Equipment_Reinforce_Res),
                typeof(rennotia.Explore_Auto_Req),
                typeof(rennotia.Explore_Auto_Res),
                typeof(rennotia.Explore_Manual_Req),
                typeof(rennotia.Explore_Manual_Res),
                typeof(rennotia.Explore_Refresh_Cost_Req),
                typeof(rennotia.Explore_Refresh_Cost_Res),
                typeof(rennotia.Explore_Refresh_Req),
                typeof(rennotia.Explore_Refresh_Res),
                typeof(rennotia.Explore_Skip_Cost_Req),
                typeof(rennotia.Explore_Skip_Cost_Res),
                typeof(rennotia.Explore_Skip_Req),
                typeof(rennotia.Explore_Skip_Res),
                typeof(rennotia.Explore_Start_Req),
                typeof(rennotia.Explore_Start_Res),
                typeof(rennotia.Gift_Have_New_Res),
                typeof(rennotia.Gift_Is_Has_Req),
                typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog),
                typeof(rennotia.Gift_Is_Has_Res),
                typeof(rennotia.Gift_Receive_Req),
                typeof(rennotia.Gift_Receive_Res),
                typeof(rennotia.Girl_Info_Req),
                typeof(rennotia.Girl_Info_Res),
                typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count),
                typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month),
                typeof(rennotia.GS2C_Activity_Info_Res),
                typeof(rennotia.BI_Activity),
                typeof(rennotia.GS2C_Activity_List_Res),
                typeof(rennotia.GS2C_Activity_SPA_Res),
                typeof(rennotia.GS2C_Activity_Start_SPA_Res),
                typeof(rennotia.GS2C_Add_Friend_Res),
                typeof(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife),
                typeof(rennotia.GS2C_Add_Role_Current_Life_Res),
                typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res),
                typeof(rennotia.GS2C_Add_Role_Oil_Res),
                typeof(rennotia.GS2C_Add_Role_Strength_Res),
                typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res),
                typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log),
                typeof(rennotia.GS2C_Arena_Attacked_Log_Res),
                typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log),
                typeof(rennotia.GS2C_Arena_Battle_Log_Res),
                typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round),
                typeof(rennotia.GS2C_Arena_Battle_Res),
                typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res),
                typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking),
                typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward),
                typeof(rennotia.GS2C_Arena_Info_Res),
                typeof(rennotia.GS2C_Arena_Ranking_Reward_Res),
                typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top),
                typeof(rennotia.GS2C_Arena_Ranking_Top_Res),
                typeof(rennotia.GS2C_Arena_Reduce_CD_Res),
                typeof(rennotia.Login_Req.AccountType),
                typeof(rennotia.Player_Role),
                typeof(rennotia.Sea_Port),
                typeof(rennotia.Explore_Fall),
                typeof(rennotia.Role_Girl),
                typeof(rennotia.Player_Role.Player_Role_Base),
                typeof(rennotia.Player_Role.Player_Role_Wealth),
                typeof(rennotia.Player_Role.Player_Role_Degree),
                typeof(rennotia.Player_Role.Player_Role_Vip),
                typeof(rennotia.Player_Role.Player_Role_Rank),
                typeof(rennotia.Player_Role.Player_Role_Girl),
                typeof(rennotia.Sea_Port.Sea_Port_Base),
                typeof(rennotia.Sea_Port.Sea_Port_Flourish),
                typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money),
                typeof(rennotia.Sea_Port.Sea_Port_Change_Build),
                typeof(rennotia.Sea_Port.Sea_Port_Winner),
                typeof(rennotia.Sea_Port.Role_Flourish_Money),
                typeof(rennotia.Explore_Fall.ItemList),
                typeof(rennotia.Role_Girl.Role_Girl_Base),
                typeof(rennotia.Role_Girl.Role_Girl_Property),
                typeof(rennotia.Item_Pack),
                typeof(rennotia.Role_Girl.Role_Girl_Suit),
                typeof(rennotia.Player_Item),
                typeof(rennotia.Player_Item.Player_Item_Base)};
    }
}
