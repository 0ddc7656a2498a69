/*
 * Handles server replies for tasks, the arena, the world map, technology, card reinforcement and
 * daily grants, as one part of the NetReceiver singleton. Each public method carries a
 * PacketHandlerAttribute that pairs a request opcode with a reply type, casts pak.m_object to that
 * type and reads only the fields it needs. Most handlers act only when errorCode is 10000. The
 * handlers write into shared state reached through Singleton<Globals>.Instance: the task manager's
 * finished, unfinished and can-accept lists, actor and game data, the static
 * GUISingleDrop.dropItemList, and the new-player package list. They also open, refresh or close
 * GUI windows, and several notify _mRewardPublisher so listeners learn of reward and hint changes.
 * The task handlers assume that the table from TaskConfig holds every task id the server sends.
 */
using System.Collections.Generic;
using UnityEngine;

using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    #region Task
    /// <summary>
    /// With an empty taskIds list the finished list ends empty and gReconnectTaskID keeps its
    /// previous value. Nothing at all changes unless errorCode is 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_GETCOMPLETED_REQ, typeof(GS2C_Task_GetCompleted_Res))]
    public void ReceiveTaskGetCompleted(Packet pak)
    {
        GS2C_Task_GetCompleted_Res res = (GS2C_Task_GetCompleted_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            TaskConfig mExploreOrTaskConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>();
            Dictionary<int, TaskConfig.TaskObject> idTasks;
            // GeTaskObjectList fills idTasks keyed by task id, and the loop below indexes it with
            // each completed id.
            mExploreOrTaskConfig.GeTaskObjectList(out idTasks);

            // The finished list is emptied before the loop and refilled from the server reply.
            Singleton<Globals>.Instance.MTaskManager._mFinishedList.Clear();
            for (int i = 0; i < res.taskIds.Count; i++)
            {
                // The dictionary indexer throws if the server sends a task id that is missing from
                // the task table. Only the id of the last entry survives in gReconnectTaskID. Each
                // completed id is added back to the finished list.
                Singleton<Globals>.Instance.MTaskManager._mFinishedList.Add(res.taskIds[i]);
                TaskConfig.TaskObject oneTask = idTasks[res.taskIds[i]];
                GameDefines.gReconnectTaskID = oneTask.Task_ID;
            }
        }

    }


    /// <summary>
    /// Applies a completed task in this order. It moves the id out of the unfinished and can-accept
    /// lists and into the finished list, and tells the teach manager. It then opens the follow-up
    /// talk or closes the talk window, and resets the camera and player facing. Last, it queues
    /// each reward in GUISingleDrop.dropItemList and opens the drop window. On a reply other than
    /// 10000, only the camera is returned.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, typeof(GS2C_Task_Complete_Res))]
    public void ReceiveTaskComplete(Packet pak)
    {
        GS2C_Task_Complete_Res res = (GS2C_Task_Complete_Res)pak.m_object;
        // This is cleared before the error check, so any reply, whether success or failure, ends
        // the pending-request state.
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        if (res.errorCode == 10000)
        {
            // The unfinished list holds task objects matched by Task_ID, while the can-accept list
            // below holds bare ids.
            for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Count; i++)
            {
                if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i].Task_ID == res.taskId)
                {
                    Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i]);
                }
            }

            for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Count; i++)
            {
                if (Singleton<Globals>.Instance.MTaskManager._mCanAcceptList[i] == res.taskId)
                {
                    Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Remove(res.taskId);

                }
            }

            TaskConfig mExploreOrTaskConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>();
            Dictionary<int, TaskConfig.TaskObject> idTasks;
            // Each idTasks[res.taskId] lookup further down throws if the completed id is absent
            // from the task table.
            mExploreOrTaskConfig.GeTaskObjectList(out idTasks);


            Singleton<Globals>.Instance.MTaskManager._mFinishedList.Add(res.taskId);

            // The teach manager is told only after the id is already in the finished list.
            Singleton<Globals>.Instance.MTeachManager.NewTaskFinishedEvent(res.taskId);
            // The create-role window is closed only when this completion matches the id stored in
            // mReqTaskChoiceNewId.
            if (res.taskId == Singleton<Globals>.Instance.MTaskManager.mReqTaskChoiceNewId)
            {
                GUICreateRole curGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUICreateRole>();
                if (curGui != null)
                    curGui.Close();
            }

            
            Debug.Log("------------------------ReceiveTaskComplete-------is :----------------" + res.taskId);
      
          
      
            Debug.Log("res.nextTaskId" + res.nextTaskId);
            // A positive nextTaskId replaces the whole can-accept list with that single id and
            // then starts a talk. If identityProcessing is set, EnterGameTaskTalk is used once and
            // the flag is reset, so later completions go through GoToTalk(0, ...).
            if (res.nextTaskId > 0)
            {
                Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Clear();
                Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Add(res.nextTaskId);

                if (Singleton<Globals>.Instance.MTaskManager.identityProcessing == true)
                {
                    // Both talk calls pass an empty callback, so nothing runs here once the talk
                    // finishes.
                    Singleton<Globals>.Instance.MTaskManager.EnterGameTaskTalk(delegate()
                    {
                    
                    }
                    );
                    Singleton<Globals>.Instance.MTaskManager.identityProcessing = false;
                    
                }
                else
                {
               
                    Singleton<Globals>.Instance.MTaskManager.GoToTalk(0, delegate()
                    {
                   
                    }
                    );
               
                }
    
            }
            else if (res.nextTaskId == 0 && idTasks[res.taskId].Task_Has_Branch == 0)
            {
                // This is reached only when nextTaskId is 0 and the table gives the task a
                // Task_Has_Branch of 0. A negative nextTaskId, or a task with a nonzero
                // Task_Has_Branch, leaves the talk window open.
                GUITaskTalkView tmpTalkGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTalkView>();
                if (tmpTalkGui)
                {
                    tmpTalkGui.DestroyThisGUI();
                }
            }

            Debug.Log("SystemEffect play end~~~~~~~~~~~~~PlayTaskEffect false");
            // ClearCurTask runs on every successful completion, after any next task has already
            // been placed in the can-accept list.
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();

            int res_Task_Category = idTasks[res.taskId].Task_Category;
            int resTask_tag_Branch = idTasks[res.taskId].Task_tag_Branch;

            Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();
            Singleton<Globals>.Instance.MNpcManager.SetPlayerFace(true);

            // Reward entries are appended in a fixed order: explore count, money, ingot, exp, the
            // two attribute slots, then items. The drop window shows whatever the static list
            // holds, because this handler only appends to it.
            if (res.Reward_ExploreCount > 0)
            {
                GUISingleDrop.DropItem money = new GUISingleDrop.DropItem();
                money.type = GUISingleDrop.ItemType.MONEY_ICON;
                // The explore format string takes currentTaskExploreName as its argument, while
                // num carries the count beside the magnifier icon.
                money.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXPLORE), Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName);
                money.num = res.Reward_ExploreCount;
                money.spritename = "IconFangdajing";
                GUISingleDrop.dropItemList.Add(money);
            }
            if (res.Reward_Money > 0)
            {
                GUISingleDrop.DropItem money = new GUISingleDrop.DropItem();
                money.type = GUISingleDrop.ItemType.MONEY_ICON;
                money.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY);
                money.num = res.Reward_Money;
                money.spritename = "IconMoney";
                GUISingleDrop.dropItemList.Add(money);
            }
            if (res.Reward_Ingot > 0)
            {
                GUISingleDrop.DropItem ingot = new GUISingleDrop.DropItem();
                ingot.type = GUISingleDrop.ItemType.ITEM_TEXT;
                // Ingot and exp rewards are text-only entries. The amount is formatted into the
                // string, and num and spritename are left unset.
                ingot.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INGOT), res.Reward_Ingot);
                GUISingleDrop.dropItemList.Add(ingot);
            }
            if (res.Reward_Exp > 0)
            {
                GUISingleDrop.DropItem exp = new GUISingleDrop.DropItem();
                exp.type = GUISingleDrop.ItemType.ITEM_TEXT;
                exp.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP), res.Reward_Exp);
                GUISingleDrop.dropItemList.Add(exp);
            }
            if (res.Reward_AttrNum1 > 0)
            {
                // Attribute types 801 to 809 map linearly onto word text ids starting at 8018. For
                // example, type 803 gives 803 - 801 + 8018 = 8020, and type 809 gives 8026.
                if (res.Reward_AttrType1 >= 801 && res.Reward_AttrType1 <= 809)
                {
                    GUISingleDrop.DropItem exp = new GUISingleDrop.DropItem();
                    exp.type = GUISingleDrop.ItemType.MONEY_ICON;
                    int expBegin = 801;
                    int expTextBegin = 8018;
                    string detail = Singleton<Globals>.Instance.MDataTableManager.GetWordText(res.Reward_AttrType1 - expBegin + expTextBegin);
                    exp.obj = detail;
                    exp.num = res.Reward_AttrNum1;
                    exp.spritename = "IconJingyan";
                    GUISingleDrop.dropItemList.Add(exp);
                }
                else if (res.Reward_AttrType1 >= 42 && res.Reward_AttrType1 <= 47)
                {
                    // Types 42 to 47 pick a color name by offset from 42, giving indexes 0 to 5.
                    // For example, type 44 reads ColorNameConfig[2] and builds the sprite name
                    // "Icon" + that name + "2".
                    GUISingleDrop.DropItem sn = new GUISingleDrop.DropItem();
                    sn.type = GUISingleDrop.ItemType.MONEY_ICON;
                    sn.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.STUDY_PROPERTY);
                    sn.num = res.Reward_AttrNum1;
                    string studyCondiColor = "Icon" + GUIStudy.ColorNameConfig[res.Reward_AttrType1 - 42] + "2";
                    sn.spritename = studyCondiColor;
                    GUISingleDrop.dropItemList.Add(sn);

                }
                else if (res.Reward_AttrType1 == 5)
                {
                    // Types 5 and 3 become text entries with the amount formatted in. A positive
                    // amount with any other attribute type adds no entry.
                    GUISingleDrop.DropItem aixin = new GUISingleDrop.DropItem();
                    aixin.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    aixin.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.AIXIN), res.Reward_AttrNum1);
                    GUISingleDrop.dropItemList.Add(aixin);
                }
                else if (res.Reward_AttrType1 == 3)
                {
                    GUISingleDrop.DropItem oil = new GUISingleDrop.DropItem();
                    oil.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    oil.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.OIL), res.Reward_AttrNum1);
                    GUISingleDrop.dropItemList.Add(oil);
                }

            }
            // The second attribute slot is checked independently of the first, using the same type
            // ranges and the same 801-to-8018 and offset-42 arithmetic on Reward_AttrType2.
            if (res.Reward_AttrNum2 > 0)
            {
                if (res.Reward_AttrType2 >= 801 && res.Reward_AttrType2 <= 809)
                {
                    GUISingleDrop.DropItem exp = new GUISingleDrop.DropItem();
                    exp.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    int expBegin = 801;
                    int expTextBegin = 8018;
                    string detail = Singleton<Globals>.Instance.MDataTableManager.GetWordText(res.Reward_AttrType2 - expBegin + expTextBegin);
                    exp.obj = detail;
                    exp.num = res.Reward_AttrNum2;
                    exp.spritename = "IconJingyan";
                    GUISingleDrop.dropItemList.Add(exp);
                }
                else if (res.Reward_AttrType2 >= 42 && res.Reward_AttrType2 <= 47)
                {
                    GUISingleDrop.DropItem sn = new GUISingleDrop.DropItem();
                    sn.type = GUISingleDrop.ItemType.MONEY_ICON;
                    sn.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.STUDY_PROPERTY);
                    sn.num = res.Reward_AttrNum2;
                    string studyCondiColor = "Icon" + GUIStudy.ColorNameConfig[res.Reward_AttrType2 - 42] + "2";
                    sn.spritename = studyCondiColor;
                    GUISingleDrop.dropItemList.Add(sn);

                }
                else if (res.Reward_AttrType2 == 5)//爱心
                {
                    GUISingleDrop.DropItem aixin = new GUISingleDrop.DropItem();
                    aixin.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    aixin.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.AIXIN), res.Reward_AttrNum2);
                    GUISingleDrop.dropItemList.Add(aixin);
                }
                else if (res.Reward_AttrType2 == 3)//石油
                {
                    GUISingleDrop.DropItem oil = new GUISingleDrop.DropItem();
                    oil.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    oil.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.OIL), res.Reward_AttrNum2);
                    GUISingleDrop.dropItemList.Add(oil);
                }
            }
            // Each item reward becomes an icon entry that carries the item id in obj and its
            // amount in num. An empty rewardItems list adds nothing.
            for (int i = 0; i < res.rewardItems.Count; i++)
            {
                GUISingleDrop.DropItem oil = new GUISingleDrop.DropItem();
                oil.type = GUISingleDrop.ItemType.ITEM_ICON;
                oil.obj = res.rewardItems[i].itemId;
                oil.num = res.rewardItems[i].amount;
                GUISingleDrop.dropItemList.Add(oil);
            }
            // If the explore building window is open, it refreshes its placement info before the
            // drop window is created.
            GUIBuildExplore guibuildExplore = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
            if (guibuildExplore != null)
            {
                guibuildExplore.updateBuildingPlaceInfo();
            }
            // CreateWindow passes the window to this callback. UpdateData runs only when at least
            // one entry is queued, and the DropFinishedEvents handler attached there does nothing
            // when a drop finishes.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui) {
                if (GUISingleDrop.dropItemList.Count > 0)
                {

                    gui.UpdateData();
                    gui.DropFinishedEvents += delegate(GameObject dropObj) {                        

                    };
                }
                else
                {}


            });

        }
        else
        {
            // On failure, only the camera animation is returned; the task lists, player facing and
            // drop list stay untouched.
            Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();

        }
    }

    /// <summary>
    /// On success, the accepted id becomes the only entry in the can-accept list, the task tracker
    /// refreshes if it is open, and GoToTalk(0, ...) starts with an empty callback. requestTasking
    /// is cleared for any reply.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_ACCEPT_REQ, typeof(GS2C_Task_Accept_Res))]
    public void ReceiveTaskAccept(Packet pak)
    {
        GS2C_Task_Accept_Res res = (GS2C_Task_Accept_Res)pak.m_object;
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Clear();
            Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Add(res.taskId);

            GUITaskTrack trackGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
            if (trackGui != null)
                trackGui.UpdateData();

            Singleton<Globals>.Instance.MTaskManager.GoToTalk(0, delegate()
            {

            }
            );
        }
    }

    /// <summary>
    /// Replaces the can-accept list with every taskId from the reply, in reply order, and refreshes
    /// the tracker. GoToTalk starts only while the game state is GAME_STATE_PORT; in other states
    /// the list is updated without a talk.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_GETACCEPT_REQ, typeof(GS2C_Task_GetAccept_Res))]
    public void ReceiveTaskGetAccept(Packet pak)
    {
        GS2C_Task_GetAccept_Res res = (GS2C_Task_GetAccept_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Clear();
            for (int i = 0; i < res.tasks.Count; i++)
            {
                Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Add(res.tasks[i].taskId);
            }

            GUITaskTrack trackGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
            if (trackGui != null)
                trackGui.UpdateData();

            if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT)
            {
                Singleton<Globals>.Instance.MTaskManager.GoToTalk(0, delegate()
                {

                }
                );
            }
        }
    }
    
#endregion
    #region Arena
    /// <summary>
    /// The battle count is taken from the reply as given, but TodayBuyBattleNum is raised by one
    /// locally, so each successful reply counts as one purchase.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_ADD_BATTLE_NUM_REQ, typeof(GS2C_Arena_Add_Battle_Num_Res))]
    public void ReceivArenaAddBattleNum(Packet pak)
    {
        GS2C_Arena_Add_Battle_Num_Res res = (GS2C_Arena_Add_Battle_Num_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.RankingBattleNum = res.Arena_Battle_Num;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.TodayBuyBattleNum++;
        }
    }

    /// <summary>
    /// The CreateWindow callback captures the reply. It first closes any open GUIArenaDare window
    /// and then fills the arena-ready window with the arena info.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_INFO_REQ, typeof(GS2C_Arena_Info_Res))]
    public void ReceivArenaInfo(Packet pak)
    {
        GS2C_Arena_Info_Res res = (GS2C_Arena_Info_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIArenaReady>(delegate(GUIArenaReady guiArena) 
            {
                GUIArenaDare tmpGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaDare>();
                if (tmpGui != null)
                    tmpGui.Close();
                guiArena.UpdateArenaInfo(res); 
            
            });
        }
    }

    /// <summary>
    /// Rebuilds MHoldArenaRankingTopList keyed by position. Because of ++index, the first entry
    /// gets key 1, the second key 2, and so on. Keys follow reply order rather than each entry's
    /// arenaRanking, and they cannot repeat after the Clear.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_RANKING_TOP_REQ, typeof(GS2C_Arena_Ranking_Top_Res))]
    public void ReceivArenaRankingTop(Packet pak)
    {
        GS2C_Arena_Ranking_Top_Res resArenaContent = (GS2C_Arena_Ranking_Top_Res)pak.m_object;
        if (resArenaContent.errorCode == 10000)
        {
            PlayerData mPlayerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            mPlayerData.MHoldArenaRankingTopList.Clear();
            int index = 0;
            foreach (GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top person in resArenaContent.arenaRankingTop)
            {
                ArenaGeneralData pPerson = new ArenaGeneralData();
                pPerson.admiralDegree = person.admiralDegree;
                pPerson.admiralName = person.admiralName;
                pPerson.roleId = person.roleId;
                pPerson.ranking = person.arenaRanking;
                pPerson.deviceModel = person.deviceModel;
                mPlayerData.MHoldArenaRankingTopList.Add(++index, pPerson);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, typeof(GS2C_Arena_Battle_Log_Res))]
    public void ReceivArenaBattleLog(Packet pak)
    {
        GS2C_Arena_Battle_Log_Res res = (GS2C_Arena_Battle_Log_Res)pak.m_object;
        // The radar scan overlay is hidden before the error check, so it also closes on a failed
        // reply.
        GUIRadarScan.Hide();
        if (res.errorCode == 10000)
        {
            // A non-empty log updates the history only if the arena-ready window exists and is
            // visible. An empty log shows the word text 25003 as a centered tip instead, whichever
            // windows are open.
            if (res.battleLog.Count > 0)
            {
                GUIArenaReady guiArenaReady = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaReady>();
                if (guiArenaReady != null && guiArenaReady.IsVisible)
                {
                    guiArenaReady.UpdateHistoryRecord(res);
                }
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25003), 2);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_REDUCE_CD_REQ, typeof(GS2C_Arena_Reduce_CD_Res))]
    public void ReceivArenaReduceCD(Packet pak)
    {
        GS2C_Arena_Reduce_CD_Res res = (GS2C_Arena_Reduce_CD_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    /// <summary>
    /// Wraps each attacked-log entry in an ArenaHintMsg and adds it to the hint manager, then
    /// notifies the publisher once for the whole batch. On failure, neither step happens.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Arena_Attacked_Log_Req, typeof(GS2C_Arena_Attacked_Log_Res))]
    public void ReceivArenaBeAttackedMsg(Packet pak)
    {
        GS2C_Arena_Attacked_Log_Res res = (GS2C_Arena_Attacked_Log_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            foreach (GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log arenaAttackedLog in res.arenaAttackedLog)
            {
                ArenaHintMsg arenaHintMsg = new ArenaHintMsg(arenaAttackedLog);
                Singleton<Globals>.Instance.MGUIDataManager.HintMsgMgr.AddHintMsg(arenaHintMsg);   
            }
            _mRewardPublisher.NotifyHintMsg(res.errorCode);
        }
    }

    /// <summary>
    /// The battle-log view replies only forward the success code to hint listeners; the reply body
    /// is not read.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ARENA_BATTLE_LOG_VIEW_REQ, typeof(GS2C_Battle_Log_View_Res))]
    public void ReceivArenaBattleLogView(Packet pak)
    {
        GS2C_Battle_Log_View_Res res = (GS2C_Battle_Log_View_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            _mRewardPublisher.NotifyHintMsg(res.errorCode);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Battle_Log_View_All_Req, typeof(GS2C_Battle_Log_View_All_Res))]
    public void ReceivArenaBattleLogViewAll(Packet pak)
    {
        GS2C_Battle_Log_View_All_Res res = (GS2C_Battle_Log_View_All_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            _mRewardPublisher.NotifyHintMsg(res.errorCode);
        }
    }

    /// <summary>
    /// Only an existing arena-ready window hears of the reward. If that window is closed, this
    /// handler records the success nowhere.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, typeof(GS2C_Arena_Ranking_Reward_Res))]
    public void ReceivArenaRankingReward(Packet pak)
    {
        GS2C_Arena_Ranking_Reward_Res res = (GS2C_Arena_Ranking_Reward_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

            GUIArenaReady guiArenaReady = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaReady>();
            if (guiArenaReady != null)
            {
                guiArenaReady.GetRewardNetReceive();
            }
        }
    }

    /// <summary>
    /// Inside the callback, the arena-ready window is closed and the main window hidden before the
    /// dare page reads the battle reply.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ARENA_BATTLE_REQ, typeof(GS2C_Arena_Battle_Res))]
    public void ReceivArenaBattleRes(Packet pak)
    {
        GS2C_Arena_Battle_Res res = (GS2C_Arena_Battle_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIArenaDare>(delegate(GUIArenaDare guiPage) 
            {
                GUIArenaReady tmpGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIArenaReady>();
                if (tmpGui != null)
                    tmpGui.Close();
                GUIMain mainGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (mainGui != null)
                    mainGui.SetVisible(false);
                guiPage.ArenaInformation(res); 
            
            });
           
        }
    }

    /// <summary>
    /// Opens the arena-ready window through CreateWindow and passes it the reply so it can update
    /// its battle counts.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ARENA_BUY_BATTLE_NUM_REQ, typeof(GS2C_Arena_Buy_Battle_Num_Res))]
    public void ReceivArenaBuyBattleNumRes(Packet pak)
    {
        GS2C_Arena_Buy_Battle_Num_Res res = (GS2C_Arena_Buy_Battle_Num_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIArenaReady>(delegate(GUIArenaReady gui)
            {
                gui.UpdateArenaNum(res);

            });
        }
    }
   
    /// <summary>
    /// 奖励检查
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_REWARD_RECEIVE_CHECK_REQ, typeof(GS2C_Arena_Reward_Receive_Check_Res))]
    public void ReceivArenaRewardReceiveCheck(Packet pak)
    {
        // A reward entry is queued only when the call succeeded and isCanReceive is set.
        // NotifyRewardCheck receives the error code in every case, so listeners also hear of
        // failures.
        GS2C_Arena_Reward_Receive_Check_Res res = (GS2C_Arena_Reward_Receive_Check_Res)pak.m_object;
        if(res.errorCode == 10000 && res.isCanReceive)
        {
            NewPlayerPackageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
            // The package list is appended without checking for an existing ArenaReward, so each
            // qualifying reply adds one more entry.
            data.canReceiveRewardPackages.Add(new ArenaReward(string.Empty, string.Empty));
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }
    #endregion

    #region WorldMap
    /// <summary>
    /// The radar scan overlay is hidden first, whatever the outcome. A failed reply resets
    /// nTarMapMoveID to 0 instead of opening the world map.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_MAP_PORT_INFO_REQ, typeof(GS2C_Map_Port_Info_Res))]
    public void ReceiveWorldMapInfo(Packet pak)
    {
        GUIRadarScan.Hide();
        GS2C_Map_Port_Info_Res res = (GS2C_Map_Port_Info_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIWorldMap>(delegate(GUIWorldMap map) { map.ShowWorldMap(); });
        }
        else
        {
            Singleton<Globals>.Instance.MNpcManager.nTarMapMoveID = 0;
        }
    }
#endregion

    #region OpenApi
    #region OpenApiGrant
    /// <summary>
    /// Only casts the repeat-request reply; neither branch changes any state.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_REQUEST_REPEATE_RES, typeof(GS2C_Error_Repeat_Request_Res))]
    public void ReceiveRequestRepeate(Packet pak)
    {
        GS2C_Error_Repeat_Request_Res res = (GS2C_Error_Repeat_Request_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }
    #endregion

    #region Technology

    /// <summary>
    /// Rebuilds the produce, war and formation technology lists from the reply, one TechInfo per
    /// entry, and derives techStudySpeed as points per second.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TECHNOLOGY_GETTECHNOLOGY_REQ, typeof(GS2C_Technology_GetTechnology_Res))]
    public void ReceiveTechnologyGetTechnology(Packet pak)
    {
        GS2C_Technology_GetTechnology_Res resTech = (GS2C_Technology_GetTechnology_Res)pak.m_object;
        if (resTech.errorCode == 10000)
        {
            // All three lists are cleared before refilling, so afterward they reflect this reply
            // alone.
            Singleton<Globals>.Instance.MGameDataManager.produceTeches.Clear();
            Singleton<Globals>.Instance.MGameDataManager.warTeches.Clear();
            Singleton<Globals>.Instance.MGameDataManager.formationTeches.Clear();
            // A zero studySpeedPoint is raised to 1 before the float division. For example, 0
            // points over 60 seconds yields 1/60, about 0.0167, and 3 points over 60 seconds
            // yields 0.05.
            if (resTech.studySpeedPoint == 0)
                resTech.studySpeedPoint = 1;
            Singleton<Globals>.Instance.MGameDataManager.techStudySpeed = (float)resTech.studySpeedPoint / (float)resTech.studySpeedSecond;
            foreach (GS2C_Technology_GetTechnology_Res.TechnologyInfo res in resTech.produces)
            {
                GameData.TechInfo technology = new GameData.TechInfo(res);
                Singleton<Globals>.Instance.MGameDataManager.produceTeches.Add(technology);
            }
            foreach (GS2C_Technology_GetTechnology_Res.TechnologyInfo res in resTech.wars)
            {
                GameData.TechInfo technology = new GameData.TechInfo(res);
                Singleton<Globals>.Instance.MGameDataManager.warTeches.Add(technology);
            }
            foreach (GS2C_Technology_GetTechnology_Res.TechnologyInfo res in resTech.formations)
            {
                GameData.TechInfo technology = new GameData.TechInfo(res);
                Singleton<Globals>.Instance.MGameDataManager.formationTeches.Add(technology);
            }
            
        }
        else
        {
            // Only a failed reply touches NetSender's hasSendTechnology flag, setting it to false;
            // on success the flag keeps its value.
            NetSender.Instance.hasSendTechnology = false;
        }
    }

    /// <summary>
    /// Only casts the operate reply; neither branch changes any state, and the accelerate and
    /// recount handlers below behave the same way.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_TECHNOLOGY_OPERATE_REQ, typeof(GS2C_Technology_Operate_Res))]
    public void ReceiveTechnologyOperate(Packet pak)
    {
        GS2C_Technology_Operate_Res res = (GS2C_Technology_Operate_Res)pak.m_object;
        if (res.errorCode == 10000)
        { 
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_TECHNOLOGY_ACCELERATE_REQ, typeof(GS2C_Technology_Accelerate_Res))]
    public void ReceiveTechnologyAccelerate(Packet pak)
    {
        GS2C_Technology_Accelerate_Res res = (GS2C_Technology_Accelerate_Res)pak.m_object;
        if (res.errorCode == 10000)
        { 
        }
    }
    #endregion
    #endregion

    #region Card
    [PacketHandlerAttribute(PacketOpcode.C2GS_TECHNOLOGY_RECOUNT_REQ, typeof(GS2C_Technology_Recount_Res))]
    public void ReceiveTechnologyRecount(Packet pak)
    {
        GS2C_Technology_Recount_Res res = (GS2C_Technology_Recount_Res)pak.m_object;
        if (res.errorCode == 10000)
        { 
        }
    }

    /// <summary>
    /// On success, isSuccessful chooses between two centered tips given by word id, each with
    /// duration argument 3f. On failure, ShowErrorTips receives the error code. The radar overlay
    /// is hidden after either path.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, typeof(GS2C_Doctrine_Reinforce_Res))]
    public void ReceiveCardReinforce(Packet pak)
    {
        GS2C_Doctrine_Reinforce_Res res = (GS2C_Doctrine_Reinforce_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if(res.isSuccessful)
               Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21600012, 3f);
            else
               Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21600043, 3f);
        }
        else
        {
             Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode); 
        }
        GUIRadarScan.Hide();
    }

    #endregion

    #region OpenApi - daily grant
    /// <summary>
    /// Money and oil are checked separately, so one reply can queue a DailyMoneyReward, a
    /// DailyOilReward, both or neither. NotifyRewardCheck runs even when errorCode is not 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_GRANT_SEND_RES, typeof(GS2C_Grant_Send_Res))]
    public void ReceiveGrantSend(Packet pak)
    {
        GS2C_Grant_Send_Res res = (GS2C_Grant_Send_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            int oil = res.oil;
            if(money > 0)
            {
                NewPlayerPackageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
                data.canReceiveRewardPackages.Add(new DailyMoneyReward(string.Empty, string.Empty));
            }
            if(oil > 0)
            {
                NewPlayerPackageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
                data.canReceiveRewardPackages.Add(new DailyOilReward(string.Empty, string.Empty));
            }
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_GET_MONEY_REQ, typeof(GS2C_Grant_GetMoney_Res))]
    public void ReceiveGrantGetMoney(Packet pak)
    {
        GS2C_Grant_GetMoney_Res res = (GS2C_Grant_GetMoney_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            // The amount is logged before the check. A zero or negative amount queues nothing, but
            // the publisher is still notified.
            Debug.Log("ReceiveGrantGetMoney: money: " + money);

            if (money > 0)
            {
                NewPlayerPackageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
                data.canReceiveRewardPackages.Add(new DailyMoneyReward(string.Empty, string.Empty));              
            }
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_GET_OIL_REQ, typeof(GS2C_Grant_GetOil_Res))]
    public void ReceiveGrantGetOil(Packet pak)
    {
        GS2C_Grant_GetOil_Res res = (GS2C_Grant_GetOil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Works like the money handler for oil: a positive amount queues exactly one
            // DailyOilReward, and NotifyRewardCheck runs for any error code.
            int oil = res.oil;
            Debug.Log("ReceiveGrantGetOil: money: " + oil);

            if (oil > 0)
            {
                NewPlayerPackageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
                data.canReceiveRewardPackages.Add(new DailyOilReward(string.Empty, string.Empty));
              
            }
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, typeof(GS2C_Grant_ReceiveMoney_Res))]
    public void ReceiveGrantReceiveMoney(Packet pak)
    {
        // Formats the received amount into word text 22200020 and shows the result as a centered
        // tip. Unlike the handlers above, it calls NotifyRewardReceive rather than
        // NotifyRewardCheck, and it does so for any error code.
        GS2C_Grant_ReceiveMoney_Res res = (GS2C_Grant_ReceiveMoney_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            string str = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200020), money);  
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(str, 1);
        }
        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }
#endregion
}
