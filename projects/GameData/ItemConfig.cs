/*
 * Loads the item table from an Items element and looks items up by LogicID. It also holds fixed
 * tables that map attribute indexes to icon names and word ids. Load takes numbers through
 * StrParser with a default for each field, and strings with an empty-string default.
 * GetItemElement reads the resulting dictionary, so it finds nothing before Load has run.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Item table keyed by LogicID. An absent attribute id (RoloAttributeID, RoloAttributeID1,
/// GirlAttributeID) stays -1, which the screens read as "no attribute".
/// </summary>
public class ItemConfig : ConfigBase
{
    // Role attributes are the six subjects (word ids 9006..9011), girl attributes follow
    // GUIGirlAttribute's order: knowledge, possessive, charm, need, contacts, fate, trust, intimacy.
    public static readonly string[] ItemAttributeIcon = { "IconWenxue2", "IconShuxue2", "IconYingyu2", "IconJishu2", "IconTiyu2", "IconYishu2" };
    /// <summary>
    /// Each word-id array is parallel to the icon array above it, so one index picks both the icon
    /// and the text of an attribute. Each pair must keep the same length and order: six role
    /// attributes and eight girl attributes.
    /// </summary>
    public static readonly int[] ItemAttributeWordID = { 9006, 9007, 9008, 9009, 9010, 9011 };
    public static readonly string[] ItemGirlAttributeIcon = { "IconZhishi", "IconZhanyou", "IconMeili", "IconXuyao", "IconLianxi", "IconYuanfen", "IconXinren", "IconQinmi" };
    public static readonly int[] ItemGirlAttributeWordID = { 6040, 6041, 6042, 6043, 6044, 6045, 6046, 6047 };

    public class ItemElement
    {
        public int LogicID;
        public int NameID;
        public int DescriptionID;
        public string Icon;
        public string ModelName;
        public string OutTextureName0;
        public string OutTextureName1;
        public int ItemCategory;
        public int ItemSmallCategory;
        public int ItemNature;
        public int nItemMaterial;
        public int RarityLevel;
        public int RoloAttributeID;
        public int RoloAttributeValue;
        public int RoloAttributeID1;
        public int RoloAttributeValue1;
        public int GirlAttributeID;
        public int GirlAttributeValue;
        public int GirlIntimacy;
        public int GirlCharm;
        public int Girl_ID;
        public int Param_Extend;
        public int SellPrice;
        /// <summary>
        /// '|'-separated way codes, null when the item has none.
        /// </summary>
        public string Get_Ways;
        public bool IsGive;
        public bool IsUse;
    }

    /// <summary>
    /// Filled only by Load and never cleared, so loading twice merges two tables.
    /// </summary>
    protected Dictionary<int, ItemElement> _mItemElementDic = new Dictionary<int, ItemElement>();

    public override bool Load(SecurityElement element)
    {
        // Fails only on a wrong root tag or no children at all; non-Item children are skipped
        // without failing.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ItemElement obj = new ItemElement();
            // A row with no LogicID gets -1 and is stored under that key.
            obj.LogicID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("LogicID"), string.Empty), -1);
            obj.NameID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NameID"), string.Empty), -1);
            obj.DescriptionID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("DescriptionID"), string.Empty), -1);
            obj.Icon = StrParser.ParseStr(item.Attribute("Icon"), string.Empty);
            obj.ModelName = StrParser.ParseStr(item.Attribute("ModelName"), string.Empty);
            obj.OutTextureName0 = StrParser.ParseStr(item.Attribute("OutTextureName0"), string.Empty);
            obj.OutTextureName1 = StrParser.ParseStr(item.Attribute("OutTextureName1"), string.Empty);
            // Category and type numbers default to 0 when absent, unlike the ids above, which
            // default to -1.
            obj.ItemCategory = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("ItemCategory"), string.Empty), 0);
            obj.ItemSmallCategory = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("ItemSmallCategory"), string.Empty), 0);
            obj.ItemNature = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("ItemNature"), string.Empty), 0);
            // The XML attribute is ItemMaterial, without the n prefix the field carries.
            obj.nItemMaterial = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("ItemMaterial"), string.Empty), 0);
            // RarityLevel is the only field whose default is 1.
            obj.RarityLevel = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("RarityLevel"), string.Empty), 1);
            obj.RoloAttributeID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("RoloAttributeID"), string.Empty), -1);
            obj.RoloAttributeValue = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("RoloAttributeValue"), string.Empty), 0);
            obj.RoloAttributeID1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("RoloAttributeID1"), string.Empty), -1);
            obj.RoloAttributeValue1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("RoloAttributeValue1"), string.Empty), 0);
            obj.GirlAttributeID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("GirlAttributeID"), string.Empty), -1);
            obj.GirlAttributeValue = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("GirlAttributeValue"), string.Empty), 0);
            obj.GirlIntimacy = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("GirlIntimacy"), string.Empty), 0);
            obj.GirlCharm = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("GirlCharm"), string.Empty), 0);
            // Girl_ID defaults to 0 here, not -1 as in the suit table.
            obj.Girl_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Girl_ID"), string.Empty), 0);
            obj.Param_Extend = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Param_Extend"), string.Empty), 0);
            obj.SellPrice = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("SellPrice"), string.Empty), 0);
            // Read raw, without StrParser, so an absent attribute leaves Get_Ways null rather than
            // empty.
            obj.Get_Ways = item.Attribute("Get_Ways");
            // Only the exact value 1 counts as true; 0, 2 or a missing attribute all give false.
            obj.IsGive = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("IsGive"), string.Empty), 0) == 1;
            obj.IsUse = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("IsUse"), string.Empty), 0) == 1;
            // A repeated LogicID replaces the earlier row.
            _mItemElementDic[obj.LogicID] = obj;
        }
        return true;
    }

    /// <summary>
    /// On a miss itemElement is null and the result is false. FillDataFromConfig relies on that
    /// false to leave an item's fields unchanged.
    /// </summary>
    public bool GetItemElement(int itemLogicID, out ItemElement itemElement)
    {
        return _mItemElementDic.TryGetValue(itemLogicID, out itemElement);
    }
}
