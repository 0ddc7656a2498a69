/// <summary>
/// Progress state for one task with a GirlID: kill counts, the accept count as text, the pass,
/// arrival, completion and talk flags, a talk state starting at BEFORE, and a daily flag.
/// </summary>
public class TaskData
{
    public int Task_ID;
    public int GirlID;
    public int KilledPNCNum = 0;
    public string AcceptNum = string.Empty;
    public bool IsPass = false;
    public bool IsArrival = false;
    public bool TaskIsCompleted = false;
    public bool IsCompletedMidTalk = false;
    public bool IsCompletedAccomplishTalk = false;
    public TALKSTATE State = TALKSTATE.BEFORE;
    public int KillCacheNum;
    public bool IsTaskDaily = false;
}
