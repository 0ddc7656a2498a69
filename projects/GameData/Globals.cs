using UnityEngine;

/// <summary>
/// The one object of the first scene. It creates the managers the game reaches through
/// Globals.Instance (the MonoBehaviour ones as components of this object, the others with new),
/// reads the settings file and starts the login: it connects to the login server named in the
/// settings and asks for the channel and version check, whose reply leads to the server list and
/// the login window (GUIPreLogin).
/// </summary>
public class Globals : MonoBehaviour
{
    public static Globals Instance
    {
        get { return Singleton<Globals>.Instance; }
    }

    public GUIManager MGUIManager { get; private set; }
    public DataTableManager MDataTableManager { get; private set; }
    public GameDataManager MGameDataManager { get; private set; }
    public LSNetManager MLSNetManager { get; private set; }
    public GSNetManager MGSNetManager { get; private set; }
    public PageantManager MPageantManager { get; private set; }
    public SceneManager MSceneManager { get; private set; }
    public TaskManager MTaskManager { get; private set; }
    public ShopDataManager mShopDataManager { get; private set; }
    public TeachManager MTeachManager { get; private set; }
    public SoundManager MSoundManager { get; private set; }
    public PushDataManager MPushDataManager { get; private set; }
    public GUIDataManager MGUIDataManager { get; private set; }
    public JobManager MJobManager { get; private set; }
    public NpcManager MNpcManager { get; private set; }
    public ResourceManager MResourceManager { get; private set; }
    public ChatManager mChatManager { get; private set; }
    public CopySweepManager MCopySweepManager { get; private set; }
    public ParticleManager mParticleManager { get; private set; }

    void Awake()
    {
        Singleton<Globals>.Instance = this;
        DontDestroyOnLoad(gameObject);
        GameDefines.ReadConfigFile();
        GUIDialog.ReadPopTipsConfig();

        MGUIManager = Create<GUIManager>();
        MDataTableManager = Create<DataTableManager>();
        MGameDataManager = Create<GameDataManager>();
        MLSNetManager = Create<LSNetManager>();
        MGSNetManager = Create<GSNetManager>();
        MPageantManager = Create<PageantManager>();
        MSceneManager = Create<SceneManager>();
        MTaskManager = Create<TaskManager>();
        mShopDataManager = Create<ShopDataManager>();
        MTeachManager = Create<TeachManager>();
        MSoundManager = Create<SoundManager>();
        MPushDataManager = Create<PushDataManager>();
        MGUIDataManager = Create<GUIDataManager>();
        MJobManager = Create<JobManager>();
        MNpcManager = Create<NpcManager>();
        MResourceManager = Create<ResourceManager>();
        mChatManager = Create<ChatManager>();
        MCopySweepManager = Create<CopySweepManager>();
        mParticleManager = Create<ParticleManager>();
    }

    void Start()
    {
        // The bundled resources are unpacked first; the login begins once that is done.
        MGUIManager.CreateWindow<GUIResourceCheck>(delegate(GUIResourceCheck check)
        {
            check.ResCheckFinishedEvent += delegate
            {
                check.Close();
                StartLogin();
            };
            check.BeginCheckResource();
        });
    }

    private void StartLogin()
    {
        GUIRadarScanCY.Show();
        if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay || GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
        {
            // The SDK's login button starts the login; its token reply asks for the version check.
            GUIRadarScanCY.showButton();
        }
        MLSNetManager.BeginConnect(GameDefines.LoginServerHost, GameDefines.LoginServerPort, delegate(NetManager.ConnectionState state)
        {
            if (state == NetManager.ConnectionState.Connected && GameDefines.OutputVerDefs != OutputVersionDefs.WPay && GameDefines.OutputVerDefs != OutputVersionDefs.AppStore)
            {
                MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameChannel, GameDefines.GameVersion);
            }
        });
    }

    // A manager that is a component lives on this object; any other is a plain object.
    private T Create<T>() where T : class, new()
    {
        if (typeof(Component).IsAssignableFrom(typeof(T)))
            return gameObject.AddComponent(typeof(T)) as T;
        return new T();
    }

    /// <summary>
    /// Starts over at the login, as loading the first scene again does: this object and everything
    /// under it go, and a new Globals begins.
    /// </summary>
    public void Restart()
    {
        MLSNetManager.clearPendingQueue();
        Singleton<GameStatusManager>.Instance = null;
        Destroy(gameObject);
        new GameObject(gameObject.name).AddComponent<Globals>();
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
