/*
 * Shows the daily login gift and sends the draw request. Both server replies, the package list and
 * a draw's result, go through UpdateCounts, which stores the login day the receive button sends
 * and turns the button on only while draws remain today. The package list refills the grid with
 * one plain label row per girl.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// The daily login gift, opened with the login package list: the day reached, the draws left
/// today and the base money, with one row per girl of the package. The receive button draws
/// today's gift; the draw's reward shows here (LotteryDown).
/// </summary>
public class GUIGift : GUIWindow
{
    public UILabel _mDayText;
    public UILabel _mCountText;
    public UILabel _mMoneyText;
    public UILabel _mRewardText;
    public UIGrid _mPackageGrid;
    public UIImageButton _mReceiveBtn;

    /// <summary>
    /// The day from the latest reply; OnClickReceiveBtn sends it back as loginDay.
    /// </summary>
    private int _mLoginDay;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
        UIEventListener.Get(_mReceiveBtn.gameObject).onClick += OnClickReceiveBtn;
    }

    public void ReceiveReceiveLogin(GS2C_Login_Package_List_Res res)
    {
        UpdateCounts(res.loginPackageReceiveDay, res.todayCanReceiveCount, res.baseRewardMoney);
        _mRewardText.text = string.Empty;
        HelpUtil.DelListInfo(_mPackageGrid.transform);
        foreach (Package_Items item in res.packageItems)
        {
            GameObject row = new GameObject("Girl" + item.girlId);
            row.transform.parent = _mPackageGrid.transform;
            row.transform.localScale = Vector3.one;
            row.layer = LayerMaskDefine.GUI;
            // The row shows the girl id and adds a check mark when isHave is set, e.g. "7 √" for
            // owned girl 7.
            row.AddComponent<UILabel>().text = item.girlId + (item.isHave ? " √" : string.Empty);
        }
        // Lays out the rows added above.
        _mPackageGrid.repositionNow = true;
    }

    // The draw's reward: the item (or girl) and its count.
    public void LotteryDown(GS2C_Receive_Login_Package_Res res)
    {
        UpdateCounts(res.loginPackageReceiveDay, res.todayCanReceiveCount, res.baseRewardMoney);
        ItemConfig.ItemElement element;
        // Uses the raw item id when the item config has no entry for it.
        string name = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>().GetItemElement(res.rewardItemId, out element)
            ? Globals.Instance.MDataTableManager.GetWordText(element.NameID) : res.rewardItemId.ToString();
        // A girl reward shows her id in place of an item name, e.g. "12 x1".
        _mRewardText.text = (res.isHaveGirl ? res.rewardGirlId.ToString() : name) + " x" + res.rewardNum;
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
    }

    private void UpdateCounts(int day, int count, int money)
    {
        _mLoginDay = day;
        _mDayText.text = day.ToString();
        _mCountText.text = count.ToString();
        _mMoneyText.text = HelpUtil.GetMoneyFormattedText(money);
        // A count of 0 or less leaves receive disabled until a later reply raises it.
        _mReceiveBtn.isEnabled = count > 0;
    }

    private void OnClickReceiveBtn(GameObject obj)
    {
        // The click handler stays attached, so a disabled button must not send a request.
        if (!_mReceiveBtn.isEnabled)
            return;
        GUIRadarScan.Show();
        C2GS_Receive_Login_Package_Req req = new C2GS_Receive_Login_Package_Req();
        req.loginDay = _mLoginDay;
        Globals.Instance.MGSNetManager.Send(new Packet(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, req));
    }
}
