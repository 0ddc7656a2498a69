/*
 * Walks the shop, ranking, recharge, month-card, lottery, hot-spring mini-game and cloth-shop
 * screens through a GameClient, checking labels, tips and the windows each button opens or hides.
 * Each test logs in through Login, which runs a fixed 30 frames instead of waiting on a condition.
 * Rows are looked up with Row, whose null result for a missing child lets RunUntil wait for a list
 * to fill. OpenActivity opens the main screen's activity list and clicks a named slot. Payment
 * tests clear U3dAppStoreSender.Requests before the click, so the first recorded request is their
 * own.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// includeInactive is true, so hidden buttons are found as well; First throws
	/// InvalidOperationException when no component has the name.
	/// </summary>
	static T Find<T>(Component root, string name) where T : Component
	{
		return root.GetComponentsInChildren<T>(true).First(c => c.name == name);
	}

	// The main screen, once the server's pushes after entering (girls, bags, the store's commodities) are in.
	static GUIMain Login(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		// 30 frames are run because no single flag marks that the pushes are in.
		client.Run(30);
		return main;
	}

	// A child made by the window (Transform.Find would make a placeholder for a missing one).
	static Transform Row(Component parent, string name)
	{
		// Enumerating the Transform yields only direct children, and FirstOrDefault gives null
		// when none matches.
		return parent.transform.Cast<Transform>().FirstOrDefault(t => t.name == name);
	}

	[Fact]
	public void FlowerShopSellsAGoodAndRefreshesItsStock()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			client.Click(main.PottingBtn);
			GUIPotting potting = client.WaitWindow<GUIPotting>();
			client.Run(2);
			client.Click(potting.FlowerShop);
			GUIShop shop = client.WaitWindow<GUIShop>();
			client.Run(2);
			// The row clothItemObj8 is awaited before clothItemObj0 is read, so the list has been
			// built that far.
			Assert.True(client.RunUntil(() => Row(shop.gsScrollListCloth, "clothItemObj8") != null));
			Transform gift = Row(shop.gsScrollListCloth, "clothItemObj0");
			Assert.Equal("500", gift.Find("UILablePrice").GetComponent<UILabel>().text);
			// The stock label is Word 5034 followed by the count, e.g. " 4" before the purchase
			// and " 3" after it.
			Assert.Equal(client.Word(5034) + " 4", gift.Find("UILableNum").GetComponent<UILabel>().text);
			client.Click(gift);
			client.Click(shop.buyCloth);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5001))));
			Assert.Equal(client.Word(5034) + " 3", gift.Find("UILableNum").GetComponent<UILabel>().text);

			// Refreshing asks for confirmation; after OK, tip 5011 marks the new stock.
			client.Click(shop.refreshBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5011))));
			client.Click(shop.exitBtn);
			// Leaving the flower shop returns to the potting window.
			Assert.NotNull(client.WaitWindow<GUIPotting>());
		}
	}

	[Fact]
	public void DiamondShopOpensFromItsBuildingAndSellsAGood()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			// The bottom-menu button is clicked first, then FunctionDiamondShopBtn opens
			// GUIBuildExplore.
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonWaiChu));
			client.Click(main.FunctionDiamondShopBtn);
			GUIBuildExplore explore = client.WaitWindow<GUIBuildExplore>();
			client.Click(explore._mShopBtn);
			GUIShop shop = client.WaitWindow<GUIShop>();
			Assert.True(client.RunUntil(() => Row(shop.gsScrollListCloth, "clothItemObj8") != null));
			// The building window hides while the shop is open, and shows again after exit.
			Assert.False(explore.gameObject.activeInHierarchy);
			// The diamond shop has no refresh.
			Assert.Equal(Vector3.zero, shop.refreshBtn.transform.localScale);
			client.Click(Row(shop.gsScrollListCloth, "clothItemObj2"));
			client.Click(shop.buyCloth);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5001))));
			client.Click(shop.exitBtn);
			Assert.True(client.RunUntil(() => explore.gameObject.activeInHierarchy));
		}
	}

	[Fact]
	public void RankingShowsBoardsAndOpensTheMedalShop()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonPaihangbang));
			GUIRankingList rank = client.WaitWindow<GUIRankingList>();
			client.Run(2);
			// Ranking rows in mRankGrid are named with three digits, e.g. "GirlFriendItem000",
			// while the player's own row in MyRankGrid uses one digit, "GirlFriendItem0".
			Assert.True(client.RunUntil(() => Row(rank.mRankGrid, "GirlFriendItem000") != null));
			Assert.Equal("Leo", Row(rank.mRankGrid, "GirlFriendItem000").Find("BoyName").GetComponent<UILabel>().text);
			Assert.Equal("4", Row(rank.MyRankGrid, "GirlFriendItem0").Find("LabelRank").GetComponent<UILabel>().text);
			// Each tab refills mRankGrid with its own row names, so each switch waits for its
			// first-index row.
			client.Click(rank.mLocaltyrantManBtn);
			Assert.True(client.RunUntil(() => Row(rank.mRankGrid, "BoyFriendItem001") != null));
			client.Click(rank.mPopularityBtn);
			Assert.True(client.RunUntil(() => Row(rank.mRankGrid, "GirlFriendItem001") != null));
			// Viewing a dress hides the ranking, and the return button shows the same ranking
			// window again.
			client.Click(Row(rank.mRankGrid, "GirlFriendItem001").Find("ViewDressBtn"));
			GUIPageantView view = client.WaitWindow<GUIPageantView>();
			client.Run(2);
			Assert.False(rank.gameObject.activeInHierarchy);
			client.Click(view.mImgBtnReturn);
			Assert.True(client.RunUntil(() => rank.gameObject.activeInHierarchy));
			client.Click(rank.BtnMedalShop);
			GUIShop shop = client.WaitWindow<GUIShop>();
			client.Run(2);
			Assert.True(client.RunUntil(() => Row(shop.gsScrollListCloth, "clothItemObj0") != null));
			Assert.True(shop.MedalShop.activeSelf);
			client.Click(Row(shop.gsScrollListCloth, "clothItemObj0"));
			client.Click(shop.buyCloth);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5001))));

			// Leaving the medal shop lists the ranking again.
			client.Click(shop.exitBtn);
			// After the medal shop closes, a GUIRankingList exists that is a different instance
			// from rank.
			Assert.True(client.RunUntil(() => client.Window<GUIRankingList>() != null && client.Window<GUIRankingList>() != rank));
		}
	}

	[Fact]
	public void RankingShowsAPlayersProfile()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonPaihangbang));
			GUIRankingList rank = client.WaitWindow<GUIRankingList>();
			client.Run(2);
			// The profile button lives on rows of the tab opened by mLocaltyrantManBtn.
			client.Click(rank.mLocaltyrantManBtn);
			Assert.True(client.RunUntil(() => Row(rank.mRankGrid, "BoyFriendItem001") != null));
			client.Click(Row(rank.mRankGrid, "BoyFriendItem001").Find("ViewInfoBtn"));
			GUIMyFriend friend = client.WaitWindow<GUIMyFriend>();
			// The profile name is filled by a reply, so it is awaited rather than read at once.
			Assert.True(client.RunUntil(() => friend.DetailedNameLabel.text == "Ken"));
			Assert.False(rank.gameObject.activeSelf);
			Assert.True(friend.DetailedInfoFrameObj.activeSelf);
			// For a player not yet a friend, only the add button shows; adding gives tip 18010.
			Assert.True(friend.AddFButton.gameObject.activeSelf);
			Assert.False(friend.DeleteButton.gameObject.activeSelf);
			client.Click(friend.AddFButton);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18010))));
		}
	}

	// The activity list on the main screen, then the activity in the list's slot (Activity2 is the first server item).
	static void OpenActivity(GameClient client, GUIMain main, string slot)
	{
		// The list is filled after ActBtnNull's click, so the slot row is awaited before it is
		// clicked.
		client.Click(main.ActBtnNull);
		Assert.True(client.RunUntil(() => Row(main.ActGrid, slot) != null));
		client.Click(Row(main.ActGrid, slot));
	}

	[Fact]
	public void RechargeOrdersDiamondsThatTheStoreLeavesUnpaid()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			U3dAppStoreSender.Requests.Clear();
			client.Click(main.ButtonZhuJieMianZuanShi);
			GUIRecharge recharge = client.WaitWindow<GUIRecharge>();
			client.Run(2);
			// The recharge grid has four products.
			Assert.Equal(4, recharge.uigrid.transform.childCount);
			Transform first = Row(recharge.uigrid, "clothItemObj0");
			Assert.Equal("60 Diamonds", first.Find("LabelName").GetComponent<UILabel>().text);
			Assert.Equal("6.00", first.Find("LabelPrice").GetComponent<UILabel>().text);
			Assert.True(first.Find("FirstDoubleLabel").gameObject.activeSelf);
			client.Click(first);
			Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count > 0));
			// A request is recorded as "BuyProduct", the product id and the order number,
			// separated by spaces.
			Assert.Equal("BuyProduct diamond_60 ORD-100001-0001", U3dAppStoreSender.Requests[0]);
			// After 30 more frames GoldIngot is 520 and tip 5001 is absent: the order was sent but
			// no payment was applied.
			client.Run(30);
			Assert.Equal(520, Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
			Assert.DoesNotContain(client.Word(5001), client.Tips());
		}
	}

	[Fact]
	public void MonthCardIsBoughtUnpaidAndItsDiamondsClaimed()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			U3dAppStoreSender.Requests.Clear();
			// With activityType 2 and no payMonth, the window opens on its buy view.
			client.SetData("GS2C_Activity_Info_Res", "{ \"activityType\": 2 }");
			OpenActivity(client, main, "Activity3");
			GUIMonthVip vip = client.WaitWindow<GUIMonthVip>();
			client.Run(2);
			Assert.True(vip.buy_monthVIP_window.activeSelf);
			Assert.Equal("Month Card", vip.monthVIP_list[0].transform.Find("LabeName").GetComponent<UILabel>().text);
			client.Click(vip.monthVIP_list[0].transform.Find("Buy_Btn"));
			Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count > 0));
			Assert.Equal("BuyProduct month_card ORD-100001-0001", U3dAppStoreSender.Requests[0]);
			client.Click(vip.close_btn);
			client.Run(5);

			// The second reply adds a claimable card ending 10 days ahead: 10 × 86400000 ms is
			// 864000000 ms, added to the current timestamp.
			client.SetData("GS2C_Activity_Info_Res", "{ \"activityType\": 2, \"payMonth\": { \"goodRegId\": \"7\", \"canReceive\": true, \"cardEndTime\": " + (HelpUtil.CurrTimeStamp() + 10L * 86400000) + " } }");
			OpenActivity(client, main, "Activity3");
			vip = client.WaitWindow<GUIMonthVip>();
			client.Run(2);
			Assert.True(vip.get_reward_window.activeSelf);
			// The claim tip is Word 20021 formatted with 100.
			Assert.Equal(string.Format(client.Word(20021), 100), vip.get_tips.text);
			client.Click(vip.get_reward_btn);
			// A successful claim hides the claim button.
			Assert.True(client.RunUntil(() => !vip.get_reward_btn.gameObject.activeSelf));
		}
	}

	[Fact]
	public void LotteryDrawsOnceFreeAndTenTimesFromBothChests()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonXingyunbaoxiang));
			GUILottery lottery = client.WaitWindow<GUILottery>();
			client.Run(2);
			// The item preview grid holds 10 entries.
			Assert.Equal(10, lottery.GridGetItem.transform.childCount);
			Assert.True(lottery.specialPanel.activeSelf);
			client.Click(lottery.mBtnLotteryOne);
			UILabel one = lottery.mGetItemOneObj.transform.Find("MoveObject/LabelName").GetComponent<UILabel>();
			// The result label starts empty, so a non-empty text marks the draw's reply.
			Assert.True(client.RunUntil(() => one.text != "", 3000));
			Assert.True(lottery.mGetItemOneObj.activeSelf);
			Assert.EndsWith(" X 2[-]", one.text);

			// GoTo changes chests before the ten-draw, which asks for confirmation first.
			client.Click(lottery.mBtnLotteryGoTo);
			client.Run(5);
			client.Click(lottery.mBtnLotteryTenEX);
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			// ItemArray[9] is the tenth result; its label filling marks that the ten-draw reply
			// arrived.
			UILabel tenth = lottery.ItemArray[9].transform.Find("LabelName").GetComponent<UILabel>();
			Assert.True(client.RunUntil(() => tenth.text != "", 3000));
			Assert.True(lottery.mGetItemTenObj.activeSelf);
			Assert.False(lottery.mGetItemOneObj.activeSelf);
		}
	}

	[Fact]
	public void HotSpringTurnIsBoughtPlayedToTheEndAndItsScoreSent()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			OpenActivity(client, main, "Activity2");
			GUISmallGame game = client.WaitWindow<GUISmallGame>();
			client.Run(2);
			// Two of three turns are left before playing, and one after.
			Assert.Equal("2/3", game.PlayTimesLabel.text);
			client.Click(game.SFButtonToGirl);
			Assert.True(client.RunUntil(() => Row(game.girlInviteSlot.GirlGrid, "GirlItem1217004000") != null));
			client.Click(Row(game.girlInviteSlot.GirlGrid, "GirlItem1217004000").Find("LittleBtn"));
			Assert.True(game.StartFrame.activeSelf);
			// Choosing the girl opens StartFrame with three poses in gridPose.
			Assert.Equal(3, game.gridPose.transform.childCount);
			client.Click(game.GFStartSpringBtn);
			Assert.True(client.RunUntil(() => !game.StartFrame.activeSelf));
			Assert.True(game.GameDescriptionFrame.activeSelf);
			client.Click(game.GFPlayGameBtn);
			Assert.True(game.GameFrame.activeSelf);
			// The 60 s round, untouched: at its end the rub phase comes, with full energy. Frames without waiting.
			int frames = 0;
			do
			{
				PlayerLoop.Step();
			}
			while (!game.RouObj.activeSelf && ++frames < 1900);
			Assert.True(game.RouObj.activeSelf);
			// Rubbing: the finger held down, moving 40 pixels a frame.
			Input.SetMouseButton(0, true);
			// i % 2 * 40 alternates x between 0 and 40, so the cursor moves 40 pixels every frame;
			// the loop stops at 300 frames or when NoteFrame shows.
			for (int i = 0; i < 300 && !game.NoteFrame.activeSelf; i++)
			{
				Input.SetMousePosition(new Vector3(i % 2 * 40, 0f, 0f));
				PlayerLoop.Step();
			}
			Input.SetMouseButton(0, false);
			Assert.True(game.NoteFrame.activeSelf);
			// Lili's level 3 gives 20 points a rub; her swimsuit's 20 intimacy gives 2 charm.
			Assert.Equal("20", game.RewardLabel.text);
			Assert.Equal("2", game.charmRewardLabel.text);
			client.Click(game.ExitNoteBtn);
			Assert.True(client.RunUntil(() => !game.NoteFrame.activeSelf));
			Assert.True(game.StartFrame.activeSelf);
			// Finishing the round used a turn: 2/3 became 1/3.
			Assert.Equal("1/3", game.PlayTimesLabel.text);
			client.Click(game.SFButtonToGirl);
			client.Click(Row(game.girlInviteSlot.GirlGrid, "GirlItem1217004000").Find("LittleBtn"));
			// Inviting the same girl again gives tip 20010 formatted with her name.
			Assert.Contains(string.Format(client.Word(20010), "Lili"), client.Tips());
		}
	}

	[Fact]
	public void RefusedDrawsAndTurnsShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			// The chest refusal uses errorCode 20007, and the tip awaited is Word 20007.
			client.SetData("GS2C_Chest_Open_Res", "{ \"errorCode\": 20007 }");
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonXingyunbaoxiang));
			GUILottery lottery = client.WaitWindow<GUILottery>();
			client.Run(2);
			client.Click(lottery.mBtnLotteryOne);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(20007))));
			client.Click(lottery.mBtnExit);

			OpenActivity(client, main, "Activity2");
			GUISmallGame game = client.WaitWindow<GUISmallGame>();
			client.Run(2);
			client.Click(game.SFButtonToGirl);
			Assert.True(client.RunUntil(() => Row(game.girlInviteSlot.GirlGrid, "GirlItem1217001000") != null));
			// Ningning's intimacy level is under 3.
			client.Click(Row(game.girlInviteSlot.GirlGrid, "GirlItem1217001000").Find("LittleBtn"));
			// The refused girl gives tip 20009, and no request is awaited.
			Assert.Contains(client.Word(20009), client.Tips());
			// The refusal is set after the window opened, so only the start request is refused;
			// tip Word 71001 shows and StartFrame stays.
			client.SetData("GS2C_Activity_Start_SPA_Res", "{ \"errorCode\": 71001 }");
			client.Click(Row(game.girlInviteSlot.GirlGrid, "GirlItem1217004000").Find("LittleBtn"));
			client.Click(game.GFStartSpringBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(71001))));
			Assert.True(game.StartFrame.activeSelf);
		}
	}

	[Fact]
	public void ClothShopSellsClothesTriesThemOnAndGivesThemToAGirl()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = Login(client);
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonNvyoushuxing));
			GUIGirlAttribute attribute = client.WaitWindow<GUIGirlAttribute>();
			client.Run(2);
			client.Click(attribute.ClothBtn);
			GUIClothShop shop = client.WaitWindow<GUIClothShop>();
			client.Run(5);
			// The suit tab comes first: the swimsuit alone.
			Assert.True(client.RunUntil(() => shop.gsScrollListCloth.transform.childCount > 0));
			// The first child of the suit tab is clothItemObj8, the swimsuit.
			Assert.Equal("clothItemObj8", shop.gsScrollListCloth.transform.GetChild(0).name);
			client.Click(shop.InviteGirlBtn);
			// Inviting a girl shows GiveBtn.
			client.Click(Row(shop.mGirlInviteSlot.GirlGrid, "GirlItem1217004000"));
			Assert.True(shop.GiveBtn.gameObject.activeSelf);
			client.Run(30);
			client.Click(Row(shop.gsScrollListCloth, "clothItemObj8"));
			Assert.Equal(client.Word(40005), shop.ItemNameLabel.text);
			// With limitCount 1 and haveBuyCount 1, the row's stock label then shows Word 5034 + "
			// 0".
			client.SetData("GS2C_Shop_Buy_Res", "{ \"itemId\": 1312001, \"limitCount\": 1, \"haveBuyCount\": 1, \"itemNum\": 1 }");
			client.Click(shop.GiveBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5001))));
			// Giving ends with a drop window after tip 5001.
			Assert.True(client.RunUntil(() => client.Window<GUISingleDrop>() != null));
			Assert.Equal(client.Word(5034) + " 0", Row(shop.gsScrollListCloth, "clothItemObj8").Find("UILableNum").GetComponent<UILabel>().text);

			// Refreshing the cloth shop also asks for confirmation and ends with tip 5011.
			client.Click(shop.refreshBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5011))));
		}
	}
}
