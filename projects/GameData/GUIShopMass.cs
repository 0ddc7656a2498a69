/// <summary>
/// The gift shop (shop 5103): the shop window with the gift goods.
/// </summary>
public class GUIShopMass : GUIShop
{
    public void updateGUIBuyIcon(int itemID)
    {
        updategameGUIBuyIcon(itemID);
    }
}
