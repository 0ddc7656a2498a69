/*
 * Handles server replies for mail, the pageant contest and the billboard auction. Each handler
 * casts the packet's m_object to its response type and checks errorCode against ErrorCode.AllOK.
 * It then writes fields into the shared PageantManager reached through Globals, and opens,
 * refreshes or closes windows through MGUIManager. Handlers are bound to opcodes by the
 * PacketHandler attribute rather than called from here. Several depend on state left by other
 * calls: the join reply reads bChallengeagain, the purchase reply reads nCurBillBoardIndex and
 * nCurHighPrice, and the purchase and bid-refresh replies edit the BillBoardList that the
 * enter-billboard reply builds.
 */
using UnityEngine;

public partial class NetReceiver : Singleton<NetReceiver> 
{
    /// <summary>
    /// After a successful delete this shows a three-second center tip and asks the server for the
    /// whole mail list again, so the removal appears only once that list reply arrives rather than
    /// being applied locally; any other error code is ignored without feedback.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_DELETE_EMAIL_REQ, typeof(rennotia.GS2C_Delete_Email_Res))]
    public void ReceiveDeleteMailResponse(Packet pak)
	{
		rennotia.GS2C_Delete_Email_Res _GS2C_Delete_Email_Res = (rennotia.GS2C_Delete_Email_Res)pak.m_object;
		if (_GS2C_Delete_Email_Res.errorCode == (int)ErrorCode.AllOK)
        {//Delete Mail Succeed...
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(17005,3f);
            NetSender.Instance.C2GSRequestMailList();
        }
	}

    /// <summary>
    /// Follows the same pattern as delete: on success it shows a tip and re-requests the full mail
    /// list, so the attachment's new state in the list comes from the server's next reply; failure
    /// codes show nothing.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, typeof(rennotia.GS2C_Get_Email_Attachment_Res))]
    public void ReceiveGetMailAttachMentResponse(Packet pak)
	{
		rennotia.GS2C_Get_Email_Attachment_Res _GS2C_Get_Email_Attachment_Res = (rennotia.GS2C_Get_Email_Attachment_Res)pak.m_object;
		if (_GS2C_Get_Email_Attachment_Res.errorCode == (int)ErrorCode.AllOK)
        {//Get Mail attachment Succeed...
            
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(17002,3f);
            NetSender.Instance.C2GSRequestMailList();
        }
	}

    [PacketHandler(PacketOpcode.GS2C_SEND_EMAIL_RES, typeof(rennotia.GS2C_Send_Email_Res))]
    public void ReceiveNewMailResponse(Packet pak)
	{
		rennotia.GS2C_Send_Email_Res _GS2C_Send_Email_Res = (rennotia.GS2C_Send_Email_Res)pak.m_object;
		if (_GS2C_Send_Email_Res.errorCode == (int)ErrorCode.AllOK)
        {
		}
	}

    ///////选美相关

    [PacketHandler(PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES,typeof(rennotia.GS2C_Beauty_First_Enter_Res))]
    public void ReceivePageantFirstStageResponse(Packet pak)
    {
        // On success the contest number and remaining time are stored in PageantManager before the
        // join window is created, so the window's creation callback and its first view can already
        // read them.
        rennotia.GS2C_Beauty_First_Enter_Res _GS2C_Beauty_First_Enter_Res = (rennotia.GS2C_Beauty_First_Enter_Res)pak.m_object;
        if (_GS2C_Beauty_First_Enter_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.nSession = _GS2C_Beauty_First_Enter_Res.contestNumber;
            Singleton<Globals>.Instance.MPageantManager.LRemainingTime = _GS2C_Beauty_First_Enter_Res.remainTime;
            // The callback receives the newly created join window. It closes every other pageant
            // and billboard window that might be open and hides the main GUI, so the join screen
            // is shown alone; each lookup is null-checked because any of those windows may not
            // exist at this moment.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantJoin>((CreateUI) =>
            {
                GUIBillBoardPre pre = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                if (pre != null)
                {
                    pre.Close();
                }
                GUIBillBoardStageOne one = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageOne>();
                if (one != null)
                {
                    one.Close();
                }
                GUIPageantRankEnd end =  Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                if (end != null)
                {
                    end.Close();
                }
                GUIPageantRecord record = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                if (record != null)
                {
                    record.Close();
                }
                GUIPageantShowGirl showgirl = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                if (showgirl != null)
                {
                    showgirl.Close();
                }
                GUIPageantSecondStage stage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (stage2 != null)
                {
                    stage2.Close();
                }
                GUIPageantEnd stage3 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (stage3 != null)
                {
                    stage3.Close();
                }
                GUIBillBoardStageTwo billStage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                if (billStage2 != null)
                {
                    billStage2.Close();
                }
                GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (main!= null)
                {
                    main.SetVisible(false);
                }
                // ShowWnd(1) runs only after the other windows are closed and GUIMain is hidden,
                // selecting the join window's first view.
                CreateUI.ShowWnd(1);
            });
        }
        else
            if (_GS2C_Beauty_First_Enter_Res.errorCode == (int)ErrorCode.BEAUTY_FINALS_NOTOPENING)
            {
                // When the finals are not open, a tip is shown and the join, second-stage and end
                // windows are closed, which takes the player out of the pageant screens; error
                // codes other than this one and AllOK change nothing.
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14123, 3f);

                GUIPageantJoin returnJoinPanel = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (returnJoinPanel != null)
                {
                    returnJoinPanel.Close();
                }

                GUIPageantSecondStage returnBeginPanel = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (returnBeginPanel != null)
                {
                    returnBeginPanel.Close();
                }

                GUIPageantEnd returnFinitePanel = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (returnFinitePanel != null)
                {
                    returnFinitePanel.Close();
                }
            }
    }
    [PacketHandler(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ,typeof(rennotia.GS2C_Beauty_First_Stage_Res))]
    public void ReceivePageantJoinResponse(Packet pak)
    {
        // Copies round, server time, free hint count, theme id and name, the ingot price for extra
        // counts and the reward into PageantManager before any UI work, so these fields are
        // updated even when no join window is open.
        rennotia.GS2C_Beauty_First_Stage_Res _GS2C_Beauty_First_Stage_Res = (rennotia.GS2C_Beauty_First_Stage_Res)pak.m_object;
        if (_GS2C_Beauty_First_Stage_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.nRound = _GS2C_Beauty_First_Stage_Res.joinInfo.round;
            Singleton<Globals>.Instance.MPageantManager.nTShowSystemTime = _GS2C_Beauty_First_Stage_Res.joinInfo.sysTime;
            Singleton<Globals>.Instance.MPageantManager.nFreeTCount = _GS2C_Beauty_First_Stage_Res.joinInfo.freeTCount;
            Singleton<Globals>.Instance.MPageantManager.nThemeID = _GS2C_Beauty_First_Stage_Res.joinInfo.themeId;
            Singleton<Globals>.Instance.MPageantManager.StrTheme = _GS2C_Beauty_First_Stage_Res.joinInfo.themeName;
            Singleton<Globals>.Instance.MPageantManager.buyTCountIngot = _GS2C_Beauty_First_Stage_Res.joinInfo.buyTCountIngot;
            Singleton<Globals>.Instance.MPageantManager.rewardMoney = _GS2C_Beauty_First_Stage_Res.rewardMoney;
            // bChallengeagain picks the target score: on a retry nTargetStore takes getScore,
            // otherwise needScore; girlId is stored the same way in both branches. Example: a
            // retry reply with needScore 80 and getScore 65 sets nTargetStore to 65.
            if (Singleton<Globals>.Instance.MPageantManager.bChallengeagain==true)
            {
                Singleton<Globals>.Instance.MPageantManager.nCurModelID = _GS2C_Beauty_First_Stage_Res.joinInfo.girlId;
                Singleton<Globals>.Instance.MPageantManager.nTargetStore = _GS2C_Beauty_First_Stage_Res.joinInfo.getScore;
                
            }
            else
            {
                Singleton<Globals>.Instance.MPageantManager.nCurModelID = _GS2C_Beauty_First_Stage_Res.joinInfo.girlId;
                Singleton<Globals>.Instance.MPageantManager.nTargetStore = _GS2C_Beauty_First_Stage_Res.joinInfo.needScore;
            }
            // Without an open join window nothing below runs, so the reply only updates manager
            // state.
            GUIPageantJoin join = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (join != null)
            {
                // An active mTShow means the show view is already on screen, so this reply is
                // treated as the show's outcome; otherwise the window just switches to its second
                // view.
                if (join.mTShow.activeSelf)
                {
                    // A rewardMoney of zero is handled as a failed show: a sound plays and an
                    // OK-style dialog opens. Any nonzero reward instead opens the award view and
                    // closes the end window.
                    if (_GS2C_Beauty_First_Stage_Res.rewardMoney == 0)
                    {
                        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui)=>
                        {
                            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");

                            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                            gui.SetDialogType(EDialogType.PAGEANT_TSHOW_FAIL);
                            // FindChild looks for a child named exactly "UILable" under the OK
                            // button; it returns null when no child has that name, and the
                            // GetComponent call on it would then throw, so the prefab's child name
                            // must stay as spelled here.
                            UILabel OKbutton = gui.GetOKBtn().transform.FindChild("UILable").GetComponent<UILabel>();
                            OKbutton.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14117);


                            // The dialog message again follows bChallengeagain, read inside the
                            // dialog callback, so retry and first-attempt failures show different
                            // word texts.
                            if (Singleton<Globals>.Instance.MPageantManager.bChallengeagain == true)
                            {
                                gui.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14080));
                            }
                            else
                            {
                                gui.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14078));
                            }
                            

                        },EDialogStyle.DialogOk);
                    }
                    else
                    {
                        // Opens the award view on the join window and then closes the end window
                        // if one is open.
                        GUIPageantJoin JoinWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
					    if (JoinWindow!= null)
					    {
                            JoinWindow.ShowAwardWnd();
					    }
                        GUIPageantEnd End = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                        if (End != null)
                        {
                            End.Close();
                        }

                    }
                    
                }
                else
                {
                    // The show view was not active, so the join window moves to its second view.
                    join.ShowWnd(2);
                }
            }

        }
        else
        {
            // For a finals-not-open error on join, a tip is shown and only the join window is
            // closed; other windows stay as they are, and other error codes are ignored.
            if (_GS2C_Beauty_First_Stage_Res.errorCode == (int)ErrorCode.BEAUTY_FINALS_NOTOPENING)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14128, 3f);

                GUIPageantJoin returnJoinPanel = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (returnJoinPanel != null)
                {
                    returnJoinPanel.Close();
                }
            }
        }
    }
    [PacketHandler(PacketOpcode.BEAUTY_FINALS_READY_REQ,typeof(rennotia.GS2C_Beauty_Finals_Ready_Res))]

    // BEAUTY_FINALS_READY_REQ 包回包
    public void ReceiveBEAUTY_FINALS_READY_RES(Packet pak)
    {
        // On success the free hint count is stored first, then the model id to display is resolved
        // from the girl id in the reply.
        rennotia.GS2C_Beauty_Finals_Ready_Res _GS2C_Beauty_Finals_Ready_Res = (rennotia.GS2C_Beauty_Finals_Ready_Res)pak.m_object;
        if (_GS2C_Beauty_Finals_Ready_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.nFreeTCount = _GS2C_Beauty_Finals_Ready_Res.freeNum; // 免费提示的次数
            // The girl is looked up by id first and, if that fails, by logic id with the value
            // cast to int. If both return null, the raw server id becomes nCurModelID; otherwise
            // the found girl's WarShipID is used. Example: a miss by id followed by a hit by logic
            // id stores that girl's WarShipID, not girlId.
            GirlData girlDatatemp = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(_GS2C_Beauty_Finals_Ready_Res.girlId);  //查到到真实女孩的数据
            if (girlDatatemp == null)
            {
                girlDatatemp = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlDataByLogicID((int)_GS2C_Beauty_Finals_Ready_Res.girlId);
            }
            if (girlDatatemp == null)
            {
                Singleton<Globals>.Instance.MPageantManager.nCurModelID = _GS2C_Beauty_Finals_Ready_Res.girlId;
            }
            else
            {
                Singleton<Globals>.Instance.MPageantManager.nCurModelID = girlDatatemp.WarShipID; //变身后的id

            }

            // refreshData runs before NetSetCloth, so the server's clothing list is applied after
            // the entrance window has reloaded its data.
            GUIPageantJudgeEntrance JudgeEntrance = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
            if (JudgeEntrance != null)
            {
                JudgeEntrance.refreshData();
                JudgeEntrance.NetSetCloth(_GS2C_Beauty_Finals_Ready_Res.girlClothes);
            }
            
        }
        else if (_GS2C_Beauty_Finals_Ready_Res.errorCode == (int)ErrorCode.BEAUTY_FINALS_HASREAD)
        {
            // The already-ready code shows a tip and refreshes the entrance window, but it leaves
            // nCurModelID, the free count and the clothing untouched.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14079, 3f);
            GUIPageantJudgeEntrance JudgeEntrance = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
            // 刷新数据 
            if (JudgeEntrance != null)
            {
                JudgeEntrance.refreshData();
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_GOTSHOW_REQ,typeof(rennotia.GS2C_Beauty_Go_TShow_Res))]
    public void ReceiveTSHOWResponse(Packet pak)
    {
        // The show reply carries friend count, bribe cost and per-judge results, which later drive
        // the show view through UpdateTShow.
        rennotia.GS2C_Beauty_Go_TShow_Res _GS2C_Beauty_Go_TShow_Res = (rennotia.GS2C_Beauty_Go_TShow_Res)pak.m_object;
                
        if (_GS2C_Beauty_Go_TShow_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.nNumFrend = _GS2C_Beauty_Go_TShow_Res.friendsNum;
            Singleton<Globals>.Instance.MPageantManager.nJudgeDamond = _GS2C_Beauty_Go_TShow_Res.bribeDiamond;
            // judgelist is cleared first, so it holds exactly the judges in this reply in server
            // order; an empty judgerInfo leaves it empty.
            Singleton<Globals>.Instance.MPageantManager.judgelist.Clear();
            for (int i = 0; i < _GS2C_Beauty_Go_TShow_Res.judgerInfo.Count; ++i)
            {
                PageantManager.JudgeInfo _judgeInfo = new PageantManager.JudgeInfo();
                _judgeInfo.nTypeBuy = _GS2C_Beauty_Go_TShow_Res.judgerInfo[i].useAddType;
                _judgeInfo.nScore = _GS2C_Beauty_Go_TShow_Res.judgerInfo[i].score;
                Singleton<Globals>.Instance.MPageantManager.judgelist.Add(_judgeInfo);

            }
            
            GUIPageantJoin judge = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (judge != null)
            {
                // isShareHelp marks a reply that follows a share-help action. The flag is reset so
                // the next reply takes the normal path; this branch shows a tip and hides the
                // radar scan, but it never calls UpdateTShow.
                if (judge.isShareHelp)
                {
                    judge.isShareHelp = false;
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14139,3f);
                    GUIRadarScan.Hide();
                }
                else
                {
                    // In the normal path the end window is closed first, so the show view is not
                    // left underneath it.
                    GUIPageantEnd End = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                    if (End != null)
                    {
                        End.Close();
                    }
                    // If the show view is not visible, ShowWnd(3) opens it; otherwise the current
                    // judge index is marked with the TSHOW use type and the hint is hidden.
                    // UpdateTShow then runs in both cases.
                    if (!judge.mTShow.activeSelf)
                    {
                        judge.ShowWnd(3);
                    }
                    else
                    {
                        //////////////////////////////////////////////////////将当前评委头像灰掉
                        judge.SetDyJudgeIndexMap(judge.mCurCanJudgeIndex, (int)GUIPageantJoin.UseType.TSHOW);
                        judge.HideGoTShowTiShi();
                    }
                    judge.UpdateTShow();
                }
            }
        }
        else if (_GS2C_Beauty_Go_TShow_Res.errorCode == (int)ErrorCode.BEAUTY_FINALS_FRENID_NOTENOUGH)
        {
            // When there are not enough friends, only the friend count is refreshed, and nothing
            // else in the manager or the UI changes.
            Singleton<Globals>.Instance.MPageantManager.nNumFrend = _GS2C_Beauty_Go_TShow_Res.friendsNum;
        }
        else
        {
            // Any other error sets the free hint count to zero.
            Singleton<Globals>.Instance.MPageantManager.nFreeTCount = 0;

        } 
    }
    [PacketHandler(PacketOpcode.C2GS_BEAUTY_BUY_TCOUNT_REQ, typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res))]
    public void ReceiveBeautyBuyTcount(Packet pak)
	{
		// On success the server's free count replaces the local value and the join window
		// refreshes its count display. On any failure the local count is set to zero and the raw
		// error code is passed to ShowErrorTips.
		rennotia.GS2C_Beauty_Buy_Tcount_Res _GS2C_Beauty_Buy_Tcount_Res = (rennotia.GS2C_Beauty_Buy_Tcount_Res)pak.m_object;
		if (_GS2C_Beauty_Buy_Tcount_Res.errorCode == (int)ErrorCode.AllOK) 
		{
			Singleton<Globals>.Instance.MPageantManager.nFreeTCount=_GS2C_Beauty_Buy_Tcount_Res.freeTCount;
			GUIPageantJoin join = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			if (join != null)
			{
				join.UpdateFreeCount();
			}

		}
		else
		{
			Singleton<Globals>.Instance.MPageantManager.nFreeTCount=0;
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(_GS2C_Beauty_Buy_Tcount_Res.errorCode);
		}

	}

    
    [PacketHandler(PacketOpcode.C2GS_SUBMITTALS_REQ, typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res))]
    public void ReceiveSumittalsResponse(Packet pak)
    {
        // A successful submission only shows a tip; failures are not reported here.
        rennotia.GS2C_Beauty_First_Stage_Ready_Res _GS2C_Beauty_First_Stage_Ready_Res = (rennotia.GS2C_Beauty_First_Stage_Ready_Res)pak.m_object;
        if (_GS2C_Beauty_First_Stage_Ready_Res.errorCode == (int)ErrorCode.AllOK) 
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14077,3f);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ROUND_RECORD_REQ, typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res))]
    public void ReceiveRoundRecordResponse(Packet pak)
    {
        // RoundList is cleared and then rebuilt from the record in server order, so the round view
        // shows only this reply's rounds.
        rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res _GS2C_Beauty_First_Stage_Pass_Record_Res = (rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res)pak.m_object;
        if (_GS2C_Beauty_First_Stage_Pass_Record_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.RoundList.Clear();
            for (int i = 0; i < _GS2C_Beauty_First_Stage_Pass_Record_Res.record.Count; ++i)
            {
                PageantManager.RoundInfo roundinfo = new PageantManager.RoundInfo();
                roundinfo.nRoundPre = _GS2C_Beauty_First_Stage_Pass_Record_Res.record[i].round;
                roundinfo.nScorePre = _GS2C_Beauty_First_Stage_Pass_Record_Res.record[i].score;
                roundinfo.nThemeIDPre = _GS2C_Beauty_First_Stage_Pass_Record_Res.record[i].themeId;
                roundinfo.strThemepre = _GS2C_Beauty_First_Stage_Pass_Record_Res.record[i].themeName;
                Singleton<Globals>.Instance.MPageantManager.RoundList.Add(roundinfo);
            }
            // The join window is created (or supplied) and shows the round list first; the end
            // window is closed afterwards, inside the same callback.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantJoin>((CreateUI) =>
            {
                CreateUI.ShowRoundList();
                GUIPageantEnd lst = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (lst != null)
                {
                    lst.Close();
                }
            });
        }



    }
    [PacketHandler(PacketOpcode.BEAUTY_FINALS_INFO_RES, typeof(rennotia.GS2C_Beauty_Finals_Info_Res))]
    public void ReceiveBeautyFinalsInfoRes(Packet pak)
    {
        // The join window reference is taken before the manager fields are written. Here startTime
        // goes into LRemainingTime, the same field that the first-enter and vote replies fill with
        // remainTime.
        rennotia.GS2C_Beauty_Finals_Info_Res _GS2C_Beauty_Finals_Info_Res = (rennotia.GS2C_Beauty_Finals_Info_Res)pak.m_object;
        if (_GS2C_Beauty_Finals_Info_Res.errorCode == (int)ErrorCode.AllOK)
        {
            GUIPageantJoin join = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            Singleton<Globals>.Instance.MPageantManager.nSession = _GS2C_Beauty_Finals_Info_Res.contestNum;
            Singleton<Globals>.Instance.MPageantManager.LRemainingTime = _GS2C_Beauty_Finals_Info_Res.startTime; 
            // A join window is created only when none exists; if one is already open, only the
            // manager fields change and that window is not refreshed by this handler.
            if (join == null)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantJoin>((CreateUI) =>
                {
                    GUIBillBoardPre pre = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                    if (pre != null)
                    {
                        pre.Close();
                    }
                    GUIBillBoardStageOne one = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageOne>();
                    if (one != null)
                    {
                        one.Close();
                    }
                    GUIPageantRankEnd end = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                    if (end != null)
                    {
                        end.Close();
                    }
                    GUIPageantRecord record = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                    if (record != null)
                    {
                        record.Close();
                    }
                    GUIPageantShowGirl showgirl = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                    if (showgirl != null)
                    {
                        showgirl.Close();
                    }
                    GUIPageantSecondStage stage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                    if (stage2 != null)
                    {
                        stage2.Close();
                    }
                    GUIPageantEnd stage3 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                    if (stage3 != null)
                    {
                        stage3.Close();
                    }
                    GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (main != null)
                    {
                        main.SetVisible(false);
                    }
                    GUIBillBoardStageTwo billStage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                    if (billStage2 != null)
                    {
                        billStage2.Close();
                    }
                    // In finals mode the My Vote and final-ranking buttons are shown and the
                    // normal ranking button is hidden. ShowWnd then gets a third argument of true,
                    // unlike the first-enter handler, which calls ShowWnd(1).
                    NGUITools.SetActive(CreateUI.mImgBtnMyVote.gameObject, true);
                    NGUITools.SetActive(CreateUI.mImgBtnRanking.gameObject, false);
                    NGUITools.SetActive(CreateUI.mImgBtnRankingFinal.gameObject, true);
                    CreateUI.ShowWnd(1, null, true);
                });
            }
        }
    }

    [PacketHandler(PacketOpcode.GS2C_PAGEANT_VOTE_RES, typeof(rennotia.GS2C_Beauty_Second_Stage_Res))]
    public void ReceivePageantVoteResponse(Packet pak)
    {
        // On success, bAtStage2, the session and the remaining time are always stored. Votes, rank
        // and girl id are stored only when isEnter is true, so when it is false the earlier values
        // stay in PageantManager.
        rennotia.GS2C_Beauty_Second_Stage_Res _GS2C_Beauty_Second_Stage_Res = (rennotia.GS2C_Beauty_Second_Stage_Res)pak.m_object;

        if (_GS2C_Beauty_Second_Stage_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.bAtStage2 = _GS2C_Beauty_Second_Stage_Res.isEnter;
            Singleton<Globals>.Instance.MPageantManager.nSession = _GS2C_Beauty_Second_Stage_Res.contestNumber;
            Singleton<Globals>.Instance.MPageantManager.LRemainingTime = _GS2C_Beauty_Second_Stage_Res.remainTime;
            if (_GS2C_Beauty_Second_Stage_Res.isEnter)
            {
                Singleton<Globals>.Instance.MPageantManager.nVotes = _GS2C_Beauty_Second_Stage_Res.score;
                Singleton<Globals>.Instance.MPageantManager.nRank2 = _GS2C_Beauty_Second_Stage_Res.rank;
                Singleton<Globals>.Instance.MPageantManager.nGirlName = _GS2C_Beauty_Second_Stage_Res.roleGirlId;
            }
            // An open second-stage window is simply shown again. Otherwise a new one is created,
            // and its callback closes the other pageant and billboard windows and hides the main
            // GUI before showing it.
            GUIPageantSecondStage stage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
            if (stage2 != null)
            {
                stage2.ShowWnd();
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantSecondStage>((CreateUI) =>
                {
                    GUIPageantJoin join = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                    if (join != null)
                    {
                        join.Close();
                    }
                    GUIPageantRankEnd end = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                    if (end != null)
                    {
                        end.Close();
                    }
                    GUIBillBoardStageTwo billStage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                    if (billStage2 != null)
                    {
                        billStage2.Close();
                    }
                    GUIPageantRecord record = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                    if (record != null)
                    {
                        record.Close();
                    }
                    GUIPageantAuction auction = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantAuction>();
                    if (auction != null)
                    {
                        auction.Close();
                    }
                    GUIBillBoardPre pre = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                    if (pre != null)
                    {
                        pre.Close();
                    }
                    GUIPageantEnd stage3 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                    if (stage3 != null)
                    {
                        stage3.Close();
                    }
                    GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (main != null)
                    {
                        main.SetVisible(false);
                    }
                    CreateUI.ShowWnd();
                });
            }

        }

    }

    [PacketHandler(PacketOpcode.C2GS_ASK_TICKETS_REQ, typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res))]
    public void ReceiveAskTicketsResponse(Packet pak)
    {
        // The new ticket count and rank go straight to the second-stage window; PageantManager's
        // nVotes and nRank2 are not updated here, so they keep whatever the last vote reply set.
        rennotia.GS2C_Beauty_Ask_Tickets_Res _GS2C_Beauty_Ask_Tickets_Res = (rennotia.GS2C_Beauty_Ask_Tickets_Res)pak.m_object;
        if (_GS2C_Beauty_Ask_Tickets_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14087,3f);
            GUIPageantSecondStage stage2 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
            if (stage2 != null)
            {
                stage2.ReFreshVotesAndRank(_GS2C_Beauty_Ask_Tickets_Res.newTickets, _GS2C_Beauty_Ask_Tickets_Res.newRank);
            }
            
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res))]
    public void ReceiveBeautyEnterBillBoardResponse(Packet pak)
    {
        // Stores the server date and rebuilds BillBoardList from billboardInfo in server order.
        // The auction window is then created, the second-stage, join and end windows are closed
        // and the main GUI hidden, and UpdateWnd runs last so it reads the rebuilt list.
        rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res _GS2C_Beauty_Enter_BillBoard_Info_Res = (rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)pak.m_object;
        if (_GS2C_Beauty_Enter_BillBoard_Info_Res.errorCode == (int)ErrorCode.AllOK)
        {
            Singleton<Globals>.Instance.MPageantManager.mCurBillSystemTime = _GS2C_Beauty_Enter_BillBoard_Info_Res.sysDate;
            Singleton<Globals>.Instance.MPageantManager.BillBoardList.Clear();
            for (int i = 0; i < _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo.Count; ++i)
            {
                PageantManager.BillBoard bill = new PageantManager.BillBoard();
                bill.nBoardID = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].boardId;
                bill.LStartTime = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].startTime;
                bill.LEndTime = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].endTime;
                bill.nBidMoney = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].bidMoney;
                bill.nBidroleID = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].bidRoleId;
                bill.RoleName = _GS2C_Beauty_Enter_BillBoard_Info_Res.billboardInfo[i].bidRoleName;
                Singleton<Globals>.Instance.MPageantManager.BillBoardList.Add(bill);
            }
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantAuction>((ui) =>
            {
                GUIPageantSecondStage stagetemp = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (stagetemp != null)
                {
                    stagetemp.Close();
                }
                GUIPageantJoin jointemp = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (jointemp != null )
                {
                    jointemp.Close();
                }
                GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (main != null)
                {
                    main.SetVisible(false);
                }
                GUIPageantEnd stage3 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (stage3 != null)
                {
                    stage3.Close();
                }
                ui.UpdateWnd();
            });
        }
    }


    [PacketHandler(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res))]
    public void ReceiveBeautyBuyBillBoardsResponse(Packet pak)
    {
        // This purchase handler reads no board id or price from the reply. It matches
        // nCurBillBoardIndex, already set in PageantManager, against each entry's nBoardID and
        // writes nCurHighPrice as the bid. Example: with index 3 and price 500, the entry whose
        // nBoardID is 3 gets nBidMoney 500; its bidder name and role id are left as they were.
        rennotia.GS2C_Beauty_Buy_BillBoard_Res _GS2C_Beauty_Buy_BillBoard_Res = (rennotia.GS2C_Beauty_Buy_BillBoard_Res)pak.m_object;
        if (_GS2C_Beauty_Buy_BillBoard_Res.errorCode == (int)ErrorCode.AllOK)
        {
            int nIndexTemp = Singleton<Globals>.Instance.MPageantManager.nCurBillBoardIndex;
            int nLength = Singleton<Globals>.Instance.MPageantManager.BillBoardList.Count;
            // The loop does not stop at the first match, so every entry with that board id is
            // updated and the auction window is refreshed once per match.
            for (int i = 0; i < nLength; ++i)
            {
                if (Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].nBoardID == nIndexTemp)
                {
                    Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].nBidMoney = Singleton<Globals>.Instance.MPageantManager.nCurHighPrice;
                    GUIPageantAuction auction = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantAuction>();
                    if (auction != null)
                    {
                        auction.UpdtePrice(Singleton<Globals>.Instance.MPageantManager.BillBoardList[i]);
                    }
                }
            }
            // The success tip is shown after the loop, even when no entry matched.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14109, 3f);
        }
        else if (_GS2C_Beauty_Buy_BillBoard_Res.errorCode == (int)ErrorCode.ClientIngotNotEnough)
        {
            // A shortage of ingots gets its own tip; every other error code is passed unchanged to
            // ShowErrorTips.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14115, 3f);
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(_GS2C_Beauty_Buy_BillBoard_Res.errorCode);
        }

    }
    [PacketHandler(PacketOpcode.GS2C_BEAUTY_SECOND_BILLBOARD_BID_REFRESH_RES, typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res))]
    public void ReceiveBeautyBillBoardBidRefreshResponse(Packet pak)
    {
        // Bid refresh carries the board id, new bid, bidder name and role id. Matching entries in
        // BillBoardList are updated and the auction window refreshed; if the list is empty because
        // no enter-billboard reply has been received, nothing changes.
        rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res _GS2C_Beauty_BillBoard_Bid_Refresh_Res = (rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res)pak.m_object;

        if (_GS2C_Beauty_BillBoard_Bid_Refresh_Res.errorCode == (int)ErrorCode.AllOK)
        {
            int nLength = Singleton<Globals>.Instance.MPageantManager.BillBoardList.Count;
            for (int i = 0; i < nLength; ++i)
            {
                if (Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].nBoardID == _GS2C_Beauty_BillBoard_Bid_Refresh_Res.boardId)
                {
                    Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].nBidMoney = _GS2C_Beauty_BillBoard_Bid_Refresh_Res.bidMoney;
                    Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].RoleName = _GS2C_Beauty_BillBoard_Bid_Refresh_Res.bidRoleName;
                    Singleton<Globals>.Instance.MPageantManager.BillBoardList[i].nBidroleID = _GS2C_Beauty_BillBoard_Bid_Refresh_Res.bidRoleId;
                    GUIPageantAuction auction = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantAuction>();
                    if (auction != null)
                    {
                        auction.UpdtePrice(Singleton<Globals>.Instance.MPageantManager.BillBoardList[i]);
                    }
                }
            }
        }

    }
}
