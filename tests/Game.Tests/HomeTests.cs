/*
 * Drives a GameClient through the home and flower-pot screens, checking both the widgets and the
 * shared game data behind them. Each test opens its own client in a using block and reaches its
 * screen through the helpers. Login waits for room data, OpenHomeChoice clicks the main screen's
 * home button, and OpenPotting clicks the potting button and waits until all eight pot entries
 * exist. Widgets are found by name paths built from room ids or pot indexes, so renaming prefab
 * children breaks these lookups. Refusal cases call client.SetData with a reply name and JSON
 * before the step that receives that reply.
 */
using UnityEngine;
using Xunit;

public class HomeTests
{
	/// <summary>
	/// The getter walks from Globals.Instance on every access instead of keeping a reference, so
	/// each lambda polled by RunUntil reads the room data as it is at that moment.
	/// </summary>
	private static PlayerRoomData Rooms { get { return Globals.Instance.MGameDataManager.MActorData.GRoomData; } }

	// The main screen once the server's pushes after entering the game (the rooms among them) are in.
	private static GUIMain Login(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		// RunUntil's result is asserted, so a room list still empty within the bound of 3000 fails
		// here rather than in a later widget lookup.
		Assert.True(client.RunUntil(() => Rooms.MRoomDetailDataList.Count > 0, 3000));
		return main;
	}

	// The home button of GUIMain's bottom menu.
	private static GUIHomeChoice OpenHomeChoice(GameClient client)
	{
		Login(client);
		// The object name is "ButtonInvisible" followed by the enum's integer value, so reordering
		// EFunctionButtonType changes which name is searched; GameObject.Find only sees active
		// objects.
		client.Click(GameObject.Find("ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonHome).GetComponent<UIImageButton>());
		return client.WaitWindow<GUIHomeChoice>();
	}

	/// <summary>
	/// Builds the path from the room id, e.g. roomId 2 gives "HomeItem2/ButtonHomeItem"; a missing
	/// child makes Transform.Find return null and GetComponent then throws.
	/// </summary>
	private static UIImageButton HomeItem(GameObject parent, int roomId)
	{
		return parent.transform.Find("HomeItem" + roomId + "/ButtonHomeItem").GetComponent<UIImageButton>();
	}

	[Fact]
	public void ChooseAHomeAndEnterIt()
	{
		using (GameClient client = new GameClient())
		{
			GUIHomeChoice choice = OpenHomeChoice(client);
			// Room 1 must be in the data before its list item is checked.
			Assert.True(Rooms.MRoomDetailDataList.ContainsKey(1));
			Assert.Equal("Dorm Room", choice.mHomeItemsParent.transform.Find("HomeItem1/LabelRoomName").GetComponent<UILabel>().text);
			// Only the homes not bought carry the marker.
			Assert.False(choice.mHomeItemsParent.transform.Find("HomeItem1/SpriteWeiGouMai").gameObject.activeSelf);
			Assert.True(choice.mHomeItemsParent.transform.Find("HomeItem2/SpriteWeiGouMai").gameObject.activeSelf);
			// Room 1 is bought, so selecting it shows GoHomeBtn, and clicking that opens the
			// dormitory.
			client.Click(HomeItem(choice.mHomeItemsParent, 1));
			Assert.True(choice.GoHomeBtn.gameObject.activeSelf);
			client.Click(choice.GoHomeBtn);
			GUIDormitory dormitory = client.WaitWindow<GUIDormitory>();
			Assert.Equal("Dorm Room", dormitory._mRoomName.text);
			Assert.Equal("2", dormitory._mRoomLevel.text);
			// Entering the home switches the game state and closes the choice window.
			Assert.Equal(GameState.GAME_STATE_HOME, Singleton<GameStatusManager>.Instance.MGameState);
			Assert.Null(client.Window<GUIHomeChoice>());
		}
	}

	[Fact]
	public void BuyAHomeWithCoins()
	{
		using (GameClient client = new GameClient())
		{
			GUIHomeChoice choice = OpenHomeChoice(client);
			// Room 2 carries the not-bought marker in the other test, so selecting it offers
			// BuyHomeBtn.
			client.Click(HomeItem(choice.mHomeItemsParent, 2));
			client.Click(choice.BuyHomeBtn);
			GUIHomeBuy buy = client.WaitWindow<GUIHomeBuy>();
			Assert.Equal("Apartment", buy.mHomeName.text);
			Assert.Equal("100", buy.mIngotCostedText.text);
			Assert.Equal("20000", buy.mMoneyCostedText.text);
			// The money button pays the 20000 shown; success closes the buy window and raises tip
			// 5001.
			client.Click(buy.BuyHomeUseMoney);
			Assert.True(client.RunUntil(() => client.Window<GUIHomeBuy>() == null, 3000));
			Assert.Contains(client.Word(5001), client.Tips());
			// The choice window swaps its buttons for the now-bought home without being reopened.
			Assert.True(choice.GoHomeBtn.gameObject.activeSelf);
			Assert.False(choice.BuyHomeBtn.gameObject.activeSelf);
			client.Click(choice.GoHomeBtn);
			Assert.Equal("Apartment", client.WaitWindow<GUIDormitory>()._mRoomName.text);
			Assert.Equal(2, Rooms.GCurrentRoomID);
		}
	}

	/// <summary>
	/// Pot indexes up to 7 are used by the tests, which is why the wait is for exactly 8 entries.
	/// </summary>
	private static GUIPotting OpenPotting(GameClient client)
	{
		client.Click(Login(client).PottingBtn);
		GUIPotting potting = client.WaitWindow<GUIPotting>();
		Assert.True(client.RunUntil(() => potting.PotObjDictionary.Count == 8, 3000));
		return potting;
	}

	/// <summary>
	/// Pot(potting, 1) resolves "PottingObj1/ButtonNull" under FlowerFrameObj, the empty-area
	/// button of that pot.
	/// </summary>
	private static UIButton Pot(GUIPotting potting, int index)
	{
		return potting.FlowerFrameObj.transform.Find("PottingObj" + index + "/ButtonNull").GetComponent<UIButton>();
	}

	[Fact]
	public void PotListShowsThePotsAndSeeds()
	{
		using (GameClient client = new GameClient())
		{
			GUIPotting potting = OpenPotting(client);
			// Word 16049 is a format string; with 3 filled in it must equal the seed label.
			Assert.Equal(string.Format(client.Word(16049), 3), potting.NotReceivingSeedLabel.text);
			// Pot 0 starts planted with 3 picks left, while pot 1 starts empty.
			Assert.True(potting.PotObjDictionary[0].FlowerState.gameObject.activeSelf);
			Assert.Equal(string.Format(client.Word(16059), 3), potting.PotObjDictionary[0].PickNum.text);
			Assert.True(potting.PotObjDictionary[1].NoFlowerState.gameObject.activeSelf);
			Assert.Equal(3, potting.SeedFrameGrid.transform.childCount);
			// Claiming the seeds changes the label to Word 16050 and opens a drop window.
			client.Click(potting.NotReceivingSeedBtn);
			Assert.True(client.RunUntil(() => potting.NotReceivingSeedLabel.text == client.Word(16050), 3000));
			client.WaitWindow<GUISingleDrop>();
		}
	}

	[Fact]
	public void PlantThenSpeedUpThenPickThenClear()
	{
		using (GameClient client = new GameClient())
		{
			GUIPotting potting = OpenPotting(client);
			// Clicking empty pot 1 opens PlantInformation, whose seed items are named "FlowerItem"
			// plus the seed id.
			client.Click(Pot(potting, 1));
			Assert.True(potting.PlantInformation.activeSelf);
			client.Click(potting.PlantInformationUIGrid.transform.Find("FlowerItem1601001").GetComponent<UIButton>());
			// PotDictionary holds the pot data (seedId) and PotObjDictionary the widgets; the data
			// is awaited before the widgets are checked.
			Assert.True(client.RunUntil(() => potting.PotDictionary[1].seedId == 1601001, 3000));
			// The widget entry is taken once, and the later asserts read this same object, so the
			// window must update it in place.
			GUIPotting.PotObjData pot = potting.PotObjDictionary[1];
			Assert.True(pot.FlowerState.gameObject.activeSelf);
			Assert.False(potting.PlantInformation.activeSelf);

			// Each reply names pot 1, the pot asked about: pot 0 keeps growing.
			client.Click(Pot(potting, 1));
			client.Click(pot.AccelerateBtn);
			Assert.True(potting.RipeningInterface.activeSelf);
			Assert.Equal("[349945]X2[-]", potting.OrdinaryNumLabel.text);
			client.Click(potting.OrdinaryRipening);
			// The ordinary speed-up finishes growth; the pick button appearing marks the reply's
			// arrival.
			Assert.True(client.RunUntil(() => pot.PickBtn.gameObject.activeSelf, 3000));
			Assert.Contains(client.Word(16057), client.Tips());
			Assert.Equal(client.Word(16054), pot.FlowerLabel.text);
			// Pot 0's label stays different, so only pot 1 was ripened.
			Assert.NotEqual(client.Word(16054), potting.PotObjDictionary[0].FlowerLabel.text);

			client.Click(pot.PickBtn);
			// One pick lowers surplusPickCount from 3 to 2, and the count label follows.
			Assert.True(client.RunUntil(() => pot.surplusPickCount == 2, 3000));
			Assert.Equal(string.Format(client.Word(16059), 2), pot.PickNum.text);
			client.WaitWindow<GUISingleDrop>();

			client.Click(Pot(potting, 1));
			// Digging first asks for confirmation; only the dialog's OK sends it, and seedId -1
			// then marks pot 1 empty while pot 0 keeps its seed.
			client.Click(pot.DigBtn);
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			Assert.True(client.RunUntil(() => potting.PotDictionary[1].seedId == -1, 3000));
			Assert.True(pot.NoFlowerState.gameObject.activeSelf);
			Assert.Equal(1601001, potting.PotDictionary[0].seedId);
		}
	}

	// A tap on the background while the planting is under way clears the selection; the reply still shows the flower
	// in the pot that was planted.
	[Fact]
	public void PlantedPotShowsItsFlowerAfterTheSelectionIsCleared()
	{
		using (GameClient client = new GameClient())
		{
			GUIPotting potting = OpenPotting(client);
			client.Click(Pot(potting, 1));
			client.Click(potting.PlantInformationUIGrid.transform.Find("FlowerItem1601001").GetComponent<UIButton>());
			// ButtonNull is clicked before the plant reply is handled, so the reply arrives with
			// no pot selected.
			client.Click(potting.ButtonNull);
			Assert.True(client.RunUntil(() => potting.PotDictionary[1].seedId == 1601001, 3000));
			// Two further frames let any later redraw run before the flower widget is checked.
			client.Run(2);
			Assert.True(potting.PotObjDictionary[1].FlowerState.gameObject.activeSelf);
		}
	}

	[Fact]
	public void ExitGoesBackToTheMainScreen()
	{
		using (GameClient client = new GameClient())
		{
			GUIPotting potting = OpenPotting(client);
			client.Click(potting.ImageExitBtn);
			// No bound is passed here, so RunUntil's default bound applies.
			Assert.True(client.RunUntil(() => client.Window<GUIPotting>() == null));
			Assert.True(client.Window<GUIMain>().gameObject.activeInHierarchy);
		}
	}

	[Fact]
	public void HomeChecksShowTheirTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIHomeChoice choice = OpenHomeChoice(client);
			// Room 3 can be neither bought nor entered: tip 16046 names it, and both buttons stay
			// hidden.
			client.Click(HomeItem(choice.mHomeItemsParent, 3));
			Assert.Contains(string.Format(client.Word(16046), "Villa"), client.Tips());
			Assert.False(choice.BuyHomeBtn.gameObject.activeSelf);
			Assert.False(choice.GoHomeBtn.gameObject.activeSelf);

			// A refused purchase leaves the buy window open and the home unbought.
			client.SetData("GS2C_Room_Buy_Res", "{ \"errorCode\": 20006 }");
			client.Click(HomeItem(choice.mHomeItemsParent, 2));
			client.Click(choice.BuyHomeBtn);
			GUIHomeBuy buy = client.WaitWindow<GUIHomeBuy>();
			// The other payment button; the refused reply set above answers it.
			client.Click(buy.BuyHomeUseDialom);
			// Nothing marks a refusal, so a fixed 100 frames are run before checking.
			client.Run(100);
			Assert.NotNull(client.Window<GUIHomeBuy>());
			Assert.DoesNotContain(client.Word(5001), client.Tips());
		}
	}

	[Fact]
	public void PottingChecksShowTheirTips()
	{
		using (GameClient client = new GameClient())
		{
			// With room 1 at roomLv 0, planting is refused with tip 16043 formatted with 1.
			client.SetData("GS2C_Room_Info_Res", "{ \"roleRoom\": [ { \"roomId\": 1, \"roomLv\": 0, \"status\": true } ] }");
			GUIPotting potting = OpenPotting(client);
			client.Click(Pot(potting, 1));
			UIButton seed = potting.PlantInformationUIGrid.transform.Find("FlowerItem1601001").GetComponent<UIButton>();
			client.Click(seed);
			Assert.Contains(string.Format(client.Word(16043), 1), client.Tips());

			// A tap beside the pots drops the chosen pot.
			client.Click(Pot(potting, 1));
			client.Click(potting.ButtonNull);
			client.Click(seed);
			// With no pot chosen, a seed click gives tip 16026.
			Assert.Contains(client.Word(16026), client.Tips());

			// Pot 6 is locked; its tip is Word 16053 with Word 16056 filled into both slots.
			client.Click(potting.PotObjDictionary[6].LockBtn);
			Assert.Contains(string.Format(client.Word(16053), client.Word(16056), client.Word(16056)), client.Tips());
		}
	}

	[Fact]
	public void RefusedPlantingLeavesThePotEmpty()
	{
		using (GameClient client = new GameClient())
		{
			// The refusal is set before the window opens so that the first plant request gets it.
			client.SetData("GS2C_Flowerpot_Plant_Res", "{ \"errorCode\": 20006 }");
			GUIPotting potting = OpenPotting(client);
			client.Click(Pot(potting, 1));
			client.Click(potting.PlantInformationUIGrid.transform.Find("FlowerItem1601001").GetComponent<UIButton>());
			// The seed list closes even on refusal; pot 1 then keeps seedId -1 and its empty
			// widget.
			Assert.True(client.RunUntil(() => !potting.PlantInformation.activeSelf, 3000));
			Assert.Equal(-1, potting.PotDictionary[1].seedId);
			Assert.True(potting.PotObjDictionary[1].NoFlowerState.gameObject.activeSelf);
		}
	}

	// Nothing in the game opens the commander window (GUIGeneralInfo): it is opened here as its opener would.
	[Fact]
	public void CommanderBagOpensAGiftPackage()
	{
		using (GameClient client = new GameClient())
		{
			// The use-item reply is set to item 1901001 before the bag is opened.
			client.SetData("Pack_Use_Item_Res", "{ \"itemId\": 1901001 }");
			client.LoginAsGuest();
			// CreateWindow's callback runs UpdateData on the new window, filling its panels.
			Globals.Instance.MGUIManager.CreateWindow<GUIGeneralInfo>(gui => gui.UpdateData());
			GeneralBagPanel bag = client.WaitWindow<GUIGeneralInfo>().RoleBagPanel;
			client.Click(bag.OtherBtn);
			Transform grid = bag.OwnPackageUnit.ItemGrid.transform;
			// The tab opened by OtherBtn lists two items.
			Assert.Equal(2, grid.childCount);
			client.Click(grid.Find("ItemIcon1"));
			Assert.Contains("Gift Box", bag.OwnPackageUnit.ItemDescLabel.text);
			client.Click(bag.OwnPackageUnit.OpBtn);
			client.WaitWindow<GUISingleDrop>();
			// Using the package clears the bag's selection.
			Assert.Null(bag.OwnPackageUnit.GetSelectedIcon());
		}
	}
}
