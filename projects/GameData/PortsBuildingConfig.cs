using System.Collections.Generic;
using System.Security;

/// <summary>
/// Which sea area (map) each port building stands in, keyed by Building_ID.
/// </summary>
public class PortsBuildingConfig : ConfigBase
{
    protected Dictionary<int, int> _mBuildingMapDic = new Dictionary<int, int>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            int buildingID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Building_ID"), string.Empty), -1);
            _mBuildingMapDic[buildingID] = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Map_ID"), string.Empty), -1);
        }
        return true;
    }

    /// <summary>
    /// False, with mapID 0, for an unknown building.
    /// </summary>
    public bool GetMapID(int buildingID, out int mapID)
    {
        return _mBuildingMapDic.TryGetValue(buildingID, out mapID);
    }
}
