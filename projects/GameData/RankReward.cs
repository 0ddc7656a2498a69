/// <summary>
/// The rank package.
/// </summary>
public class RankReward : RewardPackageData
{
    public RankReward(string iconName, string description) : base(iconName, description)
    {
    }

    public override void OnReceiveReward()
    {
        // Only asks the server; nothing on the client is granted or changed here.
        NetSender.Instance.RequestReceiveRankPackage();
    }
}
