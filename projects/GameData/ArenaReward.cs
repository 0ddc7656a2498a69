/// <summary>
/// The arena ranking reward.
/// </summary>
public class ArenaReward : RewardPackageData
{
    public ArenaReward(string iconName, string description) : base(iconName, description)
    {
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestRankingReward();
    }
}
