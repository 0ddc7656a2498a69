using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DatingJobStudyTests : IDisposable
{
	// The saved login lives in GameDefines' statics: each test starts as a new install would.
	public void Dispose()
	{
		GameDefines.Setting_LoginName = GameDefines.Setting_LoginPass = string.Empty;
		GameDefines.Setting_IsGuest = true;
	}

	/// <summary>
	/// Searches inactive children too (the true argument); First throws when no child has the name,
	/// so a renamed prefab child fails the test here rather than as a null later on.
	/// </summary>
	static T Find<T>(Component root, string name) where T : Component
	{
		return root.GetComponentsInChildren<T>(true).First(c => c.name == name);
	}

	/// <summary>
	/// Opens the dating window from the main screen and steps two more frames before handing it to
	/// the test.
	/// </summary>
	static GUIDating OpenDating(GameClient client)
	{
		GUIMain main = client.LoginAsGuest();
		// The button's name is built from the enum member's integer value, so renumbering the enum
		// changes which button is looked up.
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonYuehui));
		GUIDating gui = client.WaitWindow<GUIDating>();
		client.Run(2);
		return gui;
	}

	[Fact]
	public void DatingCallsAGirlAndGoesToThePlaceSheAgrees()
	{
		using (GameClient client = new GameClient())
		{
			GUIDating gui = OpenDating(client);
			client.Click(gui.mCheckBoxMemo);
			// The memo list is filled from a server reply, so the test waits for its four rows
			// instead of reading it at once.
			Assert.True(client.RunUntil(() => gui.mGridMemo.transform.childCount == 4));
			Transform memo = gui.mGridMemo.transform.GetChild(0);
			// Both expected strings are put together from word-table entries around the names, so
			// they track the word table but fail if the client joins the pieces in another order.
			Assert.Equal(client.Word(11003), Find<UILabel>(memo, "LabelName").text);
			Assert.Equal(client.Word(11018) + "Lili" + client.Word(11019) + "Amusement Park" + client.Word(11020), Find<UILabel>(memo, "LabelDesc").text);
			Assert.Equal("She wants to see a movie with you.", Find<UILabel>(gui.mGridMemo.transform.GetChild(2), "LabelDesc").text);
			client.Click(gui.mCheckBoxPhone);
			// Read straight after the tab click without waiting: the three phone rows must already
			// exist when the click returns.
			Assert.Equal(3, gui.mGridPhone.transform.childCount);
			Transform row = gui.mGridPhone.transform.GetChild(0);
			Assert.Equal("Ningning", Find<UILabel>(row, "LabelName").text);
			client.Click(Find<UIImageButton>(row, "ImgBtnDia"));
			// The call plays over frames: first her line, then his answer once her speech bubble
			// has closed.
			Assert.True(client.RunUntil(() => gui.mGirlSayLabel.text == "You remembered my favourite place!"));
			Assert.True(client.RunUntil(() => gui.mBoySayLabel.text == "Of course I did." && !gui.mGirlTalkGameObj.activeSelf));
			Assert.True(gui.mPhoneTalk.activeSelf);
			// Skipping the phone talk leads to the place choice.
			client.Click(gui.mImgBtnSkip);
			Assert.True(gui.mDatingNav.activeSelf);
			Assert.Equal(3, gui.mGridPlace.transform.childCount);
			Transform cinema = gui.mGridPlace.transform.GetChild(0);
			Assert.Equal("Cinema", Find<UILabel>(cinema, "LabelName").text);
			Assert.Equal("-20", Find<UILabel>(cinema, "LabelNum").text);
			// The second place row (index 1) is the one she agrees to, which matches place ID 2 in
			// the assertion below.
			client.Click(gui.mGridPlace.transform.GetChild(1));
			// The window closes only after the date is accepted, so this is waited for rather than
			// checked at once.
			Assert.True(client.RunUntil(() => client.Window<GUIDating>() == null));
			Assert.True(Globals.Instance.MTaskManager.mbDatingRole);
			Assert.Equal(2, Globals.Instance.MNpcManager.mnPlaceID);
		}
	}

	// Lili's date is arranged: her row gives her reminder call. A call to another girl after it is a
	// normal call again, which goes on to the places.
	[Fact]
	public void CallAfterAnArrangedDateGoesOnToThePlaces()
	{
		using (GameClient client = new GameClient())
		{
			GUIDating gui = OpenDating(client);
			client.Click(gui.mCheckBoxPhone);
			// Clicking Lili's row itself (index 2), not its dial button, makes her reminder call.
			client.Click(gui.mGridPhone.transform.GetChild(2));
			Assert.True(gui.mPhoneTalk.activeSelf);
			client.Click(gui.mCheckBoxPhone);
			// Ningning's dial button (index 0) after the reminder: the skip must reach the place
			// choice again.
			client.Click(Find<UIImageButton>(gui.mGridPhone.transform.GetChild(0), "ImgBtnDia"));
			Assert.True(client.RunUntil(() => gui.mGirlSayLabel.text == "You remembered my favourite place!"));
			client.Click(gui.mImgBtnSkip);
			Assert.True(gui.mDatingNav.activeSelf);
		}
	}

	// The player goes out (the main window's outing panel) to the job centre and opens its jobs.
	static GUIJob OpenJobCentre(GameClient client)
	{
		// Goes out from the main screen, picks the job function and then the explore window's job
		// button.
		GUIMain main = client.LoginAsGuest();
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonWaiChu));
		client.Click(main.FunctionJobBtn);
		client.Click(client.WaitWindow<GUIBuildExplore>()._mJobBtn);
		GUIJob gui = client.WaitWindow<GUIJob>();
		// The industries come in a reply; four are expected, the last above the player's level.
		Assert.True(client.RunUntil(() => gui.gsHangyeScrollListItem.transform.childCount == 4));
		return gui;
	}

	[Fact]
	public void JobStartsWithAHelperFromTheIndustrysList()
	{
		using (GameClient client = new GameClient())
		{
			GUIJob gui = OpenJobCentre(client);
			// An industry above the player's level does not open.
			client.Click(gui.gsHangyeScrollListItem.transform.GetChild(3));
			// A refusal leaves nothing to wait for, so a fixed 30 frames give any reply time to
			// arrive before checking that the job list stayed hidden.
			client.Run(30);
			Assert.False(gui.JobItemsObj.activeSelf);
			client.Click(gui.gsHangyeScrollListItem.transform.GetChild(0));
			// The first industry opens three jobs, the first of them the waiter with a count of 2.
			Assert.True(client.RunUntil(() => gui.JobItemsObj.activeSelf && gui.gsScrollListItem.transform.childCount == 3));
			Transform waiter = gui.gsScrollListItem.transform.GetChild(0);
			Assert.Equal(client.Word(48001), Find<UILabel>(waiter, "UILableName").text);
			Assert.Equal("2", Find<UILabel>(waiter, "UILableCount").text);
			// Refreshing asks first (word 5043); once confirmed the list is rebuilt with two jobs
			// and tip 8039 shows.
			client.Click(gui.ToRefreshBtn);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(5043), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			Assert.True(client.RunUntil(() => gui.gsScrollListItem.transform.childCount == 2));
			Assert.Contains(client.Word(8039), client.Tips());
			// The shop assistant's job (80201, done before with another helper) begins again.
			client.Click(Find<UIImageButton>(gui.gsScrollListItem.transform.GetChild(0), "ButtonToWork"));
			// Starting the job opens the helper invitation list with three girls.
			Assert.True(client.RunUntil(() => gui.JobInviteObj.activeSelf && gui.gsInviteScrollListItem.transform.childCount == 3));
			Transform helper = gui.gsInviteScrollListItem.transform.GetChild(0);
			Assert.Equal("Ningning", Find<UILabel>(helper, "UILableName").text);
			client.Click(Find<UIImageButton>(helper, "ButtonInvite"));
			// The invite is applied only when the server replies, so the helper's ID on job 80201
			// is polled.
			Assert.True(client.RunUntil(() => Globals.Instance.MJobManager.getJobItemInfo(80201).JobInviteFriendID == 20001));
			Assert.True(client.RunUntil(() => gui.JobHangyeObj.activeSelf));
		}
	}

	[Fact]
	public void RunningJobIsSpedUpThenCancelled()
	{
		using (GameClient client = new GameClient())
		{
			GUIJob gui = OpenJobCentre(client);
			// The third industry (index 2) has a running job, 80301, with a speed-up button.
			Transform modelling = gui.gsHangyeScrollListItem.transform.GetChild(2);
			client.Click(Find<UIImageButton>(modelling, "ButtonToSpeedup"));
			Assert.True(gui.JobWorkSpeedupObj.activeSelf);
			// Before any speed-up the instant cost reads 3 and the pay 1000.
			Assert.Equal("3", gui.JobSpeedupAtOnceText.text);
			Assert.Equal("1000", gui.JobSpeedWillGetMoney.text);
			client.Click(gui.SpeedTypeNormalBtn);
			// A normal speed-up cuts the time left; once it is at most 900 the instant cost has
			// dropped to 2.
			Assert.True(client.RunUntil(() => Globals.Instance.MJobManager.getJobLeftTime(80301) <= 900));
			Assert.Equal("2", gui.JobSpeedupAtOnceText.text);
			// Cancelling asks for confirmation; after OK the job's info is gone and the industry
			// panel is back.
			client.Click(gui.CancelJobBtn);
			client.Click(client.WaitWindow<GUIDialog>()._mOkBTN);
			Assert.True(client.RunUntil(() => Globals.Instance.MJobManager.getJobItemInfo(80301) == null));
			Assert.True(gui.JobHangyeObj.activeSelf);
		}
	}

	// An instant speed-up finishes the job (jobType 1), and its salary is asked for at once.
	[Fact]
	public void InstantSpeedUpPaysTheSalary()
	{
		using (GameClient client = new GameClient())
		{
			GUIJob gui = OpenJobCentre(client);
			client.Click(Find<UIImageButton>(gui.gsHangyeScrollListItem.transform.GetChild(2), "ButtonToSpeedup"));
			// The instant speed-up finishes the job, and the finished panel shows the same 1000
			// offered before.
			client.Click(gui.SpeedTypeAtOnceBtn);
			Assert.True(client.RunUntil(() => gui.JobFinishedObj.activeSelf));
			Assert.Equal("1000", gui.JobFinishedSalary.text);
		}
	}

	[Fact]
	public void FinishedJobOnTheMainScreenPaysItsSalary()
	{
		using (GameClient client = new GameClient())
		{
			GUIMain main = client.LoginAsGuest();
			// The main screen's job rows arrive in replies after login; the second row (index 1)
			// is the finished one, whose time label shows word 8042.
			Assert.True(client.RunUntil(() => main.JobInformation.transform.childCount == 2));
			Transform finished = main.JobInformation.transform.GetChild(1);
			Assert.Equal(client.Word(8042), Find<UILabel>(finished, "UILableTime").text);
			// This row's button is a UIButton, not a UIImageButton, so Find must ask for that
			// type.
			client.Click(Find<UIButton>(finished, "ButtonWorking"));
			GUIJob gui = client.WaitWindow<GUIJob>();
			Assert.True(client.RunUntil(() => gui.JobFinishedObj.activeSelf));
			Assert.Equal("1000", gui.JobFinishedSalary.text);
			Assert.Equal("40", gui.JobAwardExp.text);
			// Once the salary is paid job 80201 is gone and the main screen keeps only the other
			// row.
			Assert.Null(Globals.Instance.MJobManager.getJobItemInfo(80201));
			Assert.Equal(1, main.JobInformation.transform.childCount);
			client.Click(gui.SalaryUIEnterBtn);
			Assert.True(client.RunUntil(() => client.Window<GUIJob>() == null));
		}
	}

	// The player goes out to the school and opens its subjects.
	static GUIStudy OpenSchool(GameClient client)
	{
		// Same route as the job centre, through the study function and the explore window's study
		// button.
		GUIMain main = client.LoginAsGuest();
		client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonWaiChu));
		client.Click(main.FunctionStudyBtn);
		client.Click(client.WaitWindow<GUIBuildExplore>()._mStudyBtn);
		GUIStudy gui = client.WaitWindow<GUIStudy>();
		Assert.True(client.RunUntil(() => gui.gsScrollListItem.transform.childCount == 4));
		return gui;
	}

	[Fact]
	public void StudyWithABuddyRaisesTheSubjectsScore()
	{
		using (GameClient client = new GameClient())
		{
			GUIStudy gui = OpenSchool(client);
			Transform poetry = gui.gsScrollListItem.transform.GetChild(0);
			// Selecting the first subject shows its name and progress, here 40 of 100.
			client.Click(poetry);
			Assert.Equal(client.Word(43001), gui.itemName.text);
			Assert.Equal("40/100", gui.itemXuexiJindu.text);
			client.Click(gui.xuexiBtn);
			// Studying opens the buddy list, filled with three girls from a reply.
			Assert.True(client.RunUntil(() => gui.StudyFriendObj.activeSelf && gui.FriendScrollList.transform.childCount == 3));
			Transform buddy = gui.FriendScrollList.transform.GetChild(0);
			Assert.Equal("Ningning", Find<UILabel>(buddy, "UILableName").text);
			client.Click(Find<UIImageButton>(buddy, "ButtonInvite"));
			Assert.True(client.RunUntil(() => gui.StudyResultObj.activeSelf));
			// The study animation takes far more frames than the default 900, hence the limit of
			// 3000.
			Assert.True(client.RunUntil(() => gui.programLabel.text == "60/100", 3000));
			client.Click(gui.AllFinishedSubjectBtn);
			// Finishing the subjects rebuilds the list with two rows; the first is now algebra at
			// 100/100, no longer poetry.
			Assert.True(client.RunUntil(() => gui.gsScrollListItem.transform.childCount == 2));
			Transform algebra = gui.gsScrollListItem.transform.GetChild(0);
			Assert.Equal(client.Word(43002), Find<UILabel>(algebra, "UILableName").text);
			Assert.Equal("100/100", Find<UILabel>(algebra, "UILableJinDu").text);
		}
	}

	[Fact]
	public void FinishedTermAsksForAFacultyThenShowsTheNewSubjects()
	{
		using (GameClient client = new GameClient())
		{
			// The server tells the term is over when the player comes to the school.
			string pushes = System.IO.File.ReadAllText(System.IO.Path.Combine(client.DataFolder, "Pushes.json"));
			// Replace puts the entry after each '{' in the file, so the explore task request is
			// answered with the term-finish push as well.
			client.SetData("Pushes", pushes.Replace("{", "{ \"C2GS_EXPLORE_GET_TASK_REQ\": [ \"GS2C_SUBJECT_TERM_FINISH_RES\" ],"));
			GUIMain main = client.LoginAsGuest();
			client.Click(Find<UIImageButton>(main, "ButtonInvisible" + (int)GUIMain.EFunctionButtonType.ButtonWaiChu));
			// With the term over, the study button opens the faculty choice instead of the explore
			// window.
			client.Click(main.FunctionStudyBtn);
			GUIDepartSelect gui = client.WaitWindow<GUIDepartSelect>();
			// The prompt is word 9051 formatted with words 9025 and 9026.
			Assert.Equal(string.Format(client.Word(9051), client.Word(9025), client.Word(9026)), gui.PromptLabel.text);
			Assert.Equal(2, Globals.Instance.MGameDataManager.MActorData.RoleGirl.TermID);
			// The invisible button shows the custom choice, where the third faculty (index 2) is
			// checked.
			client.Click(gui.ButtonInvisible);
			Assert.True(gui.CustomRoot.activeSelf);
			client.Click(gui.UICheckboxDepartList[2]);
			Assert.True(gui.UICheckboxDepartList[2].isChecked);
			// Choosing the faculty opens the study window and closes the faculty choice.
			client.Click(gui.SelectDepartmentBtn);
			client.WaitWindow<GUIStudy>();
			Assert.Null(client.Window<GUIDepartSelect>());
		}
	}

	[Fact]
	public void DatingRefusalsShowTheGamesTips()
	{
		using (GameClient client = new GameClient())
		{
			GUIDating gui = OpenDating(client);
			client.Click(gui.mCheckBoxMemo);
			Assert.True(client.RunUntil(() => gui.mGridMemo.transform.childCount == 4));
			// The fourth memo (index 3) is a refusal shown at once as tip 69007.
			client.Click(gui.mGridMemo.transform.GetChild(3));
			Assert.Contains(client.Word(69007), client.Tips());
			client.Click(gui.mCheckBoxPhone);
			// The dial reply now carries error 10001, whose word, also 10001, is shown as a tip
			// once the reply is in.
			client.SetData("GS2C_Girl_Dating_Dial_Res", "{ \"errorCode\": 10001 }");
			client.Click(Find<UIImageButton>(gui.mGridPhone.transform.GetChild(0), "ImgBtnDia"));
			Assert.True(client.RunUntil(() => client.Tips().Contains(client.Word(10001))));
			// She does not answer: the failure is told and the dating window closes.
			client.SetData("GS2C_Girl_Dating_Dial_Res", "{ \"errorCode\": 69002 }");
			client.Click(Find<UIImageButton>(gui.mGridPhone.transform.GetChild(0), "ImgBtnDia"));
			GUISingleDrop talk = client.WaitWindow<GUISingleDrop>();
			Assert.Equal(client.Word(11021) + "Ningning" + client.Word(11022), talk._mTalkText.text);
			Assert.True(client.RunUntil(() => client.Window<GUIDating>() == null));
		}
	}

	[Fact]
	public void PassedSubjectIsNotStudiedAgain()
	{
		using (GameClient client = new GameClient())
		{
			GUIStudy gui = OpenSchool(client);
			// The second subject (index 1) is already passed: the study click gives tip 9016 at
			// once.
			client.Click(gui.gsScrollListItem.transform.GetChild(1));
			client.Click(gui.xuexiBtn);
			Assert.Contains(client.Word(9016), client.Tips());
			// As with other refusals, 30 frames pass before checking that the buddy list never
			// opened.
			client.Run(30);
			Assert.False(gui.StudyFriendObj.activeSelf);
		}
	}

	[Fact]
	public void StudyAnimationIsSkippedForDiamondsBelowLevelTen()
	{
		using (GameClient client = new GameClient())
		{
			string enter = System.IO.File.ReadAllText(System.IO.Path.Combine(client.DataFolder, "Enter_Game_Res.json"));
			// Lowers the player's level from 12 to 9; the text must match the file's spacing
			// exactly, or nothing is replaced and the level stays 12.
			client.SetData("Enter_Game_Res", enter.Replace("\"generalDegree\": 12", "\"generalDegree\": 9"));
			GUIStudy gui = OpenSchool(client);
			client.Click(gui.gsScrollListItem.transform.GetChild(0));
			client.Click(gui.xuexiBtn);
			Assert.True(client.RunUntil(() => gui.FriendScrollList.transform.childCount == 3));
			client.Click(Find<UIImageButton>(gui.FriendScrollList.transform.GetChild(0), "ButtonInvite"));
			// The skip button shows only while the animation plays.
			Assert.True(client.RunUntil(() => gui.JumpOverButton.gameObject.activeSelf));
			client.Click(gui.JumpOverButton);
			GUIDialog dialog = client.WaitWindow<GUIDialog>();
			Assert.Equal(client.Word(9050), dialog._mTipsTextST.text);
			client.Click(dialog._mOkBTN);
			// The stars stop where they are and the gains go straight to the player's counters.
			Assert.True(client.RunUntil(() => gui.AllSubjectZoneMine.activeSelf && !gui.JumpOverButton.gameObject.activeSelf));
			// Skipping still gives the same 60/100 as the full animation.
			Assert.True(client.RunUntil(() => gui.programLabel.text == "60/100"));
		}
	}
}
