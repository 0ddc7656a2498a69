/// <summary>
/// An arena opponent suggested to the player, held in PlayerData.MHoldArenaPushDataList.
/// </summary>
public class ArenaPushData
{
}
