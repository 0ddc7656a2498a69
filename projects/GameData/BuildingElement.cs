/// <summary>
/// One building of a port (an entry of PortBuildingElement).
/// </summary>
public class BuildingElement
{
    public int _buildingID;
}
