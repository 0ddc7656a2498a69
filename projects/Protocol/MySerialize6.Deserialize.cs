/*
 * Reads protocol message objects for a protobuf-net type model whose set of types is fixed when
 * the model is built. The library calls the overridden Deserialize with a type index and a
 * ProtoReader, and a switch sends the call to one Read method per type. The index is a position in
 * the knownTypes array that the constructor fills, so the switch cases and the array entries must
 * stay in the same order: case 7 and entry 7 both name rennotia.Ship, for example. Six of the
 * types go through small static helpers that replace a null value with that type's default before
 * reading. An index the switch does not list returns null instead of throwing.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a type index to its reader and returns that reader's result, boxed as object. value is
    /// the instance to read into and may be null. For the directly cast cases it is cast to the
    /// type that belongs to the index, so a value of a different type throws InvalidCastException
    /// before the reader is called and before anything is read from source.
    /// </summary>
    protected override object Deserialize(int index, object value, ProtoBuf.ProtoReader source)
    {
        // Cases run from 0 to 115 with no gaps, matching the 116 entries of knownTypes one for
        // one. Adding a type in the middle means renumbering every later case and moving the array
        // entry to the same position. Adding it at the end only needs the next free number, 116,
        // in both places.
        switch (index)
        {
            // Top-level responses and the nested types they contain are mixed in one sequence.
            // BattleStep.AttackedTarget at 4 and BattleStep.BattleShip at 5 sit just before
            // BattleStep at 6, while BattleStep's AttackedState, MoveState and AttackState are
            // placed far later, at 104 to 106. The switch uses only the index number, so nesting
            // has no effect on position.
            case 0: return ReadGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, source);
            case 1: return ReadGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, source);
            case 2: return ReadGS2C_Battle_Log_View_All_Res((rennotia.GS2C_Battle_Log_View_All_Res)value, source);
            case 3: return ReadGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, source);
            case 4: return ReadAttackedTarget((rennotia.BattleStep.AttackedTarget)value, source);
            case 5: return ReadBattleShip((rennotia.BattleStep.BattleShip)value, source);
            // BattleStep itself is cast directly here. Its three state types take the helper path
            // at 104 to 106.
            case 6: return ReadBattleStep((rennotia.BattleStep)value, source);
            case 7: return ReadShip((rennotia.Ship)value, source);
            case 8: return ReadFleet((rennotia.Fleet)value, source);
            // NPCFall.Items at 9 comes directly before NPCFall at 10, following the same
            // nested-before-container order as 4 to 6.
            case 9: return ReadItems((rennotia.NPCFall.Items)value, source);
            case 10: return ReadNPCFall((rennotia.NPCFall)value, source);
            case 11: return ReadWarShip_CurrentLife((rennotia.WarShip_CurrentLife)value, source);
            // GS2C_Battle_Res is read directly at 12. Its nested BattleType, SneakAttack and
            // OutcomeResult are handled separately through the helpers at 108 to 110.
            case 12: return ReadGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, source);
            case 13: return ReadGS2C_Beauty_Ask_Tickets_Res((rennotia.GS2C_Beauty_Ask_Tickets_Res)value, source);
            case 14: return ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res((rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res)value, source);
            // BoardShowInfo is nested in GS2C_Beauty_BillBoard_Show_Res, which follows it at 16.
            // The reader name drops the container prefix, so the cast is what shows which
            // BoardShowInfo is meant.
            case 15: return ReadBoardShowInfo((rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo)value, source);
            case 16: return ReadGS2C_Beauty_BillBoard_Show_Res((rennotia.GS2C_Beauty_BillBoard_Show_Res)value, source);
            case 17: return ReadGS2C_Beauty_Buy_BillBoard_Res((rennotia.GS2C_Beauty_Buy_BillBoard_Res)value, source);
            case 18: return ReadGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res)value, source);
            case 19: return ReadBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)value, source);
            case 20: return ReadGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)value, source);
            case 21: return ReadGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res)value, source);
            case 22: return ReadGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res)value, source);
            case 23: return ReadGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res)value, source);
            case 24: return ReadGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res)value, source);
            case 25: return ReadPassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)value, source);
            case 26: return ReadGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res)value, source);
            case 27: return ReadGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res)value, source);
            case 28: return ReadGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res)value, source);
            case 29: return ReadGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res)value, source);
            case 30: return ReadGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res)value, source);
            case 31: return ReadGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res)value, source);
            case 32: return ReadRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo)value, source);
            case 33: return ReadGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res)value, source);
            case 34: return ReadGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res)value, source);
            // Readrank keeps the lower-case name of the nested type
            // GS2C_Beauty_Second_Rank_Res.rank. The reader name is built from the type name as it
            // stands.
            case 35: return Readrank((rennotia.GS2C_Beauty_Second_Rank_Res.rank)value, source);
            case 36: return ReadGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res)value, source);
            case 37: return ReadGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res)value, source);
            case 38: return ReadGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res)value, source);
            case 39: return ReadGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res)value, source);
            case 40: return ReadContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)value, source);
            case 41: return ReadGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res)value, source);
            case 42: return ReadGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res)value, source);
            case 43: return ReadGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res)value, source);
            case 44: return ReadBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes)value, source);
            case 45: return ReadGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res)value, source);
            case 46: return ReadGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res)value, source);
            case 47: return ReadGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res)value, source);
            case 48: return ReadGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res)value, source);
            case 49: return ReadGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res)value, source);
            case 50: return ReadGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res)value, source);
            case 51: return ReadCg((rennotia.GS2C_Cg_Get_Res.Cg)value, source);
            case 52: return ReadGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res)value, source);
            case 53: return ReadChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo)value, source);
            case 54: return ReadGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res)value, source);
            case 55: return ReadChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward)value, source);
            case 56: return ReadGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res)value, source);
            // Copy_Fall and Copy_Res at 57 and 59 are top-level types in rennotia, not nested in
            // the GS2C responses that follow them.
            case 57: return ReadCopy_Fall((rennotia.Copy_Fall)value, source);
            case 58: return ReadGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res)value, source);
            case 59: return ReadCopy_Res((rennotia.Copy_Res)value, source);
            case 60: return ReadGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res)value, source);
            case 61: return ReadGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res)value, source);
            case 62: return ReadGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res)value, source);
            case 63: return ReadGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res)value, source);
            case 64: return ReadGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res)value, source);
            case 65: return ReadGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res)value, source);
            case 66: return ReadGS2C_Email_Res((rennotia.GS2C_Email_Res)value, source);
            // Emails and Attachments at 67 and 68 are top-level types placed after GS2C_Email_Res,
            // unlike the nested types elsewhere, which come before their container.
            case 67: return ReadEmails((rennotia.Emails)value, source);
            case 68: return ReadAttachments((rennotia.Attachments)value, source);
            case 69: return ReadRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)value, source);
            case 70: return ReadGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res)value, source);
            case 71: return ReadGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res)value, source);
            case 72: return ReadGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res)value, source);
            case 73: return ReadGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res)value, source);
            case 74: return ReadGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res)value, source);
            case 75: return ReadExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)value, source);
            // Explore_RewardExtra and Reward_Item, at 75 and 76, are both nested in
            // GS2C_Explore_Is_Finish_Res at 77. A container with two nested types lists both of
            // them first.
            case 76: return ReadReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)value, source);
            case 77: return ReadGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res)value, source);
            case 78: return ReadPort_Invest((rennotia.GS2C_Fight_Port_Info_Res.Port_Invest)value, source);
            case 79: return ReadPort_Fight((rennotia.GS2C_Fight_Port_Info_Res.Port_Fight)value, source);
            case 80: return ReadGS2C_Fight_Port_Info_Res((rennotia.GS2C_Fight_Port_Info_Res)value, source);
            case 81: return ReadPlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)value, source);
            case 82: return ReadGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res)value, source);
            case 83: return ReadGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res)value, source);
            case 84: return ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)value, source);
            case 85: return ReadFlowerpot((rennotia.GS2C_Flowerpot_List_Res.Flowerpot)value, source);
            case 86: return ReadGS2C_Flowerpot_List_Res((rennotia.GS2C_Flowerpot_List_Res)value, source);
            case 87: return ReadGS2C_Flowerpot_Pick_Res((rennotia.GS2C_Flowerpot_Pick_Res)value, source);
            case 88: return ReadGS2C_Flowerpot_Plant_Res((rennotia.GS2C_Flowerpot_Plant_Res)value, source);
            case 89: return ReadGS2C_Flowerpot_Speed_Up_Res((rennotia.GS2C_Flowerpot_Speed_Up_Res)value, source);
            case 90: return ReadGS2C_Friend_AddMessage_List_Res((rennotia.GS2C_Friend_AddMessage_List_Res)value, source);
            case 91: return ReadGS2C_Friend_Chat_Notify_Res((rennotia.GS2C_Friend_Chat_Notify_Res)value, source);
            case 92: return ReadGS2C_Friend_Chat_Res((rennotia.GS2C_Friend_Chat_Res)value, source);
            case 93: return ReadGS2C_Friend_Give_Energy_Res((rennotia.GS2C_Friend_Give_Energy_Res)value, source);
            case 94: return ReadFriend_Res((rennotia.Friend_Res)value, source);
            case 95: return ReadGS2C_Friend_List_Res((rennotia.GS2C_Friend_List_Res)value, source);
            case 96: return ReadGS2C_Friend_Message_Operate_Res((rennotia.GS2C_Friend_Message_Operate_Res)value, source);
            case 97: return ReadGet_Chat_Detail((rennotia.Get_Chat_Detail)value, source);
            case 98: return ReadGS2C_Get_Chat_List_Res((rennotia.GS2C_Get_Chat_List_Res)value, source);
            case 99: return ReadGS2C_Get_Email_Attachment_Res((rennotia.GS2C_Get_Email_Attachment_Res)value, source);
            case 100: return ReadPush((rennotia.GS2C_Get_Push_Res.Push)value, source);
            case 101: return ReadGS2C_Get_Push_Res((rennotia.GS2C_Get_Push_Res)value, source);
            case 102: return ReadGet_Skill((rennotia.GS2C_Get_Skill_Res.Get_Skill)value, source);
            case 103: return ReadGS2C_Get_Skill_Res((rennotia.GS2C_Get_Skill_Res)value, source);
            // Indices 104, 105, 106, 108, 109 and 110 call helpers instead of casting inline. Each
            // helper checks value for null first, so a null value never reaches a cast to these
            // types.
            case 104: return _104(value, source);
            case 105: return _105(value, source);
            case 106: return _106(value, source);
            // Role_Formation at 107 falls between the helper cases but is cast directly, like
            // cases 0 to 103.
            case 107: return ReadRole_Formation((rennotia.Role_Formation)value, source);
            case 108: return _108(value, source);
            case 109: return _109(value, source);
            case 110: return _110(value, source);
            // Cases 111 to 115 use a direct cast again. These five types are top-level in
            // rennotia.
            case 111: return ReadBeauty_Contestant((rennotia.Beauty_Contestant)value, source);
            case 112: return ReadBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo)value, source);
            case 113: return ReadBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo)value, source);
            case 114: return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
            case 115: return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
            // Any other index, whether negative or above 115, returns null. Callers get no
            // exception from this method for an unlisted type, so a mismatch between the switch
            // and knownTypes shows up only as a null result.
            default: return null;
        }
    }

    /// <summary>
    /// Reads a BattleStep.AttackedState. When value is null, ReadAttackedState receives
    /// default(rennotia.BattleStep.AttackedState) instead of a cast of null, which would throw
    /// NullReferenceException if the type is a value type. Otherwise value is cast just as in the
    /// main switch. The helper is static and internal, so it can be called without a model instance
    /// from inside the assembly.
    /// </summary>
    internal static object _104(object value, ProtoReader source)
        => value != null ?
           ReadAttackedState((rennotia.BattleStep.AttackedState)value, source) : ReadAttackedState(default(rennotia.BattleStep.AttackedState), source);

    /// <summary>
    /// Does the same as _104 for BattleStep.MoveState: null becomes default(MoveState), and any
    /// other value is cast and passed to ReadMoveState.
    /// </summary>
    internal static object _105(object value, ProtoReader source)
        => value != null ?
           ReadMoveState((rennotia.BattleStep.MoveState)value, source) : ReadMoveState(default(rennotia.BattleStep.MoveState), source);

    /// <summary>
    /// Does the same as _104 for BattleStep.AttackState. A non-null value of the wrong type still
    /// throws InvalidCastException from the cast.
    /// </summary>
    internal static object _106(object value, ProtoReader source)
        => value != null ?
           ReadAttackState((rennotia.BattleStep.AttackState)value, source) : ReadAttackState(default(rennotia.BattleStep.AttackState), source);

    /// <summary>
    /// Reads GS2C_Battle_Res.BattleType for index 108, substituting default(BattleType) when value
    /// is null.
    /// </summary>
    internal static object _108(object value, ProtoReader source)
        => value != null ?
           ReadBattleType((rennotia.GS2C_Battle_Res.BattleType)value, source) : ReadBattleType(default(rennotia.GS2C_Battle_Res.BattleType), source);

    /// <summary>
    /// Reads GS2C_Battle_Res.SneakAttack for index 109, with the same null-to-default substitution
    /// as the other helpers.
    /// </summary>
    internal static object _109(object value, ProtoReader source)
        => value != null ?
           ReadSneakAttack((rennotia.GS2C_Battle_Res.SneakAttack)value, source) : ReadSneakAttack(default(rennotia.GS2C_Battle_Res.SneakAttack), source);

    /// <summary>
    /// Reads GS2C_Battle_Res.OutcomeResult for index 110. It is the last of the six helpers, and
    /// all six differ only in the type and the reader they call.
    /// </summary>
    internal static object _110(object value, ProtoReader source)
        => value != null ?
           ReadOutcomeResult((rennotia.GS2C_Battle_Res.OutcomeResult)value, source) : ReadOutcomeResult(default(rennotia.GS2C_Battle_Res.OutcomeResult), source);

    /// <summary>
    /// Holds the model's types in index order. Each element's position is the number Deserialize
    /// switches on. The field is readonly and assigned only in the constructor, so its order cannot
    /// change once an instance exists.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// The constructor body only fills knownTypes. Deserialize needs no further setup beyond this
    /// array and the static Read methods.
    /// </summary>
    public MySerialize6()
    {
        // Order is part of the contract with the switch: entry n must be the type that case n
        // casts to. For example, entry 0 is GS2C_Arena_Reward_Receive_Check_Res and entry 115 is
        // Role_Formation_Point. Nested types are written with their containing class, such as
        // NPCFall.Items at 9 and GS2C_Battle_Res.OutcomeResult at 110, which tells apart nested
        // types whose short names could otherwise clash.
        knownTypes = new System.Type[] {
            typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res),
            typeof(rennotia.GS2C_Battle_Log_PlayBack_Res),
            typeof(rennotia.GS2C_Battle_Log_View_All_Res),
            typeof(rennotia.GS2C_Battle_Log_View_Res),
            typeof(rennotia.BattleStep.AttackedTarget),
            typeof(rennotia.BattleStep.BattleShip),
            typeof(rennotia.BattleStep),
            typeof(rennotia.Ship),
            typeof(rennotia.Fleet),
            typeof(rennotia.NPCFall.Items),
            typeof(rennotia.NPCFall),
            typeof(rennotia.WarShip_CurrentLife),
            typeof(rennotia.GS2C_Battle_Res),
            typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res),
            typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res),
            typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo),
            typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res),
            typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res),
            typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res),
            typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard),
            typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res),
            typeof(rennotia.GS2C_Beauty_Finals_Info_Res),
            typeof(rennotia.GS2C_Beauty_Finals_Ready_Res),
            typeof(rennotia.GS2C_Beauty_First_Enter_Res),
            typeof(rennotia.GS2C_Beauty_First_Final_Image_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord),
            typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res),
            typeof(rennotia.GS2C_Beauty_Fouth_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Go_TShow_Res),
            typeof(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo),
            typeof(rennotia.GS2C_Beauty_History_Record_Res),
            typeof(rennotia.GS2C_Beauty_Second_Info_Res),
            typeof(rennotia.GS2C_Beauty_Second_Rank_Res.rank),
            typeof(rennotia.GS2C_Beauty_Second_Rank_Res),
            typeof(rennotia.GS2C_Beauty_Second_Reward_Res),
            typeof(rennotia.GS2C_Beauty_Second_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Second_Vote_Res),
            typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants),
            typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res),
            typeof(rennotia.GS2C_Beauty_Third_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Third_Vote_Res),
            typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes),
            typeof(rennotia.GS2C_Buildings_Res),
            typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res),
            typeof(rennotia.GS2C_Buy_Lovepoint_Res),
            typeof(rennotia.GS2C_Buy_Oil_Price_Res),
            typeof(rennotia.GS2C_Buy_Oil_Res),
            typeof(rennotia.GS2C_Can_Move_Res),
            typeof(rennotia.GS2C_Cg_Get_Res.Cg),
            typeof(rennotia.GS2C_Cg_Get_Res),
            typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo),
            typeof(rennotia.GS2C_Chest_Get_list_Res),
            typeof(rennotia.GS2C_Chest_Open_Res.ChestReward),
            typeof(rennotia.GS2C_Chest_Open_Res),
            typeof(rennotia.Copy_Fall),
            typeof(rennotia.GS2C_Copy_Fall_Res),
            typeof(rennotia.Copy_Res),
            typeof(rennotia.GS2C_Copy_List_Res),
            typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res),
            typeof(rennotia.GS2C_Dating_Invite_Success_Res),
            typeof(rennotia.GS2C_Delete_Email_Res),
            typeof(rennotia.GS2C_Delete_Friend_Res),
            typeof(rennotia.GS2C_Doctrine_Reinforce_Res),
            typeof(rennotia.GS2C_Email_Res),
            typeof(rennotia.Emails),
            typeof(rennotia.Attachments),
            typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife),
            typeof(rennotia.GS2C_Enter_Copy_Res),
            typeof(rennotia.GS2C_Error_Repeat_Request_Res),
            typeof(rennotia.GS2C_Explore_Buy_Command_Res),
            typeof(rennotia.GS2C_Explore_Buy_Inspire_Res),
            typeof(rennotia.GS2C_Explore_Get_Task_Res),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res),
            typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Invest),
            typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Fight),
            typeof(rennotia.GS2C_Fight_Port_Info_Res),
            typeof(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject),
            typeof(rennotia.GS2C_Finish_Subject_List_Res),
            typeof(rennotia.GS2C_Flowerpot_Clear_Res),
            typeof(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res),
            typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot),
            typeof(rennotia.GS2C_Flowerpot_List_Res),
            typeof(rennotia.GS2C_Flowerpot_Pick_Res),
            typeof(rennotia.GS2C_Flowerpot_Plant_Res),
            typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res),
            typeof(rennotia.GS2C_Friend_AddMessage_List_Res),
            typeof(rennotia.GS2C_Friend_Chat_Notify_Res),
            typeof(rennotia.GS2C_Friend_Chat_Res),
            typeof(rennotia.GS2C_Friend_Give_Energy_Res),
            typeof(rennotia.Friend_Res),
            typeof(rennotia.GS2C_Friend_List_Res),
            typeof(rennotia.GS2C_Friend_Message_Operate_Res),
            typeof(rennotia.Get_Chat_Detail),
            typeof(rennotia.GS2C_Get_Chat_List_Res),
            typeof(rennotia.GS2C_Get_Email_Attachment_Res),
            typeof(rennotia.GS2C_Get_Push_Res.Push),
            typeof(rennotia.GS2C_Get_Push_Res),
            typeof(rennotia.GS2C_Get_Skill_Res.Get_Skill),
            typeof(rennotia.GS2C_Get_Skill_Res),
            typeof(rennotia.BattleStep.AttackedState),
            typeof(rennotia.BattleStep.MoveState),
            typeof(rennotia.BattleStep.AttackState),
            typeof(rennotia.Role_Formation),
            typeof(rennotia.GS2C_Battle_Res.BattleType),
            typeof(rennotia.GS2C_Battle_Res.SneakAttack),
            typeof(rennotia.GS2C_Battle_Res.OutcomeResult),
            typeof(rennotia.Beauty_Contestant),
            typeof(rennotia.Beauty_First_JoinInfo),
            typeof(rennotia.Beauty_First_JudgerInfo),
            typeof(rennotia.Role_Formation_Location),
            typeof(rennotia.Role_Formation_Point)};
    }
}
