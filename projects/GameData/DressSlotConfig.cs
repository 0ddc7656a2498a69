/*
 * Load turns the Item rows of an Items element into a slot-id-to-name dictionary, and GetSlotName
 * reads names back from it.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Names of the dress slots (body parts) keyed by Slot_ID.
/// </summary>
public class DressSlotConfig : ConfigBase
{
    public class DressSlotObject
    {
        public int SlotID;
        public string SlotName;
    }

    protected Dictionary<int, DressSlotObject> _mSlotDic = new Dictionary<int, DressSlotObject>();

    public override bool Load(SecurityElement element)
    {
        // Returns false and adds nothing when the root is not Items or has no children. Children
        // with other tags are skipped.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            DressSlotObject obj = new DressSlotObject();
            obj.SlotID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Slot_ID"), string.Empty), -1);
            obj.SlotName = StrParser.ParseStr(item.Attribute("Slot_Name"), string.Empty);
            // Indexer assignment rather than Add, so a repeated Slot_ID overwrites the earlier row
            // instead of throwing.
            _mSlotDic[obj.SlotID] = obj;
        }
        return true;
    }

    /// <summary>
    /// string.Empty for an unknown slot.
    /// </summary>
    public string GetSlotName(int slotID)
    {
        DressSlotObject obj;
        if (!_mSlotDic.TryGetValue(slotID, out obj))
            return string.Empty;
        return obj.SlotName;
    }
}
