/*
 * Base class for GUI windows, which the GUIManager keeps track of at runtime. In Awake a window
 * parents itself to the GUI camera. In Start it scales itself to the screen ratios, registers with
 * the manager, publishes a create event and hooks up its non-functional area. Changes to level,
 * modal state and visibility, and destruction, are broadcast through its GUIWindowPublisher, and
 * OnDestroy unregisters the window from the manager. CompareTo orders windows for the manager: the
 * top window first, then by level.
 */
using System;
using UnityEngine;
using rennotia;

// 界面表现的基础类，运行时对象由GUIManager来统一管理
public abstract class GUIWindow : MonoBehaviour, IComparable<GUIWindow>
{
    // Properties
    public int GUILevel
    {
        get { return _mGUILevel; }
        set
        {
            _mGUILevel = value;
            // Listeners are told of every assignment, even when the level is unchanged.
            _mPublisher.NotifyChangeLevel(this, _mGUILevel);
        }
    }

    public virtual float GUIWidth
    {
        get { return _mWidth; }
        set { _mWidth = value; }
    }

    public virtual float GUIHeight
    {
        get { return _mHeight; }
        set { _mHeight = value; }
    }

    public Vector3 LocalOriginalPos
    {
        get
        {
            return _mLocalOriginalPos;
        }

        set
        {
            _mLocalOriginalPos = value;
        }
    }

    public bool IsModal
    {
        get { return _mIsModal; }
        set
        {
            _mIsModal = value;
            _mPublisher.NotifyChangeModal(this);
        }
    }

    public bool IsVisible
    {
        get { return _mIsVisible; }
    }

    public bool IsLoaded
    {
        get { return _mIsLoaded; }
    }

    // Methods
    protected virtual void Awake()
    {
        //  Application.isPlaying 是否主动运行
        // 只有当主动进游戏之后，_mGUIManager才生成出来
        // 设置为摄像机的子对象
        if (Application.isPlaying && null != Singleton<Globals>.Instance.MGUIManager
            && transform.parent == null)
        {
            // Setting the parent keeps the world position, so the local position is reset
            // afterwards: x and y go to the camera centre, while the original local z is kept for
            // depth.
            float tmpZ = transform.localPosition.z;
            transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
            transform.localPosition = new Vector3(0,0,tmpZ);
        }
    }

    protected virtual void OnDestroy()
    {

        if (null != Singleton<Globals>.Instance.MGUIManager)
        {
            // The window is unregistered before the destroy event is published.
            Singleton<Globals>.Instance.MGUIManager.RemoveWindow(this);
        }
        _mPublisher.NotifyDestroy(this);
    }

    protected virtual void Start()
    {
        if (null != Singleton<Globals>.Instance.MGUIManager)
        {
            // This is an exact type check, so GUIRadarScan and GUIMain keep their scale; the
            // radar-scan check below uses is, which also matches subclasses.
            if ((this.GetType() != typeof(GUIRadarScan)) && (this.GetType() != typeof(GUIMain)))
            {
                SetScale();
            }
            Singleton<Globals>.Instance.MGUIManager.AddWindow(this);
            _mPublisher.NotifyCreate(this);
            if (!(this is GUIRadarScan) && !(this is GUILoading) && !(this is GUIToolTips) && !(this is GUIMain))
            {
                // Every other window hides the radar scan, except the loading screen, tooltips and
                // the main window.
                GUIRadarScan.Hide();
            }

            // 设置非功能区域，然后点击该区域没有任何反应
            SetNonFunctionalArea();
        }
    }

    protected virtual void SetNonFunctionalArea()
    {
        // Only a UIButton on the window's own object counts; clicks there reach
        // OnClickNonFunctionalArea, which only logs.
        UIButton btn = GetComponent<UIButton>();
        if (null != btn)
        {
            UIEventListener btnListener = UIEventListener.Get(btn.gameObject);
            btnListener.onClick += OnClickNonFunctionalArea;
        }
    }

    protected virtual void OnClickNonFunctionalArea(GameObject obj)
    {
        Debug.Log("[GUIWindow]: OnClickNonFunctionalArea");
    }
    
    protected virtual void Update()
    {
    }

    // Methods


    public virtual void GUIAllInstantiated()
    {
        _mPublisher.NotifyAllInstantiated(this);
    }

    public virtual void SetVisible(bool visible)
    {
        this._mIsVisible = visible;

        // Activates or deactivates the whole hierarchy and then publishes the change; opening also
        // reports to statistics and to the teaching manager by object name.
        gameObject.SetActiveRecursively(visible);

        _mPublisher.NotifyChangeVisible(this, visible);


        if (visible)
        {
            Statistics.INSTANCE.GUIWndOpenShow(gameObject.name);
            // 引导事件
            Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent(gameObject.name);
        }
        else
            Statistics.INSTANCE.GUIWndHide(gameObject.name);
    }

    public virtual void SetSize(float w, float h)
    {
        _mWidth = w;
        _mHeight = h;
    }

    /// <summary>
    /// 根据Android分辨率调整缩放比例
    /// </summary>
    public virtual void SetScale()
    {
        // Multiplies the current scale, so each call compounds; AutoAdaptedScale instead
        // overwrites x and y with the ratios and z with 1.
        Vector3 currentScale = this.transform.localScale;
        transform.localScale = new Vector3(
            currentScale.x * Singleton<Globals>.Instance.MGUIManager.widthRatio, 
            currentScale.y * Singleton<Globals>.Instance.MGUIManager.heightRatio, 
            currentScale.z);
    }

    public virtual void AutoAdaptedScale()
    {
        //不管当前是否为1206/800的正常比例，都将界面拉伸通过缩放自动兼容到所有的机型的比例
        this.transform.localScale = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1);

    }


    public virtual void SetZoomFactor(float wzoom, float hzoom)
    {
        // The stored size is multiplied, so repeated calls accumulate the zoom.
        _mWidth *= wzoom;
        _mHeight *= hzoom;
    }

    public virtual void ResetOriginalPosition()
    {
        transform.localPosition = _mLocalOriginalPos;
    }

    public virtual void Close()
    {
        // OnClose runs first. Destroy takes effect at the end of the frame, so gameObject.name can
        // still be read for the statistics call.
        OnClose(gameObject);

        GameObject.Destroy(gameObject);

        Statistics.INSTANCE.GUIWndDestory(gameObject.name);

        // In the copy game state, closing a window resumes the current game status.
        if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
            Singleton<GameStatusManager>.Instance.MCurrentGameStatus.Resume();
    }

    //------------ Layout Alignment ------------
    public enum LayoutAlignment
    {
        LEFT, RIGHT, CENTER
    }

    // Implement IComparable<GUIWindow>
    public int CompareTo(GUIWindow other)
    {
        GUIManager mng = Singleton<Globals>.Instance.MGUIManager;
        // A top window sorts before everything else; otherwise the lower GUILevel sorts first, so
        // levels 3 and 5 give -2.
        if (mng.IsTopWindow(this))
            return -1;
        if (mng.IsTopWindow(other))
            return 1;
        return _mGUILevel - other._mGUILevel;
    }



    // Members
    private int _mGUILevel;

    private bool _mIsModal;
    /// <summary>
    /// Windows start visible.
    /// </summary>
    private bool _mIsVisible = true;

    protected bool _mIsLoaded;
    protected GUIWindowPublisher _mPublisher = new GUIWindowPublisher();

    private float _mWidth;
    private float _mHeight;

    private Vector3 _mLocalOriginalPos;

    public UIImageButton _mCloseBtn;
    protected virtual void OnClose(GameObject obj)
    {

    }

    // 各个界面任意添加子对象(相对于FormRoot对象)的根节点
    // 整个界面面积的缩放只有FormRoot节点来操作就可以了
    public Transform _CustomRoot;
    public abstract void InitializeGUI();
}
