/// <summary>
/// The player was attacked in a PK: clicking shows the attacker and the reputation won or lost.
/// </summary>
public class PkHintMsg : HintMsg
{
    private rennotia.GS2C_Pk_Result_Res _mResult;

    public PkHintMsg(rennotia.GS2C_Pk_Result_Res result)
    {
        _mResult = result;
    }

    public override void OnClickMsg()
    {
        string change = _mResult.Attacked_Is_Win ? "+" + _mResult.Win_Reputation : "-" + _mResult.Loss_Reputation;
        Globals.Instance.MGUIManager.ShowSimpleCenterTips(_mResult.Attacker_Admiral_Name + " " + change);
    }
}
