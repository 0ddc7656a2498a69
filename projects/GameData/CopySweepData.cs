using System.Collections.Generic;

/// <summary>
/// The results of a stage sweep (raid): per run of the stage (copyIndex) its rewards and, per
/// battle in it, the items dropped.
/// </summary>
public class CopySweepData
{
    public class BaseInfo
    {
        public int basicContribution;
        public int basicMoney;
        public int teachnology;
        public int basicExp;
        public int featValue;
    }

    public class ItemInfo
    {
        public int amount;
        public int itemId;
        public int packType;
        public int serialNumber;
        public bool isSale;         //已自动出售
        public ItemData mItemData;
    }

    public class SingleBattleData
    {
        public int battleIndex;
        public BaseInfo battleBaseInfo;
        public List<ItemInfo> listBattleItemInfo = new List<ItemInfo>();
    }

    public class SingleCopyData
    {
        public int copyIndex;
        public bool isFinished;
        public BaseInfo CopyBaseInfo;
        public SortedDictionary<int, SingleBattleData> dictSingleBattleData = new SortedDictionary<int, SingleBattleData>();
    }

    public SortedDictionary<int, SingleCopyData> DictSingleCopyData = new SortedDictionary<int, SingleCopyData>();
}
