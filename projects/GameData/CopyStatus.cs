/// <summary>
/// The status inside a copy (stage); isRequestEnterBattle is set while a battle request waits.
/// </summary>
public class CopyStatus : GameStatus
{
    public bool isRequestEnterBattle;
}
