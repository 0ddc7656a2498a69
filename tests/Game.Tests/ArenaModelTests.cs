/*
 * Drives the arena, the ad-model stage activity and the recommended-goods shop from a fresh guest
 * login. It clicks the controls a player would, then steps frames until the expected labels,
 * windows or tips appear. Static helpers reach each window the same way every time and call
 * LoginAsGuest themselves, so a test's SetData must come before them: each reply is read from the
 * data folder when its request is answered. Tests that move process-wide statics, such as
 * Application.persistentDataPath or GameDefines.OutputVerDefs, put them back in finally blocks.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ArenaModelTests
{
	// The entry from the shipped data: rank 5 with an unclaimed reward for rank 3, no challenges left, Ningning entered.
	static GUIArenaReady OpenArena(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		// GetComponentsInChildren(true) includes inactive objects, so the button is found by its
		// object name even while hidden; First throws if the name is absent, failing the test
		// before any click.
		client.Click(main.GetComponentsInChildren<Transform>(true).First(t => t.name == "ButtonInvisible15"));
		return client.WaitWindow<GUIArenaReady>();
	}

	static string Label(Transform row, string name)
	{
		// Find accepts a slash path such as "BasicData/OverNumberLabel"; a missing child or label
		// makes this throw rather than return null.
		return row.Find(name).GetComponent<UILabel>().text;
	}

	[Fact]
	public void ArenaEntryClaimsTheRewardBuysChallengesAndShowsTheHistory()
	{
		using (GameClient client = new GameClient())
		{
			GUIArenaReady arena = OpenArena(client);
			// Before the claim the label reads 3, the rank of the unclaimed reward; after the
			// claim below it reads the role's own rank 5.
			Assert.Equal("3", arena.RankLabel.text);
			Assert.Equal(new[] { "Nora", "Mia", "Ivy", "Zoe" }, arena.RankGrid.transform.Cast<Transform>().Select(r => Label(r, "NameLabel")));
			// GetChild(1) is the second row in the same grid order as the names checked above.
			Assert.False(arena.RankGrid.transform.GetChild(1).Find("changeBtn").gameObject.activeSelf);

			client.Click(arena.GetReward);
			// The claim is answered over the network, so RunUntil polls up to 900 frames, and the
			// money is only checked once the rank has switched.
			Assert.True(client.RunUntil(() => arena.RankLabel.text == "5"));
			Assert.Equal("3000", arena.MoneyLabel.text);

			client.Click(arena.AddNumber);
			// Buying challenges needs the confirmation dialog's OK; only that click sends the
			// purchase.
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			Assert.True(client.RunUntil(() => arena.SurplusNumber.text == "5"));
			Assert.False(arena.AddNumber.gameObject.activeSelf);

			client.Click(arena.HistoryRecordBtn);
			// History rows are built only after the log reply is handled, so the child count is
			// polled instead of read at once.
			Assert.True(client.RunUntil(() => arena.HistoryRecordGrid.transform.childCount == 3));
			Transform first = arena.HistoryRecordGrid.transform.GetChild(0);
			Assert.Equal("Ivy", Label(first, "OpponentName"));
			// The rank text is word 25012 formatted with the rank and wrapped in the NGUI colour
			// tags [46cd35] and [-], so the comparison must include both tags.
			Assert.Equal("[46cd35]" + string.Format(client.Word(25012), 5) + "[-]", Label(first, "CurrentRank"));
		}
	}

	[Fact]
	public void ChallengingAnOpponentPlaysTheBattleAndReturnsToTheArena()
	{
		using (GameClient client = new GameClient())
		{
			// The ranking is cut to a single opponent at rank 6, with three challenges left, so
			// row 0 is that opponent.
			client.SetData("GS2C_Arena_Info_Res", "{ \"roleRank\": 5, \"remainTime\": 3600000, \"challengeNum\": 3, \"playerRanking\": ["
				+ "{ \"roleId\": 9002, \"admiralName\": \"Ivy\", \"admiralAvatar\": \"2\", \"ranking\": 6, \"roleAddress\": \"Lake\" } ] }");
			GUIArenaReady arena = OpenArena(client);
			client.Click(arena.InvitationBtn);
			// The girl is invited first, picked by her object name under the invite slot's
			// GirlGrid; only then does row 0's challenge button open the battle.
			client.Click(arena.mGirlInviteSlot.transform.Find("GirlGrid/GirlItem1217003000"));
			client.Click(arena.RankGrid.transform.GetChild(0).Find("changeBtn"));

			GUIArenaDare dare = client.WaitWindow<GUIArenaDare>();
			// While the battle plays, the settlement OK button is not clickable; UICamera.Click is
			// called directly so that a false result can be asserted.
			Assert.False(UICamera.Click(dare.SettlementOkBtn.gameObject));
			Assert.Equal("Xiaoyu", dare.MyGirlName.text);
			Assert.Equal("Lili", dare.OpponentGirlName.text);
			client.Click(dare.SkipBtn);
			// The settlement surface appears some frames after the skip, so it is polled;
			// activeInHierarchy also requires its parents to be active.
			Assert.True(client.RunUntil(() => dare.SettlementSurface.activeInHierarchy));
			Assert.True(dare.WinSurface.activeSelf);
			// The new rank, 4, uses the colour tag [46b746], not the tag used in the history rows.
			Assert.Equal("[46b746]" + string.Format(client.Word(25012), 4) + "[-]", dare.CurrentLabel.text);
			Assert.Equal(client.Word(24001) + " + 20", dare.AddPopularity.text);

			client.Click(dare.SettlementOkBtn);
			// Confirming the settlement closes the battle window; WaitWindow then asserts that the
			// Ready window is open and active again.
			Assert.True(client.RunUntil(() => client.Window<GUIArenaDare>() == null));
			client.WaitWindow<GUIArenaReady>();
		}
	}

	[Fact]
	public void ModelActivityListsTheStagesAndPreparesTheGirl()
	{
		using (GameClient client = new GameClient())
		{
			GUIActorModelActivity activity = OpenModelActivity(client);
			// Only rows whose BasicData child is active count as stages; their progress labels are
			// taken in grid order.
			Assert.Equal(new[] { "1/3", "3/3" }, activity.UIGrid.transform.Cast<Transform>().Where(r => r.Find("BasicData").gameObject.activeSelf)
				.Select(r => Label(r, "BasicData/OverNumberLabel")));
			Assert.True(activity.GoAudition.gameObject.activeSelf);

			client.Click(activity.GoAudition);
			GUIActorModelReady ready = client.WaitWindow<GUIActorModelReady>();
			Assert.Equal("Campus Style", ready.TheMeLabel.text);
			Assert.Equal("200", ready.PointsNeeded.text);
			Assert.Equal("Ningning", ready.GirlName.text);
			Assert.Equal("2", ready.NumLabel.text);
			// Opening the Ready window closes the stage list, so Window returns null for it.
			Assert.Null(client.Window<GUIActorModelActivity>());
		}
	}

	// A stage whose theme has no row in the theme config is still listed and prepared.
	[Fact]
	public void StageWithAnUnknownThemeStillPreparesTheGirl()
	{
		using (GameClient client = new GameClient())
		{
			// The round list is replaced by a single enterable stage with two entries left, so
			// GoAudition can only prepare this stage.
			client.SetData("GS2C_Model_Round_List_Res", "{ \"roundInfo\": [ { \"themeId\": 9, \"levelId\": 3, \"canEnter\": true, \"canEnterCount\": 2 } ] }");
			GUIActorModelReady ready = OpenModelReady(client);
			Assert.Equal("Ningning", ready.GirlName.text);
		}
	}

	[Fact]
	public void ArenaChecksTheGirlAndAnEmptyHistory()
	{
		using (GameClient client = new GameClient())
		{
			// roleRank -1 makes the Ready window show NoRank instead of a number.
			client.SetData("GS2C_Arena_Info_Res", "{ \"roleRank\": -1, \"challengeNum\": 3, \"playerRanking\": ["
				+ "{ \"roleId\": 9002, \"admiralName\": \"Ivy\", \"admiralAvatar\": \"2\", \"ranking\": 6, \"roleAddress\": \"Lake\" } ] }");
			// An empty log reply has no entries, which the history button reports as tip 25003
			// rather than an empty grid.
			client.SetData("GS2C_Arena_Battle_Log_Res", "{ }");
			GUIArenaReady arena = OpenArena(client);
			Assert.True(arena.NoRank.gameObject.activeSelf);

			client.Click(arena.ChangeCloth);
			// No girl has been invited, and these tips are read right after each click without
			// stepping frames, so the client raises them itself, with no reply needed.
			Assert.Contains(client.Word(25013), client.Tips());
			client.Click(arena.RankGrid.transform.GetChild(0).Find("changeBtn"));
			Assert.Contains(client.Word(25002), client.Tips());
			client.Click(arena.HistoryRecordBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(25003))));
			// None of the refused actions opened the battle window.
			Assert.Null(client.Window<GUIArenaDare>());
		}
	}

	// The special-shop button appears at login (the push data has a limit time); after the talk the recommended goods open.
	static GuiRecommended OpenRecommended(GameClient client, GUIMain main)
	{
		// The button is polled because it appears only after the push has been handled; the talk
		// window's text must then be clicked before the goods open.
		Assert.True(client.RunUntil(() => main.SpecialShopBtn.gameObject.activeSelf));
		client.Click(main.SpecialShopBtn);
		client.Click(client.WaitWindow<GUISingleDrop>()._mTalkText);
		return client.WaitWindow<GuiRecommended>();
	}

	[Fact]
	public void RecommendedGoodsAreBoughtAndTheRealMoneyRowStaysUnpaid()
	{
		using (GameClient client = new GameClient())
		{
			// The pay list is replaced by two real-money goods; their commodityStr values are the
			// product ids carried by the store requests below.
			client.SetData("GS2C_Pay_Get_Goods_Res", "{ \"payPoint\": 2, \"goods\": [ { \"id\": 5, \"amount\": 30, \"commodityStr\": \"diamond_300\" },"
				+ " { \"id\": 1, \"amount\": 3, \"commodityStr\": \"gift_1\" } ] }");
			GUIMain main = client.LoginAsGuest();
			GuiRecommended shop = OpenRecommended(client, main);
			client.Run(2);
			Transform[] rows = shop.RECGrid.transform.Cast<Transform>().ToArray();
			// rows[2] is the diamond_300 row, which the store request below confirms; its amount
			// 30 is shown with two decimals as "30.00".
			Assert.Equal(4, rows.Length);
			Assert.Equal(string.Format(client.Word(5035), 80), Label(rows[0], "RecomLabel"));
			Assert.Equal("80", Label(rows[0], "UILablePrice"));
			Assert.Equal("30.00", Label(rows[2], "MoneyLabel"));
			Assert.True(rows[3].Find("OutBuyBtn").gameObject.activeSelf);

			client.Click(rows[0].Find("BuyButton"));
			// A successful in-game purchase turns on the row's OutBuyBtn, which is polled because
			// the reply arrives frames later.
			Assert.True(client.RunUntil(() => rows[0].Find("OutBuyBtn").gameObject.activeSelf));
			Assert.Contains(client.Word(5001), client.Tips());

			// Requests is a static list shared by every test, so it is cleared before counting the
			// store calls made here.
			U3dAppStoreSender.Requests.Clear();
			client.Click(rows[2].Find("BuyButton"));
			Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count > 0));
			// The store request is the product id followed by an order id.
			Assert.Equal("BuyProduct diamond_300 ORD-100001-0001", U3dAppStoreSender.Requests[0]);
			client.Run(30);
			// The store never completes the order, so after 30 frames the shop is still open.
			Assert.NotNull(client.Window<GuiRecommended>());

			// The exit closes the goods and tells the server they were dismissed; a push with a promotion id shows the gift
			// pack, bought through the store too.
			StringWriter log = new StringWriter();
			// A StringWriter captures the client's log so that the dismissal packet can be seen;
			// the next GameClient's constructor replaces the writer, so nothing needs restoring.
			Application.logWriter = log;
			client.Click(shop.ButtonExit);
			Assert.True(client.RunUntil(() => client.Window<GuiRecommended>() == null && log.ToString().Contains("Receive Packet: SHOP_PUSH_GOODS_REQ")));
			// The push data changes before OpenRecommended waits for the shop button again, so the
			// reopened shop shows the promotion's gift window.
			client.SetData("GS2C_Shop_Push_Goods_Res", "{ \"promotionId\": 1, \"goods\": [ { \"itemId\": 1401001, \"currencyType\": 1 } ] }");
			shop = OpenRecommended(client, main);
			Assert.True(shop.giftWindow.activeSelf);
			Assert.Equal("X10000", shop.get_gold.text);
			Assert.Equal("X100", shop.get_diamond.text);
			Assert.Equal("$  15.00", shop.old_price.text);
			Assert.Equal("$  3.00", shop.new_price.text);
			client.Click(shop.buyGiftBtn);
			Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count > 1));
			// The gift purchase is the second store request of this test, hence index 1.
			Assert.Equal("BuyProduct gift_1 ORD-100001-0001", U3dAppStoreSender.Requests[1]);
		}
	}

	[Fact]
	public void RecommendedGoodsSkipUnknownItemsAndAFailedBuyChangesNothing()
	{
		using (GameClient client = new GameClient())
		{
			// Item 999 is the unknown item of the test's name; only the second good makes a row,
			// and Single throws on zero or several rows.
			client.SetData("GS2C_Shop_Push_Goods_Res", "{ \"limitTime\": 3600, \"goods\": [ { \"itemId\": 999, \"currencyType\": 1, \"limitCount\": 1 },"
				+ " { \"itemId\": 1401001, \"currencyType\": 1, \"price\": 100, \"priceDiscount\": 100, \"discount\": 100, \"limitCount\": 5 } ] }");
			// Every buy reply now carries errorCode 10001, so the purchase is refused.
			client.SetData("GS2C_Shop_Buy_Res", "{ \"errorCode\": 10001 }");
			GuiRecommended shop = OpenRecommended(client, client.LoginAsGuest());
			client.Run(2);
			Transform row = shop.RECGrid.transform.Cast<Transform>().Single();
			Assert.Equal(client.Word(5036), Label(row, "RecomLabel"));
			Assert.Equal("100", Label(row, "NoCurrencyLabel"));

			client.Click(row.Find("BuyButton"));
			client.Run(50);
			// Fifty frames give the refusal time to arrive; the row must still be buyable and show
			// no success tip (word 5001).
			Assert.False(row.Find("OutBuyBtn").gameObject.activeSelf);
			Assert.DoesNotContain(client.Word(5001), client.Tips());
		}
	}
	// The ad-model stage from the shipped data (theme 3, need 200): the Ready window, the way the stage list opens it.
	static GUIActorModelReady OpenModelReady(GameClient client)
	{
		// OpenModelActivity performs the login itself, so callers set their data first and must
		// not have logged in already.
		client.Click(OpenModelActivity(client).GoAudition);
		return client.WaitWindow<GUIActorModelReady>();
	}

	static GUIActorModelActivity OpenModelActivity(GameClient client)
	{
		// The activity list holds one open activity with level limit 1; it is written before
		// LoginAsGuest so that it is in place for whichever request fetches it.
		client.SetData("GS2C_Activity_List_Res", "{ \"activitys\": [ { \"activityId\": 3, \"activeStatus\": 0, \"limitRoleLv\": 1, \"activityType\": 1 } ] }");
		GUIMain main = client.LoginAsGuest();
		client.Click(main.GetComponentsInChildren<Transform>(true).First(t => t.name == "ButtonInvisible13"));
		// The Activity2 entry is created only after the list reply is handled, so its existence is
		// polled before clicking it.
		Assert.True(client.RunUntil(() => main.ActGrid.transform.Find("Activity2") != null));
		client.Run(100);
		client.Click(main.ActGrid.transform.Find("Activity2"));
		return client.WaitWindow<GUIActorModelActivity>();
	}

	// The shoot takes the photos at the theme's Photograph_Node times, the judges score 60+45+70+55, the pass panel
	// shows the rewards, and the photo is saved and shared through the store bridge of an App Store build.
	[Fact]
	public void ModelChallengeShootsJudgesRewardsAndSavesThePhoto()
	{
		using (GameClient client = new GameClient())
		{
			// Both paths are saved first so that finally can restore persistentDataPath, which
			// this test later points at the photos folder.
			string photos = Path.Combine(client.DataFolder, "photos"), persistent = Application.persistentDataPath;
			try
			{
				GUIActorModelReady ready = OpenModelReady(client);
				// A refused challenge does nothing.
				string challenge = File.ReadAllText(Path.Combine(client.DataFolder, "GS2C_Model_Round_Challenge_Res.json"));
				client.SetData("GS2C_Model_Round_Challenge_Res", "{ \"errorCode\": 10001 }");
				client.Click(ready.ImgBtnGoShow);
				client.Run(50);
				Assert.Null(client.Window<GUIActorModelDare>());
				client.SetData("GS2C_Model_Round_Challenge_Res", challenge);
				client.Click(ready.ImgBtnGoShow);

				GUIActorModelDare dare = client.WaitWindow<GUIActorModelDare>();
				UILabel comment = dare.Judges.transform.Find("AssessLabel").GetComponent<UILabel>();
				// The first judge comment comes only after the photos are taken, so the frame
				// limit is raised from the default 900 to 2000.
				Assert.True(client.RunUntil(() => comment.text != "", 2000));
				Assert.Equal("Not bad at all." + client.Word(21007) + "60", comment.text);
				// Four skips pass the four judges; the total 230 is 60+45+70+55 (105, 175, 230).
				for (int i = 0; i < 4; i++) client.Click(dare.SkipBtn);
				Assert.Equal("230", dare.CurrentScoreLabel.text);
				Assert.True(dare.Pass.activeSelf && !dare.NoPass.activeSelf);
				Assert.Equal(new[] { "10", "120", "500" }, new[] { "ExpReward/ExpLabel", "MoneyReward/MoneyLabel", "DiamondReward/DiamondLabel" }.Select(l => Label(dare.Pass.transform, l)));
				Assert.Equal(1, Globals.Instance.MPageantManager.canChallengeNum);

				client.Click(dare.Pass.transform.Find("CheckBtn"));
				Assert.Equal("BG-93", dare.AdImage.transform.Find("BgTexture").GetComponent<UITexture>().mainTexture.name);
				Assert.NotNull(dare.AdImageTexture.mainTexture);
				// With persistentDataPath inside the data folder, the screenshot lands where
				// Directory.Delete can later remove it; the AppStore output version sends save and
				// share through U3dAppStoreSender, whose requests are recorded.
				Application.persistentDataPath = photos;
				GameDefines.OutputVerDefs = OutputVersionDefs.AppStore;
				U3dAppStoreSender.Requests.Clear();
				client.Click(dare.AdImageSaveBtn);
				Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count == 1));
				Assert.StartsWith("AppSavePhoth " + photos + "/Screenshot", U3dAppStoreSender.Requests[0]);
				// The request text after the "AppSavePhoth " prefix is the saved file's path,
				// which must exist on disk.
				Assert.True(File.Exists(U3dAppStoreSender.Requests[0].Substring("AppSavePhoth ".Length)));
				client.Click(dare.AdImageShareBtn);
				Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count == 2));
				Assert.StartsWith("ShareMyPhoto " + photos, U3dAppStoreSender.Requests[1]);

				// A photo that cannot be written shows the game's tip.
				Directory.Delete(photos, true);
				client.Click(dare.AdImageSaveBtn);
				Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(10015))));

				client.Click(dare.Pass.transform.Find("ExitBtn"));
				Assert.True(client.RunUntil(() => client.Window<GUIActorModelDare>() == null));
				// Exiting the pass panel returns to the Ready window.
				client.WaitWindow<GUIActorModelReady>();
			}
			finally
			{
				// These run even when an assert fails, because both statics outlive this client
				// and would change later tests.
				GameDefines.OutputVerDefs = OutputVersionDefs.None;
				Application.persistentDataPath = persistent;
			}
		}
	}
}
