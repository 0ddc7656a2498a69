using System.Linq;
using UnityEngine;
using Xunit;

public class ArenaModelTests
{
	// The entry from the shipped data: rank 5 with an unclaimed reward for rank 3, no challenges left, Ningning entered.
	static GUIArenaReady OpenArena(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		client.Click(main.GetComponentsInChildren<Transform>(true).First(t => t.name == "ButtonInvisible15"));
		return client.WaitWindow<GUIArenaReady>();
	}

	static string Label(Transform row, string name)
	{
		return row.Find(name).GetComponent<UILabel>().text;
	}

	[Fact]
	public void ArenaEntryClaimsTheRewardBuysChallengesAndShowsTheHistory()
	{
		using (GameClient client = new GameClient())
		{
			GUIArenaReady arena = OpenArena(client);
			Assert.Equal("3", arena.RankLabel.text);
			Assert.Equal(new[] { "Nora", "Mia", "Ivy", "Zoe" }, arena.RankGrid.transform.Cast<Transform>().Select(r => Label(r, "NameLabel")));
			Assert.False(arena.RankGrid.transform.GetChild(1).Find("changeBtn").gameObject.activeSelf);

			client.Click(arena.GetReward);
			Assert.True(client.RunUntil(() => arena.RankLabel.text == "5"));
			Assert.Equal("3000", arena.MoneyLabel.text);

			client.Click(arena.AddNumber);
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			Assert.True(client.RunUntil(() => arena.SurplusNumber.text == "5"));
			Assert.False(arena.AddNumber.gameObject.activeSelf);

			client.Click(arena.HistoryRecordBtn);
			Assert.True(client.RunUntil(() => arena.HistoryRecordGrid.transform.childCount == 3));
			Transform first = arena.HistoryRecordGrid.transform.GetChild(0);
			Assert.Equal("Ivy", Label(first, "OpponentName"));
			Assert.Equal("[46cd35]" + string.Format(client.Word(25012), 5) + "[-]", Label(first, "CurrentRank"));
		}
	}

	[Fact]
	public void ChallengingAnOpponentPlaysTheBattleAndReturnsToTheArena()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("GS2C_Arena_Info_Res", "{ \"roleRank\": 5, \"remainTime\": 3600000, \"challengeNum\": 3, \"playerRanking\": ["
				+ "{ \"roleId\": 9002, \"admiralName\": \"Ivy\", \"admiralAvatar\": \"2\", \"ranking\": 6, \"roleAddress\": \"Lake\" } ] }");
			GUIArenaReady arena = OpenArena(client);
			client.Click(arena.InvitationBtn);
			client.Click(arena.mGirlInviteSlot.transform.Find("GirlGrid/GirlItem1217003000"));
			client.Click(arena.RankGrid.transform.GetChild(0).Find("changeBtn"));

			GUIArenaDare dare = client.WaitWindow<GUIArenaDare>();
			Assert.Equal("Xiaoyu", dare.MyGirlName.text);
			Assert.Equal("Lili", dare.OpponentGirlName.text);
			client.Click(dare.SkipBtn);
			Assert.True(client.RunUntil(() => dare.SettlementSurface.activeInHierarchy));
			Assert.True(dare.WinSurface.activeSelf);
			Assert.Equal("[46b746]" + string.Format(client.Word(25012), 4) + "[-]", dare.CurrentLabel.text);
			Assert.Equal(client.Word(24001) + " + 20", dare.AddPopularity.text);

			client.Click(dare.SettlementOkBtn);
			Assert.True(client.RunUntil(() => client.Window<GUIArenaDare>() == null));
			client.WaitWindow<GUIArenaReady>();
		}
	}

	[Fact]
	public void ModelActivityListsTheStagesAndPreparesTheGirl()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("GS2C_Activity_List_Res", "{ \"activitys\": [ { \"activityId\": 3, \"activeStatus\": 0, \"limitRoleLv\": 1, \"activityType\": 1 } ] }");
			GUIMain main = client.LoginAsGuest();
			client.Click(main.GetComponentsInChildren<Transform>(true).First(t => t.name == "ButtonInvisible13"));
			Assert.True(client.RunUntil(() => main.ActGrid.transform.Find("Activity2") != null));
			client.Run(100);
			client.Click(main.ActGrid.transform.Find("Activity2"));

			GUIActorModelActivity activity = client.WaitWindow<GUIActorModelActivity>();
			Assert.Equal(new[] { "1/3", "3/3" }, activity.UIGrid.transform.Cast<Transform>().Where(r => r.Find("BasicData").gameObject.activeSelf)
				.Select(r => Label(r, "BasicData/OverNumberLabel")));
			Assert.True(activity.GoAudition.gameObject.activeSelf);

			client.Click(activity.GoAudition);
			GUIActorModelReady ready = client.WaitWindow<GUIActorModelReady>();
			Assert.Equal("Campus Style", ready.TheMeLabel.text);
			Assert.Equal("200", ready.PointsNeeded.text);
			Assert.Equal("Ningning", ready.GirlName.text);
			Assert.Equal("2", ready.NumLabel.text);
			Assert.Null(client.Window<GUIActorModelActivity>());
		}
	}

	[Fact]
	public void ArenaChecksTheGirlAndAnEmptyHistory()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("GS2C_Arena_Info_Res", "{ \"roleRank\": -1, \"challengeNum\": 3, \"playerRanking\": ["
				+ "{ \"roleId\": 9002, \"admiralName\": \"Ivy\", \"admiralAvatar\": \"2\", \"ranking\": 6, \"roleAddress\": \"Lake\" } ] }");
			client.SetData("GS2C_Arena_Battle_Log_Res", "{ }");
			GUIArenaReady arena = OpenArena(client);
			Assert.True(arena.NoRank.gameObject.activeSelf);

			client.Click(arena.ChangeCloth);
			Assert.Contains(client.Word(25013), client.Tips());
			client.Click(arena.RankGrid.transform.GetChild(0).Find("changeBtn"));
			Assert.Contains(client.Word(25002), client.Tips());
			client.Click(arena.HistoryRecordBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(25003))));
			Assert.Null(client.Window<GUIArenaDare>());
		}
	}
}
