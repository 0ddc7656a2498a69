/*
 * Exercises the login flow: guest and account login, registration, the first-run unpack, the
 * notice board, lost connections, the account window and new-role creation. Each test builds its
 * own GameClient and rewrites reply data with SetData before the step that requests it. It then
 * clicks or types through the windows and polls frames until a window, tip or stored value shows
 * the outcome. xUnit disposes the class after each test, which resets the login statics that
 * account logins write. The private helpers are shared steps that each leave one window open and
 * return it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.Json.Nodes;
using Cryptography;
using UnityEngine;
using Xunit;

public class LoginTests : IDisposable
{
	// The saved login lives in GameDefines' statics: each test starts as a new install would.
	public void Dispose()
	{
		GameDefines.Setting_LoginName = GameDefines.Setting_LoginPass = string.Empty;
		GameDefines.Setting_IsGuest = true;
	}

	[Fact]
	public void GuestLoginReachesTheMainScreenWithTheRolesData()
	{
		using (GameClient client = new GameClient())
		{
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			// The server name comes from the server list reply, already shown when the pre-login
			// window is active.
			Assert.Equal("Rose Garden", login._mServerName.text);
			GUIMain main = client.LoginAsGuest();
			Assert.Equal("Mia", main.transform.Find("TextRoleName").GetComponent<UILabel>().text);
			Assert.Equal("520", main.transform.Find("TextIngotCount").GetComponent<UILabel>().text);
			// The label groups thousands with commas, while the stored money is the plain number.
			Assert.Equal("88,000", main.transform.Find("TextMoneyCount").GetComponent<UILabel>().text);
			Assert.Equal(88000, Globals.Instance.MGameDataManager.MActorData.WealthData.Money);
			client.Run(30);
			// Window returns a hidden window too, unlike WaitWindow, so the radar scan window can
			// be asserted present but inactive after 30 frames.
			Assert.False(client.Window<GUIRadarScan>().gameObject.activeSelf);
		}
	}

	// A first run unpacks the bundled packages (LZMA) into the persistent folder before the login begins.
	[Fact]
	public void FirstRunUnpacksTheBundledResourcesBeforeTheLogin()
	{
		string persistent = Application.persistentDataPath;
		// A fresh, empty persistent folder makes the client find nothing unpacked and take the
		// first-run path; finally restores the real path.
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Application.persistentDataPath);
		try
		{
			using (GameClient client = new GameClient())
			{
				client.WaitWindow<GUIPreLogin>();
				// No resource-check window is left once the login window is up.
				Assert.Null(client.Window<GUIResourceCheck>());
				// The unpacked Base.assetbundle must exist under GetUnZipAssetBundlePath and start
				// with the placeholder bundle's text.
				Assert.StartsWith("Placeholder asset bundle", File.ReadAllText(Path.Combine(GameDefines.GetUnZipAssetBundlePath(), "Base.assetbundle")));
			}
		}
		finally
		{
			Application.persistentDataPath = persistent;
		}
	}

	// The announcements come with the server list; the notice button shows them, a title shows its text.
	[Fact]
	public void NoticeButtonShowsTheAnnouncements()
	{
		using (GameClient client = new GameClient())
		{
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			// The board window is created once the announcements arrive; only then is the notice
			// button clicked.
			Assert.True(client.RunUntil(() => client.Window<GUIBBS>() != null));
			client.Click(login._mNoticeBtn);
			GUIBBS bbs = client.WaitWindow<GUIBBS>();
			Assert.True(bbs.gameObject.activeInHierarchy);
			// One title button per announcement; the first announcement's text shows until another
			// title is clicked.
			Assert.Equal(3, bbs.btn_grid.transform.childCount);
			Assert.Equal("Welcome to the new season of the pageant!", bbs.content_label.text);
			client.Click(bbs.btn_grid.transform.Find("1"));
			Assert.Equal("All dresses are 20% off this weekend.", bbs.content_label.text);
		}
	}

	[Fact]
	public void RefusedChallengeShowsTheErrorOnTheLoginWindow()
	{
		using (GameClient client = new GameClient())
		{
			// Every challenge reply now carries an error code, so the login stops at the pre-login
			// window.
			client.SetData("LS2C_Login_Challenge_Res", "{ \"errorCode\": 10001 }");
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			client.Click(login._mGuestBtn);
			Assert.True(client.RunUntil(() => login._mErrorText.text != string.Empty));
			Assert.Equal(client.Word(10001), login._mErrorText.text);
			Assert.Null(client.Window<GUIMain>());
		}
	}

	/// <summary>
	/// UICamera.Type feeds text into each input's object as a player's typing would; the window is
	/// returned so the caller can choose login or register.
	/// </summary>
	private static GUIPreLogin TypeAccount(GameClient client, string name, string password)
	{
		GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
		UICamera.Type(login._mAccountInput.gameObject, name);
		UICamera.Type(login._mPasswordInput.gameObject, password);
		return login;
	}

	private static GUIMain LoginWithAccount(GameClient client)
	{
		// The fixed account and password are the values that later tests look for in the config
		// file and the account window.
		client.Click(TypeAccount(client, "alice", "secret")._mLoginBtn);
		return client.WaitWindow<GUIMain>();
	}

	[Fact]
	public void AccountLoginKeepsTheAccount()
	{
		using (GameClient client = new GameClient())
		{
			LoginWithAccount(client);
			// The config is written on login as key=value lines, so whole lines are matched.
			string[] saved = File.ReadAllLines(GameDefines.ConfigFilePath);
			Assert.Contains("LoginName=alice", saved);
			Assert.Contains("LoginPass=secret", saved);
			Assert.Contains("IsGuest=False", saved);
		}
	}

	// The login proof is made from the account's password: a server that holds the password accepts it.
	[Fact]
	public void AccountLoginProvesItsPassword()
	{
		using (GameClient client = new GameClient())
		{
			// The server side of SRP is built for the account name in upper case, with the MD5
			// hash of the password; its B and salt go into the challenge reply as Base64.
			SecureRemotePassword server = SecureRemotePassword.ForServer("ALICE", HashUtilities.CalculateMD5Hash("secret"));
			client.SetData("LS2C_Login_Challenge_Res", new JsonObject { ["b"] = Convert.ToBase64String(server.PublicEphemeralValueB.getBytes()), ["salt"] = Convert.ToBase64String(server.Salt.getBytes()) }.ToJsonString());
			LoginWithAccount(client);
			// The client's SRP object sits in the private srpProtocol field and is read by
			// reflection for its A value and proof.
			SecureRemotePassword srp = (SecureRemotePassword)typeof(LSNetManager).GetField("srpProtocol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Globals.Instance.MLSNetManager);
			server.PublicEphemeralValueA = srp.PublicEphemeralValueA;
			// Given the client's A, the server computes the proof it expects; equal proofs show
			// that the client used the same name and hashed password.
			Assert.Equal(server.ClientSessionKeyProof_M, srp.ClientSessionKeyProof_M);
		}
	}

	[Fact]
	public void RegisterLogsInWithTheNewAccount()
	{
		using (GameClient client = new GameClient())
		{
			// Register is clicked instead of login; the new name is in GameDefines once the main
			// screen opens.
			client.Click(TypeAccount(client, "carol", "pw")._mRegisterBtn);
			client.WaitWindow<GUIMain>();
			Assert.Equal("carol", GameDefines.Setting_LoginName);
		}
	}

	[Fact]
	public void LostLoginConnectionAsksToStartOver()
	{
		using (GameClient client = new GameClient())
		{
			// Disposing the server closes the login connection, and the client answers with a
			// dialog.
			client.Server.Dispose();
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(1016), dialog._mTipsTextST.text);
			// The lone OK button sits centred.
			Assert.Equal(0f, dialog._mOkBTN.transform.localPosition.x);
			Globals before = Globals.Instance;
			client.Click(dialog._mOkBTN);
			// A different Globals instance after OK shows that the client restarted rather than
			// just closing the dialog.
			Assert.NotSame(before, Globals.Instance);
		}
	}

	private static GUIAccountMgr OpenAccountWindow(GameClient client, GUIMain main)
	{
		// The account window opens from the settings window, which stays open beneath it; later
		// tests check whether settings closes.
		client.Click(main.ButtonSheZhi);
		client.Click(client.WaitWindow<GUISystemSetUp>()._mAccountBtn);
		return client.WaitWindow<GUIAccountMgr>();
	}

	// The password change has no body in the game; unbinding gets no reply.
	[Fact]
	public void AccountWindowShowsTheAccount()
	{
		using (GameClient client = new GameClient())
		{
			GUIAccountMgr account = OpenAccountWindow(client, LoginWithAccount(client));
			// These fields expose Text rather than text; they show the logged-in account's saved
			// values.
			Assert.Equal("alice", account.accountText.Text);
			Assert.Equal("secret", account.passwordText.Text);
			client.Click(account.changePwdBtn);
			Assert.Equal("alice", account.chaAccText.Text);
		}
	}

	// Deleting the account sends it only with the account's own password. The server stand-in answers the
	// request with the announcements, which are cleared first.
	[Fact]
	public void DeletingTheAccountAsksForItsPassword()
	{
		using (GameClient client = new GameClient())
		{
			GUIAccountMgr account = OpenAccountWindow(client, LoginWithAccount(client));
			// Pushes.json maps a request to the replies sent back on it; it is edited in place and
			// written back through SetData.
			JsonNode pushes = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Pushes.json")));
			pushes["C2LS_ACCOUNT_UNBIND_REQ"] = new JsonArray("C2LS_LOGIN_BBS_REQ");
			client.SetData("Pushes", pushes.ToJsonString());
			GUIBBS.gBBSList.Clear();
			client.Click(account.delRoleBtn);
			UICamera.Type(account.delPwdInput.gameObject, "wrong");
			client.Click(account.delConfirmBtn);
			// A wrong password sends nothing, so after 60 frames the announcement list is still
			// empty.
			client.Run(60);
			Assert.Empty(GUIBBS.gBBSList);
			UICamera.Type(account.delPwdInput.gameObject, "secret");
			client.Click(account.delConfirmBtn);
			// The right password sends the request, and its announcement reply refills the list.
			Assert.True(client.RunUntil(() => GUIBBS.gBBSList.Count > 0));
		}
	}

	[Fact]
	public void GuestBindsAnAccount()
	{
		using (GameClient client = new GameClient())
		{
			GUIAccountMgr account = OpenAccountWindow(client, client.LoginAsGuest());
			client.Click(account.gtBindAccBtn);
			UICamera.Type(account.bindAccInput.gameObject, "bob");
			UICamera.Type(account.bindPwdInput.gameObject, "pw");
			UICamera.Type(account.bindPwdConfirmInput.gameObject, "pw");
			client.Click(account.bindAccBtn);
			// A successful bind closes the settings window and leaves the main screen active.
			Assert.True(client.RunUntil(() => client.Window<GUISystemSetUp>() == null));
			Assert.True(client.Window<GUIMain>().gameObject.activeInHierarchy);
		}
	}

	[Fact]
	public void NewAccountNamesSchoolAndCharacter()
	{
		using (GameClient client = new GameClient())
		{
			JsonNode enter = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Enter_Game_Res.json")));
			enter["isFirst"] = true;
			enter["playerRole"]["playerRoleGirl"]["School_Name"] = "";
			// The enter-game reply is marked as a first entry with an empty school name, so the
			// guest goes into role creation at the school step.
			client.SetData("Enter_Game_Res", enter.ToJsonString());
			client.Click(client.WaitWindow<GUIPreLogin>()._mGuestBtn);
			GUICreateRole create = client.WaitWindow<GUICreateRole>();
			// The window fills in the school input itself after opening; the test waits for it and
			// confirms whatever value it got.
			Assert.True(client.RunUntil(() => create.mInputLableSchool.text != string.Empty));
			string school = create.mInputLableSchool.text;
			client.Click(create.mImgBtnSchoolOK);
			Assert.True(client.RunUntil(() => create.mRoleNamed.activeInHierarchy));
			Assert.Equal(school, Globals.Instance.MGameDataManager.MActorData.RoleGirl.SchoolName);
			UICamera.Type(create.mInputNamed.gameObject, "Tomoko");
			client.Click(create.mImgBtnNamedOK);
			Assert.True(client.RunUntil(() => Globals.Instance.MGameDataManager.MActorData.BasicData.Name == "Tomoko"));
			Assert.Null(client.Window<GUICreateRole>());
		}
	}

	private static GUICreateRole NewAccountNamed(GameClient client)
	{
		// Unlike the test above, the shipped school name is kept, so role creation starts at the
		// naming step and the prefilled name is accepted.
		JsonNode enter = JsonNode.Parse(File.ReadAllText(Path.Combine(client.DataFolder, "Enter_Game_Res.json")));
		enter["isFirst"] = true;
		client.SetData("Enter_Game_Res", enter.ToJsonString());
		client.Click(client.WaitWindow<GUIPreLogin>()._mGuestBtn);
		GUICreateRole create = client.WaitWindow<GUICreateRole>();
		Assert.True(client.RunUntil(() => create.mInputLableNamed.text != string.Empty));
		client.Click(create.mImgBtnNamedOK);
		create = null;
		// create is reassigned inside the predicate, so the window returned is the one showing the
		// career choice with the naming panel inactive.
		Assert.True(client.RunUntil(() => (create = client.Window<GUICreateRole>()) != null && create.mCareerChoice.activeInHierarchy && !create.mRoleNamed.activeSelf));
		return create;
	}

	// The picker plug-in tells the window of the identity picked (UpdateCurrent); a paid one shows its Buy button.
	[Fact]
	public void NewAccountChoosesAnIdentity()
	{
		using (GameClient client = new GameClient())
		{
			// Identity 2 is listed as paid, so picking the model identity shows the pay panel.
			client.SetData("GS2C_Pay_Identy_List_Res", "{ \"Pay_Identys\": [ { \"identyId\": 2, \"regGoodId\": \"9002\" } ] }");
			GUICreateRole create = NewAccountNamed(client);
			UICamera.Type(create.IPSpritePickerObj.gameObject, "Identity_Model");
			Assert.True(create.NPayObj.activeSelf);
			// While the pay panel shows, the confirm button is hidden by scaling it to zero.
			Assert.Equal(Vector3.zero, create.mImgBtnCareerOK.transform.localScale);
			UICamera.Type(create.IPSpritePickerObj.gameObject, "Identity_Student");
			Assert.Equal("Student", create.mLBCareer.text);
			// Picking the student identity hides the pay panel again.
			Assert.False(create.NPayObj.activeSelf);
			client.Click(create.mImgBtnCareerOK);
			Assert.True(client.RunUntil(() => create.mLBRoleName.text == Globals.Instance.MGameDataManager.MActorData.BasicData.Name));
			Assert.True(create.mRoleNameInfo.activeInHierarchy);
			Assert.Equal(1, Globals.Instance.MGameDataManager.MActorData.RoleGirl.Family);
		}
	}

	// The store's in-game list (payPoint 2, pushed on entering the game) prices the paid identity; the store leaves it unpaid.
	[Fact]
	public void PaidIdentityShowsItsPriceAndStaysUnpaid()
	{
		using (GameClient client = new GameClient())
		{
			GUICreateRole create = NewAccountNamed(client);
			U3dAppStoreSender.Requests.Clear();
			UICamera.Type(create.IPSpritePickerObj.gameObject, "Identity_Model");
			Assert.Equal("12", create.mLBPay.text);
			client.Click(create.mImgBtnCareerBuy);
			// The purchase only reaches the store, and the order is not completed.
			Assert.True(client.RunUntil(() => U3dAppStoreSender.Requests.Count > 0));
			Assert.Equal("BuyProduct identity_model ORD-100001-0001", U3dAppStoreSender.Requests[0]);
			client.Run(30);
			Assert.True(create.mCareerChoice.activeInHierarchy);
			// The career choice stays open and Family keeps the value 1 after the unpaid purchase.
			Assert.Equal(1, Globals.Instance.MGameDataManager.MActorData.RoleGirl.Family);
		}
	}

	// The role card goes into the game; the first task after role creation (TaskConfig._taskReNameGirlDict) names its
	// girl after its talk.
	[Fact]
	public void NewAccountConfirmsTheRoleCardAndTheFirstTaskRenamesItsGirl()
	{
		using (GameClient client = new GameClient())
		{
			GUICreateRole create = NewAccountNamed(client);
			client.Click(create.mImgBtnCareerOK);
			Assert.True(client.RunUntil(() => create.mRoleNameInfo.activeInHierarchy));
			client.Click(create.mRoleNameInfo.transform);
			GUITaskTalkView talk = client.WaitWindow<GUITaskTalkView>();
			Assert.Null(client.Window<GUICreateRole>());
			// Clicking the role card closes creation and starts the first task's talk; Family is
			// now 3, against 1 in the two tests above.
			Assert.Equal(3, Globals.Instance.MGameDataManager.MActorData.RoleGirl.Family);
			client.Click(talk._mNextBtn);
			GUIReName rename = client.WaitWindow<GUIReName>();
			client.SetData("GS2C_Update_Role_Girl_Name_Res", "{ \"errorCode\": 10001 }");
			client.Click(rename.gEnterBtn);
			// A refused rename shows tip 10001 and enables the enter button again, so the player
			// can retry.
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(10001)) && rename.gEnterBtn.isEnabled));
			// An empty reply carries no error code, so the next rename is accepted.
			client.SetData("GS2C_Update_Role_Girl_Name_Res", "{ }");
			UICamera.Type(rename.gInputNamed.gameObject, "Hana");
			client.Click(rename.gEnterBtn);
			Assert.True(client.RunUntil(() => client.Window<GUIReName>() == null));
			Assert.Equal("Hana", Globals.Instance.MGameDataManager.MActorData.GetGirlData(20001).BasicData.Name);
			// The rename completes the task, which then shows up in the finished list.
			Assert.True(client.RunUntil(() => Globals.Instance.MTaskManager._mFinishedList.Contains(10100400)));
			client.WaitWindow<GUIMain>();
		}
	}

	[Fact]
	public void LoginServerRefusalsShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			// The can-enter check is refused with a custom tip; both that tip and word 10062
			// appear.
			client.SetData("LS2C_Check_Server_Can_Enter_Res", "{ \"errorCode\": 10062, \"tip\": \"Closed for upkeep\" }");
			GUIPreLogin login = client.WaitWindow<GUIPreLogin>();
			client.Click(login._mGuestBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains("Closed for upkeep") && client.Tips().Contains(client.Word(10062))));
			client.SetData("LS2C_Check_Server_Can_Enter_Res", "{ }");
			client.SetData("LS2C_Confirm_Server_Res", "{ \"errorCode\": 10015, \"endBlackLisTime\": 1893456000000 }");
			// The expected tip formats word 22022 with the ban end time converted by
			// HelpUtil.JsTime2CSharp.
			string banned = string.Format(client.Word(22022), HelpUtil.JsTime2CSharp(1893456000000));
			// The confirm step is refused without another click because the client asks again, now
			// getting past the cleared can-enter check.
			Assert.True(client.RunUntil(() => client.Tips().Contains(banned)), "the full server is asked again");
			Assert.Null(client.Window<GUIMain>());
			client.SetData("LS2C_Account_Register_Res", "{ \"errorCode\": 10030 }");
			client.Click(TypeAccount(client, "alice", "pw")._mRegisterBtn);
			// A refused registration shows its word in the login window's error text rather than
			// as a tip.
			Assert.True(client.RunUntil(() => login._mErrorText.text == client.Word(10030)));
		}
	}

	[Fact]
	public void BindingChecksItsInputAndShowsTheRefusal()
	{
		using (GameClient client = new GameClient())
		{
			// Every bind reply is refused, so any bind that is actually sent raises tip 10030.
			client.SetData("LS2C_Account_Register_Bind_Res", "{ \"errorCode\": 10030 }");
			GUIAccountMgr account = OpenAccountWindow(client, client.LoginAsGuest());
			client.Click(account.gtBindAccBtn);
			UICamera.Type(account.bindAccInput.gameObject, "bob");
			UICamera.Type(account.bindPwdInput.gameObject, "pw");
			UICamera.Type(account.bindPwdConfirmInput.gameObject, "other");
			client.Click(account.bindAccBtn);
			client.Run(60);
			// Different password and confirmation are caught by the window itself: nothing is
			// sent, so no refusal tip appears within 60 frames.
			Assert.DoesNotContain(client.Word(10030), client.Tips());
			UICamera.Type(account.bindPwdConfirmInput.gameObject, "pw");
			client.Click(account.bindAccBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(10030))));
			// Unlike a successful bind, the refusal leaves the settings window open.
			Assert.NotNull(client.Window<GUISystemSetUp>());
		}
	}
}
