using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tutorials ("x01", "x02", ...): the step each has reached, as the server reports it
/// (ReceiveOK) and as the game moves it on, and the tutorial running now. Packets that arrive
/// before the tutorial steps are known are kept here and replayed.
/// </summary>
public class TeachManager
{
    public const string FIRST_TEACH = "x01";

    public Packet m_bufferEnterGamePacket;
    public Packet m_bufferCreatePlayerPacket;
    public Packet m_bufferRoleLevelUpPacket;

    // Names of GUIMain buttons a tutorial has just opened; GUIMain highlights them once.
    public List<string> NewGUIMainItem = new List<string>();

    public bool mBuildingColliderEnabled = true;
    public string mLastOpenWindow = string.Empty;

    private Dictionary<string, int> _mTeachDataDic = new Dictionary<string, int>();
    private string _mCurTeachKey;
    private int _mCurTeachStep;

    public bool IsOpenTeach
    {
        get { return _mCurTeachKey != null; }
    }

    public void ReceiveOK(string key, int step)
    {
        _mTeachDataDic[key] = step;
    }

    // 0 for a tutorial that has not started.
    public int NewGetTeachStep(string key)
    {
        int step;
        return _mTeachDataDic.TryGetValue(key, out step) ? step : 0;
    }

    public void NewOpenTeach(string key, int step)
    {
        _mCurTeachKey = key;
        _mCurTeachStep = step;
        _mTeachDataDic[key] = step;
    }

    // A new player starts with the first tutorial.
    public void NewOpenFirstTeach()
    {
        if (!IsOpenTeach && _mTeachDataDic.ContainsKey(FIRST_TEACH) && NewGetTeachStep(FIRST_TEACH) == 0)
        {
            NewOpenTeach(FIRST_TEACH, 1);
        }
    }

    /// <summary>
    /// Saves a tutorial's step. For the running tutorial, keepOpen false ends it there.
    /// </summary>
    public void NewWriteSaveData(string key, int step, bool keepOpen = true)
    {
        _mTeachDataDic[key] = step;
        if (key == _mCurTeachKey)
        {
            if (keepOpen)
                _mCurTeachStep = step;
            else
                CloseTeach();
        }
    }

    // The running tutorial moves to step when the object at targetPath is clicked.
    public void NewTriggerSave(string targetPath, int step, float delay)
    {
        string key = _mCurTeachKey;
        GameObject target = GameObject.Find(targetPath);
        if (key != null && target != null)
        {
            UIEventListener.Get(target).onClick += delegate(GameObject go)
            {
                NewWriteSaveData(key, step);
            };
        }
    }

    public void NewOpenWindowEvent(string windowName)
    {
        mLastOpenWindow = windowName;
    }

    // Buildings under an open window must not take the clicks meant for it.
    public void NewSetAllBuildingColliderEnabled(bool enabled)
    {
        mBuildingColliderEnabled = enabled;
    }

    // A tutorial left running (e.g. across a reconnect) is ended.
    public void NewCheckExceptionKey()
    {
        CloseTeach();
    }

    public void NewEnterBattleEvent(int copyID)
    {
        NewOpenWindowEvent("Copy" + copyID);
    }

    public void NewTaskAcceptedEvent(int taskID)
    {
        NewOpenWindowEvent("TaskAccepted" + taskID);
    }

    // Role creation goes on from the naming task to the identity choice, and from the choice into the game.
    public void NewTaskFinishedEvent(int taskID)
    {
        NewOpenWindowEvent("TaskFinished" + taskID);
        TaskManager task = Globals.Instance.MTaskManager;
        if (taskID == task.mReqTaskNameNewId)
        {
            task.identityProcessing = true;
            Globals.Instance.MGUIManager.CreateWindow<GUICreateRole>(delegate(GUICreateRole gui) { gui.Invoke("UpdateThirdStep", 0.1f); });
        }
        else if (taskID == task.mReqTaskChoiceNewId)
        {
            Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
        }
    }

    public void ClearCacheTeachDataDic()
    {
        _mTeachDataDic.Clear();
        CloseTeach();
    }

    private void CloseTeach()
    {
        _mCurTeachKey = null;
        _mCurTeachStep = 0;
        GUIBeginnersGuide.Hide();
    }
}
