/*
 * Load turns each "Item" child of an "Items" element into a GirlDreamObject stored by its
 * Dream_ID, and GetGirlDreamObject later looks one up by that id. Load returns false and adds
 * nothing when the root tag is not "Items" or it has no children; children with other tags are
 * skipped.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Girls' wishes keyed by Dream_ID. Dream_Type 1 wishes for a date, 2 for the item Dream_Value;
/// fulfilling one adds Add_Fate.
/// </summary>
public class GirlDreamConfig : ConfigBase
{
    public class GirlDreamObject
    {
        public int Dream_ID;
        public int Dream_Type;
        public int Dream_Value;
        public int Add_Fate;
        public string Dream_Txt;
        public string Dream_Txt_Main;
    }

    /// <summary>
    /// Load never clears it, so loading a second file merges its wishes into the first.
    /// </summary>
    protected Dictionary<int, GirlDreamObject> _mDreamDic = new Dictionary<int, GirlDreamObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            GirlDreamObject obj = new GirlDreamObject();
            obj.Dream_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Dream_ID"), string.Empty), -1);
            obj.Dream_Type = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Dream_Type"), string.Empty), 0);
            obj.Dream_Value = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Dream_Value"), string.Empty), 0);
            obj.Add_Fate = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Add_Fate"), string.Empty), 0);
            obj.Dream_Txt = StrParser.ParseStr(item.Attribute("Dream_Txt"), string.Empty);
            obj.Dream_Txt_Main = StrParser.ParseStr(item.Attribute("Dream_Txt_Main"), string.Empty);
            // An item that repeats a Dream_ID replaces the earlier one.
            _mDreamDic[obj.Dream_ID] = obj;
        }
        return true;
    }

    /// <summary>
    /// For an unknown id it returns false and dreamObject is null.
    /// </summary>
    public bool GetGirlDreamObject(int dreamID, out GirlDreamObject dreamObject)
    {
        return _mDreamDic.TryGetValue(dreamID, out dreamObject);
    }
}
