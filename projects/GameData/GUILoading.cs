/*
 * Loading-screen window that turns scene-loading events and a LoadingState value into a progress
 * bar with text. Three subscriptions made in Start receive prepare, loading and loaded events from
 * ScenePublisher, set MLoadingState and Progress, and are released in OnDestroy. Once
 * InitializeGUI has marked the window loaded, Update advances the state machine one step per frame
 * for the states that need it. SetProgress formats the 0–1 value as a percentage label prefixed
 * with the current loading text, while LoadingType and SetVisible pick the tip text and one of
 * four background textures.
 */
using UnityEngine;
using System;

public class GUILoading : GUIWindow {

    public enum ELoadingType
    {
        CONNECT_SERVER = 0,
        ENTER_PORT = 1,
        ENTER_COPY = 2,
        ENTER_HOME = 3,
    }

    private string textLoading = string.Empty;

    private float _maxTime = 2f;

    /// <summary>
    /// The constants split the bar: up to 0.2 before scene loading, 0.2 to 0.8 while the scene
    /// loads, and 0.1 more after unloading assets and collecting garbage, with END jumping to 1.
    /// </summary>
    private const float ServerProgressTotal = 0.2f;
    private const float LoadSceneProgressTotal = 0.6f;
    private const float CollectMemoryProgressTotal = 0.1f;

    public UITexture[] _mBackground;

    /// <summary>
    /// 进度文字
    /// </summary>
    public UILabel _mProgressValText = null;

    public UILabel textTips = null;

    private Transform _mRootTransform = null;

    private float _mProgress = 0;
    private string _mProgressText = string.Empty;
    /// <summary>
    /// 加载图动画的偏移
    /// </summary>
    private float _mLoadingShotOffset = 0.0f;

    private string _mProgressSText = string.Empty;

    private ISubscriber _mScenePrepareLoad;
    private ISubscriber _mSceneLoading;
    private ISubscriber _mSceneLoaded;

    /// <summary>
    /// Setting REQUEST_CHANGE_SCENE through this property also plays the loading sound; assigning
    /// _mLoadingState directly, as Update does, does not.
    /// </summary>
    public LoadingState MLoadingState
    {
        get { return _mLoadingState; }
        set { _mLoadingState = value;
            if (_mLoadingState == LoadingState.REQUEST_CHANGE_SCENE)
                Singleton<Globals>.Instance.MSoundManager.PlaySceneSound("Loading");
        }
    }
    /// <summary>
    /// 进度条的参数
    /// </summary>
    public float Progress
    {
        get { return _mProgress; }
        set 
        { 
            SetProgress(value);
        }
    }

    private LoadingState _mLoadingState = LoadingState.INVALID;

    private bool _mIsPaused = false;
    private float _mTime = 0;

    private ELoadingType _loadingType = ELoadingType.CONNECT_SERVER;
    public ELoadingType LoadingType
    {
        set
        {
            _loadingType = value;
            // CONNECT_SERVER has no case, so it only records the type and leaves textLoading and
            // the tip unchanged.
            int id = 0;
            switch (_loadingType)
            {
                case ELoadingType.ENTER_PORT:
                case ELoadingType.ENTER_HOME:
                    textLoading = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22800001);
                    // The int overload of Random.Range excludes the upper bound, so the tip id is
                    // one of 22800002 through 22800009.
                    id = UnityEngine.Random.Range(22800002, 22800010);

                    textTips.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(id);

                    Debug.Log("enter port");
                    break;
                case ELoadingType.ENTER_COPY:
                    textLoading = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22800002);

                    id = UnityEngine.Random.Range(22800002, 22800010);
                    textTips.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(id);

                    Debug.Log("enter copy");
                    break;
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();

        // Indexes 0 to 3 require _mBackground to hold at least four textures; only the first
        // starts visible.
        _mBackground[0].gameObject.active = true;
        _mBackground[1].gameObject.active = false;
        _mBackground[2].gameObject.active = false;
        _mBackground[3].gameObject.active = false;


        _mIsPaused = false;

        _mTime = 0f;

        _mLoadingState = LoadingState.INVALID;
        
    }

    protected override void OnDestroy()
    {
        // Releases the three scene subscriptions created in Start.
        UnRegisterSubscriber();

        _mIsLoaded = false;

        base.OnDestroy();
    }

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        RegisterSubscriber();       
    }

    // Update is called once per frame
    protected void Update()
    {
        // Nothing advances until InitializeGUI has set _mIsLoaded, or while paused.
        if (!_mIsLoaded)
        {
            return;
        }
        if (_mIsPaused)
        {
            return;
        }

        // 当接受到新场景资源的请求
        switch (_mLoadingState)
        {
            case LoadingState.INVALID:
                {
                    break;
                }
            case LoadingState.NOT_CONNECT:
                {
                    break;
                }
            case LoadingState.CONNECTING_LOGIN:
                {
                    string txt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20100004);
                    textLoading = txt;
                    SetProgress(0.01f);

                    break;
                }
            case LoadingState.CONNECTED_LOGIN:
                {
                    break;
                }
            case LoadingState.CONNECT_LOGIN_FAILED:
                {
                    string txt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20100005);
                    textLoading = txt;
                    SetProgress(0.02f);

                    break;
                }
            case LoadingState.CONNECTING_GAME:
                {
                    string txt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20100004);
                    textLoading = txt;
                    SetProgress(0.03f);

                    break;
                }
            case LoadingState.CONNECTED_GAME:
                {
                    break;
                }
            case LoadingState.CONNECT_GAME_FAILED:
                {
                    string txt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20100005);
                    textLoading = txt;
                    SetProgress(0.02f);

                    break;
                }
            // A scene change takes two frames to reach LOAD_SCENE: this frame resets the bar to 0,
            // and the next shows 0.1 and then waits for scene events.
            case LoadingState.REQUEST_CHANGE_SCENE:
                {
                    SetProgress(0f);
                    _mLoadingState = LoadingState.RECEIVE_CHANGE_SCENE;
                    break;
                }
            case LoadingState.RECEIVE_CHANGE_SCENE:
                {
                    SetProgress(CollectMemoryProgressTotal);
                    _mLoadingState = LoadingState.LOAD_SCENE;
                    break;
                }
            // LOAD_SCENE, LOADING_SCENE and LOADED_SCENE do nothing here; progress in those states
            // comes from the event handlers in RegisterSubscriber.
            case LoadingState.LOAD_SCENE:
                {
                    break;
                }
            case LoadingState.LOADING_SCENE:
                {
                   
                    break;
                }
            case LoadingState.LOADED_SCENE:
                {
                   
                    break;
                }
            // END is set by the loaded-scene handler; the next frame fills the bar to 1 and
            // returns to INVALID, so the machine idles until the next request.
            case LoadingState.END:
                {
                    SetProgress(1f);

                    _mLoadingState = LoadingState.INVALID;
                    break;
                }
        }
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);

        NGUITools.SetActive(_mBackground[0].gameObject, false);
        NGUITools.SetActive(_mBackground[1].gameObject, false);
        NGUITools.SetActive(_mBackground[2].gameObject, false);
        NGUITools.SetActive(_mBackground[3].gameObject, false);

        if (visible)
        {
            // Random.Range(0, 39) yields 0 to 38, and modulo 4 maps these to indexes 0 to 3, with
            // 0, 1 and 2 each reached by ten values and 3 by nine.
            int index = UnityEngine.Random.Range(0, 39) % 4;
            NGUITools.SetActive(_mBackground[index].gameObject, true);

            Debug.Log("Loading randomid is " + index);
        }
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;

        GUILevel = 4;
    }
    /// <summary>
    /// 设置进度条的值
    /// </summary>
    /// <param name="progress"></param>
    private void SetProgress(float progress)
    {
        // After clamping, the scaled value is at most 100, so 1f yields "(100/100)"; 0.374 becomes
        // 37.4 and truncates to "(37/100)".
        progress = Mathf.Clamp(progress, 0.0f, 1.0f);
        _mProgress = progress;
        progress *= 100f;
        int per = (progress > 100) ? 99 : (int)progress;

        _mProgressText = "(" + per + "/100)";

        SetProgressText(_mProgressText);
    }

    public void SetProgressText(string text)
    {
        // textLoading is prepended, so a change made by Update or LoadingType shows only when the
        // label is next written.
        _mProgressValText.text = textLoading + text;
    }

    /// <summary>
    /// 订阅
    /// </summary>
    private void RegisterSubscriber()
    {
        // Each subscription is created only if its field is still null, so repeated calls do not
        // register a second handler.
        if (_mScenePrepareLoad ==null)
        {
            _mScenePrepareLoad = EventManager.Subscribe(ScenePublisher.NAME + ":" + ScenePublisher.EVENT_PREPARE_LOAD);
            _mScenePrepareLoad.Handler = (args) =>
            {
                string sceneName = (String)args[0];

                MLoadingState = LoadingState.LOAD_SCENE;

            };
        }

        if (_mSceneLoading == null)
        {
            _mSceneLoading = EventManager.Subscribe(ScenePublisher.NAME + ":" + ScenePublisher.EVENT_LOADING);
            _mSceneLoading.Handler = (args) =>
            {
                string sceneName = (String)args[0];
                // args[1] must be a boxed float for the cast. A scene fraction of 0.5 maps to 0.2
                // + 0.5 × 0.6 = 0.5 on the bar.
                float progress = (float)args[1];

                MLoadingState = LoadingState.LOADING_SCENE;
                Progress = ServerProgressTotal + progress * LoadSceneProgressTotal; ;

            };
        }


        if (_mSceneLoaded == null)
        {
            _mSceneLoaded = EventManager.Subscribe(ScenePublisher.NAME + ":" + ScenePublisher.EVENT_LOADED);
            _mSceneLoaded.Handler = (args) =>
            {
                string sceneName = (String)args[0];
                float progress = (float)args[1];

                // The bar is pinned at 0.8, the end of the scene-load range, before assets are
                // unloaded and garbage collected, then raised to 0.9.
                Progress = 0.8f;

                Resources.UnloadUnusedAssets();
                GC.Collect();
                Progress = 0.8f + CollectMemoryProgressTotal;

                // LOADED_SCENE is overwritten at once by END, so Update sees END and completes the
                // bar on its next frame.
                MLoadingState = LoadingState.LOADED_SCENE;

                MLoadingState = LoadingState.END;
            };
        }
    }
    /// <summary>
    /// 取消订阅
    /// </summary>
    private void UnRegisterSubscriber()
    {
        if (_mScenePrepareLoad != null)
        {
            _mScenePrepareLoad.Unsubscribe();
        }

        if (_mSceneLoading != null)
        {
            _mSceneLoading.Unsubscribe();
        }

        if (_mSceneLoaded != null)
        {
            _mSceneLoaded.Unsubscribe();
        }

    }
}
