using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's tasks (unfinished, acceptable, finished), the task being talked about, and the
/// dating, exploring and daily-task state the task replies fill.
/// </summary>
public class TaskManager
{
    public delegate void TaskTalkDelegate();

    public class BuildTaskInfo
    {
        public int BuildID;
        public int TaskID;
        public bool IsMainTask;
    }

    public class DatingInfo
    {
        public long nGirld;
        public int nPlaceID;
        public long nDatingId;
    }

    public class DatingPlaces
    {
        public int nPlaceID;
        public int nGirlID;
        public bool bNew;
        public bool bMeet;
        public bool bGrilDream;
    }

    /// <summary>
    /// One entry of the dating memo (GS2C_Player_Reminder_List_Res.Record).
    /// </summary>
    public class Record
    {
        public int type;
        public long date;
        public bool isDone;
        public int placeId;
        public string placeName;
        public long girlId;
        public long nDatingID;
        public string FestivalInfo;
        public bool IsAtTime;
    }

    /// <summary>
    /// A downloaded avatar picture of the player.
    /// </summary>
    public class URLTextureData
    {
        public Texture2D URLTexture;
    }

    public List<TaskData> _mUnfinishList = new List<TaskData>();
    public List<int> _mCanAcceptList = new List<int>();
    public List<int> _mFinishedList = new List<int>();
    public List<BuildTaskInfo> BuildTaskInfoList = new List<BuildTaskInfo>();
    public TaskDailyData mTaskDailyData = new TaskDailyData();

    /// <summary>
    /// Set while a task request waits for its reply.
    /// </summary>
    public bool requestTasking;
    /// <summary>
    /// The task being talked about, -1 for none.
    /// </summary>
    public int mCurTaskId = -1;
    public bool identityProcessing;
    // The role creation tasks (TaskConfig): naming the role, then choosing its identity.
    public int mReqTaskChoiceNewId = 10100200;
    public int mReqTaskNameNewId = 10100100;
    public string mStrRoleName = string.Empty;
    public Dictionary<int, string> mIdentityToPayDic = new Dictionary<int, string>();
    public URLTextureData urlTexture;

    // 探索
    public int currentExplorePlaceID;
    public string currentTaskExploreName = string.Empty;
    public int currentExploreTaskID;
    public int exploreCount;
    public int exploreTotalCount;
    public bool exploreFinished;
    public int exploreErrorCode;
    public string buildingExploreBG = string.Empty;

    // 约会
    public Dictionary<long, DatingInfo> MapDatingInfo = new Dictionary<long, DatingInfo>();
    public Dictionary<int, DatingPlaces> mapDatingPlaces = new Dictionary<int, DatingPlaces>();
    public List<Record> mapRecord = new List<Record>();
    public long mSystemTimeS2C;
    /// <summary>
    /// 1 when the last dial reached the girl, 0 otherwise.
    /// </summary>
    public int bDatingSucess;
    public bool mbDatingRole;
    public int mCurDatingGirid;
    public long nCurRoleDatingGirlID;

    /// <summary>
    /// Starts the opening talk of the acceptable task at that index of _mCanAcceptList; the
    /// callback runs when the talk ends. An index with no task does nothing.
    /// </summary>
    public void GoToTalk(int acceptIndex, TaskTalkDelegate callback)
    {
        if (acceptIndex < 0 || acceptIndex >= _mCanAcceptList.Count)
        {
            return;
        }
        StartTalk(_mCanAcceptList[acceptIndex], callback);
    }

    /// <summary>
    /// The talk given on entering the game: the opening talk of the first acceptable task.
    /// </summary>
    public void EnterGameTaskTalk(TaskTalkDelegate callback)
    {
        GoToTalk(0, callback);
    }

    /// <summary>
    /// Starts the middle talk of the first unfinished task that is under way and has not had it.
    /// </summary>
    public void GoToMidTalk()
    {
        foreach (TaskData task in _mUnfinishList)
        {
            if (task.State == TALKSTATE.MIDDLE && !task.IsCompletedMidTalk)
            {
                task.IsCompletedMidTalk = true;
                StartTalk(task.Task_ID, null);
                return;
            }
        }
    }

    public void ClearCurTask()
    {
        mCurTaskId = -1;
    }

    public void UpdateTaskTrackView()
    {
        GUITaskTrack trackGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
        if (trackGui != null)
        {
            trackGui.UpdateData();
        }
    }

    /// <summary>
    /// Shows the task's talk in the talk window; the callback runs when the talk ends.
    /// </summary>
    private void StartTalk(int taskID, TaskTalkDelegate callback)
    {
        mCurTaskId = taskID;
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>(delegate(GUITaskTalkView gui)
        {
            gui.UpdateData(taskID, delegate(int callBackType)
            {
                // The tasks of TaskConfig._taskReNameGirlDict have the player name their girl after the talk;
                // the rename's reply then completes the current task (NetReceiver.ReceiveRenamedGirlResponse),
                // which ReceiveTaskComplete cleared after starting this talk.
                int girlLogicID;
                if (TaskConfig._taskReNameGirlDict.TryGetValue(taskID, out girlLogicID))
                {
                    mCurTaskId = taskID;
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIReName>(delegate(GUIReName reName) { reName.updateGirlData(girlLogicID); });
                }
                if (callback != null)
                {
                    callback();
                }
            });
        });
    }
}
