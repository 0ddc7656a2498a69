using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

public class MainScreenTests
{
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
			Assert.Equal("60/100", Label(main, "TextOilCount"));
			client.Click(main.ButtonZhuJieMianJingLi);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(string.Format(client.Word(1001), 20, 30), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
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
			Assert.Equal(string.Format(client.Word(1002), 10, 10), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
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
			Assert.True(client.RunUntil(() => !main.gameObject.activeInHierarchy));
			client.Click(setUp._mCloseBtn);
			Assert.True(client.RunUntil(() => main.gameObject.activeInHierarchy));
			client.Click(main.ButtonSheZhi);
			client.Click(client.WaitWindow<GUISystemSetUp>()._mLogoutBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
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
			client.SetData("GS2C_Buy_Oil_Price_Res", "{ \"errorCode\": 10001 }");
			client.Click(client.LoginAsGuest().ButtonZhuJieMianJingLi);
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
			Assert.True(client.RunUntil(() => main.NotifyButton.gameObject.activeInHierarchy));
			client.Click(main.NotifyButton);
			GUINotifyMessage notice = client.WaitWindow<GUINotifyMessage>();
			Assert.Equal("The pageant opens tonight at 8 pm.", notice.gInputLableNamed.text);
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
			string name = "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonPaihangbang;
			client.Click(main.GetComponentsInChildren<UIImageButton>(true).First(b => b.name == name));
			client.WaitWindow<GUIRankingList>();
			Assert.True(client.RunUntil(() => !main.gameObject.activeInHierarchy));
		}
	}
}
