/// <summary>
/// An arena battle record held in PlayerData.MHoldArenaBattleLogList.
/// </summary>
public class ArenaBattleLogData
{
}
