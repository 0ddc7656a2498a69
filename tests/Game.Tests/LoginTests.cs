using Xunit;

public class LoginTests
{
	[Fact]
	public void GuestLoginReachesTheMainScreenWithTheRolesData()
	{
		using (GameClient client = new GameClient())
		{
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			Assert.Equal("Rose Garden", login._mServerName.text);
			GUIMain main = client.LoginAsGuest();
			Assert.Equal("Mia", main.transform.Find("TextRoleName").GetComponent<UILabel>().text);
			Assert.Equal("520", main.transform.Find("TextIngotCount").GetComponent<UILabel>().text);
			Assert.Equal("88,000", main.transform.Find("TextMoneyCount").GetComponent<UILabel>().text);
			Assert.Equal(88000, Globals.Instance.MGameDataManager.MActorData.WealthData.Money);
		}
	}

	[Fact]
	public void RefusedChallengeShowsTheErrorOnTheLoginWindow()
	{
		using (GameClient client = new GameClient())
		{
			client.SetData("LS2C_Login_Challenge_Res", "{ \"errorCode\": 10001 }");
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			client.Click(login._mGuestBtn);
			Assert.True(client.RunUntil(() => login._mErrorText.text != string.Empty));
			Assert.Equal(client.Word(10001), login._mErrorText.text);
			Assert.Null(client.Window<GUIMain>());
		}
	}
}
