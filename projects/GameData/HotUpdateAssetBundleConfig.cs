/// <summary>
/// Hot-update packages. Only the entry type is used: GUIResourceCheck walks a list of them and
/// downloads each AssetBundleResourceName.
/// </summary>
public class HotUpdateAssetBundleConfig
{
    public class HotAssetBundleObject
    {
        public string AssetBundleResourceName;
    }
}
