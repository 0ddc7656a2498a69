using System.Collections.Generic;

/// <summary>
/// The player's packages: the rewards that can be claimed now, and the login, rank and diamond
/// package states the server reports.
/// </summary>
public class NewPlayerPackageData
{
    public class DiamonRewardData
    {
        public bool isCanReceive;
        public int canReceiveCount;
        /// <summary>
        /// Seconds until it can be claimed; -1 when there is none to wait for.
        /// </summary>
        public long canReceiveRemainTime = -1;
    }

    public List<RewardPackageData> canReceiveRewardPackages = new List<RewardPackageData>();
    public DiamonRewardData diamonReward = new DiamonRewardData();
    public bool loginPackageIsReceive;
    public int loginPackageReceiveDay;
    public bool rankPackageCanReceive;
    public bool rankPackageIsReceive;
}
