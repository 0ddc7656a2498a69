/// <summary>
/// Holds the role's VIP level, amount recharged and next level's requirement.
/// </summary>
public class PlayerVipData
{
    public int Level;
    public int RechargeVal;             //已充值
    public int NextLevelRechargeVal;    //下一级所需充值
}
