/// <summary>
/// The game's calls to the platform SDK, handed to the SDK bridges: U3dAppStoreSender on App Store builds,
/// AndroidSDKAgent on the others (GameDefines.OutputVerDefs). Payment goes through the store bridge, whose
/// answer decides whether anything was bought.
/// </summary>
public static class ThirdPartyPlatform
{
	private static bool IsAppStore
	{
		get { return GameDefines.OutputVerDefs == OutputVersionDefs.AppStore; }
	}

	// A new platform account is made on the SDK's own login screen.
	public static void Register()
	{
		Login(false);
	}

	// A guest logs in with a platform account instead.
	public static void Guest2Official()
	{
		Login(true);
	}

	private static void Login(bool switchAccount)
	{
		if (IsAppStore)
		{
			U3dAppStoreSender.CYAppLogin(switchAccount);
		}
		else
		{
			AndroidSDKAgent.Login();
		}
	}

	public static void CloseSDK()
	{
		AndroidSDKAgent.CloseSDK();
	}

	// Buys the commodity's store product for the order the game server opened (CommodityData.orderId).
	// Some callers set only its ItemID (GuiRecommended's real-money rows, GUICreateRole): the product
	// is then the catalogue's commodity of that id.
	public static void PayForCommodity(CommodityData commodity)
	{
		string product = commodity.commodityStr;
		foreach (CommodityType type in new CommodityType[] { CommodityType.Recharge, CommodityType.GameInner })
		{
			CommodityData known = ShopDataManager.GetCommodityList(type).Find(c => c.ItemID == commodity.ItemID);
			if (known != null)
				product = known.commodityStr;
		}
		U3dAppStoreSender.BuyProduct(product, commodity.orderId);
	}
}
