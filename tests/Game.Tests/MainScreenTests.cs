/*
 * Drives the game's main screen through a GameClient. Each test logs in as a guest, clicks
 * buttons, and steps frames with Run or RunUntil until the expected window, label text or manager
 * state appears. Server replies are changed per test in two ways: SetData with a reply name and a
 * JSON body, or a rewritten Pushes map read from the client's DataFolder, which lists the messages
 * that follow a request. Every client is disposed by its using block. ClickFunction and RewardRows
 * are shared by several tests.
 */
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

public class MainScreenTests
{
	/// <summary>
	/// Finds a child of the main screen by name or path and returns its UILabel text.
	/// Transform.Find returns null for a wrong name, so a renamed child fails the test with a
	/// NullReferenceException rather than an assertion message.
	/// </summary>
	private static string Label(GUIMain main, string name)
	{
		return main.transform.Find(name).GetComponent<UILabel>().text;
	}

	[Fact]
	public void BuyingEnergyAsksThePriceAndTheRolePushShowsTheNewStats()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The default login data puts 60/100 on this label. After the purchase the role push
			// must raise it to 90/100, while the ingot label reads 500.
			Assert.Equal("60/100", Label(main, "TextOilCount"));
			client.Click(main.ButtonZhuJieMianJingLi);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			// The prompt must be word 1001 formatted with 20 and 30, so changing either argument
			// or the word table entry breaks this assertion.
			Assert.Equal(string.Format(client.Word(1001), 20, 30), dialog._mTipsTextST.text);
			// OK and Cancel stand apart.
			Assert.NotEqual(dialog._mOkBTN.transform.localPosition.x, dialog._mCancelBTN.transform.localPosition.x);
			client.Click(dialog._mOkBTN);
			// The new counts arrive with a later push, not on the frame of the click, so the test
			// waits. RunUntil's bool result is asserted, so a timeout fails the test instead of
			// passing silently.
			Assert.True(client.RunUntil(() => Label(main, "TextOilCount") == "90/100"));
			Assert.Equal("500", Label(main, "TextIngotCount"));
		}
	}

	[Fact]
	public void BuyingLovePointsAsksThePrice()
	{
		using (GameClient client = new GameClient())
		{
			client.Click(client.LoginAsGuest().ButtonZhuJieMianAiXin);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			// Here the prompt is word 1002 formatted with 10 and 10.
			Assert.Equal(string.Format(client.Word(1002), 10, 10), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			// The OK click must have started the button sound: right after the click, an
			// AudioSource named Sounds/UISounds/Button must be a child of the sound manager.
			Assert.Contains(Globals.Instance.MSoundManager.GetComponentsInChildren<AudioSource>(), s => s.name == "Sounds/UISounds/Button");
			// The dialog goes away on a later frame, hence the wait rather than an immediate null
			// check.
			Assert.True(client.RunUntil(() => client.Window<GUIDialog>() == null));
		}
	}

	[Fact]
	public void SettingsHideTheMainScreenAndLogoutStartsOver()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			client.Click(main.ButtonSheZhi);
			GUISystemSetUp setUp = client.WaitWindow<GUISystemSetUp>();
			// Opening settings hides the main screen a few frames later, and closing settings must
			// bring it back before settings is opened a second time.
			Assert.True(client.RunUntil(() => !main.gameObject.activeInHierarchy));
			client.Click(setUp._mCloseBtn);
			Assert.True(client.RunUntil(() => main.gameObject.activeInHierarchy));
			client.Click(main.ButtonSheZhi);
			// The settings window is looked up again because the first instance was closed.
			client.Click(client.WaitWindow<GUISystemSetUp>()._mLogoutBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			// Logout asks with word 24300051. Confirming returns to GUIPreLogin, and
			// Window<GUIMain> must then be null rather than merely hidden.
			Assert.Equal(client.Word(24300051), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			client.WaitWindow<GUIPreLogin>();
			Assert.Null(client.Window<GUIMain>());
		}
	}

	[Fact]
	public void ProfileShowsThePlayer()
	{
		using (GameClient client = new GameClient())
		{
			client.Click(client.LoginAsGuest().playerInfoBtn);
			GUIPlayer player = client.WaitWindow<GUIPlayer>();
			// Only the start of the name label is checked. Level 12, experience 340/1000 and ID
			// 100001 are what the default login data shows.
			Assert.StartsWith("Mia", player.NameLabel.text);
			Assert.Equal("12", player.LevelLabel.text);
			Assert.Equal("340/1000", player.ExpLabel.text);
			Assert.Equal("100001", player.IDLabel.text);
		}
	}

	[Fact]
	public void RefusedPriceShowsNoOffer()
	{
		using (GameClient client = new GameClient())
		{
			// The oil price reply is set to error code 10001 before login, so the first click on
			// the button receives it.
			client.SetData("GS2C_Buy_Oil_Price_Res", "{ \"errorCode\": 10001 }");
			client.Click(client.LoginAsGuest().ButtonZhuJieMianJingLi);
			// The check is that nothing appears, which RunUntil cannot wait for, so the test steps
			// a fixed 60 frames and then expects no GUIDialog.
			client.Run(60);
			Assert.Null(client.Window<GUIDialog>());
		}
	}

	[Fact]
	public void SystemNoticesAreReadAndIgnored()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The notify button turns active only after login, once the default data has delivered
			// a notice.
			Assert.True(client.RunUntil(() => main.NotifyButton.gameObject.activeInHierarchy));
			client.Click(main.NotifyButton);
			GUINotifyMessage notice = client.WaitWindow<GUINotifyMessage>();
			Assert.Equal("The pageant opens tonight at 8 pm.", notice.gInputLableNamed.text);
			// Enter closes the notice but leaves the button active, so the notice is still held.
			// Ignore, used next, hides the button and must empty gNotifyMsgList.
			client.Click(notice.gEnterBtn);
			Assert.True(client.RunUntil(() => client.Window<GUINotifyMessage>() == null));
			Assert.True(main.NotifyButton.gameObject.activeInHierarchy);
			client.Click(main.NotifyButton);
			client.Click(client.WaitWindow<GUINotifyMessage>().gIgnoreBtn);
			Assert.True(client.RunUntil(() => !main.NotifyButton.gameObject.activeInHierarchy));
			Assert.Empty(Globals.Instance.MPushDataManager.gNotifyMsgList);
		}
	}

	[Fact]
	public void LevelUpPushShowsTheNotice()
	{
		using (GameClient client = new GameClient())
		{
			// The Pushes map is read from the data folder, and the level-up message is appended to
			// the list sent after the enter-game request. The level-up window therefore opens
			// during login: level 12 to 13, with 110 on the new JingLi label.
			JsonNode pushes = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Pushes.json")));
			pushes["C2GS_ENTER_GAME_REQ"].AsArray().Add("G2CS_SEND_ROLE_LEVEL_UP_RES");
			client.SetData("Pushes", pushes.ToJsonString());
			client.LoginAsGuest();
			GUILevelUp levelUp = client.WaitWindow<GUILevelUp>();
			Assert.Equal("12", levelUp.LevelNowLabel.text);
			Assert.Equal("13", levelUp.LevelNewLabel.text);
			Assert.Equal("110", levelUp.JingLiNewLabel.text);
			client.Click(levelUp.enterBtn);
			Assert.True(client.RunUntil(() => client.Window<GUILevelUp>() == null));
		}
	}

	[Fact]
	public void ChatBubbleOpensThePrivateChat()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The bubble text arrives after login. Clicking the bubble opens GUIChat with Lily as
			// the chat manager's target player.
			Assert.True(client.RunUntil(() => main.BtnBubble.transform.Find("LabelMessage").GetComponent<UILabel>().text == "Want to study together?"));
			client.Click(main.BtnBubble);
			client.WaitWindow<GUIChat>();
			Assert.Equal("Lily", Globals.Instance.mChatManager.TargetPlayerObj.roleName);
		}
	}

	[Fact]
	public void RankingButtonOpensTheRankingList()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// Function buttons are named ButtonInvisible followed by the enum's integer value. The
			// true argument also searches inactive buttons, and First throws when no button has
			// that name.
			string name = "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonPaihangbang;
			client.Click(main.GetComponentsInChildren<UIImageButton>(true).First(b => b.name == name));
			client.WaitWindow<GUIRankingList>();
			// The ranking list must hide the main screen, which happens on a later frame.
			Assert.True(client.RunUntil(() => !main.gameObject.activeInHierarchy));
		}
	}

	/// <summary>
	/// Clicks a function button of the main screen, found by the same ButtonInvisible-plus-integer
	/// name. First throws InvalidOperationException when the button is missing, which fails the
	/// calling test.
	/// </summary>
	private static void ClickFunction(GameClient client, GUIMain main, GUIMain.EFunctionButtonType type)
	{
		string name = "ButtonInvisible" + (int)type;
		client.Click(main.GetComponentsInChildren<UIImageButton>(true).First(b => b.name == name));
	}

	/// <summary>
	/// Each row pairs a function button with the window it must open.
	/// </summary>
	[Theory]
	[InlineData(GUIMain.EFunctionButtonType.ButtonYuehui, typeof(GUIDating))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonWupin, typeof(GUIShipBag))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonNvyoushuxing, typeof(GUIGirlAttribute))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonYouJian, typeof(GUIMail))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonRenwu, typeof(GUIMission))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonHome, typeof(GUIHomeChoice))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonXingyunbaoxiang, typeof(GUILottery))]
	[InlineData(GUIMain.EFunctionButtonType.ButtonJingjichang, typeof(GUIArenaReady))]
	public void MainButtonsOpenTheirWindows(GUIMain.EFunctionButtonType button, System.Type window)
	{
		using (GameClient client = new GameClient())
		{
			ClickFunction(client, client.LoginAsGuest(), button);
			// GetType() == window requires the exact type, so a subclass of the listed window
			// would not match. FindObjectsOfType skips inactive objects, so the window must be
			// open and active.
			Assert.True(client.RunUntil(() => UnityEngine.Object.FindObjectsOfType<GUIWindow>().Any(w => w.GetType() == window)));
		}
	}

	[Fact]
	public void ActivityListOpensTheSpaGame()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonHuodong);
			// The activity grid must fill to exactly 7 items. The item named Activity2 opens
			// GUISmallGame.
			Assert.True(client.RunUntil(() => main.ActGrid.transform.childCount == 7));
			client.Click(main.ActGrid.transform.Find("Activity2"));
			client.WaitWindow<GUISmallGame>();
		}
	}

	[Fact]
	public void WishListGivesTheWishedGift()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonXinYuan);
			// The wish grid must hold 3 wishes. The first wish puts its text on WishLabel, and
			// giving the gift must raise a tip containing word 5007.
			Assert.True(client.RunUntil(() => main.WishUIGrid.transform.childCount == 3));
			client.Click(main.WishUIGrid.transform.GetChild(0));
			Assert.Equal("She wishes for a bouquet.", main.WishLabel.text);
			client.Click(main.GirlWishInfoGiveBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5007))));
		}
	}

	[Fact]
	public void GoingOutReachesTheBuildingAndTheJobStripCollects()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// A move the server refuses frees the screen and goes nowhere.
			client.SetData("GS2C_Can_Move_Res", "{ \"errorCode\": 10001 }");
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonWaiChu);
			client.Click(main.FunctionJobBtn);
			Assert.True(client.RunUntil(() => !Globals.Instance.MNpcManager.getSuoPingState()));
			// After the screen is freed, 30 more frames pass before the test checks that no
			// GUIBuildExplore opened late.
			client.Run(30);
			Assert.Null(client.Window<GUIBuildExplore>());
			// With a reply object that has no error code, the next move is accepted. It opens
			// GUIBuildExplore and sets the actor's BuildID to 110.
			client.SetData("GS2C_Can_Move_Res", "{ }");
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonWaiChu);
			client.Click(main.FunctionJobBtn);
			GUIBuildExplore explore = client.WaitWindow<GUIBuildExplore>();
			Assert.Equal(110, Globals.Instance.MGameDataManager.MActorData.BuildID);
			client.Click(explore._mCloseBtn);
			// Closing the building window must bring back the main screen with at least one job
			// row. That row's ButtonWorking opens GUIJob.
			Assert.True(client.RunUntil(() => main.JobInformation.transform.childCount > 0 && main.gameObject.activeInHierarchy));
			client.Click(main.JobInformation.transform.GetChild(0).Find("ButtonWorking"));
			client.WaitWindow<GUIJob>();
		}
	}

	[Fact]
	public void SpecialShopButtonOpensThePromotion()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The special shop button shows only after some frames. Its click first shows
			// GUISingleDrop with word 5037, then GuiRecommended, and shop 5201 must hold 4 goods.
			Assert.True(client.RunUntil(() => main.SpecialShopBtn.gameObject.activeInHierarchy));
			client.Click(main.SpecialShopBtn);
			Assert.Equal(client.Word(5037), client.WaitWindow<GUISingleDrop>()._mTalkText.text);
			client.WaitWindow<GuiRecommended>();
			Assert.Equal(4, Globals.Instance.mShopDataManager.shopToGoodList[5201].mShopGoodsList.Count);
		}
	}

	[Fact]
	public void FinishedSuitPlaysItsCutscene()
	{
		using (GameClient client = new GameClient())
		{
			ClickFunction(client, client.LoginAsGuest(), GUIMain.EFunctionButtonType.ButtonNvyoushuxing);
			GUIGirlAttribute girls = client.WaitWindow<GUIGirlAttribute>();
			Assert.True(client.RunUntil(() => girls.MyPreatyGirlGrid.transform.childCount == 3));
			// The girl is picked by the name in each checkbox's Data. The cast throws if any
			// checkbox carries something other than GirlData.
			client.Click(girls.MyPreatyGirlGrid.GetComponentsInChildren<UICheckbox>(true).First(c => ((GirlData)c.Data).BasicData.Name == "Xiaoyu"));
			client.Click(girls.ClothGird.transform.Find("ASuitObj3"));
			GUISceneEffect scene = client.WaitWindow<GUISceneEffect>();
			// The suit cutscene hides the girl window. Skipping it must reopen that window while
			// the main screen stays hidden.
			Assert.False(girls.gameObject.activeInHierarchy);
			client.Click(scene.SkipBtn);
			Assert.True(client.RunUntil(() => client.Window<GUISceneEffect>() == null && girls.gameObject.activeInHierarchy));
			Assert.False(client.Window<GUIMain>().gameObject.activeInHierarchy);
		}
	}

	[Fact]
	public void AFormHidesTheMainScreenUntilItCloses()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonYouJian);
			GUIMail mail = client.WaitWindow<GUIMail>();
			// The mail form hides the main screen. Closing it restores the screen and leaves the
			// main camera enabled.
			Assert.True(client.RunUntil(() => !main.gameObject.activeInHierarchy));
			client.Click(mail.ExitBtn);
			Assert.True(client.RunUntil(() => client.Window<GUIMail>() == null && main.gameObject.activeInHierarchy));
			Assert.True(Globals.Instance.MSceneManager.mMainCamera.enabled);
		}
	}

	[Fact]
	public void DateWishNeedsLovePoints()
	{
		using (GameClient client = new GameClient())
		{
			foreach (string reply in new[] { "Enter_Game_Res", "Send_Player_Role" })
			{
				// Both the enter-game and role replies get lovePoint 0. Replace needs the exact
				// text with one space after the colon; on any other formatting it changes nothing,
				// and the test would run with the original value.
				client.SetData(reply, File.ReadAllText(Path.Combine(client.DataFolder, reply + ".json")).Replace("\"lovePoint\": 12", "\"lovePoint\": 0"));
			}
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonXinYuan);
			Assert.True(client.RunUntil(() => main.WishUIGrid.transform.childCount == 3));
			client.Click(main.WishUIGrid.transform.GetChild(1));
			client.Click(main.GirlWishInfoDatingBtn);
			// No RunUntil here: the tip for word 20028 must already be present right after the
			// dating click, and no GUIDating may open.
			Assert.Contains(client.Word(20028), client.Tips());
			Assert.Null(client.Window<GUIDating>());
		}
	}

	[Fact]
	public void ABuildingOnAnotherMapIsReachedThroughTheWorldMap()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonWaiChu);
			client.Click(main.FunctionClothShopBtn);
			GUIWorldMap map = client.WaitWindow<GUIWorldMap>();
			// The second sea area is unlocked at the default level and shows its name, Harbor
			// City.
			Assert.Equal("Harbor City", map.transform.Find("SeaAreaItem2/LabelName").GetComponent<UILabel>().text);
			Assert.True(client.RunUntil(() => client.Window<GUILoading>() != null));
			// Travel first shows GUILoading, then loads the HarborCity level and closes the
			// loading window. The current port's LogicID must then be 2 and the world map closed.
			Assert.True(client.RunUntil(() => Application.loadedLevelName == "HarborCity" && client.Window<GUILoading>() == null));
			Assert.Equal(2, Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID);
			Assert.Null(client.Window<GUIWorldMap>());
			Assert.True(client.RunUntil(() => main.gameObject.activeInHierarchy));
		}
	}

	[Fact]
	public void RefusedTravelKeepsTheMapAndALockedAreaTellsSo()
	{
		using (GameClient client = new GameClient())
		{
			foreach (string reply in new[] { "Enter_Game_Res", "Send_Player_Role" })
			{
				// Lowering generalDegree from 12 to 5 in both replies locks the second sea area,
				// so it shows word 3005 instead of its name. The port reply is set to error 20006,
				// so the travel attempt gives that tip, no loading window, and sea area 1 stays
				// current.
				client.SetData(reply, File.ReadAllText(Path.Combine(client.DataFolder, reply + ".json")).Replace("\"generalDegree\": 12", "\"generalDegree\": 5"));
			}
			client.SetData("Enter_Port_Res", "{ \"errorCode\": 20006 }");
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonWaiChu);
			client.Click(main.FunctionClothShopBtn);
			GUIWorldMap map = client.WaitWindow<GUIWorldMap>();
			Transform locked = map.transform.Find("SeaAreaItem2");
			Assert.Equal(client.Word(3005), locked.Find("LabelName").GetComponent<UILabel>().text);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(20006))));
			Assert.Null(client.Window<GUILoading>());
			Assert.Equal(1, Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
			client.Click(locked);
			// Clicking the locked area gives the word 3005 tip at once, without a frame step.
			Assert.Contains(client.Word(3005), client.Tips());
		}
	}

	[Fact]
	public void DontShowAgainIsKeptAndSkipsTheDialog()
	{
		// The old path is kept so the finally block can restore it even when an assertion throws.
		// Without that, later tests would read and write under this client's folder.
		string persistent = Application.persistentDataPath;
		using (GameClient client = new GameClient())
		{
			try
			{
				// The choice is written under the client's own data folder, not where other runs keep theirs.
				Application.persistentDataPath = client.DataFolder;
				client.Click(client.LoginAsGuest().ButtonSheZhi);
				client.Click(client.WaitWindow<GUISystemSetUp>()._mLogoutBtn);
				GUIDialog dialog = client.WaitWindow<GUIDialog>();
				// The check box must be ticked before OK so the choice is written to
				// DialogPopupAgainConfig.txt in the data folder.
				client.Click(dialog._mCheckTipsBTN);
				client.Click(dialog._mOkBTN);
				Assert.True(File.Exists(Path.Combine(client.DataFolder, "DialogPopupAgainConfig.txt")));
				// After the restart the choice is read back: logging out again asks nothing.
				client.Click(client.LoginAsGuest().ButtonSheZhi);
				client.Click(client.WaitWindow<GUISystemSetUp>()._mLogoutBtn);
				client.WaitWindow<GUIPreLogin>();
				Assert.Null(client.Window<GUIDialog>());
			}
			finally
			{
				Application.persistentDataPath = persistent;
			}
		}
	}

	// The server pushes these replies after the next mail list request; the rows they leave in the drop window.
	private static string[] RewardRows(GameClient client, GUIMain main, string[] pushed, int rows)
	{
		// The mail-list request's push list is replaced by the given message names. The mail
		// button is then clicked so the server sends them.
		JsonNode pushes = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Pushes.json")));
		pushes["C2GS_EMAIL_LIST_REQ"] = new JsonArray(pushed.Select(p => (JsonNode)p).ToArray());
		client.SetData("Pushes", pushes.ToJsonString());
		ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonYouJian);
		GUISingleDrop drop = client.WaitWindow<GUISingleDrop>();
		// If the grid never reaches exactly `rows` children, the assertion fails here rather than
		// in the caller's comparison. Labels come back in hierarchy order, and inactive labels are
		// left out because GetComponentsInChildren is called without true.
		Assert.True(client.RunUntil(() => drop._mDropGrid.transform.childCount == rows));
		return drop._mDropGrid.GetComponentsInChildren<UILabel>().Select(l => l.text).ToArray();
	}

	// An arena attack on the player waits as a hint: the hint button shows and carries it.
	[Fact]
	public void ArenaAttackLogShowsTheHintButton()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The attacked-log reply holds one entry, battle log 7 from Ivy. The next line makes
			// that log request follow the mail-list request.
			client.SetData("GS2C_Arena_Attacked_Log_Res", "{ \"arenaAttackedLog\": [ { \"battleLogID\": 7, \"admiralName\": \"Ivy\" } ] }");
			JsonNode pushes = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Pushes.json")));
			pushes["C2GS_EMAIL_LIST_REQ"] = new JsonArray("C2GS_Arena_Attacked_Log_Req");
			client.SetData("Pushes", pushes.ToJsonString());
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonYouJian);
			// The hint button's Data must become an ArenaHintMsg, and the button must be shown at
			// full scale.
			Assert.True(client.RunUntil(() => main.hintMsgBtn.Data is ArenaHintMsg));
			Assert.Equal(Vector3.one, main.hintMsgBtn.transform.localScale);
		}
	}

	[Fact]
	public void CompletedDailyTaskShowsItsRewards()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			ClickFunction(client, main, GUIMain.EFunctionButtonType.ButtonRenwu);
			client.Click(client.WaitWindow<GUIMission>()._mDailyTabBtn);
			client.SetData("GS2C_TaskDaily_Complete_Res", "{ \"rewardExp\": 120, \"rewardMoney\": 300, \"rewardIngot\": 5, \"items\": [ { \"itemId\": 1305001, \"count\": 2 } ] }");
			// Worked example: rewardExp 120, rewardMoney 300, rewardIngot 5 and two of item
			// 1305001 give four rows, in this order. The item row is the item's word followed by "
			// x2".
			Assert.Equal(new[] { "EXP +120", "Money x300", "Diamonds +5", client.Word(1305001) + " x2" }, RewardRows(client, main, new[] { "GS2C_TASKDAILY_COMPLETE_RES" }, 4));
		}
	}

	[Fact]
	public void ChestAndTaskCompletedByTheServerShowTheirRewardsWithNoFormation()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			client.SetData("GS2C_Random_Copy_Chest_Res", "{ \"fallGroupTreasureType\": 2, \"exp\": 80, \"oil\": 4, \"ingot\": 3 }");
			client.SetData("GS2C_Manager_Task_Complete_Res", "{ \"rewardExp\": 120, \"rewardMoney\": 300, \"rewardFeat\": 7 }");
			// The chest rows come first, then the task rows, following the order of the pushed
			// names. The chest lists exp 80, ingot 3, oil 4 as EXP, Diamonds, Energy, which is not
			// the reply's field order. The task gives EXP +120, Money x300 and Merit +7, six rows
			// in all.
			Assert.Equal(new[] { "EXP +80", "Diamonds +3", "Energy +4", "EXP +120", "Money x300", "Merit +7" }, RewardRows(client, main, new[] { "C2GS_RANDOM_COPY_CHEST_RES", "GS2C_GM_TASK_COMPLETE" }, 6));
		}
	}
}
