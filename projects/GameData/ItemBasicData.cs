/// <summary>
/// An item's logic id and amount, and the values FillDataFromConfig takes from its ItemConfig row.
/// </summary>
public class ItemBasicData
{
    public int LogicID;
    public int Count;

    public ItemConfig.ItemElement ItemConfigElement;
    public int NameID;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public ItemMajorType MajorType;
    public int JuniorType;              //小类
    public int RoleNature;              //性格
    public int nItemMaterial;           //材质
    public int nBeautyScore;            //美丽度
    public int RoleIntimacyValue;       //亲密度
    public int SellPrice;

    /// <summary>
    /// LogicID has to be set first. An id with no config row leaves the fields as they were.
    /// </summary>
    public void FillDataFromConfig()
    {
        ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement element = null;
        if (!config.GetItemElement(LogicID, out element))
        {
            return;
        }
        ItemConfigElement = element;
        NameID = element.NameID;
        Name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(element.NameID);
        Description = Singleton<Globals>.Instance.MDataTableManager.GetWordText(element.DescriptionID);
        MajorType = (ItemMajorType)element.ItemCategory;
        JuniorType = element.ItemSmallCategory;
        RoleNature = element.ItemNature;
        nItemMaterial = element.nItemMaterial;
        nBeautyScore = element.GirlCharm;
        RoleIntimacyValue = element.GirlIntimacy;
        SellPrice = element.SellPrice;
    }
}
