using System.Collections.Generic;

/// <summary>
/// The enemy fleets of a stage: those of the tasks that are passed by playing it.
/// </summary>
public class CopyMonsterData
{
    public int CopyID;
    public List<int> MonsterFleetIDList = new List<int>();

    /// <summary>
    /// CopyID has to be set first.
    /// </summary>
    public void FillDataFromConfig()
    {
        TaskConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>();
        Dictionary<int, TaskConfig.TaskObject> taskObjects;
        config.GeTaskObjectList(out taskObjects);
        MonsterFleetIDList.Clear();
        foreach (TaskConfig.TaskObject taskObject in taskObjects.Values)
        {
            if (taskObject.Pass_Copy_ID == CopyID && !MonsterFleetIDList.Contains(taskObject.Enemy_NPC_Fleet_ID))
            {
                MonsterFleetIDList.Add(taskObject.Enemy_NPC_Fleet_ID);
            }
        }
    }
}
