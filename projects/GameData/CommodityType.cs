/// <summary>
/// The pay point of a store commodity list (the server's payPoint).
/// </summary>
public enum CommodityType
{
    Recharge = 1,       //充值
    GameInner = 2,      //游戏内直购
}
