using UnityEngine;

/// <summary>
/// The code window: showDuiHuanCode opens it for a gift code. OK sends the code-redeem request;
/// its reply shows the rewards and closes this window.
/// </summary>
public class GUIInPutCodes : GUIWindow
{
    public UIInput _mCodeInput;
    public UIImageButton _mOkBtn;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
        UIEventListener.Get(_mOkBtn.gameObject).onClick += OnClickOkBtn;
    }

    public void showDuiHuanCode()
    {
        SetVisible(true);
        _mCodeInput.text = string.Empty;
    }

    private void OnClickOkBtn(GameObject obj)
    {
        if (string.IsNullOrEmpty(_mCodeInput.text))
            return;
        GUIRadarScan.Show();
        Globals.Instance.MGSNetManager.Send(new Packet(PacketOpcode.C2GS_CODE_REDEEM_REQ, new rennotia.Code_Redeem_Req()));
    }
}
