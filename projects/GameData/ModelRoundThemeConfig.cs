/*
 * Loads model round themes from a config element into a dictionary keyed by theme ID, one object
 * per Item row, and answers lookups by ID through TryGetValue. Plain attributes are copied as text
 * or parsed as numbers. Style_Weight is parsed a second time, from one string into a
 * material-to-weight map on the same object. Load has to run before any lookup, and a later row
 * with the same Theme_ID replaces the earlier one, because the dictionary indexer overwrites.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Model round themes keyed by Theme_ID: two favoured natures with percent bonuses, and the
/// favoured item materials as "material:weight" pairs split by '|' (Style_Weight), all sharing
/// StylePercent.
/// </summary>
public class ModelRoundThemeConfig : ConfigBase
{
    public class ModelRoundThemeObject
    {
        public int ThemeID;
        public string _ThemeName;
        public string _ThemeDescription;
        public int NatureType1;
        public int NaturePercent1;
        public int NatureType2;
        public int NaturePercent2;
        public int StylePercent;
        public Dictionary<int, int> MaterialToPercentDict = new Dictionary<int, int>();
    }

    protected Dictionary<int, ModelRoundThemeObject> _mThemeDic = new Dictionary<int, ModelRoundThemeObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ModelRoundThemeObject obj = new ModelRoundThemeObject();
            // The ID falls back to -1, while the nature and percent fields below fall back to 0.
            obj.ThemeID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Theme_ID"), string.Empty), -1);
            obj._ThemeName = StrParser.ParseStr(item.Attribute("Theme_Name"), string.Empty);
            obj._ThemeDescription = StrParser.ParseStr(item.Attribute("Theme_Description"), string.Empty);
            obj.NatureType1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NatureType1"), string.Empty), 0);
            obj.NaturePercent1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NaturePercent1"), string.Empty), 0);
            obj.NatureType2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NatureType2"), string.Empty), 0);
            obj.NaturePercent2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("NaturePercent2"), string.Empty), 0);
            obj.StylePercent = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("StylePercent"), string.Empty), 0);
            string styles = StrParser.ParseStr(item.Attribute("Style_Weight"), string.Empty);
            // RemoveEmptyEntries drops empty segments, so an empty Style_Weight gives an empty
            // map, and "3:20||5:10" gives two entries.
            foreach (string style in styles.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = style.Split(':');
                // A segment without ':' maps its material to weight 0. Only the first two parts
                // are read, so "4:10:2" stores 4 -> 10. A repeated material keeps the last weight,
                // so "4:10|4:30" stores 4 -> 30.
                obj.MaterialToPercentDict[StrParser.ParseDecInt(pair[0], 0)] = pair.Length > 1 ? StrParser.ParseDecInt(pair[1], 0) : 0;
            }
            _mThemeDic[obj.ThemeID] = obj;
        }
        return true;
    }

    public bool GetModelRoundThemeObject(int themeID, out ModelRoundThemeObject themeObject)
    {
        return _mThemeDic.TryGetValue(themeID, out themeObject);
    }
}
