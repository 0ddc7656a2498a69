/// <summary>
/// One item the player holds: its unique id (ItemID) and its kind and amount (BasicData).
/// </summary>
public class ItemData
{
    public long ItemID;
    public ItemBasicData BasicData = new ItemBasicData();
}
