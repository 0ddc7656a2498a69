/*
 * Reads the sea area table from a parsed XML element into a dictionary keyed by area id. It
 * answers lookups by id and can also hand out the whole table. Load keeps only the children tagged
 * Item. The id falls back to -1, every other number to 0 and every text to empty. Rows are added
 * without clearing earlier ones, and a repeated id keeps the later row.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Sea areas (maps) keyed by SeaArea_ID; each holds one port of the same id. Port_Position is
/// the map button's position as "x,y,z".
/// </summary>
public class SeaAreaConfig : ConfigBase
{
    public class SeaAreaObject
    {
        public int SeaAreaID;
        public int SeaAreaNameID;
        public int PortNameID;
        public string SceneName;
        public int CountryID;
        public string CountryFlagIcon;
        public int LevelRequire;
        public int FeatRequire;
        public int TaskRequire;
        public int CampRequire;
        public string PortPosition;
    }

    protected Dictionary<int, SeaAreaObject> _mSeaAreaDic = new Dictionary<int, SeaAreaObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            SeaAreaObject obj = new SeaAreaObject();
            obj.SeaAreaID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("SeaArea_ID"), string.Empty), -1);
            // The area name and port name are stored as numeric ids parsed from the SeaArea_Name
            // and Port_Name attributes, not as text; a missing one gives 0.
            obj.SeaAreaNameID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("SeaArea_Name"), string.Empty), 0);
            obj.PortNameID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Port_Name"), string.Empty), 0);
            obj.SceneName = StrParser.ParseStr(item.Attribute("Scene_Name"), string.Empty);
            obj.CountryID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Country_ID"), string.Empty), 0);
            obj.CountryFlagIcon = StrParser.ParseStr(item.Attribute("Country_Flag_Icon"), string.Empty);
            obj.LevelRequire = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Level_Require"), string.Empty), 0);
            obj.FeatRequire = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Feat_Require"), string.Empty), 0);
            obj.TaskRequire = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Task_Require"), string.Empty), 0);
            obj.CampRequire = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Camp_Require"), string.Empty), 0);
            // Kept as raw text. Nothing here splits or checks the "x,y,z" form, so a bad value is
            // only found where it is read.
            obj.PortPosition = StrParser.ParseStr(item.Attribute("Port_Position"), string.Empty);
            _mSeaAreaDic[obj.SeaAreaID] = obj;
        }
        return true;
    }

    public bool GetSeaAreaElement(int seaAreaID, out SeaAreaObject seaAreaObject)
    {
        return _mSeaAreaDic.TryGetValue(seaAreaID, out seaAreaObject);
    }

    /// <summary>
    /// The live table keyed by SeaArea_ID, not a copy.
    /// </summary>
    public Dictionary<int, SeaAreaObject> GetSeaAreaMap()
    {
        // A caller that adds or removes entries changes what later GetSeaAreaElement calls find.
        return _mSeaAreaDic;
    }
}
