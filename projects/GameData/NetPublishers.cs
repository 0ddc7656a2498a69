/*
 * Two event publishers for network results. Each reports its static NAME through Name and offers
 * Notify methods that hand an event key string plus the call's arguments to the inherited Notify.
 * Listeners tell events apart by the key string and must read the arguments back in the order each
 * method passes them, mostly an error code first and then slot, girl or id data. The shop, IAP and
 * recharge request notifications pass the key alone.
 */
using UnityEngine;
using System;
using ProtoBuf;

using rennotia;
using Object = UnityEngine.Object;

public class NetReceiverPublisher : EventManager.Publisher
{
    /// <summary>
    /// Name reads this field on every call, so reassigning it changes what the publisher reports as
    /// its name.
    /// </summary>
    public static string NAME = "NetReceiver";

    /// <summary>
    /// Event keys passed first to Notify; a listener compares against the string value, not the
    /// field name, so editing a value changes which handlers match.
    /// </summary>
    public static string EVENT_CHANGE_EQUIPMENT = "ChangeEquipment";
    public static string EVENT_SWAP_ITEM = "SwapItem";
    public static string EVENT_UPDATE_PACKAGE_ITEM = "UpdatePackageItem";
    public static string EVENT_OPEN_EQUIP_SLOT = "OpenEquipSlot";
    public static string EVENT_OPEN_PACKAGE_SLOT = "OpenPackageSlot";
    public static string EVENT_CHANGE_GENERAL = "ChangeGeneral";
    public static string EVENT_GENERAL_LEAVE = "GeneralLeave";
    public static string EVENT_SELL_SHIP = "SellShip";
    public static string EVENT_FORMATION_APPLY = "FormationApply";
    public static string EVENT_BUY_COMMODITY = "BuyCommodity";
    public static string EVENT_REQ_SHOP_INFO = "ReqShopInfo";
    public static string EVENT_REQ_IAP_INFO = "ReqIAPInfo";
    public static string EVENT_REQ_RECHARGE_INFO = "ReqRechargeInfo";

    public override string Name
    {
        get { return NAME; }
    }

    /// <summary>
    /// The arguments go out in this order: error code, source slot, destination slot.
    /// </summary>
    public void NotifyChangeEquipment(int errorcode, ItemSlotData src, ItemSlotData dest)
    {

        Notify(EVENT_CHANGE_EQUIPMENT, errorcode, src, dest);
    }

    public void NotifySwapItem(int errorcode, ItemSlotData src, ItemSlotData dest)
    {

        Notify(EVENT_SWAP_ITEM, errorcode, src, dest);
    }

    /// <summary>
    /// Because data defaults to null, a call with only an error code still notifies with a null
    /// second argument.
    /// </summary>
    public void NotifyUpdatePackageItem(int errorcode, ItemSlotData data = null)
    {

        Notify(EVENT_UPDATE_PACKAGE_ITEM, errorcode, data);
    }

    public void NotifyOpenEquipSlot(int errorcode, ItemSlotData data)
    {

        Notify(EVENT_OPEN_EQUIP_SLOT, errorcode);
    }

    public void NotifyOpenPackageSlot(int errorcode, ItemSlotData data = null)
    {

        Notify(EVENT_OPEN_PACKAGE_SLOT, errorcode);
    }

    public void NotifyChangeGeneral(int errorcode, GirlData ship)
    {

        Notify(EVENT_CHANGE_GENERAL, errorcode, ship);
    }

    public void NotifyGeneralLeave(int errorcode, int glId)
    {

        Notify(EVENT_GENERAL_LEAVE, errorcode, glId);
    }

    /// <summary>
    /// The ship id goes out as a long, unlike the int id used by NotifyGeneralLeave.
    /// </summary>
    public void NotifySellShip(int errorcode, long shipId)
    {
        Notify(EVENT_SELL_SHIP, errorcode, shipId);
    }

    public void NotifyFormationApply(int errorcode)
    {
        Notify(EVENT_FORMATION_APPLY, errorcode);
    }

    public void NotifyBuyCommodity(int errorcode)
    {
        Notify(EVENT_BUY_COMMODITY, errorcode);
    }

    /// <summary>
    /// Sends the event key with no error code or other argument.
    /// </summary>
    public void NotifyReqShopInfo()
    {
        Notify(EVENT_REQ_SHOP_INFO);
    }
    public void NotifyReqIAPInfo()
    {
        Notify(EVENT_REQ_IAP_INFO);
    }
    public void NotifyReqRechargeInfo()
    {
        Notify(EVENT_REQ_RECHARGE_INFO);
    }
}


public class NetRewardPackagePublisher : EventManager.Publisher
{
    /// <summary>
    /// Name returns this value, the same way it does in NetReceiverPublisher.
    /// </summary>
    public static string NAME = "NetRewardPackage";

    /// <summary>
    /// Keys used by the notify methods below; each of those methods passes only an error code after
    /// its key.
    /// </summary>
    public static string EventRewardCheck = "RewardCheck";
    public static string EventRewardReceive = "RewardReceive";

    public static string EventDiamonRewardCheck = "DiamonRewardCheck";
    public static string EventDiamonRewardReceive = "DiamonRewardReceive";

    public static string EventHintMsg = "HintMsg";

    public override string Name
    {
        get { return NAME; }
    }

    #region 通知

    public void NotifyRewardCheck(int errorcode)
    {
        Notify(EventRewardCheck, errorcode);
    }

    public void NotifyRewardReceive(int errorcode)
    {
        Notify(EventRewardReceive, errorcode);
    }

    public void NotifyDiamonRewardCheck(int errorcode)
    {
        Notify(EventDiamonRewardCheck, errorcode);
    }

    public void NotifyDiamonRewardReceive(int errorcode)
    {
        Notify(EventDiamonRewardReceive, errorcode);
    }

    public void NotifyHintMsg(int errorcode)
    {
        Notify(EventHintMsg, errorcode);
    }
    #endregion
}
