/// <summary>
/// Which platform a build is made for (GameDefines.OutputVerDefs): it picks the login device id, the
/// cooperate id sent at login and the SDK bridge (see LSNetManager, ThirdPartyPlatform).
/// </summary>
public enum OutputVersionDefs
{
	None,
	WPayDebug,
	WPay,
	AppStore,
	Nd91iPhone
}
