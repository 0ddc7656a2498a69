using System.Collections.Generic;
using rennotia;

/// <summary>
/// One girl the player has (rennotia.Role_Girl): her template and name (BasicData), her values
/// (PropertyData), the clothes she wears and her suits.
/// </summary>
public class GirlData
{
    public class GirlBasicData
    {
        public int LogicID;             //模板ID, the key of WarshipConfig
        public string Name = string.Empty;
        public string Icon = string.Empty;
        public WarshipConfig.WarshipObject shipElement;
        public int Tonnage;
        public int RarityLevel;
        public bool IsNpc;
    }

    public class GirlPropertyData
    {
        public int Level;
        public int IntimateLevel;       //羁绊等级
        public int Intimacy;            //亲密度
        public bool IntimacyLock;
        public int Knowledge;           //见识
        public int Charm;               //魅力
        public int Contact;             //人脉
        public int PreContact;
        public int AddContact;
        public int Fate;                //缘分
        public int PreFate;
        public int Need;                //女神的需求
        public int Life;
        public int MaxLife;
        public int SeaAttack;
        public int Defense;
        public int FillSpeed;
    }

    public long WarShipID = -1L;
    public long WarshipGeneralID = -1L;
    public GirlBasicData BasicData = new GirlBasicData();
    public GirlPropertyData PropertyData = new GirlPropertyData();

    /// <summary>
    /// Every equipment slot of the girl, keyed by LocationID.
    /// </summary>
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// The clothes she wears, keyed by item small category.
    /// </summary>
    public Dictionary<int, ItemSlotData> ClothDatas = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// Her suits, keyed by suit id.
    /// </summary>
    public Dictionary<int, Role_Girl.Role_Girl_Suit> GirlSuitDatas = new Dictionary<int, Role_Girl.Role_Girl_Suit>();

    public string GetDisplayName()
    {
        return BasicData.Name;
    }

    /// <summary>
    /// How many items of that logic id the girl wears; each slot holding one is added to loadList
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

    /// <summary>
    /// Puts one equipment slot in place; an empty slot takes its garment off.
    /// </summary>
    public void UpdateWarshipEquipList(ItemSlotData slotData)
    {
        ItemSlotData oldData = null;
        if (EquipmentDatas.TryGetValue(slotData.LocationID, out oldData) && oldData.MItemData != null)
        {
            ClothDatas.Remove(oldData.MItemData.BasicData.JuniorType);
        }
        EquipmentDatas[slotData.LocationID] = slotData;
        if (slotData.MItemData != null)
        {
            ClothDatas[slotData.MItemData.BasicData.JuniorType] = slotData;
        }
    }

    /// <summary>
    /// A girl filled for the first time starts with PreFate and PreContact equal to her values, so
    /// no gain is shown for them; later updates leave them to the screen that shows the gain.
    /// </summary>
    public void UpdateFromServerData(Role_Girl source)
    {
        bool isFirst = WarShipID == -1L;
        WarShipID = source.roleGirlId;
        WarshipGeneralID = source.generalListId;
        PropertyData.Life = source.roleCurrentLife;

        if (source.roleGirlBase != null)
        {
            BasicData.LogicID = source.roleGirlBase.GirlId;
            BasicData.Name = source.roleGirlBase.GirlName;
            BasicData.Tonnage = source.roleGirlBase.GirlTon;
            PropertyData.Level = source.roleGirlBase.GirlRank;
            PropertyData.IntimateLevel = source.roleGirlBase.GirlRank;
            PropertyData.Intimacy = source.roleGirlBase.GirlExp;
            PropertyData.IntimacyLock = source.roleGirlBase.ExpLock;

            WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
            if (config.GetWarshipElement(BasicData.LogicID, out BasicData.shipElement))
            {
                BasicData.Icon = BasicData.shipElement.WarshipIcon;
            }
        }
        if (source.roleGirlProperty != null)
        {
            PropertyData.Knowledge = source.roleGirlProperty.knowledge;
            PropertyData.Charm = source.roleGirlProperty.charm;
            PropertyData.Contact = source.roleGirlProperty.contact;
            PropertyData.AddContact = source.roleGirlProperty.addContact;
            PropertyData.Fate = source.roleGirlProperty.fate;
            PropertyData.Need = source.roleGirlProperty.dreamId;
            if (isFirst)
            {
                PropertyData.PreFate = PropertyData.Fate;
                PropertyData.PreContact = PropertyData.Contact;
            }
        }

        // The equipment list is the whole outfit, so what is not in it is taken off.
        EquipmentDatas.Clear();
        ClothDatas.Clear();
        foreach (Item_Pack pack in source.roleGirlEquipmentList)
        {
            ItemSlotData slotData = new ItemSlotData();
            slotData.UpdateFromServerData(pack);
            UpdateWarshipEquipList(slotData);
        }

        GirlSuitDatas.Clear();
        foreach (Role_Girl.Role_Girl_Suit suit in source.suits)
        {
            GirlSuitDatas[suit.suitId] = suit;
        }
    }
}
