/*
 * Load reads the Item rows into a dictionary once, and GetItemElement answers by id from it, so
 * lookups find nothing until Load has run.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Dating places keyed by Place_ID: a first visit costs nIngotSub diamonds and adds nIntimacyAdd
/// percent intimacy; a visited place costs nLovePointSub love points.
/// </summary>
public class DatingPlaceConfig : ConfigBase
{
    public class DatingPlaceElement
    {
        public int nPlaceID;
        public string strPlaceName;
        public int nIngotSub;
        public int nIntimacyAdd;
        public int nLovePointSub;
    }

    /// <summary>
    /// Keyed by the parsed Place_ID: a later row with the same id replaces the earlier one, and
    /// rows whose id falls back to -1 all share that one key.
    /// </summary>
    protected Dictionary<int, DatingPlaceElement> _mPlaceDic = new Dictionary<int, DatingPlaceElement>();

    public override bool Load(SecurityElement element)
    {
        // A wrong root tag or a root with no children returns false and adds nothing. Load never
        // clears the dictionary, so a second call overwrites and adds to what is there.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            DatingPlaceElement obj = new DatingPlaceElement();
            obj.nPlaceID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Place_ID"), string.Empty), -1);
            obj.strPlaceName = StrParser.ParseStr(item.Attribute("Place_Name"), string.Empty);
            obj.nIngotSub = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Ingot_Sub"), string.Empty), 0);
            obj.nIntimacyAdd = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Intimacy_Add"), string.Empty), 0);
            obj.nLovePointSub = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("LovePoint_Sub"), string.Empty), 0);
            _mPlaceDic[obj.nPlaceID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int placeID, out DatingPlaceElement element)
    {
        // An unknown id returns false and leaves element null.
        return _mPlaceDic.TryGetValue(placeID, out element);
    }
}
