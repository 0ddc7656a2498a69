/*
 * Adds fixed-size form behaviour on top of GUIWindow. It provides inspector fields for size,
 * borders, corners and a close button, a mirror snapshot for detecting changes in edit mode, and
 * empty AdjustSize, DoMirror and DoChange hooks for subclasses. Opening a form while the game is
 * in port status hides GUIMain. Closing one in port status shows GUIMain again and re-enables the
 * main camera.
 */
using UnityEngine;
using rennotia;

/**
	 * [Form]:            
	 *     GUIWindowForm.cs              --------  父类
     *     GUITiledWindow.cs             -------- 此组件，当中包含类Close Button
	 * [Other Components]:                        
     *     TiledWindowMirror.cs           ---------录制和定义
	 */
//Non-resizable, tiled window
[ExecuteInEditMode]
public abstract class GUIWindowForm : GUIWindow
{
	public	bool	hasCloseBtn = true;
	/// <summary>
	/// The default size is GUIManager's default screen size.
	/// </summary>
	public	float	width = GUIManager.DEFAULT_SCREEN_WIDTH;
	public	float	height = GUIManager.DEFAULT_SCREEN_HEIGHT;
	public	float	lrBorderWidth = 64.0f;
	public	float	tbBorderHeight = 64.0f;
	[HideInInspector]
	public	Vector2	CornerSize = new Vector2(64, 64);
	[HideInInspector]
	public	Vector2 CloseBtnSize = new Vector2(70, 70);
	public  bool    isTiledWindow;
	public  bool    CloseBtnBottom=false;
    private static readonly float CloseBtnAdjustSize = 70;
    private static Vector3 OpenCloseScale = new Vector3(0.8f, 0.8f, 1.0f); // 界面打开关闭动作的效果处理
	/// <summary>
	/// Snapshot of the inspector values from the last edit-mode check; null until DoMirror first
	/// runs.
	/// </summary>
	protected WindowFormMirror _mMirror;
    private Transform _FormRootObj = null;

    private bool mOpenAnimationStarted = false;
    private  bool isTmpShieldTile = true;

    [HideInInspector]
    public bool mOpenCloseAnimation; 
    private static float OpenCloseScaleTime = 0.8f; 
    private static float CloseScaleTime = 0.5f;
    public static readonly bool WindowOpenCloseAnimation = false;
    
    // 用于消息屏蔽的平面
    protected GameObject ShieldPlane = null;
    // 窗口根节点，用于所有直接、非直接的子节点.
    // 因为有有些界面上的背景图是多个切片Sprite拼接成的，要保证动作的统一，需要有绝对唯一的公共父类
    // 将窗口的表现打成Sprite形式的ngui框架下的界面，最终需要动态调整界面的大小，只是用Sprite面片是不够的（ngui本身也没有提供这种能力），
    // 需要像3dmax中的shell材质那样，既可以调整主Sprite面片，又可以调整Border自适应，所以必须用控件
    protected UIButton _mFormRoot = null;
    /// <summary>
    /// Zoom factors that AdjustSize applies when placing the close button.
    /// </summary>
    protected float _mWZoomFactor;
    protected float _mHZoomFactor;
    

    protected virtual void Awake()
    {
        base.Awake();
	}
	
	// Methods
	protected virtual void Start()
	{
        base.Start();

        // Without a manager, as in edit mode, the main window is left alone.
        if (Singleton<Globals>.Instance.MGUIManager == null) 
            return;

        if(Singleton<GameStatusManager>.Instance.MCurrentGameStatus == Singleton<GameStatusManager>.Instance.MPortStatus)
        {
            GUIMain gm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>() as GUIMain;
            if(gm != null)
            { 
                gm.SetVisible(false);
            }
        }
	}

    public override void Close()
    {
        base.Close();
        // Undoes what Start did: shows the main window hidden there and also enables the main
        // camera.
        if (Singleton<GameStatusManager>.Instance.MCurrentGameStatus == Singleton<GameStatusManager>.Instance.MPortStatus)
        {
            GUIMain gm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>() as GUIMain;
            if (gm != null)
            {
                gm.SetVisible(true);
                Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
            }
        }
    }

	protected virtual void AdjustSize() { }

	protected virtual void DoMirror() { }
    
	protected virtual void DoChange() { }

    public virtual void SetVisible(bool visible)
    {
        base.SetVisible(visible);
    }

    public void SetBackgroundVisible(bool visible)
    {
    }
}
