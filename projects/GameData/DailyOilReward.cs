/// <summary>
/// The daily oil (action point) grant.
/// </summary>
public class DailyOilReward : RewardPackageData
{
    public DailyOilReward(string iconName, string description) : base(iconName, description)
    {
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestGrantReceiveOil();
    }
}
