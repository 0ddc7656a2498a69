using System.Collections.Generic;

/// <summary>
/// A commander (rennotia.Role_General): who he is (BasicData), his values (PropertyData), his
/// training (TrainData), his skills and equipment, and the ship he holds.
/// </summary>
public class GeneralData
{
    public class GeneralBasicData
    {
        public int LogicID;
        public string Name = string.Empty;
        public string Biography = string.Empty;
        public int Level;
        public int CurrentExp;
        public bool IsAdmiral;
        public EGeneralProfession Profession;
        public int QualityStar;
    }

    public class GeneralPropertyData
    {
        public int Life;
        public int MaxLife;
        public int SeaAttack;
        public int SkillAttack;
        public int Command;         //统率
        public int Valiant;         //勇武
        public int Intelligence;    //智力
    }

    public class GeneralTrainData
    {
        public int BaseChivalrousMod;
        public int BaseCommandMod;
        public int BaseIntelligenceMod;
        public int TempChivalrousMod;
        public int TempCommandMod;
        public int TempIntelligenceMod;
    }

    public long GeneralID;
    /// <summary>
    /// -1 when he holds no ship.
    /// </summary>
    public long HoldWarshipID = -1L;
    public int HoldWarshipLogicID = -1;
    public GeneralBasicData BasicData = new GeneralBasicData();
    public GeneralPropertyData PropertyData = new GeneralPropertyData();
    public GeneralTrainData TrainData = new GeneralTrainData();
    public Dictionary<int, SkillData> SkillDatas = new Dictionary<int, SkillData>();
    /// <summary>
    /// His equipment slots, keyed by LocationID.
    /// </summary>
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();

    public string GetDisplayName()
    {
        return BasicData.Name;
    }

    /// <summary>
    /// How many items of that logic id he has equipped; each slot holding one is added to loadList
    /// when it is given.
    /// </summary>
    public int GetItemNumByLogicID(int logicID, List<ItemSlotData> loadList)
    {
        int num = 0;
        foreach (ItemSlotData slotData in EquipmentDatas.Values)
        {
            if (slotData.MItemData != null && slotData.MItemData.BasicData.LogicID == logicID)
            {
                num += slotData.MItemData.BasicData.Count;
                if (loadList != null)
                {
                    loadList.Add(slotData);
                }
            }
        }
        return num;
    }
}
