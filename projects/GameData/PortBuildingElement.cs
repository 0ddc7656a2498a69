/*
 * Holds a port's buildings in lists keyed by kind and finds one building by ID across all kinds.
 */
using System.Collections.Generic;

public class PortBuildingElement
{
    public int _portID;
    public Dictionary<int, List<BuildingElement>> _buildingListByKind = new Dictionary<int, List<BuildingElement>>();

    public BuildingElement GetBuildingElement(int logicID)
    {
        foreach (List<BuildingElement> list in this._buildingListByKind.Values)
        {
            foreach (BuildingElement element in list)
            {
                // Linear scan; returns the first match in dictionary order, or null.
                if (element._buildingID == logicID)
                {
                    return element;
                }
            }
        }
        return null;
    }
}
