using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The talk window: a task's talk (UpdateData), a CG's talk (PlayCGTalk) or the task labels of a
/// place (showTaskLables). The next button ends the talk: the caller's callback runs with
/// TALK_FINISHED and the window closes. Opened without one of these (TaskManager's talks), it shows
/// the talk of TaskManager.mCurTaskId.
/// </summary>
public class GUITaskTalkView : GUIWindow
{
    public delegate void TalkCallBack(int callBackType);

    public const int TALK_FINISHED = 0;

    public UILabel _mTitle;
    public UILabel _mTalkText;
    public UIGrid _mLabelGrid;
    public UIImageButton _mNextBtn;

    private TalkCallBack _mCallBack;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 15;
        UIEventListener.Get(_mNextBtn.gameObject).onClick += OnClickNextBtn;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += OnClickNextBtn;
        if (Globals.Instance.MTaskManager.mCurTaskId != -1)
        {
            UpdateData(Globals.Instance.MTaskManager.mCurTaskId, null);
        }
    }

    // A talk text's {0} is the player's name.
    public static string getTaskTalkContent(string words)
    {
        return words.Replace("{0}", Globals.Instance.MGameDataManager.MActorData.BasicData.Name);
    }

    public void UpdateData(int taskID, TalkCallBack callBack)
    {
        _mCallBack = callBack;
        TaskConfig.TaskObject task;
        if (Globals.Instance.MDataTableManager.GetConfig<TaskConfig>().GetItemElement(taskID, out task))
        {
            ShowTalk(task.Name, task.Task_Talk_ID);
        }
        else
        {
            ShowTalk(string.Empty, 0);
        }
    }

    public void PlayCGTalk(int talkID)
    {
        _mCallBack = null;
        ShowTalk(string.Empty, talkID);
    }

    public void showTaskLables(List<GS2C_Task_GetLabels_Res.GetLabels_TaskItem> tasks)
    {
        HelpUtil.DelListInfo(_mLabelGrid.transform);
        foreach (GS2C_Task_GetLabels_Res.GetLabels_TaskItem task in tasks)
        {
            GameObject row = new GameObject("Label" + task.labelId);
            row.transform.parent = _mLabelGrid.transform;
            row.transform.localScale = Vector3.one;
            row.layer = LayerMaskDefine.GUI;
            row.AddComponent<UILabel>().text = task.title;
        }
        _mLabelGrid.repositionNow = true;
    }

    private void ShowTalk(string title, int talkID)
    {
        SetVisible(true);
        _mTitle.text = title;
        _mTalkText.text = getTaskTalkContent(Globals.Instance.MDataTableManager.GetWordText(talkID));
    }

    public void DestroyThisGUI()
    {
        Close();
    }

    private void OnClickNextBtn(GameObject obj)
    {
        TalkCallBack callBack = _mCallBack;
        _mCallBack = null;
        Close();
        if (callBack != null)
        {
            callBack(TALK_FINISHED);
        }
    }
}
