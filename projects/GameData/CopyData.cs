using System.Collections.Generic;

/// <summary>
/// One stage (copy) of a sea area: what the stage list says of it (MCopyBasicData), its monsters
/// and the chests found on entering it.
/// </summary>
public class CopyData
{
    public class CopyBasicData
    {
        public int SeaAreaID;
        public int CopyID;
        public int CopyScore;
        public bool CopyIsAllowEnter;
        public bool CopyIsAllowRaids;       //可扫荡
        public int CopyIngotRequire;
        public int CopyMoneyRequire;
        public int CopyOilRequire;
        public bool isElitCopy;
        public string CopySceneName = string.Empty;

        /// <summary>
        /// A stage is played in the scene of its sea area; SeaAreaID has to be set first.
        /// </summary>
        public void FillDataFromConfig()
        {
            SeaAreaConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
            SeaAreaConfig.SeaAreaObject seaAreaObject = null;
            if (config.GetSeaAreaElement(SeaAreaID, out seaAreaObject))
            {
                CopySceneName = seaAreaObject.SceneName;
            }
        }
    }

    public class CopyChestData
    {
        public List<int> ChestIDList = new List<int>();
    }

    public CopyBasicData MCopyBasicData = new CopyBasicData();
    public CopyMonsterData MCopyMonsterData = new CopyMonsterData();
    public CopyChestData MCopyChestData = new CopyChestData();
}
