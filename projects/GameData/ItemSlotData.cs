/// <summary>
/// One slot of a bag: its bag (SlotType), its place in the bag (LocationID) and the item in it
/// (MItemData, null for an empty slot).
/// </summary>
public class ItemSlotData
{
    public ItemSlotType SlotType;
    public int LocationID;
    public ItemData MItemData;

    private bool _mIsUnLock;

    /// <summary>
    /// A slot the server has sent is open; one made by the client only is locked.
    /// </summary>
    public bool IsUnLock()
    {
        return _mIsUnLock;
    }

    /// <summary>
    /// A pack with no item is an empty slot.
    /// </summary>
    public void UpdateFromServerData(rennotia.Item_Pack source)
    {
        SlotType = (ItemSlotType)source.packType;
        LocationID = source.serialNumber;
        _mIsUnLock = true;

        rennotia.Player_Item item = source.playerItem;
        if (item == null || item.playerItemBase == null)
        {
            MItemData = null;
            return;
        }
        MItemData = new ItemData();
        MItemData.ItemID = item.Player_Item_ID;
        MItemData.BasicData.LogicID = item.playerItemBase.itemId;
        MItemData.BasicData.Count = item.playerItemBase.amount;
        MItemData.BasicData.FillDataFromConfig();
    }
}
