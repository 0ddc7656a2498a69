using UnityEngine;

/// <summary>
/// The small wealth bar of a window: diamonds, money and one of energy (精力) or love points
/// (爱心), kept up to date every frame from the player's data.
/// </summary>
public class WealthGroup : MonoBehaviour
{
    public UILabel TextIngotCount;
    public UILabel TextMoneyCount;
    public UILabel TextValueCount;
    public UISprite SpriteValueIcon;

    private bool _mShowAiXin = false;

    public void showJingLi()
    {
        _mShowAiXin = false;
        SpriteValueIcon.spriteName = "IconJingli2";
        UpdateWealth();
    }

    public void showAinXin()
    {
        _mShowAiXin = true;
        SpriteValueIcon.spriteName = "IconAixin";
        UpdateWealth();
    }

    void Update()
    {
        UpdateWealth();
    }

    void UpdateWealth()
    {
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        if (playerData == null)
            return;
        TextIngotCount.text = HelpUtil.GetMoneyFormattedText(playerData.WealthData.GoldIngot);
        TextMoneyCount.text = HelpUtil.GetMoneyFormattedText(playerData.WealthData.Money);
        if (_mShowAiXin)
            TextValueCount.text = playerData.BasicData.AiXinValue + "/" + playerData.BasicData.MaxAiXinValue;
        else
            TextValueCount.text = playerData.WealthData.Oil + "/" + playerData.WealthData.MaxOil;
    }
}
