using System.Collections.Generic;

/// <summary>
/// The player's bags, one slot list per ItemSlotType in LocationID order, as the server sends
/// them; and the drops of the stage being played (CopyDropData).
/// </summary>
public class ItemDataManager : Singleton<ItemDataManager>
{
    private Dictionary<ItemSlotType, List<ItemSlotData>> _mItemDataDic = new Dictionary<ItemSlotType, List<ItemSlotData>>();

    public DropData CopyDropData = new DropData();

    /// <summary>
    /// The bag's own list, empty for a bag the server has not sent yet.
    /// </summary>
    public List<ItemSlotData> GetItemDataList(ItemSlotType slotType)
    {
        List<ItemSlotData> list = null;
        if (!_mItemDataDic.TryGetValue(slotType, out list))
        {
            list = new List<ItemSlotData>();
            _mItemDataDic[slotType] = list;
        }
        return list;
    }

    /// <summary>
    /// The slot at that location, or null.
    /// </summary>
    public ItemSlotData GetItemData(ItemSlotType slotType, int locationID)
    {
        foreach (ItemSlotData data in GetItemDataList(slotType))
        {
            if (data.LocationID == locationID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// The slot holding the item with that unique id (ItemData.ItemID), or null.
    /// </summary>
    public ItemSlotData GetItemDataByGUID(ItemSlotType slotType, long itemID)
    {
        foreach (ItemSlotData data in GetItemDataList(slotType))
        {
            if (data.MItemData != null && data.MItemData.ItemID == itemID)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Replaces the slot at the same location, or adds it in LocationID order.
    /// </summary>
    public void UpdateItemData(ItemSlotType slotType, ItemSlotData slotData)
    {
        List<ItemSlotData> list = GetItemDataList(slotType);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].LocationID == slotData.LocationID)
            {
                list[i] = slotData;
                return;
            }
            if (list[i].LocationID > slotData.LocationID)
            {
                list.Insert(i, slotData);
                return;
            }
        }
        list.Add(slotData);
    }

    public void RemoveItemData(ItemSlotType slotType, ItemSlotData slotData)
    {
        List<ItemSlotData> list = GetItemDataList(slotType);
        list.RemoveAll(delegate(ItemSlotData data) { return data.LocationID == slotData.LocationID; });
    }
}
