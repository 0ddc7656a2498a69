/// <summary>
/// The game's top-level states; GameStatusManager holds one GameStatus per state.
/// </summary>
public enum GameState
{
    GAME_STATE_INVALID = 0,
    GAME_STATE_ROLE_CREATE,
    GAME_STATE_PORT,
    GAME_STATE_COPY,
    GAME_STATE_BATTLE,
    GAME_STATE_HOME,
    GAME_STATE_PLAYER_DOCK,
}
