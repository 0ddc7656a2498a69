/*
 * Reads the suit table from an Items element into a dictionary and answers lookups by suit id.
 * Load turns each Item child into a GirlSuitObject and stores it under Suit_ID. GetGirlSuitDic and
 * GetGirlSuitObject read that same dictionary, so they find nothing until Load has run.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Girls' suits keyed by Suit_ID. Suit_List holds the suit's item ids split by '|'; Suit_CG is
/// the SuitCGConfig scene played when the suit is complete; Contacts is the reward.
/// </summary>
public class GirlSuitConfig : ConfigBase
{
    public class GirlSuitObject
    {
        public int Suit_ID;
        public int Girl_ID;
        public int Suit_Type;
        public string Suit_Name;
        public string Suit_Icon;
        public string Suit_Des;
        public string Suit_List;
        public int Suit_CG;
        public int Contacts;
    }

    protected Dictionary<int, GirlSuitObject> _mSuitDic = new Dictionary<int, GirlSuitObject>();

    public override bool Load(SecurityElement element)
    {
        // A wrong root tag or a root with no children fails the load, but a root whose children
        // hold no Item rows still returns true with nothing added.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            GirlSuitObject obj = new GirlSuitObject();
            // Id fields pass -1 as their default, so rows without a Suit_ID all land on key -1 and
            // only the last of them stays.
            obj.Suit_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Suit_ID"), string.Empty), -1);
            obj.Girl_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Girl_ID"), string.Empty), -1);
            obj.Suit_Type = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Suit_Type"), string.Empty), 0);
            obj.Suit_Name = StrParser.ParseStr(item.Attribute("Suit_Name"), string.Empty);
            obj.Suit_Icon = StrParser.ParseStr(item.Attribute("Suit_Icon"), string.Empty);
            obj.Suit_Des = StrParser.ParseStr(item.Attribute("Suit_Des"), string.Empty);
            obj.Suit_List = StrParser.ParseStr(item.Attribute("Suit_List"), string.Empty);
            obj.Suit_CG = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Suit_CG"), string.Empty), -1);
            obj.Contacts = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Contacts"), string.Empty), 0);
            // The dictionary is never cleared, so a second Load adds to the first one's rows and
            // overwrites matching ones.
            _mSuitDic[obj.Suit_ID] = obj;
        }
        return true;
    }

    /// <summary>
    /// The live table keyed by Suit_ID, not a copy.
    /// </summary>
    public Dictionary<int, GirlSuitObject> GetGirlSuitDic()
    {
        return _mSuitDic;
    }

    /// <summary>
    /// On a miss suitObject is null and the result is false.
    /// </summary>
    public bool GetGirlSuitObject(int suitID, out GirlSuitObject suitObject)
    {
        return _mSuitDic.TryGetValue(suitID, out suitObject);
    }
}
