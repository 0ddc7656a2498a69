/*
 * Handles the server's responses for the later pageant stages: the second-stage info, rankings and
 * voting, then the final's judging entry, judge votes and closing ranking. Each handler casts
 * Packet.m_object to its response type and branches on errorCode; the value 10000 is the only one
 * on which state is copied into the shared Globals.Instance.MPageantManager. Handlers that switch
 * screens fill the manager first and then call MGUIManager.CreateWindow. Its callback closes the
 * other pageant windows that are open, hides GUIMain and calls ShowWnd on the new window. Other
 * handlers only pass the response to a window that is already open, and do nothing when it isn't.
 */
using ProtoBuf;
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    ///////////////////////////选秀第二阶段/////////////////////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.BEAUTY_SECOND_INFO_RES, typeof(GS2C_Beauty_Second_Info_Res))]
    public void ReceiveBeautySecondInfoRes(Packet pak)
    {
        // The cast assumes m_object is the type named in the PacketHandler attribute; any other
        // type throws InvalidCastException here.
        GS2C_Beauty_Second_Info_Res pRes = (GS2C_Beauty_Second_Info_Res)pak.m_object;
        if (pRes.errorCode == 10000)
        {
            // The lookup comes before the state writes but decides the branch below: a new join
            // window is only built when none is open. If one is already open, only nSession and
            // LRemainingTime change and the open window is not given pRes.
            GUIPageantJoin gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            // Written before CreateWindow, so the session number and remaining time are in the
            // manager before the join window is shown.
            Globals.Instance.MPageantManager.nSession = pRes.contestNum;
            Globals.Instance.MPageantManager.LRemainingTime = pRes.startTime;
            if (gui == null)
            {
                // The callback runs once the join window exists. It closes each earlier or later
                // stage window that is still open, so the join window is the only pageant screen
                // left.
                Globals.Instance.MGUIManager.CreateWindow<GUIPageantJoin>(delegate(GUIPageantJoin CreateUI)
                {
                    GUIBillBoardPre gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                    if (gui1 != null)
                        gui1.Close();

                    GUIBillBoardStageOne gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageOne>();
                    if (gui2 != null)
                        gui2.Close();

                    GUIPageantRankEnd gui3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                    if (gui3 != null)
                        gui3.Close();

                    GUIPageantRecord gui4 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                    if (gui4 != null)
                        gui4.Close();

                    GUIPageantShowGirl gui5 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                    if (gui5 != null)
                        gui5.Close();

                    GUIPageantSecondStage gui6 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                    if (gui6 != null)
                        gui6.Close();

                    GUIPageantEnd gui7 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                    if (gui7 != null)
                        gui7.Close();

                    GUIBillBoardStageTwo gui8 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                    if (gui8 != null)
                        gui8.Close();
					
					// The main HUD is hidden rather than closed, so it can be shown again later
					// with SetVisible(true).
					GUIMain mainGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (mainGui != null)
                    {
                        mainGui.SetVisible(false);
                    }

                    // The whole response goes to the window together with the literal arguments 1
                    // and false.
                    CreateUI.ShowWnd(1, pRes, false);
                });

            }
        }
    }

    /// <summary>
    ////////////////////////排行榜///////////////////////////////////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, typeof(GS2C_Beauty_Second_Rank_Res))]
    public void ReceiveBeautySecondRankResponse(Packet pak)
    {
        // This single handler serves many screens; viewType picks which open window gets the
        // response.
        GS2C_Beauty_Second_Rank_Res res = (GS2C_Beauty_Second_Rank_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // These manager fields are reset and overwritten for every viewType. RankList is only
            // refilled in the final else branch, so after any listed viewType it stays empty and
            // the target window reads res directly.
            Globals.Instance.MPageantManager.RankList.Clear();
            Globals.Instance.MPageantManager.nCurPage = res.nowPage;
            Globals.Instance.MPageantManager.nTotalpage = res.totalPage;
            Globals.Instance.MPageantManager.strThemName = res.themeName;
            Globals.Instance.MPageantManager.nchartType = res.chartType;
            Globals.Instance.MPageantManager.RemainVotingNum = res.remainVotingNum;
            // myRank is optional; when it is absent, myRankID keeps the value from an earlier
            // response.
            if (res.myRank != null)
            {
                Globals.Instance.MPageantManager.myRankID = res.myRank.roleId;
            }

            // This check runs before the viewType dispatch, so it applies to every view. An empty
            // chart of type 1 shows nothing here, while an empty chart of type 2 shows tip 14121.
            if (res.chartType == 1 && res.rankRecord.Count == 0)
            {//人气榜
            }
            else if (res.chartType == 2 && res.rankRecord.Count == 0)
            {//推荐榜
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(14121, 3.0f);
            }

            // viewType values 0 to 8 are sent to windows that are already open, and the response
            // is dropped if that window is not open. Any other value falls through to the last
            // branch, which builds the full ranking window.
            if (res.viewType == 0)
            {
                GUIPageantJoin ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (ui != null)
                    ui.ShowRankingInfo(res);
            }
            else if (res.viewType == 7)
            {
                GUIPageantJoin ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (ui != null)
                    ui.UpdateRankingFinal(res);
            }
            else if (res.viewType == 1)
            {
                GUIPageantSecondStage ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (ui != null)
                    ui.UpdateRanking(res);
            }
            else if (res.viewType == 2)
            {
                // The second-stage window is looked up before the show-girl window is closed. It
                // is then reactivated with NGUITools.SetActive before its vote ranking is updated,
                // so it shows again even if its GameObject had been deactivated.
                GUIPageantSecondStage ui22 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                GUIPageantShowGirl ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                if (ui != null)
                {
                    ui.Close();
                }
                GUIMain uiMain = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (uiMain != null)
                {
                    uiMain.SetVisible(false);
                }
                if (ui22 != null)
                {
                    NGUITools.SetActive(ui22.gameObject, true);
                    ui22.UpdateVoteRanking(res);
                }

            }
            else if (res.viewType == 3)
            {
                // viewType 3 refreshes the stage-two billboard in place; no window is opened or
                // closed.
                GUIBillBoardStageTwo ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                if (ui != null)
                    ui.UpdateRanking(res);
            }
            else if (res.viewType == 8)
            {
                GUIPageantJudge ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
                if (ui != null)
                    ui.UpdateMyVote(res);
            }
            else if (res.viewType == 5)
            {
                // viewType 5 and viewType 4 both target the judge entrance window, but they call
                // different update methods on it.
                GUIPageantJudgeEntrance ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
                if (ui != null)
                    ui.UpdateMyVote(res);
            }
			else if(res.viewType == 4)
			{
				GUIPageantJudgeEntrance ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
                if (ui != null)
                    ui.UpdateRanking(res);	
			}
			else if(res.viewType == 6)
			{
				GUIPageantJoin ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (ui != null)
                    ui.UpdateMyVote(res);	
			}
            else
            {
                // This fallback branch needs the manager fully filled, because the ranking window
                // it creates gets no response object, only ShowWnd().
                Globals.Instance.MPageantManager.RankList.Clear();
                Globals.Instance.MPageantManager.nCurPage = res.nowPage;
                Globals.Instance.MPageantManager.nTotalpage = res.totalPage;
                Globals.Instance.MPageantManager.strThemName = res.themeName;
                Globals.Instance.MPageantManager.nchartType = res.chartType;
                Globals.Instance.MPageantManager.RemainVotingNum = res.remainVotingNum;
                if (res.myRank != null)
                {
                    Globals.Instance.MPageantManager.myRankID = res.myRank.roleId;
                }
                // The server order is kept: each rankRecord becomes one PageantManager.Rank
                // appended to the list just cleared. The record count is read once before the
                // loop.
                for (int i = 0, icount = res.rankRecord.Count; i < icount; ++i)
                {
                    PageantManager.Rank rank = new PageantManager.Rank();
                    rank.nRoleID = res.rankRecord[i].roleId;
                    rank.nGirlID = res.rankRecord[i].girlId;
                    rank.nItemList = res.rankRecord[i].itemList;
                    rank.nScore = res.rankRecord[i].roleScore;
                    rank.StrGirlName = res.rankRecord[i].girlName;
                    rank.StrRoleName = res.rankRecord[i].roleName;
                    rank.nRoleRank = res.rankRecord[i].roleRank;
                    // The list entries carry isFriend; the mRankSelf copy built below does not set
                    // it.
                    rank.isFriend = res.rankRecord[i].isFriend;
                    Globals.Instance.MPageantManager.RankList.Add(rank);
                }

                // Here an empty chart of type 1 shows tip 14126. An empty chart of type 2 shows
                // 14121, which the check before the dispatch has already shown once.
                if (res.chartType == 1 && res.rankRecord.Count == 0)
                {
                    Globals.Instance.MGUIManager.ShowSimpleCenterTips(14126, 3.0f);
                }
                else if (res.chartType == 2 && res.rankRecord.Count == 0)
                {
                    Globals.Instance.MGUIManager.ShowSimpleCenterTips(14121, 3.0f);
                }

                // mRankSelf is replaced only when the server sends myRank; otherwise the previous
                // entry stays.
                if (res.myRank != null)
                {
					PageantManager.Rank rank = new PageantManager.Rank();
					rank.nRoleID = res.myRank.roleId;
					rank.nGirlID = res.myRank.girlId;
					rank.nItemList = res.myRank.itemList;
					rank.nScore = res.myRank.roleScore;
					rank.StrGirlName = res.myRank.girlName;
					rank.StrRoleName = res.myRank.roleName;
					rank.nRoleRank = res.myRank.roleRank;
                    Globals.Instance.MPageantManager.mRankSelf = rank;
                }

                // After the ranking window exists, six other pageant windows are closed and the
                // main HUD is hidden before ShowWnd.
                Globals.Instance.MGUIManager.CreateWindow<GUIPageantRanking>(delegate(GUIPageantRanking ui)
                {
                    GUIPageantJoin gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                    if (gui1 != null)
                        gui1.Close();

                    GUIBillBoardStageTwo gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
                    if (gui2 != null)
                        gui2.Close();

                    GUIPageantSecondStage gui3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                    if (gui3 != null)
                        gui3.Close();

                    GUIPageantShowGirl gui4 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                    if (gui4 != null)
                        gui4.Close();

                    GUIPageantEnd gui5 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                    if (gui5 != null)
                        gui5.Close();

                    GUIPageantRecord gui6 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                    if (gui6 != null)
                        gui6.Close();
					
					GUIMain gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (gui != null)
                    {
                        gui.SetVisible(false);
                    }
					
					ui.ShowWnd();
                });
            }
        }
    }
    /// <summary>
    ////////////////////////////投票//////////////////////////////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_Beauty_Second_Vote_Req, typeof(GS2C_Beauty_Second_Vote_Res))]
    public void ReceiveBeautySecondVoteResponse(Packet pak)
    {
        // The voter and girl names and the remaining vote count are written before errorCode is
        // checked, so they update on failed responses as well.
        GS2C_Beauty_Second_Vote_Res res = (GS2C_Beauty_Second_Vote_Res)pak.m_object;
        Globals.Instance.MPageantManager.strCurVoteName = res.roleName;
        Globals.Instance.MPageantManager.strCurGirlName = res.girlName;

        Globals.Instance.MPageantManager.RemainVotingNum = res.remainVotingNum;
        if (res.errorCode == 10000)
        {
            // The tip is built by concatenation: word 14106, girl name, "(", role name, word
            // 14093, ")", word 14107. With girl "A" and role "B" it reads text14106 + "A(B" +
            // text14093 + ")" + text14107.
            string strVote = Globals.Instance.MDataTableManager.GetWordText(14106);
            string strName = Globals.Instance.MPageantManager.strCurVoteName;
            string strGirlName = Globals.Instance.MPageantManager.strCurGirlName;
            string strvote = Globals.Instance.MDataTableManager.GetWordText(14107);
            string strti = Globals.Instance.MDataTableManager.GetWordText(14093);
            string str = strVote +strGirlName+ "(" + strName + strti + ")" + strvote;
            GUIPageantShowGirl ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
            if (ui != null)
            {                                              
                // The show-girl window takes the target's new ticket count and rank straight from
                // the response.
                ui.ReFreshVotesAndRank(res.targetNewTickets, res.targetNewRank);
            }

            // 弹出投票奖励界面
            GUISingleDrop.DropItem dropItem = new GUISingleDrop.DropItem();
            // The reward is a single money entry. It is appended to GUISingleDrop.dropItemList, a
            // list reached through the type itself, and the drop window reads that list in
            // UpdateData once it exists.
            dropItem.type = GUISingleDrop.ItemType.MONEY_ICON;
            dropItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY);
            dropItem.num = res.reward;
            dropItem.spritename = "IconMoney";
            GUISingleDrop.dropItemList.Add(dropItem);
            Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
            {
                gui.UpdateData();
            });

            // The billboard is refreshed with rank first, then tickets, the reverse of the
            // show-girl call above. The text built above is only shown while this billboard is
            // open.
            GUIBillBoardStageTwo ui22 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
            if (ui22 != null)
            { 
                ui22.Refreshdata(res.targetNewRank, res.targetNewTickets);
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(str, 3.0f);
            }

            // The join, end and record windows are closed after a vote whether or not they were
            // the ones in front.
            GUIPageantJoin uI23 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (uI23 != null)
            {
                uI23.Close();
            }
            
            GUIPageantEnd uI25 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
            if (uI25 != null)
            {
                uI25.Close();
            }
            GUIPageantRecord uI26 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
            if (uI26 != null)
            {
                uI26.Close();
            }
        }
        else if (res.errorCode == 81007)
        {
            // errorCode 81007 carries payMoney, which is passed to OnCreatDialogVote on whichever
            // of the billboard and show-girl windows is open, possibly both. The same three
            // windows are then closed as on the 10000 path.
            GUIBillBoardStageTwo ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
            if (ui != null)
            {
                ui.OnCreatDialogVote(res.payMoney);
            }

            GUIPageantShowGirl ui22 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
            if (ui22 != null)
            {
                ui22.OnCreatDialogVote(res.payMoney);
            }

            GUIPageantJoin uI23 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (uI23 != null)
            {
                uI23.Close();
            }

            GUIPageantEnd uI25 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
            if (uI25 != null)
            {
                uI25.Close();
            }
            GUIPageantRecord uI26 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
            if (uI26 != null)
            {
                uI26.Close();
            }
        }
        else
        {
            // Any other code goes to the generic error tip, and no window is changed.
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }
	/// <summary>
    ////////////////////////////决赛第一阶段//////////////////////////////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_PAGEANT_JUDGE_RES, typeof(GS2C_Beauty_Third_Stage_Res))]
    public void ReceivePageantJudgeResponse(Packet pak)
    {
        // This handler creates the judge entrance window each time. It does not check first
        // whether one is open, as the second-stage info handler does.
        GS2C_Beauty_Third_Stage_Res res = (GS2C_Beauty_Third_Stage_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
			// The session and remaining time come from this response's own fields, contestNumber
			// and remainTime.
			Globals.Instance.MPageantManager.nSession = res.contestNumber;
            Globals.Instance.MPageantManager.LRemainingTime = res.remainTime;
            // Nine other pageant windows are closed, the main HUD is hidden, and the full response
            // is passed to ShowWnd.
            Globals.Instance.MGUIManager.CreateWindow<GUIPageantJudgeEntrance>(delegate(GUIPageantJudgeEntrance CreateUI)
            {
                GUIPageantEnd gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (gui1 != null)
                    gui1.Close();

                GUIBillBoardPre gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                if (gui2 != null)
                    gui2.Close();

                GUIBillBoardStageThree gui3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageThree>();
                if (gui3 != null)
                    gui3.Close();

                GUIPageantRankEnd gui4 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                if (gui4 != null)
                    gui4.Close();

                GUIPageantRecord gui5 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                if (gui5 != null)
                    gui5.Close();

                GUIPageantJudge gui6 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
                if (gui6 != null)
                    gui6.Close();

                GUIPageantJoin gui7 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (gui7 != null)
                    gui7.Close();

                GUIPageantShowGirl gui8 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
                if (gui8 != null)
                    gui8.Close();

                GUIPageantSecondStage gui9 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (gui9 != null)
                    gui9.Close();


                GUIMain ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (ui != null)
                {
                    ui.SetVisible(false);
                }
                CreateUI.ShowWnd(res);
            });

        }
    }
    /// <summary>
    ////////////点击决赛鉴赏/////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, typeof(GS2C_Beauty_Third_Enter_Judge_Res))]
    public void ReceiveBeautyThirdEnterJudgeResponse(Packet pak)
    {
        // This response fills the left and right contestant lists that the judge window uses in
        // pairs.
        GS2C_Beauty_Third_Enter_Judge_Res res = (GS2C_Beauty_Third_Enter_Judge_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Both lists are cleared together, so stale entries from an earlier judge session
            // cannot pair with new ones.
            Globals.Instance.MPageantManager.PairListLeft.Clear();
            Globals.Instance.MPageantManager.PairListRight.Clear();
            // Each contestantInfo entry is treated as one pairing: contestant 0 goes to the left
            // list and every later contestant goes to the right list. An entry with two
            // contestants adds one to each list, an entry with three adds one left and two right,
            // and an empty entry adds none. The lists stay the same length only while every entry
            // has exactly two contestants.
            for (int i = 0, icount = res.contestantInfo.Count; i < icount; ++i)
            {
                for (int j = 0, jcount = res.contestantInfo[i].contestants.Count; j < jcount; ++j)
                {
                    PageantManager.ClentContestant rank = new PageantManager.ClentContestant();
                    rank.strRoleName = res.contestantInfo[i].contestants[j].roleName;
                    rank.nRoleID = res.contestantInfo[i].contestants[j].roleId;
                    rank.nGirlID = res.contestantInfo[i].contestants[j].girlId;
                    rank.score = res.contestantInfo[i].contestants[j].score;
                    rank.nListItem = res.contestantInfo[i].contestants[j].itemList;
                    if (j == 0)
                    {
                        Globals.Instance.MPageantManager.PairListLeft.Add(rank);
                    }
                    else
                    {
                        Globals.Instance.MPageantManager.PairListRight.Add(rank);
                    }
                }
            }
            // The judge window replaces the end, entrance, join, second-stage and record windows.
            Globals.Instance.MGUIManager.CreateWindow<GUIPageantJudge>(delegate(GUIPageantJudge ui)
            {
                GUIPageantEnd uI = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
                if (uI != null)
                {
                    uI.Close();
                }
                GUIPageantJudgeEntrance uI1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
                if (uI1 != null)
                {
                    uI1.Close();
                }
                GUIPageantJoin UI2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (UI2 != null)
                {
                    UI2.Close();
                }
                GUIPageantSecondStage UI3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
                if (UI3 != null)
                {
                    UI3.Close();
                }
                GUIPageantRecord UI4 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                if (UI4 != null)
                {
                    UI4.Close();
                }
                GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (main != null)
                {
                    main.SetVisible(false);
                }
				// The main scene camera is disabled before ShowWnd. This handler only turns it
				// off.
				Globals.Instance.MSceneManager.mMainCamera.enabled = false;
                ui.ShowWnd();
            });

        }
        else if (res.errorCode == 81019)
        {
            // errorCodes 81019 and 81015 map to center tips 14125 and 14124; any other code leaves
            // the screen unchanged.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(14125, 3.0f);
        }
        else if (res.errorCode == 81015)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(14124, 3.0f);
        }
    }
    /// <summary>
    ////////////点击鉴赏界面/////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, typeof(GS2C_Beauty_Third_Vote_Res))]
    public void ReceiveBeautyThirdVoteResponse(Packet pak)
    {
        GS2C_Beauty_Third_Vote_Res res = (GS2C_Beauty_Third_Vote_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // On success the join window is closed and the judge window is given the new voteNum.
            // The end and record windows are then closed.
            GUIPageantJoin gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (gui1 != null)
                gui1.Close();
            GUIPageantJudge ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
            if (ui != null)
            {
                ui.ReFreshVoteNumWhenSuccess(res.voteNum);
            }
            GUIPageantEnd pageant = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
            if (pageant != null)
            {
                pageant.Close();
            }
            GUIPageantRecord pageant2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
            if (pageant2 != null)
            {
                pageant2.Close();
            }
        }
        else if (res.errorCode == 81014)//不符合鉴赏模式
        {
            // The failure path passes the response's voteNum to a separate refresh method and
            // leaves every window open.
            GUIPageantJudge ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
            if (ui != null)
            {
                ui.ReFreshVoteNumWhenFail(res.voteNum);
            }
        }
        else if (res.errorCode == 81013)//投票环节已结束
        {
            // This path closes the same windows as the 10000 path but calls ReviewConcluded on the
            // judge window instead of refreshing the vote count.
            GUIPageantJoin gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
            if (gui1 != null)
                gui1.Close();
            GUIPageantJudge ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
            if (ui != null)
            {
                ui.ReviewConcluded();
            }
            GUIPageantEnd uI = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
            if (uI != null)
            {
                uI.Close();
            }
            GUIPageantRecord uI1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
            if (uI1 != null)
            {
                uI1.Close();
            }
        }
        else if (res.errorCode == 20006 || res.errorCode == 20007)//点赞投票未成功
        {
            // Only these two codes reach ShowErrorTips; any code not matched above is ignored with
            // no feedback.
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }
    /// <summary>
    ////////////选秀决赛阶段二排行榜/////////////////////////
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_BEAUTY_FOUTH_STAGE_RES, typeof(GS2C_Beauty_Fouth_Stage_Res))]
    public void ReceiveBeautyFouthStage(Packet pak)
    {
        GS2C_Beauty_Fouth_Stage_Res res = (GS2C_Beauty_Fouth_Stage_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // AwardStageNum is set to the constant 1 whenever this response arrives, along with
            // the award amounts and this player's rank, girl name and score.
            Globals.Instance.MPageantManager.AwardStageNum = 1;
            Globals.Instance.MPageantManager.nSession = res.contestNumber;
            Globals.Instance.MPageantManager.nAwardDiamond = res.rewardIngot;
            Globals.Instance.MPageantManager.nAwardMoney = res.rewardMoney;
            Globals.Instance.MPageantManager.nRank2 = res.rank;
            Globals.Instance.MPageantManager.AwardStagegirlName = res.girlName;
            Globals.Instance.MPageantManager.AwardStageScore = res.score;
            // EndRankList is rebuilt from scratch. Each entry's nRoleRank is its position plus
            // one, not a value sent by the server: the third contestant in the list gets rank 3.
            Globals.Instance.MPageantManager.EndRankList.Clear();
            for (int i = 0, icount = res.contestants.Count; i < icount; ++i)
            {
                PageantManager.Rank rank = new PageantManager.Rank();
                rank.nRoleRank = i + 1;
                rank.nGirlID = res.contestants[i].girlId;
                rank.nItemList = res.contestants[i].itemList;
                rank.nRoleID = res.contestants[i].roleId;
                rank.nScore = res.contestants[i].score;
                rank.StrGirlName = res.contestants[i].girlName;
                rank.StrRoleName = res.contestants[i].roleName;
                Globals.Instance.MPageantManager.EndRankList.Add(rank);
            }

            // The end window closes six earlier pageant windows, hides the main HUD and disables
            // the main camera before ShowWnd is called with the literal 4.
            Globals.Instance.MGUIManager.CreateWindow<GUIPageantEnd>(delegate(GUIPageantEnd pUI)
            {
                GUIPageantRecord gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
                if (gui1 != null)
                    gui1.Close();

                GUIPageantJoin gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
                if (gui2 != null)
                    gui2.Close();

                GUIBillBoardStageOne gui3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageOne>();
                if (gui3 != null)
                    gui3.Close();

                GUIBillBoardPre gui4 = Globals.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
                if (gui4 != null)
                    gui4.Close();

                GUIPageantRankEnd gui5 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
                if (gui5 != null)
                    gui5.Close();

                GUIPageantJudgeEntrance gui6 = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
                if (gui6 != null)
                    gui6.Close();
					

				GUIMain ui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (ui != null)
                {
                    ui.SetVisible(false);
                }

				Globals.Instance.MSceneManager.mMainCamera.enabled = false;
                pUI.ShowWnd(4);
            });
        }
    }
}
