/// <summary>
/// The role's name, avatar, camp and level, and its love points (AiXin), as the server last sent
/// them (PlayerData.UpdateFromServerData).
/// </summary>
public class PlayerBasicData
{
    public string Name = string.Empty;
    public string AvatarName = string.Empty;
    public PlayerGender Gender;
    public CampType CampID;
    public int CountryID;

    public int Level;
    /// <summary>
    /// -1 until the first level update, which then shows no exp gain.
    /// </summary>
    public int CurrentExp = -1;
    public int PreCurrentExp;
    public int NextLevelExp;

    public int AiXinValue;      //爱心值
    public int MaxAiXinValue;
}
