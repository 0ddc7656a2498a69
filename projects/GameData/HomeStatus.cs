/// <summary>
/// The status of the player's home (dormitory) scene.
/// </summary>
public class HomeStatus : GameStatus
{
}
