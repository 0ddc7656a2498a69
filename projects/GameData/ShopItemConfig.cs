/*
 * Reads shop prices from a parsed XML element into a dictionary keyed by item id, and answers
 * lookups by that id. Load keeps only the children tagged Item. The id falls back to -1, and price
 * and currency fall back to 0, so a row missing Currency_Type has neither currency 1 nor 2.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Shop prices keyed by Item_ID. Currency_Type 1 is money, 2 diamonds.
/// </summary>
public class ShopItemConfig : ConfigBase
{
    public class ShopItemObject
    {
        public int Item_ID;
        public int Price;
        public int Currency_Type;
    }

    protected Dictionary<int, ShopItemObject> _mShopItemDic = new Dictionary<int, ShopItemObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ShopItemObject obj = new ShopItemObject();
            obj.Item_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Item_ID"), string.Empty), -1);
            obj.Price = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Price"), string.Empty), 0);
            obj.Currency_Type = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Currency_Type"), string.Empty), 0);
            // Earlier rows are not cleared; a repeated Item_ID keeps the later row, and rows
            // without an Item_ID share key -1.
            _mShopItemDic[obj.Item_ID] = obj;
        }
        return true;
    }

    public bool GetShopItemObject(int itemID, out ShopItemObject shopItemObject)
    {
        return _mShopItemDic.TryGetValue(itemID, out shopItemObject);
    }
}
