/// <summary>
/// A player on the arena ranking (GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top).
/// </summary>
public class ArenaGeneralData
{
    public long roleId;
    public string admiralName;
    public int admiralDegree;
    public int ranking;
    public int deviceModel;
}
