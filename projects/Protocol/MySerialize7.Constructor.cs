/*
 * Sets up a protobuf-net TypeModel whose constructor lists the message classes from the rennotia
 * namespace that the model works with. The class is sealed, and its constructor does one thing: it
 * allocates a fresh Type array and assigns it to knownTypes, so each new instance has the list in
 * place before any other member can use it. The array mixes server-to-client response classes,
 * classes nested inside them, and standalone record types such as Port_Detail, Job_Item,
 * Package_Items, Job_Industrys and the BI_ types.
 */
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Takes no arguments and has no branches, so construction does not depend on any input; the
    /// only work is building the type list. Because the assignment happens here and not on first
    /// use, knownTypes is set for every instance from the moment the constructor returns. A type
    /// left out of this array is not part of the model's known set, so a new protocol class has to
    /// be added here.
    /// </summary>
    public MySerialize7()
    {
        // The order follows a pattern but is not strict. Most nested types sit directly before the
        // type that contains them: GS2C_Girl_Dating_Dial_Res.Place comes just ahead of
        // GS2C_Girl_Dating_Dial_Res, and the four GS2C_Manager_Task_Complete_Res nested classes
        // precede their outer class. BI_Chat_Detail.BI_Chat_Message breaks this and comes last,
        // after BI_Chat_Detail. The list also holds one C2GS_ class, C2GS_Notify_Add_Inform_Res,
        // among the GS2C_ responses. A new entry needs typeof with its full rennotia path,
        // including the outer class for a nested type, and names must match the declared types
        // exactly, such as GS2C_Job_Get_Palyer_Res and GS2C_Job_speed_Res.
        knownTypes = new System.Type[]
        {
            typeof(rennotia.GS2C_Gift_First_Pay_Res),
            typeof(rennotia.GS2C_Girl_Dating_Dial_Res.Place),
            typeof(rennotia.GS2C_Girl_Dating_Dial_Res),
            typeof(rennotia.GS2C_Girl_Dating_List_Res.Girl),
            typeof(rennotia.GS2C_Girl_Dating_List_Res),
            typeof(rennotia.GS2C_Girl_Dating_Start_Res),
            typeof(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream),
            typeof(rennotia.GS2C_Girl_Get_Dream_Res),
            typeof(rennotia.GS2C_Girl_Intimacy_Add_Res),
            typeof(rennotia.GS2C_Girl_Intimacy_Level_Up_Res),
            typeof(rennotia.GS2C_GM_Send_Email_Res),
            typeof(rennotia.GS2C_Grant_GetMoney_Res),
            typeof(rennotia.GS2C_Grant_GetOil_Res),
            typeof(rennotia.GS2C_Grant_ReceiveMoney_Res),
            typeof(rennotia.GS2C_Grant_ReceiveOil_Res),
            typeof(rennotia.GS2C_Grant_Send_Res),
            typeof(rennotia.GS2C_Heartbeat_Res),
            typeof(rennotia.GS2C_Industry_Choice_Res),
            typeof(rennotia.Port_Detail),
            typeof(rennotia.GS2C_Information_Res),
            typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res),
            typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res),
            typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res),
            typeof(rennotia.GS2C_ItemMall_Buy_Res),
            typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo),
            typeof(rennotia.GS2C_ItemMall_Get_Goods_Res),
            typeof(rennotia.GS2C_Job_Choice_Res),
            typeof(rennotia.GS2C_Job_Get_Palyer_Res),
            typeof(rennotia.Job_Item),
            typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite),
            typeof(rennotia.GS2C_Job_Invite_Res),
            typeof(rennotia.GS2C_Job_Refresh_Res),
            typeof(rennotia.GS2C_Job_Res),
            typeof(rennotia.GS2C_Job_Salary_Res),
            typeof(rennotia.GS2C_Job_speed_Res),
            typeof(rennotia.GS2C_Job_Stop_Res),
            typeof(rennotia.Package_Items),
            typeof(rennotia.GS2C_Login_Package_List_Res),
            typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute),
            typeof(rennotia.GS2C_Manager_Item_Add_Res),
            typeof(rennotia.GS2C_Manager_Item_Delete_Res),
            typeof(rennotia.GS2C_Manager_Kick_Out_Res),
            typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General),
            typeof(rennotia.GS2C_Manager_Task_Complete_Res),
            typeof(rennotia.GS2C_Manager_Technology_Complete_Res),
            typeof(rennotia.GS2C_Map_Port_Info_Res.PortInfo),
            typeof(rennotia.GS2C_Map_Port_Info_Res),
            typeof(rennotia.GS2C_Model_Round_Challenge_Res.ModelRoundReward),
            typeof(rennotia.GS2C_Model_Round_Challenge_Res),
            typeof(rennotia.GS2C_Model_Round_Enter_Res),
            typeof(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl),
            typeof(rennotia.GS2C_Model_Round_Invite_List_Res),
            typeof(rennotia.GS2C_Model_Round_List_Res.RoundInfo),
            typeof(rennotia.GS2C_Model_Round_List_Res),
            typeof(rennotia.GS2C_Model_Round_Share_Res),
            typeof(rennotia.GS2C_Multiple_Login_Res),
            typeof(rennotia.GS2C_MyCard_AuthCode_Verification_Res),
            typeof(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un),
            typeof(rennotia.GS2C_Nearby_Friend_List_Res),
            typeof(rennotia.GS2C_New_GirlDating_Res),
            typeof(rennotia.C2GS_Notify_Add_Inform_Res),
            typeof(rennotia.GS2C_Notify_Add_Res),
            typeof(rennotia.GS2C_Notify_Del_Res),
            typeof(rennotia.GS2C_Notify_Del_Role_Res),
            typeof(rennotia.GS2C_Notify_Get_Cache_Res),
            typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res),
            typeof(rennotia.GS2C_Notify_Read_Res),
            typeof(rennotia.GS2C_Notify_Send_Res),
            typeof(rennotia.GS2C_Notify_System_Send_Res),
            typeof(rennotia.GS2C_Package_Login_Check_Res),
            typeof(rennotia.GS2C_Pay_Add_Order_Res),
            typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res),
            typeof(rennotia.GS2C_Pay_Card_Month_Res),
            typeof(rennotia.GS2C_Pay_Confirm_Notify_Res),
            typeof(rennotia.GS2C_Pay_Get_Gfan_Status_Res),
            typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo),
            typeof(rennotia.GS2C_Pay_Get_Goods_Res),
            typeof(rennotia.GS2C_Pay_Get_Order_Res),
            typeof(rennotia.GS2C_Pay_Get_Status_Res),
            typeof(rennotia.GS2C_Pay_GooglePlay_Res),
            typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy),
            typeof(rennotia.GS2C_Pay_Identy_List_Res),
            typeof(rennotia.GS2C_Pay_Notify_Status_Res),
            typeof(rennotia.GS2C_Pay_Order_Log_Res),
            typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res),
            typeof(rennotia.GS2C_Pk_Begin_Res),
            typeof(rennotia.GS2C_Pk_Clear_CD_Res),
            typeof(rennotia.Job_Industrys),
            typeof(rennotia.Job_Items),
            typeof(rennotia.BI_Chat_Detail),
            typeof(rennotia.BI_Chat_Player),
            typeof(rennotia.BI_Pay_HandselResources_Mes),
            typeof(rennotia.BI_Chat_Detail.BI_Chat_Message)
        };
    }
}
