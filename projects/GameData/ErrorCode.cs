global using PacketErrorCode = ErrorCode;

/// <summary>
/// Reply error codes the handlers test by name (PacketErrorCode is the same enum). AllOK, also named
/// SUCCESS, is the 10000 of a successful reply. The other codes are numbered by this client, above the
/// codes the handlers test as numbers (10001 to 10062).
/// </summary>
public enum ErrorCode
{
	AllOK = 10000,
	SUCCESS = AllOK,
	ClientIngotNotEnough = 10101,
	BEAUTY_FINALS_NOTOPENING,
	BEAUTY_FINALS_HASREAD,
	BEAUTY_FINALS_FRENID_NOTENOUGH
}
