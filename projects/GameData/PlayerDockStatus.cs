/// <summary>
/// The status at another player's dock; WarshipIndex is the warship (girl) being shown.
/// </summary>
public class PlayerDockStatus : GameStatus
{
    public int WarshipIndex;

    public void ShowPlayerWarship(int index)
    {
        WarshipIndex = index;
    }
}
