// Stand-in for the app-store (IAP) bridge U3dAppStoreSender/U3dAppStoreReceiver: the sender records each
// request in Requests (and logs it); no store answers, so the receiver's shop list stays empty and nothing
// is ever bought unless a test fills shopListd itself. The list holds the game's ShopDataManager.ShopListInfo
// items, a type this assembly cannot name, hence object.
using System.Collections.Generic;

public static class U3dAppStoreSender
{
	public static readonly List<string> Requests = new List<string>();

	private static void Record(string call)
	{
		Requests.Add(call);
		UnityEngine.Debug.Log("[U3dAppStoreSender] " + call);
	}

	// A purchase is only recorded: the store never answers, so nothing is paid for.
	public static void BuyProduct(string productId, string orderId) { Record("BuyProduct " + productId + " " + orderId); }
	public static void AppSavePhoth(string path) { Record("AppSavePhoth " + path); }
	public static void CYAppLogin(bool switchAccount) { Record("CYAppLogin " + switchAccount); }
	public static void ShareMyPhoto(string path) { Record("ShareMyPhoto " + path); }
}

public static class U3dAppStoreReceiver
{
	public static List<object> shopListd = new List<object>();
}
