/*
 * Drives the game client through chat, mail, muting, pageant voting and friends screens with xUnit
 * tests. Each test opens a GameClient in a using block, logs in as a guest, opens a window through
 * a helper, clicks buttons and types text. It then waits with RunUntil and asserts on label texts,
 * tips, local files and manager state. Find and Labels search a window's component tree by object
 * name. SetData is called before the action whose reply a test wants to change, and most tests end
 * with Run(30) before the client is disposed.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SocialTests
{
	/// <summary>
	/// Passing true includes inactive children, so hidden buttons can still be found; First throws
	/// if no component of that name exists.
	/// </summary>
	static T Find<T>(Component root, string name) where T : Component
	{
		return root.GetComponentsInChildren<T>(true).First(c => c.name == name);
	}

	/// <summary>
	/// Inactive labels are skipped, so hidden rows are not counted; the array follows hierarchy
	/// order, which lets tests check display order, and is empty when nothing matches.
	/// </summary>
	static string[] Labels(Component root, string name)
	{
		return root.GetComponentsInChildren<UILabel>().Where(l => l.name == name).Select(l => l.text).ToArray();
	}

	static GUIChat OpenChat(GameClient client, GUIMain main)
	{
		// Waits until both private and world chat data have loaded, so the window builds its grids
		// from filled lists.
		Assert.True(client.RunUntil(() => Globals.Instance.mChatManager.PrivateChat.Count > 0 && Globals.Instance.mChatManager.WorldChatDetail.Count > 0));
		client.Click(main.BtnChat);
		GUIChat chat = client.WaitWindow<GUIChat>();
		client.Run(2);
		return chat;
	}

	static GUIMail OpenMail(GameClient client, GUIMain main)
	{
		// The button's name is the "ButtonInvisible" prefix followed by the integer value of the
		// enum member.
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonYouJian));
		GUIMail mail = client.WaitWindow<GUIMail>();
		client.Run(2);
		return mail;
	}

	[Fact]
	public void WorldChatShowsTheChannelAndPostsAMessage()
	{
		using (GameClient client = new GameClient())
		{
			GUIChat chat = OpenChat(client, client.LoginAsGuest());
			// The world grid starts with the two loaded messages, in this order.
			Assert.Equal(new[] { "Good morning, everyone!", "Who is joining the pageant?" }, Labels(chat.mWorldGrid, "Message"));
			UICamera.Type(chat.mInput.gameObject, "Hi there");
			client.Click(chat.BtnSendMessage);
			// After the send, the grid grows from two rows to three, and the manager's world list
			// grows to match.
			Assert.True(client.RunUntil(() => Labels(chat.mWorldGrid, "Message").Length == 3));
			Assert.Contains("Hello everyone!", Labels(chat.mWorldGrid, "Message"));
			Assert.Equal(3, Globals.Instance.mChatManager.WorldChatDetail.Count);
			client.Run(30);
		}
	}
	[Fact]
	public void PrivateChatListsTheConversationAndSendsToThePartner()
	{
		using (GameClient client = new GameClient())
		{
			GUIChat chat = OpenChat(client, client.LoginAsGuest());
			client.Click(chat.BtnPrivateChat);
			// The conversation list holds one row whose preview is the only message so far.
			Assert.Equal(new[] { "Want to study together?" }, Labels(chat.mPrivateListGrid, "LabelMessage"));
			// Clicking the first row opens that conversation and shows the partner's name.
			client.Click(chat.mPrivateListGrid.transform.GetChild(0));
			Assert.Equal("Lily", chat.mTargetName.text);
			Assert.Equal(new[] { "Want to study together?" }, Labels(chat.mPrivateTabel, "Message"));
			UICamera.Type(chat.mInput.gameObject, "Sure!");
			client.Click(chat.BtnSendMessage);
			// The send adds a second row, and the first private conversation also holds two
			// messages.
			Assert.True(client.RunUntil(() => Labels(chat.mPrivateTabel, "Message").Length == 2));
			Assert.Equal(2, Globals.Instance.mChatManager.PrivateChat[0].messages.Count);
			client.Run(30);
		}
	}

	[Fact]
	public void MutingAPlayerKeepsTheNameInTheLocalFile()
	{
		using (GameClient client = new GameClient())
		{
			client.LoginAsGuest();
			string file = Path.Combine(Application.persistentDataPath, "ForbiddenChatFilename.txt");
			// Removing the file first means the test starts with no muted names saved.
			File.Delete(file);
			// The mute dialog is created directly for "Lily" rather than reached through the chat
			// window.
			Globals.Instance.MGUIManager.CreateGUIDialog(g => g.SetDialogType(EDialogType.Friend_forbiddeng_ask, "Lily"), EDialogStyle.DialogOkCancel, null);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			client.Run(2);
			client.Click(dialog._mOkBTN);
			Assert.Contains(client.Word(23300012), client.Tips());
			// Confirming writes exactly one line, the muted name; removing it leaves the file with
			// no lines.
			Assert.Equal(new[] { "Lily" }, File.ReadAllLines(file));
			Assert.True(GUIChatForbiddenListDlg.IsPlayerForbidden("Lily"));
			GUIChatForbiddenListDlg.RemoveForbiddentPlayer("Lily");
			Assert.Empty(File.ReadAllLines(file));
			client.Run(30);
		}
	}

	[Fact]
	public void MailListShowsNewestFirstAndOpensAMail()
	{
		using (GameClient client = new GameClient())
		{
			GUIMail mail = OpenMail(client, client.LoginAsGuest());
			// Four mails are listed, and the counter reads "4/20".
			Assert.Equal("4/20", mail.MailNumerInfo.text);
			Assert.Equal(new[] { "Pageant ticket", "Welcome gift", "Allowance", "School notice" }, Labels(mail.gsScrollListCloth, "UILableName"));
			// Child 1 is the second row, "Welcome gift", by the order asserted above.
			client.Click(mail.gsScrollListCloth.transform.GetChild(1));
			Assert.Equal("Welcome gift", mail.MailTitleLabel.text);
			// Only active attachment labels count, so the mail shows exactly two amounts.
			Assert.Equal(new[] { "1", "50" }, Labels(mail.AttatchObj.transform, "UILableAdd1"));
			client.Run(30);
		}
	}

	[Fact]
	public void MailAttachmentsAreClaimedAndMailDeleted()
	{
		using (GameClient client = new GameClient())
		{
			GUIMail mail = OpenMail(client, client.LoginAsGuest());
			client.Click(mail.gsScrollListCloth.transform.GetChild(1));
			client.Click(mail.GetMailAddedBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(17002))));
			client.Click(mail.DeleteThisMailBtn);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(17005))));
			// The mail list reply is set to empty before deleting all, so the refreshed window
			// shows its no-mail object.
			client.SetData("GS2C_Email_Res", "{ \"emails\": [] }");
			client.Click(mail.DeleteAllMailBtn);
			Assert.True(client.RunUntil(() => mail.NoMailObj.activeSelf));
			client.Run(30);
		}
	}

	[Fact]
	public void TicketMailVotesInThePageant()
	{
		using (GameClient client = new GameClient())
		{
			GUIMail mail = OpenMail(client, client.LoginAsGuest());
			// Child 0 is the "Pageant ticket" mail.
			client.Click(mail.gsScrollListCloth.transform.GetChild(0));
			client.Click(mail.ToVoteBtn);
			// Voting from the ticket leaves four votes and records the target's id and name.
			Assert.True(client.RunUntil(() => Globals.Instance.MPageantManager.RemainVotingNum == 4));
			Assert.Equal(100002, Globals.Instance.MPageantManager.nTarRoleID);
			Assert.Equal("Lily", Globals.Instance.MPageantManager.strCurVoteName);
			client.WaitWindow<GUISingleDrop>();
			client.Run(30);
		}
	}

	[Fact]
	public void MutedPlayerAndTooEarlyPostShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			GUIChat chat = OpenChat(client, main);
			// The next send reply carries an error code and an end time, so the send fails with
			// the muted tip.
			client.SetData("GS2C_Notify_Add_Res", "{ \"errorCode\": 20041, \"endTalklessTime\": 1735689600000 }");
			UICamera.Type(chat.mInput.gameObject, "Hi");
			client.Click(chat.BtnSendMessage);
			// Only the text before the first '{' is compared, because the rest of the tip is
			// filled in at run time; with no brace the whole word is used.
			Assert.True(client.RunUntil(() => client.Tips().Any(t => t.StartsWith(client.Word(17007).Split('{')[0]))));
			// A second press right after the first is checked at once, with no wait, against the
			// tip formatted with 5.
			client.Click(chat.BtnSendMessage);
			Assert.Contains(string.Format(client.Word(ETter.I18N_CHATGUINEW41), 5), client.Tips());
			client.Run(30);
		}
	}


	static GUIMyFriend OpenFriends(GameClient client)
	{
		// Unlike the other helpers, this one logs in by itself.
		client.Click(Find<UIImageButton>(client.LoginAsGuest(), "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonHaoyou));
		GUIMyFriend friends = client.WaitWindow<GUIMyFriend>();
		// The window is ready once three friend name rows are active.
		Assert.True(client.RunUntil(() => Labels(friends.FriendGrid, "NameLabel").Length == 3));
		return friends;
	}

	[Fact]
	public void FriendListShowsOnlineFriendsFirst()
	{
		using (GameClient client = new GameClient())
		{
			GUIMyFriend friends = OpenFriends(client);
			Assert.Equal(new[] { "Lily", "Emma", "Chloe" }, Labels(friends.FriendGrid, "NameLabel"));
			// Three friends against a limit of 30 gives "3/30".
			Assert.Equal("3/30", friends.FriendNumLabel.text);
			Assert.Equal(3, Globals.Instance.MGameDataManager.GetFriendDataList().Count);
			client.Run(30);
		}
	}

	[Fact]
	public void GivingEnergyDisablesTheFriendsButton()
	{
		using (GameClient client = new GameClient())
		{
			GUIMyFriend friends = OpenFriends(client);
			// The send button of the first friend row, Lily.
			UIImageButton send = Find<UIImageButton>(friends.FriendGrid.transform.GetChild(0), "Button");
			client.Click(send);
			Assert.True(client.RunUntil(() => !send.isEnabled));
			// Once disabled, the button's label changes to the given word.
			Assert.Equal(client.Word(18025), Find<UILabel>(friends.FriendGrid.transform.GetChild(0), "ButtonLabel").text);
			client.Run(30);
		}
	}

	[Fact]
	public void AcceptingAFriendRequestRemovesItsRow()
	{
		using (GameClient client = new GameClient())
		{
			GUIMyFriend friends = OpenFriends(client);
			client.Click(friends.AddChecbox);
			// Ticking the request tab shows two pending requests.
			Assert.True(client.RunUntil(() => Labels(friends.ApplyGrid, "NameLabel").Length == 2));
			client.Click(Find<UIImageButton>(friends.ApplyGrid.transform.GetChild(0), "YesButton"));
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18007))));
			// Accepting the first request shows a tip, and then that row leaves the grid.
			Assert.True(client.RunUntil(() => Labels(friends.ApplyGrid, "NameLabel").Length == 1));
			client.Run(30);
		}
	}

	[Fact]
	public void SearchingANameListsPlayersToAdd()
	{
		using (GameClient client = new GameClient())
		{
			GUIMyFriend friends = OpenFriends(client);
			client.Click(friends.mAddFriendButton);
			UICamera.Type(friends.FriendUIInput.gameObject, "Oli");
			client.Click(friends.ApplyButton);
			// Searching "Oli" lists two players, and adding the first gives the request-sent tip.
			Assert.True(client.RunUntil(() => Labels(friends.VerifyGrid, "NameLabel").Length == 2));
			client.Click(Find<UIImageButton>(friends.VerifyGrid.transform.GetChild(0), "AddButton"));
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18010))));
			client.Run(30);
		}
	}

	[Fact]
	public void WorldChatSenderProfileOpensInTheFriendWindow()
	{
		using (GameClient client = new GameClient())
		{
			GUIChat chat = OpenChat(client, client.LoginAsGuest());
			// The first button carrying a chat player as its data is a sender entry, not a
			// message.
			UIButton sender = chat.mWorldGrid.GetComponentsInChildren<UIButton>().First(b => b.data is rennotia.BI_Chat_Player);
			client.Click(sender);
			client.Click(Find<UIImageButton>(sender, "BtnViewInformation"));
			GUIMyFriend friends = client.WaitWindow<GUIMyFriend>();
			// The friend window has loaded the profile once the detail label reads "30".
			Assert.True(client.RunUntil(() => friends.DetailedLiteratureLabel.text == "30"));
			Assert.True(friends.DetailedInfoFrameObj.activeInHierarchy);
			client.Click(friends.AddFButton);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18010))));
			client.Run(30);
		}
	}

	// Every tap on a sender binds its buttons again: one press of add friend still sends one request.
	[Fact]
	public void WorldChatSenderTappedAgainIsAskedOnce()
	{
		using (GameClient client = new GameClient())
		{
			GUIChat chat = OpenChat(client, client.LoginAsGuest());
			UIButton sender = chat.mWorldGrid.GetComponentsInChildren<UIButton>().First(b => b.data is rennotia.BI_Chat_Player);
			client.Click(sender);
			client.Click(sender);
			client.Click(sender);
			client.Click(Find<UIImageButton>(sender, "BtnAddFriend"));
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18010))));
			client.Run(30);
			// Checked after 30 more frames so that late duplicate tips are counted; Assert.Single
			// passes only if exactly one tip equals the word.
			Assert.Single(client.Tips(), client.Word(18010));
		}
	}

	[Fact]
	public void EmptySearchAndRefusedFriendRequestShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIMyFriend friends = OpenFriends(client);
			client.Click(friends.mAddFriendButton);
			// With the search field empty, the tip appears at once, without a wait.
			client.Click(friends.ApplyButton);
			Assert.Contains(client.Word(18014), client.Tips());
			// The add reply is set to error 20004, and the tip uses the word with the same number.
			client.SetData("GS2C_Add_Friend_Res", "{ \"errorCode\": 20004 }");
			UICamera.Type(friends.FriendUIInput.gameObject, "Oli");
			client.Click(friends.ApplyButton);
			Assert.True(client.RunUntil(() => Labels(friends.VerifyGrid, "NameLabel").Length == 2));
			client.Click(Find<UIImageButton>(friends.VerifyGrid.transform.GetChild(0), "AddButton"));
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(20004))));
			// An empty nearby list gives its own tip.
			client.SetData("GS2C_Nearby_Friend_List_Res", "{ \"friendRes\": [] }");
			client.Click(friends.NearByButton);
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(18022))));
			client.Run(30);
		}
	}
}
