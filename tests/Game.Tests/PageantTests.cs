/*
 * Walks the pageant through its stages from the main screen's activity list, with GameClient
 * serving replies from JSON files in its DataFolder. AtStage rewrites Pushes.json on disk so the
 * pageant entry request is followed by a chosen stage message. OpenPageant then logs in and taps
 * the pageant item, and OpenDresser, OpenSecondStage and OpenFinals build on it to reach each
 * stage's window. Tests set single replies with SetData before the click that triggers them, then
 * wait with RunUntil for labels, tips or windows. Open adds two frames after a window appears so
 * its buttons can be clicked at once.
 */
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

public class PageantTests
{
	// A window once it has opened and started (its buttons are bound in Start).
	private static T Open<T>(GameClient client) where T : GUIWindow
	{
		T window = client.WaitWindow<T>();
		// Without these frames, a click right after WaitWindow can reach a button whose handler is
		// not bound yet.
		client.Run(2);
		return window;
	}

	// From the main screen: the activity list, then its pageant item, which asks where the contest stands.
	private static void OpenPageant(GameClient client)
	{
		// As LoginAsGuest, with more frames: the first login of a run also waits for the code to be compiled.
		client.Click(client.WaitWindow<GUIPreLogin>()._mGuestBtn);
		// The limit of 6000 frames is passed to RunUntil. The main screen must both exist and be
		// active before the activity button is used.
		Assert.True(client.RunUntil(() => client.Window<GUIMain>() != null && client.Window<GUIMain>().gameObject.activeInHierarchy, 6000));
		GUIMain main = client.Window<GUIMain>();
		client.Click(main.ActBtnNull);
		// At least two activity items must exist before Activity1, the pageant item, is looked up;
		// Find returns null otherwise.
		Assert.True(client.RunUntil(() => main.ActGrid.transform.childCount >= 2));
		client.Click(main.ActGrid.transform.Find("Activity1"));
	}

	// The sign-up page, then Join: the dresser with the girl the server put in.
	private static GUIPageantJoin OpenDresser(GameClient client)
	{
		OpenPageant(client);
		GUIPageantJoin join = Open<GUIPageantJoin>(client);
		client.Click(join.mImgBtnJoin);
		// The dresser appears on a later frame after Join.
		Assert.True(client.RunUntil(() => join.mDresser.activeInHierarchy));
		return join;
	}

	// The contest is past the auditions: the server answers the pageant request with this stage's message.
	private static void AtStage(GameClient client, string stageOpcode)
	{
		string file = Path.Combine(client.DataFolder, "Pushes.json");
		// The file is rewritten in place rather than passed to SetData("Pushes"). Tests call this
		// again in the middle of a run to move to another stage, and the next entry then follows
		// the new file.
		JsonObject pushes = JsonNode.Parse(File.ReadAllText(file)).AsObject();
		pushes["GS2C_BEAUTY_FIRST_ENTER_RES"] = new JsonArray(stageOpcode);
		File.WriteAllText(file, pushes.ToJsonString());
		// The first-enter reply itself gets error code 10001, while the stage message is pushed
		// after it.
		client.SetData("GS2C_Beauty_First_Enter_Res", "{ \"errorCode\": 10001 }");
	}

	/// <summary>
	/// Must run before any login: the stage is set first, then the pageant is opened and the
	/// second-stage window awaited.
	/// </summary>
	private static GUIPageantSecondStage OpenSecondStage(GameClient client)
	{
		AtStage(client, "GS2C_PAGEANT_VOTE_RES");
		OpenPageant(client);
		return Open<GUIPageantSecondStage>(client);
	}

	private static string Label(Transform row, string name)
	{
		// Returns the UILabel text of a named child of a grid row. A missing child throws rather
		// than failing an assertion.
		return row.Find(name).GetComponent<UILabel>().text;
	}

	private static bool HasPart(CharacterCustomizeOne model, string part)
	{
		// Searches every descendant, inactive ones included, for an exact name. It is used both
		// for outfit parts such as UpWear002 and for spawned effects named with (Clone).
		return model.GetComponentsInChildren<Transform>(true).Any(t => t.name == part);
	}

	[Fact]
	public void ThePageantOpensOnTheSignUpPageOfTheCurrentContest()
	{
		using (GameClient client = new GameClient())
		{
			OpenPageant(client);
			GUIPageantJoin join = Open<GUIPageantJoin>(client);
			Assert.True(join.mJoin.activeInHierarchy);
			// The title is word 14001 formatted with contest number 12, and the timer reads
			// 02:00:00. The main screen is hidden while the pageant is open.
			Assert.Equal(string.Format(client.Word(14001), 12), join.LabelTitle.text);
			Assert.Equal("02:00:00", join.GTimeRefresh.RefreshTimeHour.text);
			Assert.False(client.Window<GUIMain>().gameObject.activeInHierarchy);
			// The leaders by votes, then by score.
			client.Click(join.mImgBtnRanking);
			Assert.True(client.RunUntil(() => join.VoteGrid.transform.childCount == 3));
			client.Click(join.RankScoreCheckBox);
			Assert.True(client.RunUntil(() => join.ScoreGrid.transform.childCount == 3));
			// After the score checkbox, only the score grid may be visible.
			Assert.True(join.ScoreGrid.gameObject.activeInHierarchy && !join.VoteGrid.gameObject.activeInHierarchy);
		}
	}

	[Fact]
	public void BetweenTheStagesThePageantShowsTheVoteTotals()
	{
		using (GameClient client = new GameClient())
		{
			AtStage(client, "BEAUTY_SECOND_INFO_RES");
			OpenPageant(client);
			GUIPageantJoin join = Open<GUIPageantJoin>(client);
			// Between stages, the timer label shows word 14150 and the vote totals: 1520 in word
			// 14145, 64 in word 14146, and 01:00:00 on the timer.
			Assert.Equal(client.Word(14150), join.GTimeRefresh.transform.Find("UILableXinPin").GetComponent<UILabel>().text);
			Assert.Equal(string.Format(client.Word(14145), 1520), join.LblVoteNum.transform.Find("Label").GetComponent<UILabel>().text);
			Assert.Equal(string.Format(client.Word(14146), 64), join.LblRankingNum.transform.Find("Label").GetComponent<UILabel>().text);
			Assert.Equal("01:00:00", join.GTimeRefresh.RefreshTimeHour.text);
		}
	}

	[Fact]
	public void JoiningDressesTheModelForTheRound()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantJoin join = OpenDresser(client);
			Assert.Equal("Ningning", join.mLBDresserRoleName.text);
			// The round label is word 14005 formatted with 2, then two spaces and the theme Spring
			// Garden. The dresser shows score 30000 and 3 runs.
			Assert.Equal(string.Format(client.Word(14005), 2) + "  Spring Garden", join.mLabelRound.text);
			Assert.Equal("30000", join.mLabelScoreVal.text);
			Assert.Equal("3", join.mSpriteCount.text);
			Assert.True(join.mImgBtnGoShow.gameObject.activeInHierarchy);
			client.Click(join.mImgBtnPre);
			// The previous-round button answers with the word 14077 tip.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14077))));
		}
	}

	[Fact]
	public void WithNoFreeRunsLeftAnExtraRunIsBought()
	{
		using (GameClient client = new GameClient())
		{
			// freeTCount is changed from 3 to 0 before the dresser opens, so the pay button
			// replaces the show button. After buying, the manager holds 1 free run and the label
			// shows 1.
			client.SetData("GS2C_Beauty_First_Stage_Res", System.IO.File.ReadAllText(System.IO.Path.Combine(client.DataFolder, "GS2C_Beauty_First_Stage_Res.json")).Replace("\"freeTCount\": 3", "\"freeTCount\": 0"));
			GUIPageantJoin join = OpenDresser(client);
			Assert.True(join.mImgBtnGoPay.gameObject.activeInHierarchy);
			Assert.False(join.mImgBtnGoShow.gameObject.activeInHierarchy);
			client.Click(join.mImgBtnGoPay);
			client.Click(join.mImgBtnGoPaySure);
			Assert.True(client.RunUntil(() => join.mImgBtnGoShow.gameObject.activeInHierarchy));
			Assert.Equal(1, Globals.Instance.MPageantManager.nFreeTCount);
			Assert.Equal("1", join.mSpriteCount.text);
		}
	}

	[Fact]
	public void TheFourJudgesScoreTheRunwayWalkAndTheRoundIsPassed()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantJoin join = OpenDresser(client);
			client.Click(join.mImgBtnGoShow);
			Assert.True(client.RunUntil(() => join.mTShow.activeInHierarchy));
			// The runway holds four judges. The stage reply is set to rewardMoney 1500 before the
			// walk, so the award label at the end can show it.
			Assert.Equal(4, Globals.Instance.MPageantManager.judgelist.Count);
			client.SetData("GS2C_Beauty_First_Stage_Res", System.IO.File.ReadAllText(System.IO.Path.Combine(client.DataFolder, "GS2C_Beauty_First_Stage_Res.json")).Replace("\"rewardMoney\": 0", "\"rewardMoney\": 1500"));
			for (int n = 1; n <= 4; n++)
			{
				// Each iteration declares its own score, so each RunUntil waits on that judge's
				// button. The judges are waited for in order, up to 2000 frames each, and the
				// message names the judge that timed out.
				Transform score = join.JudgeGameObjArray[n - 1].transform.Find("ImgBtnJudScore" + n);
				Assert.True(client.RunUntil(() => score.gameObject.activeInHierarchy, 2000), "judge " + n);
				if (n == 2)
				{
					// The second judge's score is paid for: the reply carries it, and the walk goes on.
					client.SetData("GS2C_Beauty_Go_TShow_Res", File.ReadAllText(Path.Combine(client.DataFolder, "GS2C_Beauty_Go_TShow_Res.json")).Replace("\"score\": 9000, \"useAddType\": 0", "\"score\": 12000, \"useAddType\": 9"));
					// The paid score for judge 2 is confirmed in a dialog. The TShow reply was
					// changed to score 12000 with useAddType 9, which later shows as LabelNum2
					// 12000 and flag word 14024.
					client.Click(join.JudgeGameObjArray[1].transform.Find("ImgBtnJudge2"));
					client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
				}
				else
				{
					client.Click(score);
				}
			}
			Assert.True(client.RunUntil(() => join.mAwardchallenge.activeInHierarchy, 2000));
			Assert.Equal("12000", join.JudgeGameObjArray[1].transform.Find("LabelNum2").GetComponent<UILabel>().text);
			Assert.Equal(client.Word(14024), join.JudgeGameObjArray[1].transform.Find("LabelFlag2").GetComponent<UILabel>().text);
			// The award text is word 14026 formatted with the 1500 set above.
			Assert.Equal(string.Format(client.Word(14026), 1500), join.mAwardchallenge.transform.Find("AwardUILable").GetComponent<UILabel>().text);
		}
	}

	[Fact]
	public void AnEarlierRoundIsChallengedAgain()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantJoin join = OpenDresser(client);
			client.Click(join.mImgBtnLoop);
			Assert.True(client.RunUntil(() => join.mAgainTiaozhan.activeInHierarchy && join.mAutionGrid.transform.childCount == 3));
			// The second of three past rounds is Summer Beach, scored 31000. Choosing it reopens
			// the dresser in challenge-again mode, with the score reset to 0.
			Transform row = join.mAutionGrid.transform.GetChild(1);
			Assert.Equal("Summer Beach", row.Find("LabelTheme").GetComponent<UILabel>().text);
			Assert.Equal("31000", row.Find("LabelScore").GetComponent<UILabel>().text);
			client.Click(row);
			Assert.True(client.RunUntil(() => join.mDresser.activeInHierarchy));
			Assert.True(Globals.Instance.MPageantManager.bChallengeagain);
			Assert.Equal("0", join.mLabelScoreVal.text);
		}
	}

	[Fact]
	public void HistoryShowsChampionsAndOwnEntriesAndTheOutfitIsInspected()
	{
		using (GameClient client = new GameClient())
		{
			OpenPageant(client);
			client.Click(Open<GUIPageantJoin>(client).mImgBtnRecord);
			GUIPageantRecord record = Open<GUIPageantRecord>(client);
			// The record opens on contest 11 with champion Xiaoyu and Sofia in the rank field.
			// Right moves to Ningning, and the self checkbox keeps Ningning with rank 8. Left then
			// shows Lili.
			Assert.Equal(string.Format(client.Word(14001), 11), record.mJieshu.text);
			Assert.Equal("Xiaoyu", record.mLBName.text);
			Assert.Equal("Sofia", record.mLBRankVal.text);
			client.Click(record.mBtnRight);
			Assert.Equal("Ningning", record.mLBName.text);
			client.Click(record.mCBSelf);
			Assert.Equal("Ningning", record.mLBName.text);
			Assert.Equal("8", record.mLBRankVal.text);
			client.Click(record.mBtnLeft);
			Assert.Equal("Lili", record.mLBName.text);
			client.Click(record.mImgBtnReturn);
			GUIPageantJoin join = Open<GUIPageantJoin>(client);

			client.Click(join.mImgBtnJoin);
			Assert.True(client.RunUntil(() => join.mDresser.activeInHierarchy));
			client.Click(join.mImgBtnLook);
			GUIPageantView view = Open<GUIPageantView>(client);
			// The viewer's model must gain the UpWear002 part. The join window is inactive while
			// viewing and becomes active again on return.
			Assert.True(client.RunUntil(() => HasPart(view.GCharacterCustomizeOne, "UpWear002")));
			Assert.False(join.gameObject.activeSelf);
			client.Click(view.mImgBtnReturn);
			Assert.True(client.RunUntil(() => join.gameObject.activeSelf));
		}
	}

	[Fact]
	public void TheSecondStageShowsMyStandingAndFriendsGiveTickets()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantSecondStage stage = OpenSecondStage(client);
			// At this stage the pageant opens the second-stage window directly, so no
			// GUIPageantJoin exists.
			Assert.Null(client.Window<GUIPageantJoin>());
			Assert.Equal(string.Format(client.Word(14001), 12), stage.mLBTitle.text);
			Assert.True(stage.mGameObjHadJoined.activeInHierarchy);
			Assert.Equal("36", stage.mLBVoteVal.text);
			Assert.Equal("5", stage.mLBRankVal.text);
			Assert.Equal("Ningning", stage.mGirlName.text);
			client.Click(stage.mImgBtnReq);
			// Asking friends for tickets gives the word 14087 tip and moves the standing from 36
			// votes, rank 5, to 42 votes, rank 4.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14087))));
			Assert.Equal("42", stage.mLBVoteVal.text);
			Assert.Equal("4", stage.mLBRankVal.text);
		}
	}

	[Fact]
	public void TheLeaderboardListsTheContestantsByVotesAndByScore()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantSecondStage stage = OpenSecondStage(client);
			client.Click(stage.mImgBtnRanking);
			Assert.True(client.RunUntil(() => stage.VoteGrid.transform.childCount == 3));
			Transform first = stage.VoteGrid.transform.GetChild(0);
			Assert.Equal(string.Format(client.Word(14092), 1), Label(first, "LblRankingNum"));
			Assert.Equal("88", Label(first, "LblVotesNum"));
			// The first ranked row shows rank 1 from word 14092 and 88 votes, out of 2 pages in
			// total.
			Assert.Equal(2, Globals.Instance.MPageantManager.nTotalpage);
			client.Click(stage.ScoreCheckBox);
			// Switching to the score list must fill the score grid and empty the vote grid.
			Assert.True(client.RunUntil(() => stage.ScoreGrid.transform.childCount == 3 && stage.VoteGrid.transform.childCount == 0));
			// A rank reply with a page but no entries makes the friend search show the word 14121
			// tip and the empty-list object.
			client.SetData("GS2C_Beauty_Second_Rank_Res", "{ \"nowPage\": 1, \"totalPage\": 1 }");
			client.Click(stage.FindFriend);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14121))));
			Assert.True(stage.noDataNormal.activeInHierarchy);
		}
	}

	[Fact]
	public void AVoteForAContestantRaisesHerTicketsAndThePaidVoteIsOffered()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantSecondStage stage = OpenSecondStage(client);
			client.Click(stage.mImgVote);
			Assert.True(client.RunUntil(() => stage.SelfVoteGrid.transform.childCount == 3));
			client.Click(stage.SelfVoteGrid.transform.GetChild(0));
			GUIPageantShowGirl girl = Open<GUIPageantShowGirl>(client);
			// Opening a contestant hides the second-stage window. The default data shows Anna,
			// partner Lily, 88 votes and 5 votes left to cast.
			Assert.False(stage.gameObject.activeSelf);
			Assert.Equal("Anna", girl.mLBName.text);
			Assert.Equal("Lily", girl.mLBNanYouVal.text);
			Assert.Equal("88", girl.mLBVoteVal.text);
			Assert.Equal("5", girl.HaveCastNum.text);
			client.Click(girl.mImgBtnVote);
			// After the free vote the label shows 41 with rank 3, and the votes left drop from 5
			// to 4.
			Assert.True(client.RunUntil(() => girl.mLBVoteVal.text == "41"));
			Assert.Equal("3", girl.mLBRankVal.text);
			Assert.Equal("4", girl.HaveCastNum.text);

			// Error 81007 with payMoney 300 makes the vote button ask the price with word 14110.
			// The reply is switched before OK, so the paid vote succeeds with 72 tickets.
			client.SetData("GS2C_Beauty_Second_Vote_Res", "{ \"errorCode\": 81007, \"payMoney\": 300, \"remainVotingNum\": 0 }");
			client.Click(girl.mImgBtnVote);
			GUIDialog dialog = Open<GUIDialog>(client);
			Assert.Equal(string.Format(client.Word(14110), 300), dialog._mTipsTextST.text);
			client.SetData("GS2C_Beauty_Second_Vote_Res", "{ \"targetNewRank\": 2, \"targetNewTickets\": 72, \"remainVotingNum\": 0 }");
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => girl.mLBVoteVal.text == "72"));
			// With no votes left (remainVotingNum 0), the vote button's label becomes word 14134.
			Assert.Equal(client.Word(14134), girl.mImgBtnVote.transform.Find("Label").GetComponent<UILabel>().text);

			client.Click(girl.mImgBtnReturn);
			Assert.True(client.RunUntil(() => client.Window<GUIPageantShowGirl>() == null && stage.gameObject.activeSelf));
		}
	}

	[Fact]
	public void ABidIsPlacedOnABillboardSlot()
	{
		using (GameClient client = new GameClient())
		{
			client.Click(OpenSecondStage(client).mImgBtnAuction);
			GUIPageantAuction auction = Open<GUIPageantAuction>(client);
			// The auction replaces the second-stage window. It opens with 3 time slots, bidder
			// Lily, money 500 and 1000 in the input.
			Assert.Null(client.Window<GUIPageantSecondStage>());
			Assert.Equal(3, auction.mGridTime.transform.childCount);
			Assert.Equal("Lily", auction.mLBRoleName.text);
			Assert.Equal("500", auction.mLBMoney.text);
			Assert.Equal("1000", auction.mInputlabel.text);
			// Selecting the second slot shows ZhaoZu and puts 100 in the input.
			client.Click(auction.mGridTime.transform.GetChild(1));
			Assert.True(auction.ZhaoZu.gameObject.activeInHierarchy);
			Assert.Equal("100", auction.mInputlabel.text);
			UICamera.Type(auction.mInput.gameObject, "150");
			client.Click(auction.mImgBtnAuc);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14109))));
			// Index 1 is the slot selected above. The accepted bid of 150 is stored there and also
			// shown as the money.
			Assert.Equal(150, Globals.Instance.MPageantManager.BillBoardList[1].nBidMoney);
			Assert.Equal("150", auction.mLBMoney.text);
			client.Click(auction.mImgBtnBack);
			// Back must reopen the second-stage window.
			Open<GUIPageantSecondStage>(client);
		}
	}

	private static GUIPageantJudgeEntrance OpenFinals(GameClient client)
	{
		// The finals entrance is opened through the judging stage message.
		AtStage(client, "GS2C_PAGEANT_JUDGE_RES");
		OpenPageant(client);
		return Open<GUIPageantJudgeEntrance>(client);
	}

	[Fact]
	public void TheFinalsOutfitIsLoadedAndSaved()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantJudgeEntrance entrance = OpenFinals(client);
			Assert.Equal(string.Format(client.Word(14001), 12), entrance.mLabelTitle.text);
			// The jackpot label is word 14144 formatted with 50000, and the notice is word 14143
			// with contest 12.
			Assert.Equal(string.Format(client.Word(14144), 50000), entrance.JackpotNum.text);
			Assert.Equal(string.Format(client.Word(14143), 12), entrance.Notice.text);
			client.Click(entrance.btnSetCloth);
			Assert.True(client.RunUntil(() => entrance.mLBDresserRoleName.text == "Ningning"));
			// Loading the outfit fills the dresser with Ningning, the free marker and the
			// UpWear002 part.
			Assert.True(entrance.FreeFirst.activeInHierarchy);
			Assert.True(HasPart(entrance.GCharacterCustomizeOne, "UpWear002"));
			// A ready reply with freeNum 1 makes the next save show the cost. The save after that
			// asks with word 14157 formatted with 20, and error 10103 on confirm gives the word
			// 14079 tip.
			client.SetData("GS2C_Beauty_Finals_Ready_Res", "{ \"girlId\": 20001, \"girlClothes\": \"[1301001,1302001]\", \"freeNum\": 1 }");
			client.Click(entrance.btnSaveCloth);
			Assert.True(client.RunUntil(() => entrance.CostMoney.activeInHierarchy));
			client.Click(entrance.btnSaveCloth);
			GUIDialog dialog = Open<GUIDialog>(client);
			Assert.Equal(string.Format(client.Word(14157), 20), dialog._mTipsTextST.text);
			client.SetData("GS2C_Beauty_Finals_Ready_Res", "{ \"errorCode\": 10103 }");
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14079))));
		}
	}

	[Fact]
	public void FinalistPairsAreJudgedWithAFreeThenAPaidVote()
	{
		using (GameClient client = new GameClient())
		{
			client.Click(OpenFinals(client).mImgBtnJudge);
			GUIPageantJudge judge = Open<GUIPageantJudge>(client);
			// Judging replaces the entrance window. Each name is followed by word 14093.
			Assert.Null(client.Window<GUIPageantJudgeEntrance>());
			Assert.Equal("Lily" + client.Word(14093), judge.mLBLeftName.text);
			Assert.Equal("Sofia" + client.Word(14093), judge.mRightName.text);
			client.Click(judge.mImgBtnVote);
			// The free vote gives the word 14016 tip.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14016))));

			client.Click(judge.mImgBtnNext);
			Assert.Equal("Emma" + client.Word(14093), judge.mLBLeftName.text);
			client.Click(judge.mImgBtnNext);
			// Next moves to the Emma pair. A second Next gives the word 14156 tip instead.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14156))));

			// The player taps the left model; the paid vote is offered once the free votes are used.
			client.Click(judge.GCharacterCustomizeOneLeft);
			// The tapped left model must show the effect clone that marks the choice.
			Assert.True(client.RunUntil(() => HasPart(judge.GCharacterCustomizeOneLeft, "EFF_JJC_paopao(Clone)")));
			// Error 81014 with voteNum 3 makes voting ask with word 14155 formatted with 300. The
			// reply is changed to error 20006 before OK, so confirming gives that tip.
			client.SetData("GS2C_Beauty_Third_Vote_Res", "{ \"errorCode\": 81014, \"voteNum\": 3 }");
			client.Click(judge.mImgBtnVote);
			GUIDialog dialog = Open<GUIDialog>(client);
			Assert.Equal(string.Format(client.Word(14155), 300), dialog._mTipsTextST.text);
			client.SetData("GS2C_Beauty_Third_Vote_Res", "{ \"errorCode\": 20006 }");
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(20006))));
		}
	}

	[Fact]
	public void TheResultsAreShownTheRewardIsClaimedAndTheCeremonyWatched()
	{
		using (GameClient client = new GameClient())
		{
			AtStage(client, "GS2C_BEAUTY_FOUTH_STAGE_RES");
			OpenPageant(client);
			GUIPageantEnd end = Open<GUIPageantEnd>(client);
			Assert.True(end.GameObjectHadJoined.activeInHierarchy);
			// After the fourth stage, the end window shows rank 2, 96 votes, rewards of 3000 money
			// and 50 diamonds, and girl Ningning.
			Assert.Equal("2", end.mLBpaimingVal.text);
			Assert.Equal("96", end.mLBpiaoshuVal.text);
			Assert.Equal("3000", end.mLBAwardMoney.text);
			Assert.Equal("50", end.mLBAwardDiamond.text);
			Assert.Equal("Ningning", end.mLBGirlName.text);
			client.Click(end.mImgBtnCeremony);
			GUIPageantRankEnd rankEnd = Open<GUIPageantRankEnd>(client);
			// The ceremony list has 3 rows. The second row combines the player, word 14093 and the
			// girl, and opening it shows rank 2 with 96 votes.
			Assert.Equal(3, rankEnd.mAutionGrid.transform.childCount);
			Transform second = rankEnd.mAutionGrid.transform.GetChild(1);
			Assert.Equal("Mia" + client.Word(14093) + "Ningning", Label(second, "LabelTheme"));
			client.Click(second);
			GUIPageantCeremony ceremony = Open<GUIPageantCeremony>(client);
			Assert.Equal("2", ceremony.mLBRankVal.text);
			Assert.Equal("96", ceremony.mLBVoteVal.text);

			// The stage is switched before leaving the ceremony, so the end window reopened two
			// steps later shows the final-reward panel.
			AtStage(client, "BEAUTY_SECOND_REWARD_RES");
			client.Click(ceremony.mImgBtnReturn);
			rankEnd = Open<GUIPageantRankEnd>(client);
			client.Click(rankEnd.mImgBtnReturn);
			end = Open<GUIPageantEnd>(client);
			Assert.True(client.RunUntil(() => end.GameObjectHadJoinedFinal.activeInHierarchy));
			// That panel marks second place with 120 diamonds. Claiming gives the word 14089 tip
			// and disables the award button.
			Assert.True(end.GameObjectHadJoinedFinal.transform.Find("LabelTitleSecondPlace").gameObject.activeSelf);
			Assert.Equal("120", end.GameObjectHadJoinedFinal.transform.Find("LabelAwardDiamond").GetComponent<UILabel>().text);
			Assert.Equal(client.Word(14135), end.mImgBtnAward.transform.Find("Label").GetComponent<UILabel>().text);
			client.Click(end.mImgBtnAward);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14089))));
			Assert.False(end.mImgBtnAward.isEnabled);
		}
	}

	// The reward of an audition before the final shows the round's panel.
	[Fact]
	public void TheSecondAuditionsRewardShowsItsPanel()
	{
		using (GameClient client = new GameClient())
		{
			AtStage(client, "BEAUTY_SECOND_REWARD_RES");
			string reward = File.ReadAllText(Path.Combine(client.DataFolder, "GS2C_Beauty_Second_Reward_Res.json"));
			// auditionNum is changed from 1 to 2 in the reward reply. The end window then shows
			// the joined panel with rank 2 instead of the final one.
			client.SetData("GS2C_Beauty_Second_Reward_Res", reward.Replace("\"auditionNum\": 1", "\"auditionNum\": 2"));
			OpenPageant(client);
			GUIPageantEnd end = Open<GUIPageantEnd>(client);
			Assert.True(end.GameObjectHadJoined.activeInHierarchy);
			Assert.Equal("2", end.mLBpaimingVal.text);
		}
	}

	[Fact]
	public void ErrorCodesOfThePageantRepliesShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("GS2C_Beauty_First_Enter_Res", "{ \"errorCode\": 10102 }");
			OpenPageant(client);
			// An entry error of 10102 gives the word 14123 tip and opens no pageant window.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14123))));
			Assert.Null(client.Window<GUIPageantJoin>());

			client.SetData("GS2C_Beauty_First_Enter_Res", "{ \"contestNumber\": 12, \"remainTime\": 7200000 }");
			// The activity list is still on the main screen, so the pageant item is clicked again
			// without OpenPageant, now with a normal entry reply.
			client.Click(client.Window<GUIMain>().ActGrid.transform.Find("Activity1"));
			GUIPageantJoin join = Open<GUIPageantJoin>(client);
			client.SetData("GS2C_Beauty_First_Stage_Res", "{ \"errorCode\": 10102 }");
			client.Click(join.mImgBtnJoin);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14128))));
			// A stage error of 10102 on Join gives the word 14128 tip and closes the join window.
			Assert.Null(client.Window<GUIPageantJoin>());
		}
	}

	[Fact]
	public void TheBidIsCheckedBeforeItIsSentAndRefusedBidsShowTheirTips()
	{
		using (GameClient client = new GameClient())
		{
			client.Click(OpenSecondStage(client).mImgBtnAuction);
			GUIPageantAuction auction = Open<GUIPageantAuction>(client);
			UICamera.Type(auction.mInput.gameObject, "many");
			client.Click(auction.mImgBtnAuc);
			// Non-numeric input is refused at once with the word 14127 tip, with no frame step.
			Assert.Contains(client.Word(14127), client.Tips());
			UICamera.Type(auction.mInput.gameObject, "900");
			client.Click(auction.mImgBtnAuc);
			// 900 is refused, also at once, with word 14142 formatted with 1000.
			Assert.Contains(string.Format(client.Word(14142), 1000), client.Tips());
			UICamera.Type(auction.mInput.gameObject, "1000");
			client.SetData("GS2C_Beauty_Buy_BillBoard_Res", "{ \"errorCode\": 10101 }");
			client.Click(auction.mImgBtnAuc);
			// Server errors 10101 and 20007 each show their own tip. The first slot's bid stays at
			// 500.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14115))));
			client.SetData("GS2C_Beauty_Buy_BillBoard_Res", "{ \"errorCode\": 20007 }");
			client.Click(auction.mImgBtnAuc);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(20007))));
			Assert.Equal(500, Globals.Instance.MPageantManager.BillBoardList[0].nBidMoney);
		}
	}

	[Fact]
	public void JudgingThatIsNotOpenAndAnEmptyCeremonyShowTheirTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIPageantJudgeEntrance entrance = OpenFinals(client);
			client.SetData("GS2C_Beauty_Third_Enter_Judge_Res", "{ \"errorCode\": 81019 }");
			client.Click(entrance.mImgBtnJudge);
			// Judging errors 81019 and 81015 give tips 14125 and 14124, and no judging window
			// opens.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14125))));
			client.SetData("GS2C_Beauty_Third_Enter_Judge_Res", "{ \"errorCode\": 81015 }");
			client.Click(entrance.mImgBtnJudge);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14124))));
			Assert.Null(client.Window<GUIPageantJudge>());

			// The stage is switched before leaving, so the next entry from the still-open activity
			// list shows the end window.
			AtStage(client, "BEAUTY_SECOND_REWARD_RES");
			client.Click(entrance.mImgBtnExit);
			client.Click(client.Window<GUIMain>().ActGrid.transform.Find("Activity1"));
			GUIPageantEnd end = Open<GUIPageantEnd>(client);
			client.Click(end.mImgBtnCeremony);
			// The empty ceremony gives the word 14129 tip right after the click.
			Assert.Contains(client.Word(14129), client.Tips());
		}
	}
}
