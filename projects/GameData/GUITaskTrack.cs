/*
 * Lists the unfinished tasks of TaskManager._mUnfinishList in the grid, one label row per task,
 * showing its configured name (or its id when the task config has no entry) followed by AcceptNum.
 * InitializeGUI builds the list once on first load, and UpdateData rebuilds it from the current
 * list on each call.
 */
using UnityEngine;

/// <summary>
/// The task tracker beside the main window: one line per unfinished task (TaskManager), its name
/// and progress.
/// </summary>
public class GUITaskTrack : GUIWindow
{
    public UIGrid _mTaskGrid;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 24;
        UpdateData();
    }

    public void UpdateData()
    {
        HelpUtil.DelListInfo(_mTaskGrid.transform);
        TaskConfig config = Globals.Instance.MDataTableManager.GetConfig<TaskConfig>();
        foreach (TaskData task in Globals.Instance.MTaskManager._mUnfinishList)
        {
            TaskConfig.TaskObject taskObject;
            string name = config.GetItemElement(task.Task_ID, out taskObject) ? taskObject.Name : task.Task_ID.ToString();
            GameObject row = new GameObject("Task" + task.Task_ID);
            row.transform.parent = _mTaskGrid.transform;
            row.transform.localScale = Vector3.one;
            row.layer = LayerMaskDefine.GUI;
            row.AddComponent<UILabel>().text = name + " " + task.AcceptNum;
        }
        // Setting repositionNow makes the UIGrid lay out the newly added rows on its next update.
        _mTaskGrid.repositionNow = true;
    }
}
