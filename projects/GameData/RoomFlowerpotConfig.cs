/*
 * Reads the seed table from a parsed XML element into a dictionary keyed by seed id, for lookups
 * by that id. Load keeps only the children tagged Item. The id falls back to -1 when it is absent
 * or unparsable; the times, pick count and room level fall back to 0, and the icon and text fields
 * to empty. Nothing is cleared first, so reloading merges rows, and a repeated id keeps the later
 * one.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Flowerpot seeds keyed by Seed_ID (the seed item's LogicID); times are in seconds.
/// </summary>
public class RoomFlowerpotConfig : ConfigBase
{
    public class SeedObject
    {
        public int SeedID;
        public string Seed_Describe;
        public string Seed_Icon;
        public string Growth_Icon;
        public string Blossom_Icon;
        public string Wilt_Icon;
        public int Grow_Time;
        public int Life_Time;
        public int Max_Pick_Count;
        public int Need_Room_Lv;
    }

    protected Dictionary<int, SeedObject> _mSeedDic = new Dictionary<int, SeedObject>();

    public override bool Load(SecurityElement element)
    {
        // A root that is not Items, or an Items root with no children, returns false and adds
        // nothing.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            SeedObject obj = new SeedObject();
            obj.SeedID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Seed_ID"), string.Empty), -1);
            obj.Seed_Describe = StrParser.ParseStr(item.Attribute("Seed_Describe"), string.Empty);
            obj.Seed_Icon = StrParser.ParseStr(item.Attribute("Seed_Icon"), string.Empty);
            obj.Growth_Icon = StrParser.ParseStr(item.Attribute("Growth_Icon"), string.Empty);
            obj.Blossom_Icon = StrParser.ParseStr(item.Attribute("Blossom_Icon"), string.Empty);
            obj.Wilt_Icon = StrParser.ParseStr(item.Attribute("Wilt_Icon"), string.Empty);
            obj.Grow_Time = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Grow_Time"), string.Empty), 0);
            obj.Life_Time = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Life_Time"), string.Empty), 0);
            obj.Max_Pick_Count = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Max_Pick_Count"), string.Empty), 0);
            obj.Need_Room_Lv = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Room_Lv"), string.Empty), 0);
            // Rows with no Seed_ID all share key -1.
            _mSeedDic[obj.SeedID] = obj;
        }
        return true;
    }

    /// <summary>
    /// null for an unknown seed.
    /// </summary>
    public SeedObject GetSeedObjectByID(int seedID)
    {
        SeedObject obj;
        // The lookup's result flag is ignored, since TryGetValue leaves obj null when the id is
        // missing.
        _mSeedDic.TryGetValue(seedID, out obj);
        return obj;
    }
}
