using System.Collections.Generic;
using rennotia;

/// <summary>
/// The daily and main (daily-style) task lists the server last sent, their progress and the
/// counters of the mission window (storage).
/// </summary>
public class TaskDailyData
{
    public enum DAILYTASKSTATE
    {
        NO = 0,     //没有进行中的日常任务
    }

    /// <summary>
    /// The progress of one task: where it started and where it stands, in percent.
    /// </summary>
    public class FanData
    {
        public int taskid;
        public int beginPercent;
        public int percent;
    }

    // Word ids of the prompts for finishing a daily task at once ({0} is the cost) and for giving
    // it up.
    public int mDefaultDesID11 = 12011;
    public int mDefaultDesID14 = 12014;

    public Dictionary<int, FanData> mPercentageDic = new Dictionary<int, FanData>();
    public SortedDictionary<int, TaskDaily_Mes> TaskMainDic = new SortedDictionary<int, TaskDaily_Mes>();
    public SortedDictionary<int, TaskDaily_Mes> TaskDailyDic = new SortedDictionary<int, TaskDaily_Mes>();
    public GUIMission.StorageData storage = new GUIMission.StorageData();

    /// <summary>
    /// -1 when no daily task is running.
    /// </summary>
    public int mCurDailyTaskId = -1;
    public int mRandomPercent;
    public DAILYTASKSTATE mCurDailyState = DAILYTASKSTATE.NO;
}
