/*
 * Builds the girl table from the "Item" children of an "Items" element, parsing each attribute
 * through StrParser with defaults. Each row is stored twice: the full row goes into the instance
 * dictionary for GetWarshipElement, and the object name goes into the static dictionary for
 * GetgirlobjectByID. Load only adds or overwrites entries, so names from an earlier load stay
 * visible after a later one.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Girl table keyed by the girl's LogicID (Warship_ID). Loading also fills the static
/// _girlStringDict, LogicID to the girl's object name, the base of her animation controller names.
/// </summary>
public class WarshipConfig : ConfigBase
{
    /// <summary>
    /// Being static, it is shared by every WarshipConfig instance and outlives any one of them.
    /// Nothing here ever clears it.
    /// </summary>
    public static Dictionary<int, string> _girlStringDict = new Dictionary<int, string>();

    public class WarshipObject
    {
        public int WarshipID;
        public int CharacterID;
        public string GirlObject;
        public string WarshipIcon;
        public int GirlNature;
        public int GirlAge;
        public int GirlHeight;
        public string GirlBWH;
        public string GirlBirthday;
        public string GirlBloodType;
        public string GirlConstellation;
        public string GirlHobby;
        public string GirlFlowerType;
        /// <summary>
        /// Base of the description word ids: GirlDescribe * 10 + intimacy level.
        /// </summary>
        public int GirlDescribe;
        public int GirlLoveMomentTitle;
        public int GirlLoveMomentWord;
        public string GirlLoveMomentIcon;
    }

    protected Dictionary<int, WarshipObject> _mWarshipObjectDic = new Dictionary<int, WarshipObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            WarshipObject obj = new WarshipObject();
            // Both ids default to -1 when missing or non-numeric. The other numbers default to 0.
            obj.WarshipID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Warship_ID"), string.Empty), -1);
            obj.CharacterID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Character_ID"), string.Empty), -1);
            // A missing Girl_Object is stored as an empty string here and in _girlStringDict.
            // GetgirlobjectByID then returns "" for that girl, not null.
            obj.GirlObject = StrParser.ParseStr(item.Attribute("Girl_Object"), string.Empty);
            obj.WarshipIcon = StrParser.ParseStr(item.Attribute("Icon"), string.Empty);
            obj.GirlNature = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Nature"), string.Empty), 0);
            obj.GirlAge = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Age"), string.Empty), 0);
            obj.GirlHeight = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Height"), string.Empty), 0);
            // These profile fields are kept as raw text, with no parsing or checking.
            obj.GirlBWH = StrParser.ParseStr(item.Attribute("BWH"), string.Empty);
            obj.GirlBirthday = StrParser.ParseStr(item.Attribute("Birthday"), string.Empty);
            obj.GirlBloodType = StrParser.ParseStr(item.Attribute("Blood_Type"), string.Empty);
            obj.GirlConstellation = StrParser.ParseStr(item.Attribute("Constellation"), string.Empty);
            obj.GirlHobby = StrParser.ParseStr(item.Attribute("Hobby"), string.Empty);
            obj.GirlFlowerType = StrParser.ParseStr(item.Attribute("Flower_Type"), string.Empty);
            obj.GirlDescribe = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Describe"), string.Empty), 0);
            obj.GirlLoveMomentTitle = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Love_Moment_Title"), string.Empty), 0);
            obj.GirlLoveMomentWord = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Love_Moment_Word"), string.Empty), 0);
            obj.GirlLoveMomentIcon = StrParser.ParseStr(item.Attribute("Love_Moment_Icon"), string.Empty);
            // A repeated Warship_ID replaces the earlier row in both dictionaries, so the last row
            // wins.
            _mWarshipObjectDic[obj.WarshipID] = obj;
            _girlStringDict[obj.WarshipID] = obj.GirlObject;
        }
        return true;
    }

    /// <summary>
    /// On a miss, element is null and the result is false.
    /// </summary>
    public bool GetWarshipElement(int logicID, out WarshipObject element)
    {
        return _mWarshipObjectDic.TryGetValue(logicID, out element);
    }

    /// <summary>
    /// The girl's object name, or null for an unknown girl.
    /// </summary>
    public string GetgirlobjectByID(int logicID)
    {
        string name;
        // TryGetValue sets name to null on a miss, so the ignored bool still leaves null as the
        // result.
        _girlStringDict.TryGetValue(logicID, out name);
        return name;
    }
}
