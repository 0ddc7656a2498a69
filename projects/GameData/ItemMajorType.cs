/// <summary>
/// An item's main category (ItemConfig ItemCategory).
/// </summary>
public enum ItemMajorType
{
    GIFT_PACKAGE = 5,           //礼包
}
