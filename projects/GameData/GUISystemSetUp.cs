using UnityEngine;

/// <summary>
/// The settings window, opened from the main window (which hides meanwhile): the account button
/// opens the account manager, the logout button asks and then goes back to the login, and the
/// close button returns to the game.
/// </summary>
public class GUISystemSetUp : GUIWindow
{
    public UIImageButton _mAccountBtn;
    public UIImageButton _mLogoutBtn;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { EnterScene(); };
        UIEventListener.Get(_mAccountBtn.gameObject).onClick += delegate(GameObject obj)
        {
            Globals.Instance.MGUIManager.CreateWindow<GUIAccountMgr>(delegate(GUIAccountMgr gui) { gui.UpdateGUI(); });
        };
        UIEventListener.Get(_mLogoutBtn.gameObject).onClick += delegate(GameObject obj)
        {
            Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.LOGOUT_SCENE);
                gui.SetText(Globals.Instance.MDataTableManager.GetWordText(24300051));
            }, EDialogStyle.DialogOkCancel);
        };
    }

    // Back to the game: the settings and the account manager close and the main window shows.
    public void EnterScene()
    {
        GUIAccountMgr account = Globals.Instance.MGUIManager.GetGUIWindow<GUIAccountMgr>();
        if (account != null)
        {
            account.Close();
        }
        GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (main != null)
        {
            main.SetVisible(true);
        }
        Close();
    }

    // Leaves the game server and starts again at the login.
    public void LogoutScene()
    {
        Globals.Instance.MGSNetManager.Disconnect();
        Globals.Instance.Restart();
    }
}
