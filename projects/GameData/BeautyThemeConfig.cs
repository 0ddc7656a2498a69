/*
 * Reads the pageant theme table into a dictionary keyed by ThemeID, one BeautyThemeObject per Item
 * row, and hands a theme out by id through GetItemElement. Each attribute is parsed into its own
 * field: the id and the ten style slots default to -1, and all other fields default to 0. Load has
 * to run before any lookup.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Pageant themes keyed by Theme_ID: two favoured natures with their percent bonuses and up to
/// ten favoured item materials (Style1..Style10, -1 when absent) sharing StylePercent and Style1Weight.
/// </summary>
public class BeautyThemeConfig : ConfigBase
{
    /// <summary>
    /// The style slots are ten separate fields rather than a list, so a caller reads Style1 to
    /// Style10 one by one and has to skip any slot holding -1.
    /// </summary>
    public class BeautyThemeObject
    {
        public int ThemeID;
        public int NatureType1;
        public int NaturePercent1;
        public int NatureType2;
        public int NaturePercent2;
        public int StylePercent;
        public int Style1Weight;
        public int Style1;
        public int Style2;
        public int Style3;
        public int Style4;
        public int Style5;
        public int Style6;
        public int Style7;
        public int Style8;
        public int Style9;
        public int Style10;
    }

    /// <summary>
    /// Filled only by Load; a later row with the same ThemeID replaces the earlier one.
    /// </summary>
    protected Dictionary<int, BeautyThemeObject> _mThemeDic = new Dictionary<int, BeautyThemeObject>();

    public override bool Load(SecurityElement element)
    {
        // SecurityElement gives null Children when the root has no child elements, so an empty
        // table is rejected here along with a wrong root tag, and nothing is stored.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            BeautyThemeObject obj = new BeautyThemeObject();
            // A row without a Theme_ID is stored under -1, so several such rows leave only the
            // last of them.
            obj.ThemeID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Theme_ID"), string.Empty), -1);
            obj.NatureType1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NatureType1"), string.Empty), 0);
            obj.NaturePercent1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NaturePercent1"), string.Empty), 0);
            obj.NatureType2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NatureType2"), string.Empty), 0);
            obj.NaturePercent2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NaturePercent2"), string.Empty), 0);
            obj.StylePercent = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("StylePercent"), string.Empty), 0);
            obj.Style1Weight = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style1Weight"), string.Empty), 0);
            // A style slot left out of the row reads -1, not 0, which is what marks it as empty.
            obj.Style1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style1"), string.Empty), -1);
            obj.Style2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style2"), string.Empty), -1);
            obj.Style3 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style3"), string.Empty), -1);
            obj.Style4 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style4"), string.Empty), -1);
            obj.Style5 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style5"), string.Empty), -1);
            obj.Style6 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style6"), string.Empty), -1);
            obj.Style7 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style7"), string.Empty), -1);
            obj.Style8 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style8"), string.Empty), -1);
            obj.Style9 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style9"), string.Empty), -1);
            obj.Style10 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Style10"), string.Empty), -1);
            // The indexer, unlike Add, does not throw on a duplicate id; it overwrites.
            _mThemeDic[obj.ThemeID] = obj;
        }
        return true;
    }

    /// <summary>
    /// When no theme has this id, TryGetValue answers false and element is null.
    /// </summary>
    public bool GetItemElement(int themeID, out BeautyThemeObject element)
    {
        return _mThemeDic.TryGetValue(themeID, out element);
    }
}
