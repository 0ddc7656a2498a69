/*
 * Deserializes protobuf-net messages for a fixed set of rennotia types by overriding TypeModel and
 * sending each type to its own Read method. The constructor fills knownTypes with 109 types in a
 * fixed order. The Deserialize override takes an integer key, casts the incoming value to the
 * matching type and calls that type's reader. Each case key equals the index of its type in
 * knownTypes, so the array and the switch must change together. The caller passes an existing
 * instance or null along with the ProtoReader, and gets back whatever the chosen reader returns.
 * FallGroupTreasureType is the only type that goes through a boxed wrapper, because Deserialize
 * holds its value only as object.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
    /// <summary>
    /// Bridges the object-typed value from Deserialize case 105 to the typed FallGroupTreasureType
    /// reader. It returns that reader's result as object, so the result is boxed again on the way
    /// out.
    /// </summary>
    internal static object ReadFallGroupTreasureTypeBoxed(object a, ProtoReader c)
    {
        // If a is null, the reader gets default(FallGroupTreasureType) instead of a cast, so the
        // unboxing cast runs only on a non-null box. For example, passing null reads into the
        // default value, while passing a boxed value reads into that value. A non-null a of any
        // other type fails the cast with InvalidCastException before anything is read.
        return a == null ? ReadFallGroupTreasureType(default(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), c) : ReadFallGroupTreasureType((rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)a, c);
    }

    /// <summary>
    /// Holds the serializable types in key order: the position of a type here is the key that
    /// Deserialize switches on. For example, index 0 is GS2C_Pk_Result_Res, index 105 is
    /// FallGroupTreasureType and index 108 is TaskDaily_Mes. It is readonly, so it is assigned only
    /// in the constructor.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Builds a new knownTypes array for each instance. Deserialize depends on this order, so this
    /// must run before any deserialization through the instance.
    /// </summary>
    public MySerialize8()
    {
        // Most nested types come right before the type that contains them. For example, Job_Exp is
        // at 7 and GS2C_Player_Job_Exp_Res is at 8, and the three CopyFall members plus CopyFall
        // sit at 15 to 18, ahead of GS2C_Raid_Accelerate_Res at 19.
        // GS2C_Random_Copy_Chest_Res.FallGroupTreasureType breaks this pattern: it sits at 105,
        // far from its container at 35. Inserting or removing an entry shifts every later index,
        // so each affected case in Deserialize would then cast to the wrong type.
        this.knownTypes = new System.Type[] {
        typeof(rennotia.GS2C_Pk_Result_Res)
        ,typeof(rennotia.GS2C_Player_Beginners_Res)
        ,typeof(rennotia.GS2C_Player_Beginner_Finish_Res)
        ,typeof(rennotia.PlayerCheckResult)
        ,typeof(rennotia.Player_Info)
        ,typeof(rennotia.GS2C_Player_Dock_Res)
        ,typeof(rennotia.GS2C_Player_Feed_Back_Res)
        ,typeof(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)
        ,typeof(rennotia.GS2C_Player_Job_Exp_Res)
        ,typeof(rennotia.GS2C_Player_Reminder_List_Res.Record)
        ,typeof(rennotia.GS2C_Player_Reminder_List_Res)
        ,typeof(rennotia.GS2C_Potting_Push_Res)
        ,typeof(rennotia.GS2C_Push_Info_Res)
        ,typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)
        ,typeof(rennotia.GS2C_Quit_Copy_Res)
        ,typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)
        ,typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)
        ,typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)
        ,typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall)
        ,typeof(rennotia.GS2C_Raid_Accelerate_Res)
        ,typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)
        ,typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)
        ,typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)
        ,typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall)
        ,typeof(rennotia.GS2C_Raid_GetRaid_Res)
        ,typeof(rennotia.GS2C_Raid_GetStatus_Res)
        ,typeof(rennotia.GS2C_Raid_IsShow_Res)
        ,typeof(rennotia.GS2C_Raid_Start_Res)
        ,typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)
        ,typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)
        ,typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)
        ,typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall)
        ,typeof(rennotia.GS2C_Raid_Stop_Res)
        ,typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)
        ,typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)
        ,typeof(rennotia.GS2C_Random_Copy_Chest_Res)
        ,typeof(rennotia.GS2C_Rank_Info_Res)
        ,typeof(rennotia.Rank_Detail)
        ,typeof(rennotia.GS2C_Rank_List_Res)
        ,typeof(rennotia.GS2C_Rank_Package_Send_Res)
        ,typeof(rennotia.GS2C_Rank_Worship_Res)
        ,typeof(rennotia.GS2C_Rank_Worship_Reward_Res)
        ,typeof(rennotia.GS2C_Read_Email_Res)
        ,typeof(rennotia.GS2C_Read_Push_Res)
        ,typeof(rennotia.GS2C_Receive_Ingot_Package_Res)
        ,typeof(rennotia.GS2C_Receive_Login_Package_Res)
        ,typeof(rennotia.GS2C_Receive_Rank_Package_Res)
        ,typeof(rennotia.GS2C_Recharge_Add_Res)
        ,typeof(rennotia.GS2C_Recharge_Update_State_Res)
        ,typeof(rennotia.GS2C_Reconnection_Res)
        ,typeof(rennotia.GS2C_Refresh_Girl_Dream_Res)
        ,typeof(rennotia.GS2C_Role_Level_Up_Res)
        ,typeof(rennotia.GS2C_Room_Buy_Res)
        ,typeof(rennotia.GS2C_Room_Info_Res.Role_Room)
        ,typeof(rennotia.GS2C_Room_Info_Res)
        ,typeof(rennotia.GS2C_Room_Interactive_Res)
        ,typeof(rennotia.GS2C_Room_Level_Up_Res)
        ,typeof(rennotia.GS2C_Room_ReEnergy_Res)
        ,typeof(rennotia.GS2C_Room_ReLove_Res)
        ,typeof(rennotia.GS2C_Room_Seed_Get_Res.seed)
        ,typeof(rennotia.GS2C_Room_Seed_Get_Res)
        ,typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)
        ,typeof(rennotia.GS2C_Send_Degree_Up_Res)
        ,typeof(rennotia.GS2C_Send_Email_Res)
        ,typeof(rennotia.GS2C_Shop_Buy_Res)
        ,typeof(rennotia.GS2C_Shop_Get_Goods_Res)
        ,typeof(rennotia.GS2C_Shop_Push_Goods_Res)
        ,typeof(rennotia.GS2C_Shop_Refresh_Res)
        ,typeof(rennotia.GS2C_Skill_Change_Res)
        ,typeof(rennotia.GS2C_Skill_Mes_Res.Skill)
        ,typeof(rennotia.GS2C_Skill_Mes_Res)
        ,typeof(rennotia.GS2C_Statistics_Client_Res)
        ,typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)
        ,typeof(rennotia.GS2C_Subject_Get_Buddy_Res)
        ,typeof(rennotia.GS2C_Subject_Get_Res.Subject)
        ,typeof(rennotia.GS2C_Subject_Get_Res)
        ,typeof(rennotia.GS2C_Subject_Properties_Res)
        ,typeof(rennotia.GS2C_Subject_RewardExtra_Res)
        ,typeof(rennotia.GS2C_Subject_Study_Flash_Res)
        ,typeof(rennotia.GS2C_Subject_Study_Res)
        ,typeof(rennotia.Notice_Detail)
        ,typeof(rennotia.GS2C_System_Notice_Res)
        ,typeof(rennotia.GS2C_TaskDaily_Accelerate_Res)
        ,typeof(rennotia.GS2C_TaskDaily_CanComplete_Res)
        ,typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)
        ,typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)
        ,typeof(rennotia.GS2C_TaskDaily_Complete_Res)
        ,typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)
        ,typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)
        ,typeof(rennotia.GS2C_TaskDaily_GetList_Res)
        ,typeof(rennotia.GS2C_TaskDaily_GetRandom_Res)
        ,typeof(rennotia.GS2C_TaskDaily_GetRunning_Res)
        ,typeof(rennotia.GS2C_TaskDaily_Quit_Res)
        ,typeof(rennotia.GS2C_Task_Accept_Res)
        ,typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item)
        ,typeof(rennotia.GS2C_Task_Complete_Res)
        ,typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)
        ,typeof(rennotia.GS2C_Task_GetAccept_Res)
        ,typeof(rennotia.GS2C_Task_GetCompleted_Res)
        ,typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)
        ,typeof(rennotia.GS2C_Task_GetLabels_Res)
        ,typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)
        ,typeof(rennotia.GS2C_Task_GetRunning_Res)
        ,typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)
        ,typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res)
        ,typeof(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)
        ,typeof(rennotia.Shop_Goods)
        ,typeof(rennotia.Subject_RewardExtra)
        ,typeof(rennotia.TaskDaily_Mes)
        };
    }

    /// <summary>
    /// Picks a reader from key alone. value is the instance to read into, or null, and it is cast
    /// to the type at the same index in knownTypes. The method returns the reader's result, or null
    /// when no case matches.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The cases run without gaps from 0 to 108, one for each knownTypes entry.
        switch (key)
        {
            // Casting a null value to a reference type gives null, so the reader receives null. A
            // non-null value of another type throws InvalidCastException before the reader touches
            // source.
            case 0: return ReadGS2C_Pk_Result_Res((rennotia.GS2C_Pk_Result_Res)value, source);
            case 1: return ReadGS2C_Player_Beginners_Res((rennotia.GS2C_Player_Beginners_Res)value, source);
            case 2: return ReadGS2C_Player_Beginner_Finish_Res((rennotia.GS2C_Player_Beginner_Finish_Res)value, source);
            case 3: return ReadPlayerCheckResult((rennotia.PlayerCheckResult)value, source);
            case 4: return ReadPlayer_Info((rennotia.Player_Info)value, source);
            case 5: return ReadGS2C_Player_Dock_Res((rennotia.GS2C_Player_Dock_Res)value, source);
            case 6: return ReadGS2C_Player_Feed_Back_Res((rennotia.GS2C_Player_Feed_Back_Res)value, source);
            // Trace for key 7: knownTypes[7] is GS2C_Player_Job_Exp_Res.Job_Exp, so value is cast
            // to that nested type and ReadJob_Exp reads it. Its container is read separately under
            // key 8.
            case 7: return ReadJob_Exp((rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)value, source);
            case 8: return ReadGS2C_Player_Job_Exp_Res((rennotia.GS2C_Player_Job_Exp_Res)value, source);
            case 9: return ReadRecord((rennotia.GS2C_Player_Reminder_List_Res.Record)value, source);
            case 10: return ReadGS2C_Player_Reminder_List_Res((rennotia.GS2C_Player_Reminder_List_Res)value, source);
            case 11: return ReadGS2C_Potting_Push_Res((rennotia.GS2C_Potting_Push_Res)value, source);
            case 12: return ReadGS2C_Push_Info_Res((rennotia.GS2C_Push_Info_Res)value, source);
            case 13: return ReadRoleCurrentLife((rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)value, source);
            case 14: return ReadGS2C_Quit_Copy_Res((rennotia.GS2C_Quit_Copy_Res)value, source);
            // ReadNPCFall is called for three different nested NPCFall types, at keys 15, 20 and
            // 28. The static type produced by the cast selects the matching overload at compile
            // time. If a key and its cast drift apart, the compiler cannot catch it; the mismatch
            // appears only at runtime as a failed cast.
            case 15: return ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, source);
            case 16: return ReadBaseInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, source);
            case 17: return ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, source);
            // ReadCopyFall follows the same overload pattern for the three CopyFall types, at 18,
            // 23 and 31. Each one is keyed right after its own NPCFall, BaseInfo and ItemInfo.
            case 18: return ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)value, source);
            case 19: return ReadGS2C_Raid_Accelerate_Res((rennotia.GS2C_Raid_Accelerate_Res)value, source);
            // Same names as keys 15 to 17, but this cast targets the types nested under
            // GS2C_Raid_GetRaid_Res, so a different overload is selected.
            case 20: return ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, source);
            case 21: return ReadBaseInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, source);
            case 22: return ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, source);
            case 23: return ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)value, source);
            case 24: return ReadGS2C_Raid_GetRaid_Res((rennotia.GS2C_Raid_GetRaid_Res)value, source);
            case 25: return ReadGS2C_Raid_GetStatus_Res((rennotia.GS2C_Raid_GetStatus_Res)value, source);
            case 26: return ReadGS2C_Raid_IsShow_Res((rennotia.GS2C_Raid_IsShow_Res)value, source);
            case 27: return ReadGS2C_Raid_Start_Res((rennotia.GS2C_Raid_Start_Res)value, source);
            // These are the third set of the same nested shapes, under GS2C_Raid_Stop_Res, with
            // its container at 32.
            case 28: return ReadNPCFall((rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, source);
            case 29: return ReadBaseInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, source);
            case 30: return ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, source);
            case 31: return ReadCopyFall((rennotia.GS2C_Raid_Stop_Res.CopyFall)value, source);
            case 32: return ReadGS2C_Raid_Stop_Res((rennotia.GS2C_Raid_Stop_Res)value, source);
            // Two of the nested types of GS2C_Random_Copy_Chest_Res are read at 33 and 34. Its
            // third nested type, FallGroupTreasureType, is read through the boxed wrapper at 105.
            case 33: return ReadGeneralPackUseItemRes((rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, source);
            case 34: return ReadRoleWarShip((rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)value, source);
            // The container's key, 35, comes after its nested types at 33 and 34, which matches
            // the array order.
            case 35: return ReadGS2C_Random_Copy_Chest_Res((rennotia.GS2C_Random_Copy_Chest_Res)value, source);
            case 36: return ReadGS2C_Rank_Info_Res((rennotia.GS2C_Rank_Info_Res)value, source);
            case 37: return ReadRank_Detail((rennotia.Rank_Detail)value, source);
            case 38: return ReadGS2C_Rank_List_Res((rennotia.GS2C_Rank_List_Res)value, source);
            case 39: return ReadGS2C_Rank_Package_Send_Res((rennotia.GS2C_Rank_Package_Send_Res)value, source);
            case 40: return ReadGS2C_Rank_Worship_Res((rennotia.GS2C_Rank_Worship_Res)value, source);
            case 41: return ReadGS2C_Rank_Worship_Reward_Res((rennotia.GS2C_Rank_Worship_Reward_Res)value, source);
            case 42: return ReadGS2C_Read_Email_Res((rennotia.GS2C_Read_Email_Res)value, source);
            case 43: return ReadGS2C_Read_Push_Res((rennotia.GS2C_Read_Push_Res)value, source);
            case 44: return ReadGS2C_Receive_Ingot_Package_Res((rennotia.GS2C_Receive_Ingot_Package_Res)value, source);
            case 45: return ReadGS2C_Receive_Login_Package_Res((rennotia.GS2C_Receive_Login_Package_Res)value, source);
            case 46: return ReadGS2C_Receive_Rank_Package_Res((rennotia.GS2C_Receive_Rank_Package_Res)value, source);
            case 47: return ReadGS2C_Recharge_Add_Res((rennotia.GS2C_Recharge_Add_Res)value, source);
            case 48: return ReadGS2C_Recharge_Update_State_Res((rennotia.GS2C_Recharge_Update_State_Res)value, source);
            case 49: return ReadGS2C_Reconnection_Res((rennotia.GS2C_Reconnection_Res)value, source);
            case 50: return ReadGS2C_Refresh_Girl_Dream_Res((rennotia.GS2C_Refresh_Girl_Dream_Res)value, source);
            case 51: return ReadGS2C_Role_Level_Up_Res((rennotia.GS2C_Role_Level_Up_Res)value, source);
            case 52: return ReadGS2C_Room_Buy_Res((rennotia.GS2C_Room_Buy_Res)value, source);
            case 53: return ReadRole_Room((rennotia.GS2C_Room_Info_Res.Role_Room)value, source);
            case 54: return ReadGS2C_Room_Info_Res((rennotia.GS2C_Room_Info_Res)value, source);
            case 55: return ReadGS2C_Room_Interactive_Res((rennotia.GS2C_Room_Interactive_Res)value, source);
            case 56: return ReadGS2C_Room_Level_Up_Res((rennotia.GS2C_Room_Level_Up_Res)value, source);
            case 57: return ReadGS2C_Room_ReEnergy_Res((rennotia.GS2C_Room_ReEnergy_Res)value, source);
            case 58: return ReadGS2C_Room_ReLove_Res((rennotia.GS2C_Room_ReLove_Res)value, source);
            // Readseed and the nested type seed keep their lowercase names. Key 59 matches
            // knownTypes[59], which is GS2C_Room_Seed_Get_Res.seed.
            case 59: return Readseed((rennotia.GS2C_Room_Seed_Get_Res.seed)value, source);
            case 60: return ReadGS2C_Room_Seed_Get_Res((rennotia.GS2C_Room_Seed_Get_Res)value, source);
            case 61: return ReadWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, source);
            case 62: return ReadGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, source);
            case 63: return ReadGS2C_Send_Email_Res((rennotia.GS2C_Send_Email_Res)value, source);
            case 64: return ReadGS2C_Shop_Buy_Res((rennotia.GS2C_Shop_Buy_Res)value, source);
            case 65: return ReadGS2C_Shop_Get_Goods_Res((rennotia.GS2C_Shop_Get_Goods_Res)value, source);
            case 66: return ReadGS2C_Shop_Push_Goods_Res((rennotia.GS2C_Shop_Push_Goods_Res)value, source);
            case 67: return ReadGS2C_Shop_Refresh_Res((rennotia.GS2C_Shop_Refresh_Res)value, source);
            case 68: return ReadGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, source);
            // ReadSkill reads the nested Skill type at 69, and its container GS2C_Skill_Mes_Res
            // follows at 70.
            case 69: return ReadSkill((rennotia.GS2C_Skill_Mes_Res.Skill)value, source);
            case 70: return ReadGS2C_Skill_Mes_Res((rennotia.GS2C_Skill_Mes_Res)value, source);
            case 71: return ReadGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, source);
            case 72: return ReadBuddy((rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, source);
            case 73: return ReadGS2C_Subject_Get_Buddy_Res((rennotia.GS2C_Subject_Get_Buddy_Res)value, source);
            case 74: return ReadSubject((rennotia.GS2C_Subject_Get_Res.Subject)value, source);
            case 75: return ReadGS2C_Subject_Get_Res((rennotia.GS2C_Subject_Get_Res)value, source);
            case 76: return ReadGS2C_Subject_Properties_Res((rennotia.GS2C_Subject_Properties_Res)value, source);
            case 77: return ReadGS2C_Subject_RewardExtra_Res((rennotia.GS2C_Subject_RewardExtra_Res)value, source);
            case 78: return ReadGS2C_Subject_Study_Flash_Res((rennotia.GS2C_Subject_Study_Flash_Res)value, source);
            case 79: return ReadGS2C_Subject_Study_Res((rennotia.GS2C_Subject_Study_Res)value, source);
            case 80: return ReadNotice_Detail((rennotia.Notice_Detail)value, source);
            case 81: return ReadGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, source);
            case 82: return ReadGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, source);
            case 83: return ReadGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, source);
            // This is a fourth ItemInfo overload, alongside the raid ItemInfo types at 17, 22 and
            // 30. The cast to GS2C_TaskDaily_Complete_Res.ItemInfo is what selects it.
            case 84: return ReadItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, source);
            // SkillInfo belongs to the same container as the ItemInfo above. Both are keyed before
            // GS2C_TaskDaily_Complete_Res at 86.
            case 85: return ReadSkillInfo((rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, source);
            case 86: return ReadGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, source);
            case 87: return ReadGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, source);
            case 88: return ReadTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, source);
            case 89: return ReadGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, source);
            case 90: return ReadGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, source);
            case 91: return ReadGS2C_TaskDaily_GetRunning_Res((rennotia.GS2C_TaskDaily_GetRunning_Res)value, source);
            case 92: return ReadGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, source);
            case 93: return ReadGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, source);
            case 94: return ReadReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, source);
            case 95: return ReadGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, source);
            case 96: return ReadGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, source);
            case 97: return ReadGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, source);
            case 98: return ReadGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, source);
            case 99: return ReadGetLabels_TaskItem((rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, source);
            case 100: return ReadGS2C_Task_GetLabels_Res((rennotia.GS2C_Task_GetLabels_Res)value, source);
            case 101: return ReadGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, source);
            case 102: return ReadGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, source);
            case 103: return ReadKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, source);
            case 104: return ReadGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, source);
            // value is passed without a cast. The wrapper handles null by substituting the type's
            // default and unboxes only non-null values, so a null input never reaches an unboxing
            // cast.
            case 105: return ReadFallGroupTreasureTypeBoxed(value, source);
            // Keys 106 to 108 are top-level types placed after everything else. In the array,
            // Shop_Goods, Subject_RewardExtra and TaskDaily_Mes keep that same order.
            case 106: return ReadShop_Goods((rennotia.Shop_Goods)value, source);
            case 107: return ReadSubject_RewardExtra((rennotia.Subject_RewardExtra)value, source);
            case 108: return ReadTaskDaily_Mes((rennotia.TaskDaily_Mes)value, source);
            // Any key outside 0 to 108, including a negative key, returns null instead of
            // throwing. The caller therefore gets the same result as when a reader itself returns
            // null.
            default: return null;
        }
    }
}
