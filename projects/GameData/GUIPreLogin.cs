using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The login window, opened with the server list. It shows the chosen server (the server button
/// steps through the list) and the saved account. Login sends the typed account, or logs in as a
/// guest when the account is left empty; the guest button always logs in as a guest; register makes
/// the typed account first and its reply logs in with it. Either way
/// the server is first asked whether it can be entered (LSNetManager.RequestCheckCanEnter), and its
/// reply goes on with the login challenge.
/// </summary>
public class GUIPreLogin : GUIWindow
{
    // Seconds before a full server is asked again.
    public const float WAIT_SERVER_TIME = 5f;

    public UILabel _mServerName;
    public UIInput _mAccountInput;
    public UIInput _mPasswordInput;
    public UILabel _mErrorText;
    public UIImageButton _mLoginBtn;
    public UIImageButton _mGuestBtn;
    public UIImageButton _mServerBtn;
    public UIImageButton _mNoticeBtn;
    public UIImageButton _mRegisterBtn;

    // Set when the notice button is clicked before the notices have arrived: they show on arrival.
    public bool isOpenOnLogin;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 1;
        UIEventListener.Get(_mLoginBtn.gameObject).onClick += OnClickLoginBtn;
        UIEventListener.Get(_mGuestBtn.gameObject).onClick += OnClickGuestBtn;
        UIEventListener.Get(_mServerBtn.gameObject).onClick += OnClickServerBtn;
        UIEventListener.Get(_mNoticeBtn.gameObject).onClick += OnClickNoticeBtn;
        UIEventListener.Get(_mRegisterBtn.gameObject).onClick += OnClickRegisterBtn;
    }

    public void enterAccountGUI()
    {
        SetVisible(true);
        _mServerName.text = Globals.Instance.MLSNetManager.CurrGameServer.name;
        _mAccountInput.text = GameDefines.Setting_LoginName;
        _mPasswordInput.text = GameDefines.Setting_LoginPass;
        _mErrorText.text = string.Empty;
    }

    // The server is full: it is asked again after WAIT_SERVER_TIME.
    public void waitCheckServerCanEnter()
    {
        Invoke("RequestCheckCanEnter", WAIT_SERVER_TIME);
    }

    // The login failed on the way (challenge refused): the account can be typed again.
    public void LoadingErrorMessage(int errorCode)
    {
        ErrorMessage(errorCode);
    }

    public void ErrorMessage(int errorCode)
    {
        enterAccountGUI();
        string text = Globals.Instance.MDataTableManager.GetWordText(errorCode);
        _mErrorText.text = string.IsNullOrEmpty(text) ? "Unknown Error Code " + errorCode : text;
    }

    private void OnClickLoginBtn(GameObject obj)
    {
        Login(_mAccountInput.text, _mPasswordInput.text);
    }

    private void OnClickGuestBtn(GameObject obj)
    {
        Login(string.Empty, string.Empty);
    }

    // The register reply (NetReceiver.ReceiveRegisterResponse) logs in with the Temp account.
    private void OnClickRegisterBtn(GameObject obj)
    {
        SetTempAccount(_mAccountInput.text, _mPasswordInput.text);
        NetSender.Instance.RequestRegister(_mAccountInput.text, _mPasswordInput.text);
    }

    private void Login(string account, string password)
    {
        GameDefines.Setting_IsGuest = string.IsNullOrEmpty(account);
        GameDefines.Setting_LoginName = account;
        GameDefines.Setting_LoginPass = password;
        SetTempAccount(account, password);
        GUIRadarScan.Show();
        RequestCheckCanEnter();
    }

    private void SetTempAccount(string account, string password)
    {
        GameDefines.TempSetting_IsGuest = string.IsNullOrEmpty(account);
        GameDefines.TempSetting_LoginName = account;
        GameDefines.TempSetting_LoginPass = password;
        _mErrorText.text = string.Empty;
    }

    private void RequestCheckCanEnter()
    {
        Globals.Instance.MLSNetManager.RequestCheckCanEnter(Globals.Instance.MLSNetManager.CurrGameServer.id);
    }

    private void OnClickServerBtn(GameObject obj)
    {
        LSNetManager net = Globals.Instance.MLSNetManager;
        List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> servers = net.AllGameServers;
        if (servers == null || servers.Count == 0)
            return;
        net.CurrGameServer = servers[(servers.IndexOf(net.CurrGameServer) + 1) % servers.Count];
        Globals.Instance.MGameDataManager.MActorData.PresentServerName = net.CurrGameServer.name;
        _mServerName.text = net.CurrGameServer.name;
    }

    private void OnClickNoticeBtn(GameObject obj)
    {
        if (GUIBBS.gBBSList.Count > 0)
        {
            // The announcements window made by their reply is kept hidden with its list; a closed one is made again.
            bool made = Globals.Instance.MGUIManager.GetGUIWindow<GUIBBS>() != null;
            Globals.Instance.MGUIManager.CreateWindow<GUIBBS>(delegate(GUIBBS gui)
            {
                if (!made)
                {
                    gui.updateBBSList(GUIBBS.gBBSList);
                }
                gui.SetVisible(true);
            });
        }
        else
        {
            isOpenOnLogin = true;
        }
    }
}
