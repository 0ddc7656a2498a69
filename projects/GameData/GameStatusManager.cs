/// <summary>
/// Holds the current game state and its status. MGameNextState is the state the next scene change
/// enters (SceneManager applies it once the scene has loaded). Entering the game closes the login
/// window and opens the state's own window: role creation, the main window in port, the dormitory
/// at home.
/// </summary>
public class GameStatusManager : Singleton<GameStatusManager>
{
    public GameState MGameState = GameState.GAME_STATE_INVALID;
    public GameState MGameNextState = GameState.GAME_STATE_INVALID;
    public GameStatus MCurrentGameStatus;

    public GameStatus MRoleCreateStatus = new GameStatus();
    public GameStatus MPortStatus = new GameStatus();
    public CopyStatus MCopyStatus = new CopyStatus();
    public GameStatus MBattleStatus = new GameStatus();
    public HomeStatus MHomeStatus = new HomeStatus();
    public PlayerDockStatus MPlayerDockStatus = new PlayerDockStatus();

    public bool EnterPKBattleByPlayerDock;

    public CopyStatus _pCopyStatus
    {
        get { return MCopyStatus; }
    }

    public void SetGameState(GameState state)
    {
        MGameState = state;
        switch (state)
        {
        case GameState.GAME_STATE_ROLE_CREATE: MCurrentGameStatus = MRoleCreateStatus; break;
        case GameState.GAME_STATE_PORT: MCurrentGameStatus = MPortStatus; break;
        case GameState.GAME_STATE_COPY: MCurrentGameStatus = MCopyStatus; break;
        case GameState.GAME_STATE_BATTLE: MCurrentGameStatus = MBattleStatus; break;
        case GameState.GAME_STATE_HOME: MCurrentGameStatus = MHomeStatus; break;
        case GameState.GAME_STATE_PLAYER_DOCK: MCurrentGameStatus = MPlayerDockStatus; break;
        default: MCurrentGameStatus = null; break;
        }
        OpenStateWindow(state);
    }

    private void OpenStateWindow(GameState state)
    {
        GUIManager gui = Globals.Instance.MGUIManager;
        GUIPreLogin login = gui.GetGUIWindow<GUIPreLogin>();
        if (login != null)
        {
            login.Close();
        }
        if (state == GameState.GAME_STATE_PORT && gui.GetGUIWindow<GUIMain>() == null)
        {
            gui.CreateWindow<GUIMain>(delegate(GUIMain main) { main.InitDownListButton(); });
        }
        else if (state == GameState.GAME_STATE_ROLE_CREATE)
        {
            // The first step shows once the window has started (its Start loads the name lists).
            gui.CreateWindow<GUICreateRole>(delegate(GUICreateRole create) { create.Invoke("UpdateFirstStep", 0.1f); });
        }
        else if (state == GameState.GAME_STATE_HOME)
        {
            gui.CreateWindow<GUIDormitory>(null);
        }
    }
}
