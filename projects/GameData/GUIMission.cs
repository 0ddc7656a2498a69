using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The task list, opened from the main window: a main-task tab and a daily-task tab. A tab asks the
/// server for its running tasks; the reply (TaskManager.mTaskDailyData) is listed here, one row per
/// task with its name, progress and a mark when the reward can be taken.
/// </summary>
public class GUIMission : GUIWindow
{
    public const int MAIN_CATEGORY = 1;
    public const int DAILY_CATEGORY = 2;

    // The daily task counters of the last running-task reply.
    public class StorageData
    {
        public int maxNumber;
        public int acceptNumber;
        public int refreshOneCount;
        public int refreshOneCost;
        public int getMoreCount;
        public int getMoreCost;
    }

    public UIGrid _mTaskGrid;
    public UIImageButton _mMainTabBtn;
    public UIImageButton _mDailyTabBtn;
    public UILabel _mStorageText;
    public UILabel _mRefreshTime;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
        UIEventListener.Get(_mMainTabBtn.gameObject).onClick += delegate(GameObject obj) { RequestRunning(MAIN_CATEGORY); };
        UIEventListener.Get(_mDailyTabBtn.gameObject).onClick += delegate(GameObject obj) { RequestRunning(DAILY_CATEGORY); };
        RequestRunning(MAIN_CATEGORY);
    }

    private void RequestRunning(int category)
    {
        GUIRadarScan.Show();
        C2GS_TaskDaily_GetRunning_Req req = new C2GS_TaskDaily_GetRunning_Req();
        req.taskCategory = category;
        Globals.Instance.MGSNetManager.Send(new Packet(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, req));
    }

    public void DisplayMainMission()
    {
        _mStorageText.text = string.Empty;
        DisplayTasks(Globals.Instance.MTaskManager.mTaskDailyData.TaskMainDic);
    }

    public void DisplayDailyMission()
    {
        StorageData storage = Globals.Instance.MTaskManager.mTaskDailyData.storage;
        _mStorageText.text = storage.acceptNumber + "/" + storage.maxNumber;
        DisplayTasks(Globals.Instance.MTaskManager.mTaskDailyData.TaskDailyDic);
    }

    // nowTime: the server's time of the daily list.
    public void setRefreshTime(long nowTime)
    {
        _mRefreshTime.text = HelpUtil.JsTime2CSharp(nowTime);
    }

    // A daily task was completed: its rewards show and the daily list is asked for again.
    public void ReceiveTaskDailyComplete(GS2C_TaskDaily_Complete_Res res)
    {
        if (res.rewardExp > 0)
            AddDrop(GUISingleDrop.ItemType.ITEM_TEXT, string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP), res.rewardExp), 0, null);
        if (res.rewardMoney > 0)
            AddDrop(GUISingleDrop.ItemType.MONEY_ICON, GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY), res.rewardMoney, "IconMoney");
        if (res.rewardIngot > 0)
            AddDrop(GUISingleDrop.ItemType.ITEM_TEXT, string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INGOT), res.rewardIngot), 0, null);
        foreach (GS2C_TaskDaily_Complete_Res.ItemInfo info in res.items)
            AddDrop(GUISingleDrop.ItemType.ITEM_ICON, info.itemId, info.count, null);
        Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui) { gui.UpdateData(); });
        RequestRunning(DAILY_CATEGORY);
    }

    // A daily task was drawn or the list refreshed: the daily list is asked for again.
    public void ReceiveTaskDailyGetRandom(GS2C_TaskDaily_GetRandom_Res res)
    {
        RequestRunning(DAILY_CATEGORY);
    }

    private void AddDrop(GUISingleDrop.ItemType type, object obj, int num, string spritename)
    {
        GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
        item.type = type;
        item.obj = obj;
        item.num = num;
        item.spritename = spritename;
        GUISingleDrop.dropItemList.Add(item);
    }

    private void DisplayTasks(SortedDictionary<int, TaskDaily_Mes> tasks)
    {
        HelpUtil.DelListInfo(_mTaskGrid.transform);
        TaskConfig config = Globals.Instance.MDataTableManager.GetConfig<TaskConfig>();
        foreach (TaskDaily_Mes task in tasks.Values)
        {
            TaskConfig.TaskObject taskObject;
            string name = config.GetItemElement(task.taskId, out taskObject) ? taskObject.Name : task.taskId.ToString();
            GameObject row = new GameObject("Task" + task.taskId);
            row.transform.parent = _mTaskGrid.transform;
            row.transform.localScale = Vector3.one;
            row.layer = LayerMaskDefine.GUI;
            row.AddComponent<UILabel>().text = name + " " + task.doCount + (task.canReward ? " √" : string.Empty);
        }
        _mTaskGrid.repositionNow = true;
    }
}
