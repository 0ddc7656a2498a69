using System.Collections.Generic;
using System.Security;

/// <summary>
/// A girl's CG pictures keyed by CG_ID; each opens the talk Talk_ID.
/// </summary>
public class GirlCGConfig : ConfigBase
{
    public class GirlCGObject
    {
        public int CGID;
        public int GirlID;
        public int Talk_ID;
        public string CGIcon;
    }

    protected Dictionary<int, GirlCGObject> _mCGDic = new Dictionary<int, GirlCGObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            GirlCGObject obj = new GirlCGObject();
            obj.CGID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("CG_ID"), string.Empty), -1);
            obj.GirlID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Girl_ID"), string.Empty), -1);
            obj.Talk_ID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Talk_ID"), string.Empty), -1);
            obj.CGIcon = StrParser.ParseStr(item.Attribute("CG_Icon"), string.Empty);
            _mCGDic[obj.CGID] = obj;
        }
        return true;
    }

    /// <summary>
    /// null for an unknown id.
    /// </summary>
    public GirlCGObject GetGirlCGObjectByID(int cgID)
    {
        GirlCGObject obj;
        _mCGDic.TryGetValue(cgID, out obj);
        return obj;
    }

    /// <summary>
    /// The CG ids of one girl in file order; empty when she has none.
    /// </summary>
    public List<int> GetGirlCgListByGirlID(int girlID)
    {
        List<int> list = new List<int>();
        foreach (GirlCGObject obj in _mCGDic.Values)
        {
            if (obj.GirlID == girlID)
                list.Add(obj.CGID);
        }
        return list;
    }
}
