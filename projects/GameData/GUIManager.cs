using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Opens, finds and closes the GUI windows. A window's prefab is "UI/" + its class name; it is
/// instantiated under the GUI camera (MGUICamera), named after the class and given its window
/// component. A window that is already open is handed to the callback instead of a second copy.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public delegate void GUICallback<T>(T gui) where T : GUIWindow;

    // The screen size the windows are laid out for.
    public const float DEFAULT_SCREEN_WIDTH = 1920f;
    public const float DEFAULT_SCREEN_HEIGHT = 1080f;
    public const string WINDOW_PREFAB_PATH = "UI/";

    // Set before a request whose reply should open a follow-up window or prompt.
    public bool mReserveNotEnoughAiXin;
    public bool mReserveNotEnoughXingDongLi;
    public bool mReserveOpenXingDongLiDuiHuan;
    public bool mReserveOpenYuanbaoDuiHuan;

    private List<GUIWindow> _mWindowList = new List<GUIWindow>();
    private List<Type> _mCreatingList = new List<Type>();

    public Camera MGUICamera { get; private set; }

    public float widthRatio
    {
        get { return Screen.width / DEFAULT_SCREEN_WIDTH; }
    }

    public float heightRatio
    {
        get { return Screen.height / DEFAULT_SCREEN_HEIGHT; }
    }

    void Awake()
    {
        GameObject cameraObj = new GameObject("UICamera");
        cameraObj.transform.parent = transform;
        cameraObj.layer = LayerMaskDefine.GUI;
        MGUICamera = cameraObj.AddComponent<Camera>();
    }

    public void CreateWindow<T>(GUICallback<T> callback) where T : GUIWindow
    {
        T gui = GetGUIWindow<T>();
        if (gui == null)
        {
            _mCreatingList.Add(typeof(T));
            GameObject go = Object.Instantiate(Resources.Load(WINDOW_PREFAB_PATH + typeof(T).Name)) as GameObject;
            go.name = typeof(T).Name;
            go.transform.parent = MGUICamera.transform;
            LayerMaskDefine.SetLayerRecursively(go, LayerMaskDefine.GUI);
            gui = go.GetComponent<T>();
            AddWindow(gui);
            gui.InitializeGUI();
            _mCreatingList.Remove(typeof(T));
        }
        if (callback != null)
        {
            callback(gui);
        }
    }

    // Windows are told apart by their own class (a GUIShopMass is not a GUIShop window).
    public T GetGUIWindow<T>() where T : GUIWindow
    {
        foreach (GUIWindow window in _mWindowList)
        {
            if (window != null && window.GetType() == typeof(T))
                return (T)window;
        }
        return null;
    }

    public bool IsCreatingWindow<T>() where T : GUIWindow
    {
        return _mCreatingList.Contains(typeof(T));
    }

    public bool IsCreatedWindow<T>() where T : GUIWindow
    {
        return GetGUIWindow<T>() != null;
    }

    public void AddWindow(GUIWindow window)
    {
        if (!_mWindowList.Contains(window))
            _mWindowList.Add(window);
    }

    public void RemoveWindow(GUIWindow window)
    {
        _mWindowList.Remove(window);
    }

    // The top window is the one opened last.
    public bool IsTopWindow(GUIWindow window)
    {
        return _mWindowList.Count > 0 && _mWindowList[_mWindowList.Count - 1] == window;
    }

    /// <summary>
    /// Opens the prompt window: style sets its buttons, init fills it (usually SetDialogType), and
    /// confirm runs after OK.
    /// </summary>
    public void CreateGUIDialog(GUICallback<GUIDialog> init, EDialogStyle style, GUIDialog.ConfirmDelegate confirm = null)
    {
        CreateWindow<GUIDialog>(delegate(GUIDialog gui)
        {
            gui.InitializeGUI(style);
            gui.SetConfirmBtnDelegate(confirm);
            if (init != null)
            {
                init(gui);
            }
        });
    }

    // A line of text in the middle of the screen, gone after time seconds.
    public void ShowSimpleCenterTips(string text, float time = 3f)
    {
        GameObject go = new GameObject("SimpleCenterTips");
        go.transform.parent = MGUICamera.transform;
        go.transform.localPosition = new Vector3(0f, 0f, -50f);
        go.layer = LayerMaskDefine.GUI;
        go.AddComponent<UILabel>().text = text;
        Destroy(go, time);
    }

    public void ShowSimpleCenterTips(int wordID, float time = 3f)
    {
        ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(wordID), time);
    }

    // An error code's text is the word of the same id.
    public void ShowErrorTips(int errorCode)
    {
        string text = Globals.Instance.MDataTableManager.GetWordText(errorCode);
        if (string.IsNullOrEmpty(text))
        {
            text = "Unknown Error Code " + errorCode;
        }
        ShowSimpleCenterTips(text);
    }

    // False, with a tip, when the player has less money than the cost.
    public bool HandleNotEnoughMoney(int cost)
    {
        if (Globals.Instance.MGameDataManager.MActorData.WealthData.Money < cost)
        {
            ShowErrorTips(20006);
            return false;
        }
        return true;
    }

    /// <summary>
    /// A world point as seen by the camera, in screen pixels from the screen centre; callers divide
    /// by widthRatio/heightRatio to get GUI units.
    /// </summary>
    public static Vector3 WorldToGUIPoint(Camera camera, Vector3 worldPos)
    {
        Vector3 screenPos = camera.WorldToScreenPoint(worldPos);
        return new Vector3(screenPos.x - Screen.width * 0.5f, screenPos.y - Screen.height * 0.5f, 0f);
    }
}
