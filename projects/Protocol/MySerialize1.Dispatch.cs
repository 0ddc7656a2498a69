/*
 * Routes protobuf-net's untyped serialization and deserialization calls, identified by an integer
 * key from 0 to 104, to a method written for one concrete message type. The TypeModel base calls
 * Serialize with a ProtoWriter and Deserialize with a ProtoReader, passing the key and the object
 * as plain object. Each case casts that object to the single type its key stands for and hands it,
 * with the writer or reader, to the matching Write or Read method. Both switches must share one
 * key-to-type table. Keys 103 and 104 read through two static helpers that replace a null value
 * with the type's default before reading.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Overrides the TypeModel entry point that writes one object whose type has already been
    /// turned into a key. The key decides the cast. The cast decides which typed writer runs. If
    /// value is not of that type, the explicit cast throws InvalidCastException before anything
    /// reaches dest. For example, key 4 with a rennotia.BI_Chat_Detail casts it and calls
    /// WriteBI_Chat_Detail(value, dest). Key 4 with a Shop_Goods throws at the cast.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // There is no default branch. A key outside 0 to 104, including a negative one, matches no
        // case: nothing is written to dest and no exception is raised here, so such a key fails
        // silently on the write side.
        switch (key)
        {
            // Keys run densely from 0 with no gaps. A type added to this table needs a new key in
            // this switch and the same key, naming the same type, in the Deserialize switch below.
            // Otherwise data written under one key is read back as a different type.
            case 0:
                WriteBeauty_Contestant((rennotia.Beauty_Contestant)value, dest);
                break;
            case 1:
                WriteBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo)value, dest);
                break;
            case 2:
                WriteBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo)value, dest);
                break;
            case 3:
                // Types nested inside a message often get the key just before their containing
                // type, as BI_Chat_Message (3) comes before BI_Chat_Detail (4). The dispatch does
                // not depend on that order; only the pairing of number and type matters.
                WriteBI_Chat_Message((rennotia.BI_Chat_Detail.BI_Chat_Message)value, dest);
                break;
            case 4:
                WriteBI_Chat_Detail((rennotia.BI_Chat_Detail)value, dest);
                break;
            case 5:
                WriteBI_Chat_Player((rennotia.BI_Chat_Player)value, dest);
                break;
            case 6:
                // ItemList is the type nested in Explore_Fall, not a list of items. The cast is to
                // rennotia.Explore_Fall.ItemList, so a plain collection passed under key 6 would
                // throw InvalidCastException.
                WriteItemList((rennotia.Explore_Fall.ItemList)value, dest);
                break;
            case 7:
                WriteExplore_Fall((rennotia.Explore_Fall)value, dest);
                break;
            case 8:
                WriteItem_Pack((rennotia.Item_Pack)value, dest);
                break;
            case 9:
                WriteJob_Industrys((rennotia.Job_Industrys)value, dest);
                break;
            case 10:
                WriteJob_Items((rennotia.Job_Items)value, dest);
                break;
            case 11:
                WriteBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, dest);
                break;
            case 12:
                // Keys 12 to 15 are the four types nested in Player_Item, and key 16 is
                // Player_Item itself. Each has its own writer, so a nested part written on its own
                // does not pass through WritePlayer_Item.
                WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
                break;
            case 13:
                WritePlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, dest);
                break;
            case 14:
                WritePlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, dest);
                break;
            case 15:
                WritePlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, dest);
                break;
            case 16:
                WritePlayer_Item((rennotia.Player_Item)value, dest);
                break;
            case 17:
                WritePlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, dest);
                break;
            case 18:
                WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, dest);
                break;
            case 19:
                WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, dest);
                break;
            case 20:
                WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, dest);
                break;
            case 21:
                WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, dest);
                break;
            case 22:
                WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, dest);
                break;
            case 23:
                // Player_Role (23) follows its six nested types (17 to 22), the same layout used
                // for Player_Item, Role_General (36 to 42), Role_Girl (43 to 46), Role_WarShip (47
                // to 49) and Sea_Port (50 to 56).
                WritePlayer_Role((rennotia.Player_Role)value, dest);
                break;
            case 24:
                WriteBI_PortContend_Battle_Result_Mes((rennotia.BI_PortContend_Battle_Result_Mes)value, dest);
                break;
            case 25:
                WriteRoleInfo((rennotia.BI_PortContend_Mes.RoleInfo)value, dest);
                break;
            case 26:
                WriteBattlePublish((rennotia.BI_PortContend_Mes.BattlePublish)value, dest);
                break;
            case 27:
                WriteWinTop((rennotia.BI_PortContend_Mes.WinTop)value, dest);
                break;
            case 28:
                WriteBI_PortContend_Mes((rennotia.BI_PortContend_Mes)value, dest);
                break;
            case 29:
                WriteBI_PortContend_Reward_Mes((rennotia.BI_PortContend_Reward_Mes)value, dest);
                break;
            case 30:
                WriteBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, dest);
                break;
            case 31:
                WriteBI_PortDefense_Team_Mes((rennotia.BI_PortDefense_Team_Mes)value, dest);
                break;
            case 32:
                WriteRole_Buffer((rennotia.Role_Buffer)value, dest);
                break;
            case 33:
                WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest);
                break;
            case 34:
                WriteRole_Formation((rennotia.Role_Formation)value, dest);
                break;
            case 35:
                WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest);
                break;
            case 36:
                WriteRole_General_Base((rennotia.Role_General.Role_General_Base)value, dest);
                break;
            case 37:
                WriteRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, dest);
                break;
            case 38:
                WriteRole_General_Property((rennotia.Role_General.Role_General_Property)value, dest);
                break;
            case 39:
                WriteRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, dest);
                break;
            case 40:
                WriteRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, dest);
                break;
            case 41:
                WriteRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, dest);
                break;
            case 42:
                WriteRole_General((rennotia.Role_General)value, dest);
                break;
            case 43:
                WriteRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, dest);
                break;
            case 44:
                WriteRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, dest);
                break;
            case 45:
                WriteRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, dest);
                break;
            case 46:
                WriteRole_Girl((rennotia.Role_Girl)value, dest);
                break;
            case 47:
                WriteRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
                break;
            case 48:
                WriteRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
                break;
            case 49:
                WriteRole_WarShip((rennotia.Role_WarShip)value, dest);
                break;
            case 50:
                WriteSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, dest);
                break;
            case 51:
                WriteSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, dest);
                break;
            case 52:
                WriteSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, dest);
                break;
            case 53:
                WriteSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, dest);
                break;
            case 54:
                WriteSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, dest);
                break;
            case 55:
                // Role_Flourish_Money is nested in Sea_Port even though its name does not start
                // with Sea_Port. The cast path, not the name prefix, is what must match when this
                // case is edited.
                WriteRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, dest);
                break;
            case 56:
                WriteSea_Port((rennotia.Sea_Port)value, dest);
                break;
            case 57:
                WriteShip_Blueprint_Engineer((rennotia.Ship_Blueprint_Engineer)value, dest);
                break;
            case 58:
                WriteShop_Goods((rennotia.Shop_Goods)value, dest);
                break;
            case 59:
                WriteSubject_RewardExtra((rennotia.Subject_RewardExtra)value, dest);
                break;
            case 60:
                WriteTaskDaily_Mes((rennotia.TaskDaily_Mes)value, dest);
                break;
            case 61:
                WriteBI_Vip_Mes((rennotia.BI_Vip_Mes)value, dest);
                break;
            case 62:
                WriteC2GS_Activity_Info_Req((rennotia.C2GS_Activity_Info_Req)value, dest);
                break;
            case 63:
                WriteC2GS_Activity_List_Req((rennotia.C2GS_Activity_List_Req)value, dest);
                break;
            case 64:
                WriteC2GS_Activity_SPA_Req((rennotia.C2GS_Activity_SPA_Req)value, dest);
                break;
            case 65:
                WriteC2GS_Activity_Start_SPA_Req((rennotia.C2GS_Activity_Start_SPA_Req)value, dest);
                break;
            case 66:
                WriteC2GS_Add_Friend_Req((rennotia.C2GS_Add_Friend_Req)value, dest);
                break;
            case 67:
                WriteC2GS_Add_Role_Current_Life_Req((rennotia.C2GS_Add_Role_Current_Life_Req)value, dest);
                break;
            case 68:
                WriteC2GS_Add_Role_Current_Life_Use_Req((rennotia.C2GS_Add_Role_Current_Life_Use_Req)value, dest);
                break;
            case 69:
                WriteC2GS_Arena_Add_Battle_Num_Req((rennotia.C2GS_Arena_Add_Battle_Num_Req)value, dest);
                break;
            case 70:
                WriteC2GS_Arena_Attacked_Log_Req((rennotia.C2GS_Arena_Attacked_Log_Req)value, dest);
                break;
            case 71:
                WriteC2GS_Arena_Battle_Log_Req((rennotia.C2GS_Arena_Battle_Log_Req)value, dest);
                break;
            case 72:
                WriteC2GS_Arena_Battle_Req((rennotia.C2GS_Arena_Battle_Req)value, dest);
                break;
            case 73:
                WriteC2GS_Arena_Buy_Battle_Num_Req((rennotia.C2GS_Arena_Buy_Battle_Num_Req)value, dest);
                break;
            case 74:
                WriteC2GS_Arena_Info_Req((rennotia.C2GS_Arena_Info_Req)value, dest);
                break;
            case 75:
                WriteC2GS_Arena_Ranking_Reward_Req((rennotia.C2GS_Arena_Ranking_Reward_Req)value, dest);
                break;
            case 76:
                WriteC2GS_Arena_Ranking_Top_Req((rennotia.C2GS_Arena_Ranking_Top_Req)value, dest);
                break;
            case 77:
                WriteC2GS_Arena_Reduce_CD_Req((rennotia.C2GS_Arena_Reduce_CD_Req)value, dest);
                break;
            case 78:
                WriteC2GS_Arena_Reward_Receive_Check_Req((rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, dest);
                break;
            case 79:
                WriteC2GS_Battle_Log_PlayBack_Req((rennotia.C2GS_Battle_Log_PlayBack_Req)value, dest);
                break;
            case 80:
                WriteC2GS_Battle_Log_View_All_Req((rennotia.C2GS_Battle_Log_View_All_Req)value, dest);
                break;
            case 81:
                WriteC2GS_Battle_Log_View_Req((rennotia.C2GS_Battle_Log_View_Req)value, dest);
                break;
            case 82:
                // C2GS_Battle_Req has key 82, but its two nested types, BattleType and
                // SneakAttack, are numbered 103 and 104 at the end of the table. Keys are
                // therefore not kept next to their containing type, and new keys can be added
                // after 104.
                WriteC2GS_Battle_Req((rennotia.C2GS_Battle_Req)value, dest);
                break;
            case 83:
                WriteC2GS_Beauty_Ask_Tickets_Req((rennotia.C2GS_Beauty_Ask_Tickets_Req)value, dest);
                break;
            case 84:
                WriteC2GS_Beauty_BillBoard_Show_Req((rennotia.C2GS_Beauty_BillBoard_Show_Req)value, dest);
                break;
            case 85:
                WriteC2GS_Beauty_Buy_BillBoard_Req((rennotia.C2GS_Beauty_Buy_BillBoard_Req)value, dest);
                break;
            case 86:
                WriteC2GS_Beauty_Buy_Tcount_Req((rennotia.C2GS_Beauty_Buy_Tcount_Req)value, dest);
                break;
            case 87:
                WriteC2GS_Beauty_Enter_BillBoard_Info_Req((rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req)value, dest);
                break;
            case 88:
                WriteC2GS_Beauty_Finals_Ready_Req((rennotia.C2GS_Beauty_Finals_Ready_Req)value, dest);
                break;
            case 89:
                WriteC2GS_Beauty_First_Final_Image_Req((rennotia.C2GS_Beauty_First_Final_Image_Req)value, dest);
                break;
            case 90:
                WriteC2GS_First_Stage_Challenge_Req((rennotia.C2GS_First_Stage_Challenge_Req)value, dest);
                break;
            case 91:
                WriteC2GS_Beauty_First_Stage_Ready_Req((rennotia.C2GS_Beauty_First_Stage_Ready_Req)value, dest);
                break;
            case 92:
                WriteC2GS_Beauty_Fourth_Receive_Reward_Req((rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req)value, dest);
                break;
            case 93:
                WriteC2GS_Beauty_Go_TShow_Req((rennotia.C2GS_Beauty_Go_TShow_Req)value, dest);
                break;
            case 94:
                WriteC2GS_Beauty_History_Record_Req((rennotia.C2GS_Beauty_History_Record_Req)value, dest);
                break;
            case 95:
                WriteC2GS_Beauty_Join_First_Req((rennotia.C2GS_Beauty_Join_First_Req)value, dest);
                break;
            case 96:
                WriteC2GS_Beauty_Second_Rank_Req((rennotia.C2GS_Beauty_Second_Rank_Req)value, dest);
                break;
            case 97:
                WriteC2GS_Beauty_Second_Vote_Req((rennotia.C2GS_Beauty_Second_Vote_Req)value, dest);
                break;
            case 98:
                WriteC2GS_Beauty_Third_Enter_Judge_Req((rennotia.C2GS_Beauty_Third_Enter_Judge_Req)value, dest);
                break;
            case 99:
                WriteC2GS_Beauty_Third_Vote_Req((rennotia.C2GS_Beauty_Third_Vote_Req)value, dest);
                break;
            case 100:
                WriteC2GS_Beauty_TShow_Exit_Req((rennotia.C2GS_Beauty_TShow_Exit_Req)value, dest);
                break;
            case 101:
                WriteC2GS_Beauty_TShow_UseExtra_Req((rennotia.C2GS_Beauty_TShow_UseExtra_Req)value, dest);
                break;
            case 102:
                // The method and type names here contain a double underscore. They must be used
                // exactly as written in both switches.
                WriteC2GS_Beauty_View__Req((rennotia.C2GS_Beauty_View__Req)value, dest);
                break;
            case 103:
                // Unlike the read side, this write case applies no null handling to BattleType;
                // the object is cast directly. If BattleType is a value type, a null value makes
                // the unboxing cast throw NullReferenceException here.
                WriteBattleType((rennotia.C2GS_Battle_Req.BattleType)value, dest);
                break;
            case 104:
                // Like key 103, this casts SneakAttack directly with no substitution for null,
                // while the Deserialize case for the same key goes through
                // ReadSneakAttackOrDefault.
                WriteSneakAttack((rennotia.C2GS_Battle_Req.SneakAttack)value, dest);
                break;
        }
    }
    /// <summary>
    /// Overrides the TypeModel entry point for reading. value is an existing instance to read into,
    /// or null. source is the reader positioned at the data. The typed Read method's result is
    /// returned boxed as object, so the caller gets the instance actually produced, which is not
    /// necessarily the one passed in.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Each case returns directly, so no case falls through to the next. Only a key matching no
        // case reaches the trailing return null.
        switch (key)
        {
            // For class-typed cases, casting a null value yields null, so a null value passes
            // through to the Read method unchanged. A non-null value of the wrong type throws
            // InvalidCastException before source is touched.
            case 0:
                return ReadBeauty_Contestant((rennotia.Beauty_Contestant)value, source);
            case 1:
                return ReadBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo)value, source);
            case 2:
                return ReadBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo)value, source);
            case 3:
                // The numbering here must mirror Serialize exactly. Key 3 means BI_Chat_Message in
                // both switches, so bytes written by WriteBI_Chat_Message are read back by
                // ReadBI_Chat_Message and not by the reader of a neighbouring key.
                return ReadBI_Chat_Message((rennotia.BI_Chat_Detail.BI_Chat_Message)value, source);
            case 4:
                return ReadBI_Chat_Detail((rennotia.BI_Chat_Detail)value, source);
            case 5:
                return ReadBI_Chat_Player((rennotia.BI_Chat_Player)value, source);
            case 6:
                return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);
            case 7:
                return ReadExplore_Fall((rennotia.Explore_Fall)value, source);
            case 8:
                return ReadItem_Pack((rennotia.Item_Pack)value, source);
            case 9:
                return ReadJob_Industrys((rennotia.Job_Industrys)value, source);
            case 10:
                return ReadJob_Items((rennotia.Job_Items)value, source);
            case 11:
                return ReadBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, source);
            case 12:
                return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
            case 13:
                return ReadPlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, source);
            case 14:
                return ReadPlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, source);
            case 15:
                return ReadPlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, source);
            case 16:
                return ReadPlayer_Item((rennotia.Player_Item)value, source);
            case 17:
                return ReadPlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, source);
            case 18:
                return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
            case 19:
                return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
            case 20:
                return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
            case 21:
                return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
            case 22:
                return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
            case 23:
                return ReadPlayer_Role((rennotia.Player_Role)value, source);
            case 24:
                return ReadBI_PortContend_Battle_Result_Mes((rennotia.BI_PortContend_Battle_Result_Mes)value, source);
            case 25:
                // RoleInfo, BattlePublish and WinTop (25 to 27) are nested in BI_PortContend_Mes
                // (28). Each has its own reader, so they can be read as top-level objects through
                // these keys.
                return ReadRoleInfo((rennotia.BI_PortContend_Mes.RoleInfo)value, source);
            case 26:
                return ReadBattlePublish((rennotia.BI_PortContend_Mes.BattlePublish)value, source);
            case 27:
                return ReadWinTop((rennotia.BI_PortContend_Mes.WinTop)value, source);
            case 28:
                return ReadBI_PortContend_Mes((rennotia.BI_PortContend_Mes)value, source);
            case 29:
                return ReadBI_PortContend_Reward_Mes((rennotia.BI_PortContend_Reward_Mes)value, source);
            case 30:
                return ReadBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, source);
            case 31:
                return ReadBI_PortDefense_Team_Mes((rennotia.BI_PortDefense_Team_Mes)value, source);
            case 32:
                return ReadRole_Buffer((rennotia.Role_Buffer)value, source);
            case 33:
                return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
            case 34:
                return ReadRole_Formation((rennotia.Role_Formation)value, source);
            case 35:
                return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
            case 36:
                return ReadRole_General_Base((rennotia.Role_General.Role_General_Base)value, source);
            case 37:
                return ReadRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, source);
            case 38:
                return ReadRole_General_Property((rennotia.Role_General.Role_General_Property)value, source);
            case 39:
                return ReadRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, source);
            case 40:
                return ReadRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, source);
            case 41:
                return ReadRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, source);
            case 42:
                return ReadRole_General((rennotia.Role_General)value, source);
            case 43:
                return ReadRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, source);
            case 44:
                return ReadRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, source);
            case 45:
                return ReadRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, source);
            case 46:
                return ReadRole_Girl((rennotia.Role_Girl)value, source);
            case 47:
                return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
            case 48:
                return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
            case 49:
                return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
            case 50:
                return ReadSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, source);
            case 51:
                return ReadSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, source);
            case 52:
                return ReadSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
            case 53:
                return ReadSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
            case 54:
                return ReadSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, source);
            case 55:
                return ReadRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, source);
            case 56:
                return ReadSea_Port((rennotia.Sea_Port)value, source);
            case 57:
                return ReadShip_Blueprint_Engineer((rennotia.Ship_Blueprint_Engineer)value, source);
            case 58:
                return ReadShop_Goods((rennotia.Shop_Goods)value, source);
            case 59:
                return ReadSubject_RewardExtra((rennotia.Subject_RewardExtra)value, source);
            case 60:
                return ReadTaskDaily_Mes((rennotia.TaskDaily_Mes)value, source);
            case 61:
                return ReadBI_Vip_Mes((rennotia.BI_Vip_Mes)value, source);
            case 62:
                return ReadC2GS_Activity_Info_Req((rennotia.C2GS_Activity_Info_Req)value, source);
            case 63:
                return ReadC2GS_Activity_List_Req((rennotia.C2GS_Activity_List_Req)value, source);
            case 64:
                return ReadC2GS_Activity_SPA_Req((rennotia.C2GS_Activity_SPA_Req)value, source);
            case 65:
                return ReadC2GS_Activity_Start_SPA_Req((rennotia.C2GS_Activity_Start_SPA_Req)value, source);
            case 66:
                return ReadC2GS_Add_Friend_Req((rennotia.C2GS_Add_Friend_Req)value, source);
            case 67:
                return ReadC2GS_Add_Role_Current_Life_Req((rennotia.C2GS_Add_Role_Current_Life_Req)value, source);
            case 68:
                return ReadC2GS_Add_Role_Current_Life_Use_Req((rennotia.C2GS_Add_Role_Current_Life_Use_Req)value, source);
            case 69:
                return ReadC2GS_Arena_Add_Battle_Num_Req((rennotia.C2GS_Arena_Add_Battle_Num_Req)value, source);
            case 70:
                return ReadC2GS_Arena_Attacked_Log_Req((rennotia.C2GS_Arena_Attacked_Log_Req)value, source);
            case 71:
                return ReadC2GS_Arena_Battle_Log_Req((rennotia.C2GS_Arena_Battle_Log_Req)value, source);
            case 72:
                return ReadC2GS_Arena_Battle_Req((rennotia.C2GS_Arena_Battle_Req)value, source);
            case 73:
                return ReadC2GS_Arena_Buy_Battle_Num_Req((rennotia.C2GS_Arena_Buy_Battle_Num_Req)value, source);
            case 74:
                return ReadC2GS_Arena_Info_Req((rennotia.C2GS_Arena_Info_Req)value, source);
            case 75:
                return ReadC2GS_Arena_Ranking_Reward_Req((rennotia.C2GS_Arena_Ranking_Reward_Req)value, source);
            case 76:
                return ReadC2GS_Arena_Ranking_Top_Req((rennotia.C2GS_Arena_Ranking_Top_Req)value, source);
            case 77:
                return ReadC2GS_Arena_Reduce_CD_Req((rennotia.C2GS_Arena_Reduce_CD_Req)value, source);
            case 78:
                return ReadC2GS_Arena_Reward_Receive_Check_Req((rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, source);
            case 79:
                return ReadC2GS_Battle_Log_PlayBack_Req((rennotia.C2GS_Battle_Log_PlayBack_Req)value, source);
            case 80:
                return ReadC2GS_Battle_Log_View_All_Req((rennotia.C2GS_Battle_Log_View_All_Req)value, source);
            case 81:
                return ReadC2GS_Battle_Log_View_Req((rennotia.C2GS_Battle_Log_View_Req)value, source);
            case 82:
                // Reading C2GS_Battle_Req uses key 82. Its nested BattleType and SneakAttack are
                // reached through keys 103 and 104 below, which do not cast directly but go
                // through the OrDefault helpers.
                return ReadC2GS_Battle_Req((rennotia.C2GS_Battle_Req)value, source);
            case 83:
                return ReadC2GS_Beauty_Ask_Tickets_Req((rennotia.C2GS_Beauty_Ask_Tickets_Req)value, source);
            case 84:
                return ReadC2GS_Beauty_BillBoard_Show_Req((rennotia.C2GS_Beauty_BillBoard_Show_Req)value, source);
            case 85:
                return ReadC2GS_Beauty_Buy_BillBoard_Req((rennotia.C2GS_Beauty_Buy_BillBoard_Req)value, source);
            case 86:
                return ReadC2GS_Beauty_Buy_Tcount_Req((rennotia.C2GS_Beauty_Buy_Tcount_Req)value, source);
            case 87:
                return ReadC2GS_Beauty_Enter_BillBoard_Info_Req((rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req)value, source);
            case 88:
                return ReadC2GS_Beauty_Finals_Ready_Req((rennotia.C2GS_Beauty_Finals_Ready_Req)value, source);
            case 89:
                return ReadC2GS_Beauty_First_Final_Image_Req((rennotia.C2GS_Beauty_First_Final_Image_Req)value, source);
            case 90:
                return ReadC2GS_First_Stage_Challenge_Req((rennotia.C2GS_First_Stage_Challenge_Req)value, source);
            case 91:
                return ReadC2GS_Beauty_First_Stage_Ready_Req((rennotia.C2GS_Beauty_First_Stage_Ready_Req)value, source);
            case 92:
                return ReadC2GS_Beauty_Fourth_Receive_Reward_Req((rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req)value, source);
            case 93:
                return ReadC2GS_Beauty_Go_TShow_Req((rennotia.C2GS_Beauty_Go_TShow_Req)value, source);
            case 94:
                return ReadC2GS_Beauty_History_Record_Req((rennotia.C2GS_Beauty_History_Record_Req)value, source);
            case 95:
                return ReadC2GS_Beauty_Join_First_Req((rennotia.C2GS_Beauty_Join_First_Req)value, source);
            case 96:
                return ReadC2GS_Beauty_Second_Rank_Req((rennotia.C2GS_Beauty_Second_Rank_Req)value, source);
            case 97:
                return ReadC2GS_Beauty_Second_Vote_Req((rennotia.C2GS_Beauty_Second_Vote_Req)value, source);
            case 98:
                return ReadC2GS_Beauty_Third_Enter_Judge_Req((rennotia.C2GS_Beauty_Third_Enter_Judge_Req)value, source);
            case 99:
                return ReadC2GS_Beauty_Third_Vote_Req((rennotia.C2GS_Beauty_Third_Vote_Req)value, source);
            case 100:
                return ReadC2GS_Beauty_TShow_Exit_Req((rennotia.C2GS_Beauty_TShow_Exit_Req)value, source);
            case 101:
                return ReadC2GS_Beauty_TShow_UseExtra_Req((rennotia.C2GS_Beauty_TShow_UseExtra_Req)value, source);
            case 102:
                // Key 102 is the last case that casts value inline. The two cases after it hand
                // the untyped value to a helper instead.
                return ReadC2GS_Beauty_View__Req((rennotia.C2GS_Beauty_View__Req)value, source);
            case 103:
                // The untyped value is handed to the helper, which decides between casting it and
                // using default(BattleType). A null value therefore never reaches the cast inside
                // this switch.
                return ReadBattleTypeOrDefault(value, source);
            case 104:
                // The same null handling as key 103, applied to SneakAttack through its own
                // helper.
                return ReadSneakAttackOrDefault(value, source);
        }
        // Reached only for a key outside 0 to 104. The caller receives null rather than an
        // exception, which matches how Serialize ignores such keys.
        return null;
    }
    /// <summary>
    /// A static helper, so ReadBattleType, called here without an instance, must itself be static.
    /// It exists because unboxing a null object into a value type throws NullReferenceException. If
    /// BattleType is a reference type, default(BattleType) is null, and the outcome equals a direct
    /// cast.
    /// </summary>
    internal static object ReadBattleTypeOrDefault(object value, ProtoReader source)
    {
        // Tests for null before the cast, since the cast is the step that would throw on null for
        // a value type.
        if (value != null)
        {
            // A non-null value is cast back to BattleType and passed on. An object of another type
            // still throws InvalidCastException here.
            return ReadBattleType((rennotia.C2GS_Battle_Req.BattleType)value, source);
        }
        // With no existing value, the read starts from default(BattleType). Trace:
        // Deserialize(103, null, source) goes to ReadBattleTypeOrDefault, which sees null and
        // calls ReadBattleType(default, source). Deserialize(103, a boxed BattleType, source)
        // takes the branch above instead.
        return ReadBattleType(default(rennotia.C2GS_Battle_Req.BattleType), source);
    }
    /// <summary>
    /// Mirrors ReadBattleTypeOrDefault for SneakAttack, used by case 104. It shares the same static
    /// requirement on ReadSneakAttack and the same reason for avoiding a direct cast of null.
    /// </summary>
    internal static object ReadSneakAttackOrDefault(object value, ProtoReader source)
    {
        // Tests for null before the cast, since the cast is the step that would throw on null for
        // a value type.
        if (value != null)
        {
            // A non-null value is cast back to SneakAttack and passed on. An object of another
            // type still throws InvalidCastException here.
            return ReadSneakAttack((rennotia.C2GS_Battle_Req.SneakAttack)value, source);
        }
        // With no existing value, the read starts from default(SneakAttack). The result is boxed
        // to object on return, just like the other Deserialize cases.
        return ReadSneakAttack(default(rennotia.C2GS_Battle_Req.SneakAttack), source);
    }
}
