/*
 * Reads an "Items" element into asset bundle entries, grouping them by their integer Location
 * value and remembering the name of the last entry whose Location is zero. Each AssetBundleObject
 * parses its own attributes, and the outer Load files it into a per-location list. Load must run
 * before the getters, which return those stored lists directly.
 */
using System.Security;
using System.Collections.Generic;

public class AssetBundleConfig : ConfigBase
{
    public enum AssetBundleType
    {
        AtLocal,
        AtServer1
    }

    public class AssetBundleObject
    {
        int _mAssetBundleResourceType;
        string _mAssetBundleResourceName;

        public AssetBundleObject()
        {
        }

        public string AssetBundleResourceName
        {
            get { return _mAssetBundleResourceName; }
            set { _mAssetBundleResourceName = value; }
        }

        public int AssetBundleResourceType
        {
            get { return _mAssetBundleResourceType; }
            set { _mAssetBundleResourceType = value; }
        }

        public void Load(SecurityElement element)
        {
            _mAssetBundleResourceName = StrParser.ParseStr(element.Attribute("ResourceName"), string.Empty);
            // A missing or unparsable Location falls back to 0, so such entries count as AtLocal.
            _mAssetBundleResourceType = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Location"), string.Empty), 0);
        }
    }

    /// <summary>
    /// Returns false for a wrong tag or a childless element, and parses every child whatever its
    /// tag. Entries are appended to lists already in the dictionary, so a second call adds to
    /// earlier results rather than replacing them.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        // check tag
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement AssetBundleObjectElement in element.Children)
            {
                AssetBundleObject AssetBundle = new AssetBundleObject();
                AssetBundle.Load(AssetBundleObjectElement);
                List<AssetBundleObject> objectList = null;
                if (!_assetDict.ContainsKey(AssetBundle.AssetBundleResourceType))
                {
                    objectList = new List<AssetBundleObject>();
                    _assetDict.Add(AssetBundle.AssetBundleResourceType, objectList);
                }
                else
                {
                    objectList = _assetDict[AssetBundle.AssetBundleResourceType];
                }

                objectList.Add(AssetBundle);

                // Later local entries overwrite earlier ones, so this ends as the last local entry
                // in document order.
                if (AssetBundle.AssetBundleResourceType == (int)AssetBundleType.AtLocal)
                {
                    mLastLocalResource = AssetBundle.AssetBundleResourceName;
                }
            }
            return true;
        }

        return false;
    }

    public string getLastLocalResource()
    {
        return mLastLocalResource;
    }

    /// <summary>
    /// The dictionary indexer throws KeyNotFoundException when no entry of that type was loaded.
    /// </summary>
    public List<AssetBundleObject> getAssetBundleObjectByType(AssetBundleType type)
    {
        return _assetDict[(int)type];
    }

    protected Dictionary<int, List<AssetBundleObject>> _assetDict = new Dictionary<int, List<AssetBundleObject>>();
    string mLastLocalResource = null;
}
