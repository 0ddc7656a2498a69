using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's part-time jobs. A working job's seconds left are counted down here; each second
/// the job windows are told (updateTimeUI), and at zero the job is finished (OnTimeLeftZero).
/// </summary>
public class JobManager : MonoBehaviour
{
    public class JobItemInfo
    {
        public int JobID;
        /// <summary>
        /// 0 while working, 1 when finished and the salary can be collected.
        /// </summary>
        public int JobState;
        public long JobLeftTime;        //剩余秒数
        public long JobInviteFriendID;
    }

    public int CurrentWorkingJobID;
    public long CurrentWorkingInviteFriendID;
    public int GDiamondJob;             //加速用的钻石
    /// <summary>
    /// 2 when the finished panel is opened from outside the job window.
    /// </summary>
    public int ToOpenFinishJobUI;

    private List<JobItemInfo> _mJobItemInfoList = new List<JobItemInfo>();
    private float _mSecondTime;

    public List<JobItemInfo> getJobItemInfoList()
    {
        return _mJobItemInfoList;
    }

    /// <summary>
    /// null for a job that is not held.
    /// </summary>
    public JobItemInfo getJobItemInfo(int jobID)
    {
        return _mJobItemInfoList.Find(delegate(JobItemInfo info) { return info.JobID == jobID; });
    }

    /// <summary>
    /// 0 for a job that is not held.
    /// </summary>
    public int getJobLeftTime(int jobID)
    {
        JobItemInfo info = getJobItemInfo(jobID);
        return info == null ? 0 : (int)info.JobLeftTime;
    }

    public void insertJobItemInfo(int jobID, int jobState, long leftTime, long inviteFriendID)
    {
        JobItemInfo info = getJobItemInfo(jobID);
        if (info == null)
        {
            info = new JobItemInfo();
            info.JobID = jobID;
            _mJobItemInfoList.Add(info);
        }
        info.JobState = jobState;
        info.JobLeftTime = leftTime;
        info.JobInviteFriendID = inviteFriendID;
    }

    public void updateJobItemInfo(int jobID, int jobState, long leftTime)
    {
        JobItemInfo info = getJobItemInfo(jobID);
        if (info != null)
        {
            info.JobState = jobState;
            info.JobLeftTime = leftTime;
        }
    }

    public void removeJobItemInfo(int jobID)
    {
        _mJobItemInfoList.RemoveAll(delegate(JobItemInfo info) { return info.JobID == jobID; });
        GUIMain guiMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (guiMain != null) guiMain.UpdateJobInformation();
    }

    void Update()
    {
        _mSecondTime += Time.deltaTime;
        if (_mSecondTime < 1f)
        {
            return;
        }
        _mSecondTime -= 1f;

        GUIManager guiManager = Singleton<Globals>.Instance.MGUIManager;
        GUIMain guiMain = guiManager.GetGUIWindow<GUIMain>();
        GUIJob guiJob = guiManager.GetGUIWindow<GUIJob>();
        GUIJobTrace guiJobTrace = guiManager.GetGUIWindow<GUIJobTrace>();
        // A copy, since a window may change the list while it is told.
        foreach (JobItemInfo info in _mJobItemInfoList.ToArray())
        {
            if (info.JobState != 0 || info.JobLeftTime <= 0)
            {
                continue;
            }
            info.JobLeftTime--;
            if (info.JobLeftTime > 0)
            {
                if (guiMain != null) guiMain.updateTimeUI(info.JobID);
                if (guiJob != null) guiJob.updateTimeUI(info.JobID);
                if (guiJobTrace != null) guiJobTrace.updateTimeUI(info.JobID);
            }
            else
            {
                info.JobState = 1;
                if (guiMain != null) guiMain.OnTimeLeftZero(info.JobID);
                if (guiJob != null) guiJob.OnTimeLeftZero(info.JobID);
                if (guiJobTrace != null) guiJobTrace.OnTimeLeftZero(info.JobID);
            }
        }
    }
}
