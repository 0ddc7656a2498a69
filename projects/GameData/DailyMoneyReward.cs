/// <summary>
/// The daily money grant.
/// </summary>
public class DailyMoneyReward : RewardPackageData
{
    public DailyMoneyReward(string iconName, string description) : base(iconName, description)
    {
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestGrantReceiveMoney();
    }
}
