/// <summary>
/// The bag (pack type) an item slot belongs to. The values are the server's packType numbers.
/// </summary>
public enum ItemSlotType
{
    GENERAL_EQUIPMENT = 1,      //将领装备栏
    SHIP_EQUIPMENT = 2,         //女孩身上的衣服
    GENERAL_BAG = 3,
    OTHER_BAG = 4,
    TEMP_BAG = 5,               //临时背包
    SEED_BAG = 6,               //种子
    CLOTH_BAG = 13,             //衣柜
    GIFT_MASS_BAG = 34,         //礼物
}
