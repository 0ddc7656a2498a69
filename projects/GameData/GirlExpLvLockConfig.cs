/*
 * Load turns each "Item" child of an "Items" element into a GirlExpLvLockObject, and
 * GetGirlExpLvLockObject later finds one by girl and level. Load returns false and adds nothing
 * when the root tag is not "Items" or it has no children; children with other tags are skipped.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Items that unlock a girl's next intimacy level, keyed by Girl_ID followed by Level as one
/// string ("1217001000" + "3"). Need_Goods_ID is the shop goods that sells the item.
/// </summary>
public class GirlExpLvLockConfig : ConfigBase
{
    public class GirlExpLvLockObject
    {
        public int Need_Item_ID;
        public int Need_Item_Num;
        public int Need_Goods_ID;
    }

    protected Dictionary<string, GirlExpLvLockObject> _mLockDic = new Dictionary<string, GirlExpLvLockObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            GirlExpLvLockObject obj = new GirlExpLvLockObject();
            obj.Need_Item_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Item_ID"), string.Empty), -1);
            obj.Need_Item_Num = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Item_Num"), string.Empty), 0);
            obj.Need_Goods_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Need_Goods_ID"), string.Empty), -1);
            // The key joins the two attribute texts as written, so Girl_ID 1217001000 with Level 3
            // gives "12170010003"; a later item with the same joined text replaces the earlier
            // one.
            _mLockDic[StrParser.ParseStr(item.Attribute("Girl_ID"), string.Empty) + StrParser.ParseStr(item.Attribute("Level"), string.Empty)] = obj;
        }
        return true;
    }

    /// <summary>
    /// Returns false with lockObject null when no item had exactly that key.
    /// </summary>
    public bool GetGirlExpLvLockObject(string girlLevelKey, out GirlExpLvLockObject lockObject)
    {
        return _mLockDic.TryGetValue(girlLevelKey, out lockObject);
    }
}
