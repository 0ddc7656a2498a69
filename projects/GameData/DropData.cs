using System.Collections.Generic;

/// <summary>
/// What the stage being played has dropped: reset on entering a stage and filled by its drop reply.
/// </summary>
public class DropData
{
    public DropType Type;
    public int CopyID;
    public int CopyScore;
    public int BasicMoney;
    public int BasicExp;
    public int BasicContribution;
    public int Technolegy;
    public List<ItemSlotData> PickupItemList = new List<ItemSlotData>();
    public List<int> WarShipTypeList = new List<int>();
}
