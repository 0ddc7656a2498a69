/*
 * A waiting and login overlay that can show either an info text or a login button. InitializeGUI
 * runs its setup only once, parents the window under the GUI camera and stores its child objects
 * in static fields. It fills the info label from the word table and hides the login button. The
 * static Show and Hide methods create the window or look it up through the GUI manager. The static
 * showInfo and showButton swap which element is visible by setting one scale to one and the other
 * to zero. Until InitializeGUI has run, those static fields are null and the helpers skip their
 * work.
 */
using System;
using UnityEngine;

public class GUIRadarScanCY : GUIWindow
{

    /// <summary>
    /// 转圈的图标
    /// </summary>
    public UISprite animSprite;


    /// <summary>
    /// Static so the static helpers can reach the child objects without an instance; it stays null
    /// until InitializeGUI assigns it.
    /// </summary>
    public static GameObject InfoGameObject ;

    public static UILabel InfoLabel;

    public static UIImageButton LoginImageBtn;

    public GUIRadarScanCY()
    {
    }

    public override void InitializeGUI()
    {
        // Makes a second call a no-op, so the click handler is subscribed only once.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        this.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        GUILevel = 3;

        InfoGameObject = this.transform.FindChild("TextInfo").gameObject;
        InfoLabel = InfoGameObject.transform.FindChild("Label").GetComponent<UILabel>();

        String str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22006);

        InfoLabel.text = str;

        LoginImageBtn = this.transform.FindChild("ButtonLogin").GetComponent<UIImageButton>();
        // A zero scale hides the button while its GameObject stays active; showButton scales it
        // back to one.
        LoginImageBtn.transform.localScale = Vector3.zero;

        UIEventListener.Get(LoginImageBtn.gameObject).onClick += OnClickLoginBtn;
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
    }

    public static void Show()
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIRadarScanCY>(delegate(GUIRadarScanCY g)
        {
            g.SetVisible(true);
        });
    }

    public static void Hide()
    {
        GUIRadarScanCY gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIRadarScanCY>();
        if (gui != null)
            gui.SetVisible(false);
    }

    /// <summary>
    /// 显示不同等待原因的提示,注意：调用此章发前一定要调用 Show()
    /// </summary>
    public static void showInfo(int worldID) {
        // When the window has not been initialized this branch only logs, though the button is
        // still hidden below if it exists.
        if (InfoGameObject != null)
        {
            Debug.Log("GUIRadarScan.showInfo()InfoGameObject is not null");
            InfoGameObject.transform.localScale = Vector3.one;
            // The parameter is used as a key into the word-text table.
            string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(worldID);
            if (InfoLabel != null)
            {
                Debug.Log("GUIRadarScan.showInfo() :: InfoLabel is not null");
                InfoLabel.text = str;
            }
        }
        else
        {
            Debug.Log("GUIRadarScan.showInfo()InfoGameObject is  null");
        }

        // Hides the button so that only the info text shows.
        if (LoginImageBtn != null)
        {
            LoginImageBtn.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// 出现登陆按钮.
    /// </summary>
    public static void showButton()
    {
        // Does the reverse of showInfo: the button is shown and the info text hidden.
        if (LoginImageBtn != null)
        {
            LoginImageBtn.transform.localScale = Vector3.one;
        }

        if (InfoGameObject != null)
        {
            InfoGameObject.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// Hides only the button and leaves the info text in whatever state it is in.
    /// </summary>
    public static void hidenButton()
    {
        if (LoginImageBtn != null)
        {
            LoginImageBtn.transform.localScale = Vector3.zero;
        }
    }


    /// <summary>
    /// 点击登陆按钮以后的操作
    /// <param name="obj">点击到的按钮</param>
    /// </summary>
    void OnClickLoginBtn(GameObject obj)
    {

        // The two checks are independent, so for any other OutputVerDefs value a click does
        // nothing.
        if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay)
        {
            AndroidSDKAgent.Login();
        }

        if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
        {
            U3dAppStoreSender.CYAppLogin(false);
        }
    }

}
