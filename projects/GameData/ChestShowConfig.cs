/*
 * Builds a lookup of chest display entries from a SecurityElement tree tagged "Items", keyed by
 * fall item ID. Load visits each child tagged "Item" and hands it to LoadItemElement, which reads
 * three integer attributes. GetItemElement and GetItemDicCount then read the filled dictionary.
 */
using System.Security;
using System.Collections.Generic;
using UnityEngine;

public class ChestShowConfig : ConfigBase 
{public class ChestElement
	{
		public int FallItemID;
		public int ItemID;
		public int ItemNum;
	};
	public Dictionary<int , ChestElement> _mChestShowItemElement = new Dictionary<int , ChestElement>();
	public ChestShowConfig() {}
	public override bool Load(SecurityElement element)
	{
		// Returns false, leaving the dictionary untouched, when the root tag differs or there are
		// no children.
		if (element.Tag != "Items")
			return false;
		if (element.Children == null)
			return false;
		foreach (SecurityElement item in element.Children) 
		{	
			if(item.Tag != "Item")
				continue;
			ChestElement _itemEle;//临时ChestElement
			if(!LoadItemElement(item , out _itemEle))
				continue;
			// An entry with a repeated FallItemID replaces the earlier one.
			_mChestShowItemElement[_itemEle.FallItemID] = _itemEle;
		}
		return true; 
	}
	bool LoadItemElement(SecurityElement element , out ChestElement itemElement)
	{
		// An absent attribute leaves its field at 0.
		itemElement = new ChestElement();
		string attrValue = element.Attribute("Fall_Item_ID");
		if(attrValue != null)
			itemElement.FallItemID = StrParser.ParseDecInt(attrValue , -1);
        attrValue = element.Attribute("Item_ID");
        if (attrValue != null)
            itemElement.ItemID = StrParser.ParseDecInt(attrValue, -1);
        attrValue = element.Attribute("Item_Mumber");
        if (attrValue != null)
            itemElement.ItemNum = StrParser.ParseDecInt(attrValue, -1);
		return true;
	}

    public bool GetItemElement(int itemLogicID, out ChestElement itemElement)
    {
        itemElement = null;
        // Reports false for unknown IDs, with itemElement left null.
        if (!_mChestShowItemElement.TryGetValue(itemLogicID, out itemElement))
            return false;
        return true;
    }

    /// <summary>
    /// 得到宝物的数量
    /// </summary>
    /// <returns></returns>
    public int GetItemDicCount()
    {
        return this._mChestShowItemElement.Count;
    }
    

	  
}
