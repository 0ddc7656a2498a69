/*
 * End-to-end tests of the girls' screens: profile and wish, skills, the item locker with gifts and
 * item use, the wish panel, confession, the suit atlas and the wardrobe. Every test runs a fresh
 * GameClient, logs in as a guest and, through helpers, waits for the three girls and, where items
 * are needed, the gift bag that later server pushes bring. Tests then click widgets, step frames
 * until the reply-driven result shows and assert on labels and manager state. Some replace server
 * replies with SetData before login to empty the bag or lower love points.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GirlTests : IDisposable
{
	// The saved login lives in GameDefines' statics: each test starts as a new install would.
	public void Dispose()
	{
		GameDefines.Setting_LoginName = GameDefines.Setting_LoginPass = string.Empty;
		GameDefines.Setting_IsGuest = true;
	}

	/// <summary>
	/// Includes inactive children; First throws if no child has the name, so a renamed widget fails
	/// the test here.
	/// </summary>
	static T Find<T>(Component root, string name) where T : Component
	{
		return root.GetComponentsInChildren<T>(true).First(c => c.name == name);
	}

	// The main screen once the girls the server sends after entering have arrived.
	static GUIMain LoginWithGirls(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		// The girls come in a push after entering the game, so the helper waits until the actor
		// data holds all three.
		Assert.True(client.RunUntil(() => Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Count == 3));
		return main;
	}

	// The gift bag, which the server sends after the girls.
	static void WaitForBag(GameClient client)
	{
		// Items are needed only by some tests, which call this after the girls have come.
		Assert.True(client.RunUntil(() => ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG).Count > 0));
	}

	static GUIGirlAttribute OpenGirlAttribute(GameClient client)
	{
		GUIMain main = LoginWithGirls(client);
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonNvyoushuxing));
		return client.WaitWindow<GUIGirlAttribute>();
	}

	[Fact]
	public void ProfileShowsTheGirlsAndHerWishWhichRefreshes()
	{
		using (GameClient client = new GameClient())
		{
			GUIGirlAttribute gui = OpenGirlAttribute(client);
			// Xiaoyu's intimacy is locked: the girls button carries the "!" marker.
			Transform button = Find<UIImageButton>(client.Window<GUIMain>(), "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonNvyoushuxing).transform;
			// The marker's shown state is read from its scale, 90 by 90.
			Assert.Equal(new Vector3(90f, 90f, 1f), button.Find("IntimacyState").localScale);
			Assert.Equal(3, gui.MyPreatyGirlGrid.transform.childCount);
			Assert.Equal("Ningning", gui.MyGirlName.text);
			// Her wish comes in a reply, so its text is polled; the refresh, once confirmed,
			// replaces it.
			Assert.True(client.RunUntil(() => gui.ItemLabel.text == "She wishes for a bouquet."));
			client.Click(gui.RefreshBtn);
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			Assert.True(client.RunUntil(() => gui.ItemLabel.text == "She is craving chocolate."));
			// The heartbeat button swaps the profile for the memories window, whose chapter label
			// is named with the girl's logic ID.
			client.Click(gui.HeartbeatBtn);
			GUIEnchanted memories = client.WaitWindow<GUIEnchanted>();
			Assert.Null(client.Window<GUIGirlAttribute>());
			Assert.Equal(client.Word(46001), memories._mChapterGrid.transform.Find("Chapter1217001000").GetComponent<UILabel>().text);
		}
	}

	[Fact]
	public void SkillsShowTheLearnedAndTheNotLearnedOnes()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			client.Click(main.playerInfoBtn);
			// The skills are reached through the player info window.
			client.Click(client.WaitWindow<GUIPlayer>().SkillBtn);
			GUISkill skill = client.WaitWindow<GUISkill>();
			// Two skills are listed; the first is selected at once and shows its name, grade and
			// effect.
			Assert.Equal(2, skill.MySkillGrid.transform.childCount);
			Assert.Equal(client.Word(42001), skill.SkillName.text);
			Assert.Equal(client.Word(7004), skill.SkillGrade.text);
			Assert.Equal(client.Word(7001), skill.EffectiveLabel.text);
			client.Click(skill.MySkillGrid.transform.GetChild(1));
			Assert.Equal(client.Word(42002), skill.SkillName.text);
			Assert.Equal(client.Word(42202), skill.NeedLabel.text);
			Assert.Equal("Not learned", skill.HaveLabel.text);
			// After the second skill's button is clicked the grid drops to one row and the effect
			// label becomes word 7002 formatted with 30.
			client.Click(skill.SkillImageBtn[1]);
			Assert.True(client.RunUntil(() => skill.MySkillGrid.transform.childCount == 1));
			Assert.Equal(string.Format(client.Word(7002), 30), skill.EffectiveLabel.text);
		}
	}

	// The bag row of the item with that logic id.
	static Transform BagRow(UIGrid grid, int logicID)
	{
		// The row is the parent of the checkbox whose Data holds the item; the cast throws if any
		// ItemCheckBtn carries another kind of Data, and First throws if no row has the ID.
		return grid.GetComponentsInChildren<UICheckbox>(true).First(c => c.name == "ItemCheckBtn" && ((ItemSlotData)c.Data).MItemData.BasicData.LogicID == logicID).transform.parent;
	}

	static GUIShipBag OpenLocker(GameClient client)
	{
		GUIMain main = LoginWithGirls(client);
		WaitForBag(client);
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonWupin));
		GUIShipBag bag = client.WaitWindow<GUIShipBag>();
		// In the prefab the "no such items" note sits in a panel of its own, which the list shows or
		// hides; a placeholder label sits right under the window.
		bag.LockerFNoteLabel.transform.parent = new GameObject("LockerFNote").transform;
		// The new panel hangs under the locker frame, giving frame, panel, label, the depth the
		// list expects.
		bag.LockerFNoteLabel.transform.parent.parent = bag.LockerFrameObj.transform;
		// Opens the locker tab only after the label has moved.
		client.Click(bag.StartFLockerBtn);
		return bag;
	}

	[Fact]
	public void GiftFromTheBagGoesToTheChosenGirl()
	{
		using (GameClient client = new GameClient())
		{
			GUIShipBag bag = OpenLocker(client);
			// The locker lists two items, and the values shown depend on the girl chosen from the
			// girl list.
			Assert.Equal(2, bag.LockerFUiGrid.transform.childCount);
			client.Click(bag.LockerFChangetoGirlList);
			client.Click(bag.girlInviteSlot.getGirlTransformFromLogicID(1217001000));
			Transform bouquet = BagRow(bag.LockerFUiGrid, 1401001);
			// 20 intimacy x 1.5 for her nature x 1.2 for the skill 50200301.
			Assert.Equal("36", bouquet.Find("IntimacyValue").GetComponent<UILabel>().text);
			// Selecting the bouquet fills the detail label; giving asks first (word 5040).
			client.Click(bouquet);
			Assert.Equal("Bouquet", bag.LockerFLabel[0].text);
			client.Click(bag.LockerGiveBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(5040), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5007))));
			// The drop line is word 5010 with her name, then the item and count.
			Assert.Equal(string.Format(client.Word(5010), "Ningning") + " Bouquet x1", client.WaitWindow<GUISingleDrop>()._mDropGrid.transform.GetChild(0).GetComponent<UILabel>().text);
			// The locker stays open after the gift.
			Assert.True(bag.LockerFrameObj.activeSelf);
		}
	}

	[Fact]
	public void UsingAnItemShowsWhatItGave()
	{
		using (GameClient client = new GameClient())
		{
			GUIShipBag bag = OpenLocker(client);
			// The third tab (index 2) holds the usable item 1501001, whose use panel opens on
			// selection.
			client.Click(bag.LockerFCheckbox[2]);
			client.Click(BagRow(bag.LockerFUiGrid, 1501001));
			Assert.True(bag.LockerFUseObj.activeSelf);
			client.Click(bag.LockerFUseImageBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(5041), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			// After confirming (word 5041) the tip 5025 arrives with the reply, then the drop
			// window shows what it gave.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5025))));
			client.WaitWindow<GUISingleDrop>();
		}
	}

	[Fact]
	public void WishPanelNeedsTheWishedGiftAndLovePoints()
	{
		using (GameClient client = new GameClient())
		{
			// An empty pack reply leaves no gifts, and love points go from 12 to 0 before login.
			client.SetData("Pack_Get_All_Pack_Res", "{}");
			string role = File.ReadAllText(Path.Combine(client.DataFolder, "Enter_Game_Res.json"));
			client.SetData("Enter_Game_Res", role.Replace("\"lovePoint\": 12", "\"lovePoint\": 0"));
			GUIMain main = LoginWithGirls(client);
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonXinYuan));
			Assert.True(client.RunUntil(() => main.WishUIGrid.transform.childCount == 3));
			// Picks a wish button by the girl ID in its Data.
			Func<long, UIImageButton> wish = girl => main.WishUIGrid.GetComponentsInChildren<UIImageButton>().First(b => ((rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream)b.Data).roleGirlId == girl);
			client.Click(wish(20001));
			client.Click(main.GirlWishInfoGiveBtn);
			// With no gift the give button only shows tip 5046; with no love points dating shows
			// 20028 and opens no window.
			Assert.Contains(client.Word(5046), client.Tips());
			client.Click(wish(20002));
			client.Click(main.GirlWishInfoDatingBtn);
			Assert.Contains(client.Word(20028), client.Tips());
			Assert.Null(client.Window<GUIDating>());
		}
	}

	[Fact]
	public void LockedGirlIsConfessedToWithHerItem()
	{
		using (GameClient client = new GameClient())
		{
			GUIGirlAttribute gui = OpenGirlAttribute(client);
			WaitForBag(client);
			// Xiaoyu (1217003000) has locked intimacy, so her intimacy and confession panels show;
			// the bag was awaited so she has her item.
			client.Click(gui.getGirlTransformFromLogicID(1217003000));
			Assert.Equal("Xiaoyu", gui.MyGirlName.text);
			Assert.True(gui.Qinmidu.activeSelf);
			Assert.True(gui.Confession.activeSelf);
			// Confessing opens the dating window and then closes the profile.
			client.Click(gui.ConfessionBtn);
			client.WaitWindow<GUIDating>();
			Assert.True(client.RunUntil(() => client.Window<GUIGirlAttribute>() == null));
		}
	}

	[Fact]
	public void MissingConfessionItemIsBoughtFromShop5301()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("Pack_Get_All_Pack_Res", "{}");
			// With an empty bag, the shop buy reply gives item 1501001 once.
			client.SetData("GS2C_Shop_Buy_Res", "{ \"itemId\": 1501001, \"haveBuyCount\": 1 }");
			GUIGirlAttribute gui = OpenGirlAttribute(client);
			client.Click(gui.getGirlTransformFromLogicID(1217003000));
			Assert.True(gui.NeedProp.activeSelf);
			// The need label shows 0 owned of 1 inside colour markup.
			Assert.Contains("0[-][ff6698]/1)", gui.NeedLabel.text);
			client.Click(gui.ObtainBtn);
			// The item costs 30, in the currency drawn with sprite IconZuanshi.
			Assert.Equal("30", gui.BuyBtn.transform.Find("MoneyLabel").GetComponent<UILabel>().text);
			Assert.Equal("IconZuanshi", gui.BuyBtn.transform.Find("MoneySprite").GetComponent<UISprite>().spriteName);
			client.Click(gui.BuyBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			client.Click(dialog._mOkBTN);
			// After the confirmed purchase tip 5001 arrives; the chest button then opens the
			// lottery and hides the profile.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(5001))));
			client.Click(gui.ChestBtn);
			client.WaitWindow<GUILottery>();
			Assert.False(gui.gameObject.activeSelf);
		}
	}

	[Fact]
	public void SuitAtlasShowsHerSetsAndWhereToGetThePieces()
	{
		using (GameClient client = new GameClient())
		{
			GUIGirlAttribute gui = OpenGirlAttribute(client);
			// Ningning has two suits, named by letter and number; the first holds four pieces.
			Assert.NotNull(gui.ClothGird.transform.Find("BSuitObj1"));
			Assert.NotNull(gui.ClothGird.transform.Find("CSuitObj2"));
			Assert.Equal(2, gui.ClothGird.transform.childCount);
			client.Click(gui.ClothGird.transform.Find("BSuitObj1"));
			Assert.Equal(4, gui.SingleGrid.transform.childCount);
			// She wears the shoes of the set.
			Assert.True(gui.SingleGrid.transform.Find("clothObj3/IntheBody").gameObject.activeSelf);
			// The hair piece is not worn, and selecting it shows its name and both ways to get it.
			Assert.False(gui.SingleGrid.transform.Find("clothObj0/IntheBody").gameObject.activeSelf);
			client.Click(gui.SingleGrid.transform.Find("clothObj0"));
			Assert.Equal("Ribbon Hair", gui.ClothName.text);
			Assert.True(gui.ClothObtainWayList[0].activeSelf && gui.ClothObtainWayList[1].activeSelf);
			// Switching to Xiaoyu shows her suit reward starting with word 6027 formatted with 1,
			// 1 and 3; her third suit opens a scene effect.
			client.Click(gui.getGirlTransformFromLogicID(1217003000));
			Assert.StartsWith(string.Format(client.Word(6027), 1, 1, 3), gui.CompleteSuitReward.text);
			client.Click(gui.ClothGird.transform.Find("ASuitObj3"));
			client.WaitWindow<GUISceneEffect>();
		}
	}

	// The wardrobe from the arena, where Ningning is entered.
	static GUIChangeCloth OpenWardrobe(GameClient client)
	{
		GUIMain main = LoginWithGirls(client);
		WaitForBag(client);
		// The arena button is looked up as a Transform, so it need not be any particular widget
		// type.
		client.Click(Find<Transform>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonJingjichang));
		client.Click(client.WaitWindow<GUIArenaReady>().ChangeCloth);
		GUIChangeCloth cloth = client.WaitWindow<GUIChangeCloth>();
		// The clothes list is filled from a reply, so it is waited for.
		Assert.True(client.RunUntil(() => cloth.gsScrollListCloth.transform.childCount > 0));
		return cloth;
	}

	[Fact]
	public void DressingAGirlSavesHerOutfit()
	{
		using (GameClient client = new GameClient())
		{
			GUIChangeCloth cloth = OpenWardrobe(client);
			Transform dress = cloth.gsScrollListCloth.transform.GetChild(0);
			Assert.Equal("Mermaid Dress", dress.Find("UILableName").GetComponent<UILabel>().text);
			client.Click(dress);
			// Choosing a dress brings up the save button.
			Assert.True(cloth.SaveBtn.gameObject.activeSelf);
			// The server stand-in answers the save with the items sent, which the client files in its bags:
			// emptied first, they then hold just the outfit saved.
			ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG).Clear();
			ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_EQUIPMENT).Clear();
			client.Click(cloth.SaveBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14079))));
			// The logic IDs in a bag after the save, in list order.
			Func<ItemSlotType, int[]> saved = type => ItemDataManager.Instance.GetItemDataList(type).Select(s => s.MItemData.BasicData.LogicID).ToArray();
			Assert.Equal(new[] { 1312001 }, saved(ItemSlotType.CLOTH_BAG));
			// Her shoes stay on.
			Assert.Equal(new[] { 1305001 }, saved(ItemSlotType.SHIP_EQUIPMENT));
		}
	}

	[Fact]
	public void LeavingTheWardrobeUnsavedAsksToSave()
	{
		using (GameClient client = new GameClient())
		{
			GUIChangeCloth cloth = OpenWardrobe(client);
			client.Click(cloth.gsScrollListCloth.transform.GetChild(0));
			// Leaving with unsaved changes asks word 2001; OK saves (tip 14079) and then closes
			// the wardrobe.
			client.Click(cloth.exitBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(2001), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(14079))));
			Assert.Null(client.Window<GUIChangeCloth>());
		}
	}
}
