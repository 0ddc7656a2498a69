/*
 * Loads nature affinity rows keyed by Nature_ID and answers lookups by ID. Each row's Add_List
 * string becomes a map from girl nature to multiplier. A repeated Nature_ID replaces the earlier
 * row.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Nature affinities keyed by the item's (or theme's) nature, Nature_ID. Add_List holds
/// "girlNature:multiplier" pairs split by '|', e.g. "1:1.5|2:1.0".
/// </summary>
public class NatureAddConfig : ConfigBase
{
    public class ItemNatureObject
    {
        public int NatureID;
        public Dictionary<int, float> natureItemInfoDic = new Dictionary<int, float>();
    }

    protected Dictionary<int, ItemNatureObject> _mNatureDic = new Dictionary<int, ItemNatureObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ItemNatureObject obj = new ItemNatureObject();
            obj.NatureID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Nature_ID"), string.Empty), -1);
            string adds = StrParser.ParseStr(item.Attribute("Add_List"), string.Empty);
            // Empty segments are skipped, so an empty Add_List leaves the row with no multipliers.
            foreach (string add in adds.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = add.Split(':');
                // A segment without ':' gets multiplier 1f, and 1f is also the value passed as the
                // parse fallback. So "1:1.5|2" maps nature 1 to 1.5 and nature 2 to 1, and a
                // repeated nature keeps its last value.
                obj.natureItemInfoDic[StrParser.ParseDecInt(pair[0], 0)] = pair.Length > 1 ? StrParser.ParseFloat(pair[1], 1f) : 1f;
            }
            _mNatureDic[obj.NatureID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int natureID, out ItemNatureObject natureObject)
    {
        return _mNatureDic.TryGetValue(natureID, out natureObject);
    }
}
