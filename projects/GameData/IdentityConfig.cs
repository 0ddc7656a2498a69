/*
 * Loads player identities from an Items element into a dictionary by id, and finds them either by
 * that id or by icon name. Load must run first, because both lookups and GetMapCount read the
 * dictionary it fills.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Player identities (families) keyed by Identity_ID; Icon is also the avatar resource name the
/// identity is chosen by.
/// </summary>
public class IdentityConfig : ConfigBase
{
    public class IdentityElement
    {
        public int nID;
        public string StrName;
        public string StrDesc;
        public string StrIcon;
    }

    protected Dictionary<int, IdentityElement> _mIdentityDic = new Dictionary<int, IdentityElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            IdentityElement obj = new IdentityElement();
            // A missing Identity_ID gives -1, and a repeated id replaces the earlier row through
            // the indexer assignment below.
            obj.nID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Identity_ID"), string.Empty), -1);
            obj.StrName = StrParser.ParseStr(item.Attribute("Name"), string.Empty);
            obj.StrDesc = StrParser.ParseStr(item.Attribute("Desc"), string.Empty);
            obj.StrIcon = StrParser.ParseStr(item.Attribute("Icon"), string.Empty);
            _mIdentityDic[obj.nID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int identityID, out IdentityElement element)
    {
        return _mIdentityDic.TryGetValue(identityID, out element);
    }

    /// <summary>
    /// Looks an identity up by its icon name.
    /// </summary>
    public bool GetItemElement(string iconName, out IdentityElement element)
    {
        // This is a linear, case-sensitive scan. If several identities share an icon, the one
        // returned follows the dictionary's enumeration order, which is not defined.
        foreach (IdentityElement obj in _mIdentityDic.Values)
        {
            if (obj.StrIcon == iconName)
            {
                element = obj;
                return true;
            }
        }
        element = null;
        return false;
    }

    /// <summary>
    /// Counts distinct ids, since duplicate rows were merged during Load.
    /// </summary>
    public int GetMapCount()
    {
        return _mIdentityDic.Count;
    }
}
