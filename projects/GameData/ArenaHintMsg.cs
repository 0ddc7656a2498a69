/// <summary>
/// The player was attacked in the arena: clicking asks for the arena battle log.
/// </summary>
public class ArenaHintMsg : HintMsg
{
    public rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log mLog;

    public ArenaHintMsg(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log log)
    {
        mLog = log;
    }

    public override void OnClickMsg()
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestArenaBattleLog();
    }
}
