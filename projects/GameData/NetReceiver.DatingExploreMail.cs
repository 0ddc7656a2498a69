/*
 * Handles server responses for dating, reminders, registration, subjects, exploration, jobs and
 * mail. Each method is tagged with PacketHandlerAttribute, which pairs a request opcode with the
 * response type. Each method reads the response from pak.m_object and branches on its errorCode.
 * It then writes results into the managers held by the Globals singleton (mostly TaskManager and
 * the actor data) and opens or refreshes a GUI window that reads those fields. Some handlers drive
 * the next step themselves. A move confirmation sends the explore-task request, an invite
 * confirmation asks for the reminder list again, and a finished exploration fills the static
 * GUISingleDrop.dropItemList before the drop window is opened.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{

    /// <summary>
    /// Rebuilds TaskManager.MapDatingInfo from the response, keyed by girlId, with each entry
    /// holding its place and dating ids. It then opens GUIDating on its phone list. The map is
    /// cleared before errorCode is checked. So for any code other than 10000 the map is left empty
    /// and no window opens.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, typeof(GS2C_Girl_Dating_List_Res))]
    public void ReceiveGirlDatingListResponse(Packet pak)
    {
        GS2C_Girl_Dating_List_Res Res = pak.m_object as GS2C_Girl_Dating_List_Res;
        Singleton<Globals>.Instance.MTaskManager.MapDatingInfo.Clear();
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager.MapDatingInfo.Clear();
            for (int i = 0; i < Res.girls.Count; i++)
            {
                TaskManager.DatingInfo stDatingInfo = new TaskManager.DatingInfo();
                stDatingInfo.nGirld = Res.girls[i].girlId;
                stDatingInfo.nPlaceID = Res.girls[i].placeId;
                stDatingInfo.nDatingId = Res.girls[i].datingId;
                Singleton<Globals>.Instance.MTaskManager.MapDatingInfo.Add(stDatingInfo.nGirld, stDatingInfo);
            }

            // The work below runs in the callback that CreateWindow hands the GUIDating instance
            // to, not directly in this handler.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIDating>(delegate(GUIDating gui)
                {
                    // Closes any GUIGirlAttribute window that is open before the phone list is
                    // shown.
                    GUIGirlAttribute guiGirlAttr = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIGirlAttribute>();
                    if (guiGirlAttr != null)
                    {
                        guiGirlAttr.Close();
                    }
                    gui.ShowGFListPhone();
                    // Checks two tutorial keys independently: "x07" at step 2 and "x11" at step 1.
                    // Each one triggers NewTriggerSave on the same bottom-panel button path, so
                    // both can fire for one response.
                    int teachId = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x07");
                    if (teachId == 2)
                    {
                        Singleton<Globals>.Instance.MTeachManager.NewTriggerSave("GUIMain/BottomPanel/ScrollListBottom/Container0/ButtonInvisible0", 1, 0f);
                    }
                    teachId = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x11");
                    if (teachId == 1)
                    {
                        Singleton<Globals>.Instance.MTeachManager.NewTriggerSave("GUIMain/BottomPanel/ScrollListBottom/Container0/ButtonInvisible0", 1, 0f);
                    }
                });
        }
    }

    /// <summary>
    /// Resets bDatingSucess to 0 and clears mapDatingPlaces before the errorCode check. With code
    /// 10000 the flag becomes 1, places are added keyed by placeId, and phone talk is shown. Code
    /// 69002 also shows phone talk but leaves the flag at 0 and the map empty. Every other code
    /// only shows an error tip.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_DAIL_GIRL_REQ, typeof(GS2C_Girl_Dating_Dial_Res))]
    public void ReceiveDailGirlResponse(Packet pak)
    {

        Singleton<Globals>.Instance.MTaskManager.bDatingSucess = 0;
        GS2C_Girl_Dating_Dial_Res Res = pak.m_object as GS2C_Girl_Dating_Dial_Res;
        Singleton<Globals>.Instance.MTaskManager.mapDatingPlaces.Clear();
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager.bDatingSucess = 1;
            for (int i = 0; i < Res.places.Count; i++)
            {
                TaskManager.DatingPlaces stDatingPlaces = new TaskManager.DatingPlaces();
                stDatingPlaces.nPlaceID = Res.places[i].placeId;
                stDatingPlaces.bNew = Res.places[i].isNew;
                stDatingPlaces.bMeet = Res.places[i].flag;
                // The girl id comes from the response as a whole, not from the place record, so
                // every place added here carries the same girlId.
                stDatingPlaces.nGirlID = Res.girlId;
                stDatingPlaces.bGrilDream = Res.places[i].isGirlDream;
                Singleton<Globals>.Instance.MTaskManager.mapDatingPlaces.Add(stDatingPlaces.nPlaceID, stDatingPlaces);
            }

            // The phone talk view is refreshed only if GUIDating is already open; this handler
            // does not create the window.
            GUIDating guiDating = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDating>();
            if (guiDating != null)
            {
                guiDating.ShowPhoneTalk();
            }
        }
        else if (Res.errorCode == 69002)
        {
            GUIDating guiDating = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDating>();
            if (guiDating != null)
            {
                guiDating.ShowPhoneTalk();
            }
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(Res.errorCode);
        }

    }

    /// <summary>
    /// With code 10000 it stores the quest id and the dating girl in TaskManager, closes GUIDating,
    /// sets mbDatingRole and starts the map move animation. Any other code clears mbDatingRole and
    /// shows the error tip, so the flag always reflects the last start attempt.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, typeof(GS2C_Girl_Dating_Start_Res))]
    public void ReceiveDateToGrilResponse(Packet pak)
    {
        GS2C_Girl_Dating_Start_Res Res = pak.m_object as GS2C_Girl_Dating_Start_Res;
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager.mCurTaskId = Res.qdId;
            Singleton<Globals>.Instance.MTaskManager.mCurDatingGirid = Res.girlId;
            GUIDating guiDating = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDating>();
            if (guiDating != null)
            {
                guiDating.Close();
            }
            Singleton<Globals>.Instance.MTaskManager.mbDatingRole = true;
            Singleton<Globals>.Instance.MNpcManager.MapMoveAnimation();
        }
        else
        {
            Singleton<Globals>.Instance.MTaskManager.mbDatingRole = false;
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(Res.errorCode);
        }
    }

    /// <summary>
    /// nowTime is copied into mSystemTimeS2C and mapRecord is cleared before errorCode is checked.
    /// A failing response therefore still updates the server time and leaves the record list empty.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, typeof(GS2C_Player_Reminder_List_Res))]
    public void ReceivePlayerReminderList(Packet pak)
    {
        GS2C_Player_Reminder_List_Res Res = pak.m_object as GS2C_Player_Reminder_List_Res;
        Singleton<Globals>.Instance.MTaskManager.mSystemTimeS2C = Res.nowTime;
        Singleton<Globals>.Instance.MTaskManager.mapRecord.Clear();

        if (Res.errorCode == 10000)
        {
            // Records are appended in the order the server sends them, with no key, so repeated
            // dates or places all stay in mapRecord.
            for (int i = 0; i < Res.records.Count; i++)
            {
                TaskManager.Record stRecord = new TaskManager.Record();
                stRecord.type = Res.records[i].type;
                stRecord.date = Res.records[i].date;
                stRecord.isDone = Res.records[i].isDone;
                stRecord.placeId = Res.records[i].placeId;
                stRecord.placeName = Res.records[i].placeName;
                stRecord.girlId = Res.records[i].girlId;
                stRecord.nDatingID = Res.records[i].datingID;
                stRecord.FestivalInfo = Res.records[i].FestivalInfo;
                Singleton<Globals>.Instance.MTaskManager.mapRecord.Add(stRecord);
            }

            // The memo view is shown only if GUIDating is already open.
            GUIDating guiDating = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDating>();
            if (guiDating != null)
            {
                guiDating.ShowGFListMemo();
            }
        }
    }

    /// <summary>
    /// With code 10000 it asks the server for the reminder list again; the reply arrives at
    /// ReceivePlayerReminderList. It then closes GUIDating and plays a short spoken exchange over
    /// the building explore background.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_DATINT_G_INVITE_SUCCESS_RES, typeof(GS2C_Dating_Invite_Success_Res))]
    public void ReceivePDatingInviteSuccess(Packet pak)
    {
        GS2C_Dating_Invite_Success_Res Res = pak.m_object as GS2C_Dating_Invite_Success_Res;
        if (Res.errorCode == 10000)
        {
            NetSender.Instance.C2GSPlayerReminderList();

            GUIDating guiDating = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDating>();
            if (guiDating != null)
            {
                guiDating.Close();
            }
            // The speaker is whichever girl id is in nCurRoleDatingGirlID when this response
            // arrives. Her display name is read from the actor data.
            long nGirlID = Singleton<Globals>.Instance.MTaskManager.nCurRoleDatingGirlID;
            GirlData stGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(nGirlID);
            string strName = stGirlData.BasicData.Name;
            string strSay = Singleton<Globals>.Instance.MDataTableManager.GetWordText(4001);
            // Both lists hold four entries. There are audio ids 11024 to 11027, and the strings
            // alternate the girl's name with word text 4001. ShowTalkObj gets the two lists side
            // by side, along with buildingExploreBG as the background type.
            List<int> list_Audio = new List<int>();
            List<string> list_strSay = new List<string>();
            list_Audio.Add(11024);
            list_Audio.Add(11025);
            list_Audio.Add(11026);
            list_Audio.Add(11027);

            list_strSay.Add(strName);
            list_strSay.Add(strSay);
            list_strSay.Add(strName);
            list_strSay.Add(strSay);
            string strType = Singleton<Globals>.Instance.MTaskManager.buildingExploreBG;
            GUISingleDrop.ShowTalkObj(list_Audio, list_strSay, strType);
        }
    }


    /// <summary>
    /// With code 10000 and playerID 0, the temporary login name, password and guest flag become the
    /// saved settings, and a login challenge starts with them. A nonzero playerID only shows center
    /// tip 21300022 for 3 seconds. Any other code wipes the saved name and password, marks the
    /// account as guest, and opens GUIPreLogin with the error.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ACCOUNT_LOGIN_REQ, typeof(LS2C_Account_Register_Res))]
    public void ReceiveRegisterResponse(Packet pak)
    {
        LS2C_Account_Register_Res res = pak.m_object as LS2C_Account_Register_Res;
        if (res.errorCode == 10000)
        {
            if (res.playerID == 0)
            {
                // The temp values are copied first because RequestLoginChallenge is called with
                // the just-updated Setting_LoginName and Setting_LoginPass.
                GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
                GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;
                GameDefines.Setting_IsGuest = GameDefines.TempSetting_IsGuest;
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(GameDefines.Setting_LoginName, GameDefines.Setting_LoginPass, 1, false);
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300022, 3.0f);
            }
        }
        else
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;

            // The lambda captures res, so ErrorMessage receives this response's code when the
            // window callback runs.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPreLogin>(delegate(GUIPreLogin gui)
                {
                    gui.ErrorMessage(res.errorCode);
                });
        }
    }



    /// <summary>
    /// Clears PlayerSubjectDataList, then sets each named subject value and appends it in a fixed
    /// order: literature, math, language, technology, sports, art. List indexes 0 to 5 follow that
    /// order. NotifySubjectUpdate is called only after all six are in place.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.SUBJECT_PROPERTIES_REQ, typeof(GS2C_Subject_Properties_Res))]
    public void ReceiveSubjectPropertyResponse(Packet pak)
    {
        GS2C_Subject_Properties_Res res = pak.m_object as GS2C_Subject_Properties_Res;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Clear();
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Literature = res.literature;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.literature);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Math = res.math;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.math);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Language = res.language;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.language);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Technology = res.technology;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.technology);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Sports = res.sports;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.sports);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.Art = res.art;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList.Add(res.art);
            Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifySubjectUpdate();
        }
    }

    /// <summary>
    /// With code 10000 it stores the place, its current and total counts, and the task id, and sets
    /// exploreFinished to false. Code 70001 sets exploreFinished to true, records the error code
    /// and stores the place and counts, but leaves currentExploreTaskID untouched. GUIBuildExplore
    /// is opened and refreshed for every code. Other codes change no TaskManager fields, so the
    /// window shows the earlier values.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_GET_TASK_REQ, typeof(GS2C_Explore_Get_Task_Res))]
    public void ReceiveExploreGetTaskResponse(Packet pak)
    {
        GS2C_Explore_Get_Task_Res Res = pak.m_object as GS2C_Explore_Get_Task_Res;
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager.currentExplorePlaceID = Res.placeId;
            Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName = Res.placeName;
            Singleton<Globals>.Instance.MTaskManager.exploreCount = Res.placeNowCount;
            Singleton<Globals>.Instance.MTaskManager.exploreTotalCount = Res.placeTotalCount;
            Singleton<Globals>.Instance.MTaskManager.currentExploreTaskID = Res.taskId;
            Singleton<Globals>.Instance.MTaskManager.exploreFinished = false;
        }
        else if (Res.errorCode == 70001)
        {
            Singleton<Globals>.Instance.MTaskManager.exploreFinished = true;
            Singleton<Globals>.Instance.MTaskManager.exploreErrorCode = Res.errorCode;
            Singleton<Globals>.Instance.MTaskManager.currentExplorePlaceID = Res.placeId;
            Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName = Res.placeName;
            Singleton<Globals>.Instance.MTaskManager.exploreCount = Res.placeNowCount;
            Singleton<Globals>.Instance.MTaskManager.exploreTotalCount = Res.placeTotalCount;
        }

        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBuildExplore>(delegate(GUIBuildExplore buildExplore)
         {
             buildExplore.updateBuildingPlaceInfo();
         });
    }

    /// <summary>
    /// With code 10000 it stores the target building as BuildID, calls setmbSuoPing(false) and
    /// turns the player face on. Buildings 108 and 115 request the beauty billboard. Every other
    /// building requests its explore task. On failure the camera animation is returned, the face is
    /// turned off and mbDatingPlay is cleared.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Can_Move_Req, typeof(GS2C_Can_Move_Res))]
    public void ReceiveGS2CCanMove(Packet pak)
    {
        GS2C_Can_Move_Res Res = pak.m_object as GS2C_Can_Move_Res;
        if (10000 == Res.errorCode)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.BuildID = Res.targetBuildingId;
            Singleton<Globals>.Instance.MNpcManager.setmbSuoPing(false);
            Singleton<Globals>.Instance.MNpcManager.SetPlayerFace(true);

            if (Res.targetBuildingId == 108 || Res.targetBuildingId == 115)
            {
                NetSender.Instance.RequestBeautyBillBoardShow();
            }
            else
            {
                // currentExplorePlaceID is reset to 0 after the request is sent. It stays 0 until
                // ReceiveExploreGetTaskResponse writes a place id for code 10000 or 70001.
                NetSender.Instance.C2GSRequestExploreTask(Res.targetBuildingId);
                Singleton<Globals>.Instance.MTaskManager.currentExplorePlaceID = 0;
            }

            // The radar scan is shown for both building branches. The CG and mail handlers hide it
            // again when their windows open.
            GUIRadarScan.Show();
        }
        else
        {
            Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();
            Singleton<Globals>.Instance.MNpcManager.SetPlayerFace(false);
            Singleton<Globals>.Instance.MNpcManager.mbDatingPlay = false;
        }
    }

    /// <summary>
    /// Opens GUIEnchanted only for code 10000. Inside the callback it hides the radar scan, passes
    /// the response's Cgs to SetChapterDic, then asks the window to display its chapter list.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.SYSTEM_CG_REQ, typeof(GS2C_Cg_Get_Res))]
    public void ReceiveGirlCG(Packet pak)
    {
        GS2C_Cg_Get_Res res = pak.m_object as GS2C_Cg_Get_Res;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIEnchanted>(delegate(GUIEnchanted gui)
            {
                GUIRadarScan.Hide();
                gui.SetChapterDic(res.Cgs);
                gui.DisplayChapterList();
            });
        }
    }


    /// <summary>
    /// For every response it clears requestTasking and removes oldTaskId from the unfinished and
    /// can-accept lists before looking at errorCode. Code 10000 moves TaskManager to the new
    /// explore task, ends the current task and camera state, collects rewards into
    /// GUISingleDrop.dropItemList and opens the drop window. Codes 70001 and 70003 update the
    /// counts, end the task, close the talk view and refresh the explore window, and add no
    /// rewards.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_IS_FINISH_REQ, typeof(GS2C_Explore_Is_Finish_Res))]
    public void ReceiveExploreIsFinishedResponse(Packet pak)
    {
        GS2C_Explore_Is_Finish_Res Res = pak.m_object as GS2C_Explore_Is_Finish_Res;
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Count; i++)
        {
            // Unfinished entries are matched by their Task_ID field, while the can-accept list
            // holds bare ids that are compared directly.
            if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i].Task_ID == Res.oldTaskId)
            {
                Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(Singleton<Globals>.Instance.MTaskManager._mUnfinishList[i]);
            }
        }

        for (int i = 0; i < Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Count; i++)
        {
            if (Singleton<Globals>.Instance.MTaskManager._mCanAcceptList[i] == Res.oldTaskId)
            {
                Singleton<Globals>.Instance.MTaskManager._mCanAcceptList.Remove(Res.oldTaskId);
            }
        }
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTaskManager.currentExploreTaskID = Res.newTaskId;
            Singleton<Globals>.Instance.MTaskManager.exploreCount = Res.placeNowCount;
            Singleton<Globals>.Instance.MTaskManager.exploreTotalCount = Res.placeTotalCount;
            Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName = Res.newPlaceName;

            TaskConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>();
            Dictionary<int, TaskConfig.TaskObject> dicTaskObject;
            config.GeTaskObjectList(out dicTaskObject);
            // Looks up the old task in the TaskConfig table. The talk view is destroyed only when
            // Task_Has_Branch is 0, so a task with a branch keeps its talk view open here.
            if (dicTaskObject[Res.oldTaskId].Task_Has_Branch == 0)
            {
                GUITaskTalkView talkView = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTalkView>();
                if (talkView)
                {
                    talkView.DestroyThisGUI();
                }

            }


            // Ends the current task, returns the camera and turns the player face on, the same
            // three steps as the 70001/70003 branch.
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();
            Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();
            Singleton<Globals>.Instance.MNpcManager.SetPlayerFace(true);


            // Each reward field adds one entry to the static dropItemList, and only when its value
            // is positive. MONEY_ICON entries carry a label, a count and a sprite name. ITEM_TEXT
            // entries have no count; the number is formatted into the label instead. The list is
            // appended to here, not cleared.
            if (Res.Reward_ExploreCount > 0)
            {
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.MONEY_ICON;
                // The explore label is formatted with currentTaskExploreName, which was set from
                // newPlaceName above.
                item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXPLORE), Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName);

                item.num = Res.Reward_ExploreCount;
                item.spritename = "IconFangdajing";
                GUISingleDrop.dropItemList.Add(item);
            }
            if (Res.Reward_Money > 0)
            {
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.MONEY_ICON;
                item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY);
                item.num = Res.Reward_Money;
                item.spritename = "IconMoney";
                GUISingleDrop.dropItemList.Add(item);

            }
            if (Res.Reward_Ingot > 0)
            {
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INGOT), Res.Reward_Ingot);
                GUISingleDrop.dropItemList.Add(item);
            }
            if (Res.Reward_Exp > 0)
            {
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP), Res.Reward_Exp);
                GUISingleDrop.dropItemList.Add(item);
            }
            // The first attribute reward is picked by type. Types 801 to 809 use word text at type
            // - 801 + 8018; for example type 803 gives 803 - 801 + 8018 = 8020, shown with
            // IconJingyan. Types 42 to 47 use the study label with sprite "Icon" +
            // ColorNameConfig[type - 42] + "2"; type 44 reads index 2. Type 5 gives AIXIN text and
            // type 3 gives OIL text. Any other type adds nothing.
            if (Res.Reward_AttrNum1 > 0)
            {
                if (Res.Reward_AttrType1 >= 801 && Res.Reward_AttrType1 <= 809)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.MONEY_ICON;
                    int page = 801;
                    int wordIndex = 8018;
                    string desText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(Res.Reward_AttrType1 - page + wordIndex);
                    item.obj = desText;
                    item.num = Res.Reward_AttrNum1;
                    item.spritename = "IconJingyan";
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType1 >= 42 && Res.Reward_AttrType1 <= 47)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.MONEY_ICON;
                    item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.STUDY_PROPERTY);
                    item.num = Res.Reward_AttrNum1;
                    string SpriteName = "Icon" + GUIStudy.ColorNameConfig[(Res.Reward_AttrType1 - 42)] + "2";
                    item.spritename = SpriteName;
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType1 == 5)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.AIXIN), Res.Reward_AttrNum1);
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType1 == 3)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.OIL), Res.Reward_AttrNum1);
                    GUISingleDrop.dropItemList.Add(item);
                }
            }
            // The second attribute pair goes through the same type ranges and labels as the first,
            // so each pair can add at most one entry.
            if (Res.Reward_AttrNum2 > 0)
            {
                if (Res.Reward_AttrType2 >= 801 && Res.Reward_AttrType2 <= 809)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.MONEY_ICON;
                    int page = 801;
                    int wordIndex = 8018;
                    string desText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(Res.Reward_AttrType2 - page + wordIndex);
                    item.obj = desText;
                    item.num = Res.Reward_AttrNum2;
                    item.spritename = "IconJingyan";
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType2 >= 42 && Res.Reward_AttrType2 <= 47)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.MONEY_ICON;
                    item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.STUDY_PROPERTY);
                    item.num = Res.Reward_AttrNum2;
                    string SpriteName = "Icon" + GUIStudy.ColorNameConfig[(Res.Reward_AttrType2 - 42)] + "2";
                    item.spritename = SpriteName;
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType2 == 5)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.AIXIN), Res.Reward_AttrNum2);
                    GUISingleDrop.dropItemList.Add(item);
                }
                else if (Res.Reward_AttrType2 == 3)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.OIL), Res.Reward_AttrNum2);
                    GUISingleDrop.dropItemList.Add(item);
                }
            }
            // Each rewarded item becomes an ITEM_ICON entry, with the item id as obj and its count
            // as num. No zero check is made on the count.
            for (int i = 0; i < Res.rewardItems.Count; i++)
            {
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.ITEM_ICON;
                item.obj = Res.rewardItems[i].itemId;
                item.num = Res.rewardItems[i].itemNum;
                GUISingleDrop.dropItemList.Add(item);
            }



            // The block below runs only when isSuccess is set. A positive newPlaceId adds an entry
            // announcing the new place and switches the current place id and name to it. A
            // non-null reward adds its money, exp, intimacy and items the same way as the
            // top-level fields.
            if (Res.isSuccess)
            {
                if (Res.newPlaceId > 0)
                {
                    GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXPLORE_PLACE), Res.newPlaceName);

                    Singleton<Globals>.Instance.MTaskManager.exploreCount = Res.placeNowCount;
                    Singleton<Globals>.Instance.MTaskManager.exploreTotalCount = Res.placeTotalCount;
                    GUISingleDrop.dropItemList.Add(item);

                    Singleton<Globals>.Instance.MTaskManager.currentExplorePlaceID = Res.newPlaceId;
                    Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName = Res.newPlaceName;
                }

                
                if (Res.reward != null)
                {
                    if (Res.reward.money > 0)
                    {
                        GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                        item.type = GUISingleDrop.ItemType.MONEY_ICON;
                        item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY);
                        item.num = Res.reward.money;
                        item.spritename = "IconMoney";
                        GUISingleDrop.dropItemList.Add(item);
                    }
                    if (Res.reward.exp > 0)
                    {
                        GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                        item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        item.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP), Res.reward.exp);
                        GUISingleDrop.dropItemList.Add(item);
                    }

                    if (Res.reward.intimacyNum > 0)
                    {
                        GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                        item.type = GUISingleDrop.ItemType.ITEM_TEXT;
                        // Unlike the other text entries, the intimacy amount is appended after the
                        // label text instead of being formatted into it.
                        item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INTIMACY) + Res.reward.intimacyNum;
                        GUISingleDrop.dropItemList.Add(item);
                    }
                    //reward
                    for (int i = 0; i < Res.reward.rewardItems.Count; i++)
                    {
                        GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                        item.type = GUISingleDrop.ItemType.ITEM_ICON;
                        item.obj = Res.reward.rewardItems[i].itemId;
                        item.num = Res.reward.rewardItems[i].itemNum;
                        GUISingleDrop.dropItemList.Add(item);
                    }
                }


            }

            // The explore window is refreshed only if it is already open. This happens after the
            // TaskManager counts and names above are written, so it reads the new values.
            GUIBuildExplore guiBuildExplore = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
            if (guiBuildExplore != null)
            {
                guiBuildExplore.updateBuildingPlaceInfo();
            }

            // GUISingleDrop is created in every case, but UpdateData runs only when at least one
            // reward entry was collected.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
            {
                if (GUISingleDrop.dropItemList.Count > 0)
                {
                    gui.UpdateData();
                    gui.DropFinishedEvents += delegate(GameObject dropObj)
                    {
                    };
                }
            });
        }
        else if (Res.errorCode == 70003 || Res.errorCode == 70001)
        {

            // Counts and the place name come from the response even though no task is assigned;
            // exploreErrorCode keeps which of the two codes arrived.
            Singleton<Globals>.Instance.MTaskManager.exploreCount = Res.placeNowCount;
            Singleton<Globals>.Instance.MTaskManager.exploreTotalCount = Res.placeTotalCount;
            Singleton<Globals>.Instance.MTaskManager.currentTaskExploreName = Res.newPlaceName;
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();
            Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();
            Singleton<Globals>.Instance.MNpcManager.SetPlayerFace(true);
            Singleton<Globals>.Instance.MTaskManager.exploreErrorCode = Res.errorCode;



            // Here the talk view is destroyed whatever the task's branch setting, unlike the 10000
            // path.
            GUITaskTalkView talkView = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTalkView>();
            if (talkView != null)
            {
                talkView.DestroyThisGUI();
            }


            GUIBuildExplore guiBuildExplore = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
            if (guiBuildExplore != null)
            {
                guiBuildExplore.updateBuildingPlaceInfo();
            }
        }
    }

    /// <summary>
    /// With code 10000 it clears MJobDataList and refills it keyed by job type, each entry holding
    /// exp, level and max exp. Other codes leave the previous job data in place.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_JOB_DATA_REQ, typeof(GS2C_Player_Job_Exp_Res))]
    public void ReceivePlayerJobDataResponse(Packet pak)
    {
        GS2C_Player_Job_Exp_Res Res = pak.m_object as GS2C_Player_Job_Exp_Res;
        if (Res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MActorData.JobData.MJobDataList.Clear();
            for (int i = 0; i < Res.job_exp.Count; i++)
            {
                PlayerJobData.JobHangyeData JobData = new PlayerJobData.JobHangyeData();
                JobData.JobType = Res.job_exp[i].type;
                JobData.JobValue = Res.job_exp[i].exp;
                JobData.JobLevel = Res.job_exp[i].lv;
                JobData.JobMaxExp = Res.job_exp[i].maxExp;
                Singleton<Globals>.Instance.MGameDataManager.MActorData.JobData.MJobDataList.Add(Res.job_exp[i].type, JobData);
            }



        }
    }



    /// <summary>
    /// The radar scan is hidden before the check, so it goes away for every mail list response.
    /// Only code 10000 passes the emails and maxPageNum to GUIMail.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_EMAIL_LIST_REQ, typeof(GS2C_Email_Res))]
    public void ReceiveGetMailListResponse(Packet pak)
    {
        GS2C_Email_Res res = pak.m_object as GS2C_Email_Res;
        GUIRadarScan.Hide();
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMail>(delegate(GUIMail gui)
            {
                gui.UpdateMailData(res.emails, res.maxPageNum);
            });
        }
    }


    /// <summary>
    /// With code 10000 it passes the read emailId to GUIMail through UpdateMailRead. Other codes
    /// change nothing.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_READ_EMAIL_REQ, typeof(GS2C_Read_Email_Res))]
    public void ReceiveReadMailResponse(Packet pak)
    {
        GS2C_Read_Email_Res res = pak.m_object as GS2C_Read_Email_Res;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMail>(delegate(GUIMail gui)
            {
                gui.UpdateMailRead(res.emailId);
            });
        }
    }
}
