/*
 * Drives the second-stage pageant window. Buttons and checkboxes send ranking, record, ticket and
 * pageant requests through NetSender, and the public methods UpdateRanking, UpdateVoteRanking,
 * ReFreshVotesAndRank and ShowWnd redraw the panels from server replies and from PageantManager.
 * Paging and filter state live on the shared PageantManager (nCurPage, nTotalpage, nchartType), so
 * both ranking lists page through the same counters. Panels wait off-screen at x of plus or minus
 * 3000 and are moved to (0, 0, -40) when shown, either by tween or directly. Clicking a row of the
 * checkable list copies its entry into PageantManager and opens GUIPageantShowGirl while hiding
 * this window.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class GUIPageantSecondStage : GUIWindowForm
{
	public UIImageButton mImgBtnExit;

	/// <summary>
	/// Shown by UpdateRanking with a 0.8 second tween to (0, 0, -40), and hidden by
	/// OnImgBtnRankingReturn, which parks it at x = 3000.
	/// </summary>
	public GameObject RankingPanel;

	public UIImageButton mImgBtnRanking;

	public UIImageButton mImgBtnRankingReturn;

	public UIImageButton mImgBtnRule;

	public UIImageButton mImgBtnRuleReturn;

	public UIImageButton mImgBtnAuction;

	public UIImageButton mImgBtnRecord;

	public UIImageButton mImgBtnRank;

	public UIImageButton mImgBtnReq;

	public UIImageButton mImgVote;

	public UILabel mLBTitle;

	public UILabel mLBVote;

	public UILabel mLBVoteVal;

	public UILabel mLBRank;

	public UILabel mLBRankVal;

	public UILabel mLBDesc;

	public GameObject mGameObjHadJoined;

	public GameObject mGameObjNotJoined;

	public TimeRefresh GTimeRefresh;

	public UILabel mGirlName;

	/// <summary>
	/// Set to the local clock on each UpdateRanking; its hour picks which child of VoteCheckBox is
	/// shown.
	/// </summary>
	private DateTime currentTime = default(DateTime);

	/// <summary>
	/// Copied from PageantManager.LRemainingTime in ShowWnd.
	/// </summary>
	private long mCurUpdateTimeAu;

	public GameObject mItemRank;

	public GameObject mRankSelf;

	public GameObject mSelfRankSelf;

	/// <summary>
	/// Recomputed on every ranking reply from whether res.myRank is null. It drives the mutually
	/// exclusive visibility of the hint object and the player's own row.
	/// </summary>
	public bool isInRank;

	public GameObject mLBTiShi;

	public GameObject mSelfVoteLBTiShi;

	public UICheckbox VoteCheckBox;

	public UICheckbox ScoreCheckBox;

	public UICheckbox FindFriend;

	public UICheckbox FindVoteFriend;

	public GameObject noDataNormal;

	public GameObject RankListItemCanCheck;

	public UILabel mItemRankName;

	public UILabel mItemRankRank;

	public UILabel mItemRankVote;

	public UILabel mItemRankVoteName;

	public UILabel mItemRankVoteRank;

	public UILabel mItemRankVoteVote;

	public GameObject RulePanel;

	public UIGrid VoteGrid;

	public UIGrid ScoreGrid;

	public GameObject VotePanel;

	public GameObject ScorePanel;

	private bool isVote;

	public GameObject SelfVotePanel;

	public UIGrid SelfVoteGrid;

	public GameObject SelfVoteReturn;

	public UIDraggablePanel mDragPanelVoteRank;

	public UIDraggablePanel mDragPanelScoreRank;

	public UIDraggablePanel mDragPanelMyVoteRank;

	public UIImageButton pageUpNormal;

	public UIImageButton pageDownNormal;

	public UIImageButton pageUpMyVote;

	public UIImageButton pageDownpMyVote;

	/// <summary>
	/// Remembered so that the page buttons repeat the list type last requested. OnCheckBoxScore
	/// sets ScoreRank; every other request handler sets VoteRank.
	/// </summary>
	private PageantManager.BeautyDataType currentDataType;

	private int pageFinal = 1;

	private int pageMyVote = 1;

	public GUIPageantSecondStage()
	{
	}

	protected override void Awake()
	{
		// In the editor when not playing, or before the GUI manager exists, the method returns
		// before base.Awake, so the display type and notify position below are left alone.
		if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;
		}
		base.Awake();
		base.enabled = true;
		// Switches the scene display type and the notify position to 1 while this window is open.
		// OnImgBtnExit sets both back to 0.
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 1;
		SystemNotifyText.SetNotifyPosition(1);
	}

	private void Start()
	{
		base.Start();
		// Most buttons append handlers with +=. The record button and the four page buttons assign
		// with =, which replaces any handler already on those listeners.
		UIEventListener.Get(this.mImgBtnExit.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnExit);
		UIEventListener.Get(this.mImgBtnAuction.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnAuction);
		UIEventListener.Get(this.mImgBtnRecord.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnImgBtnRecord);
		// mImgBtnRank, mImgBtnRanking and VoteCheckBox all route to OnCheckBoxVote, so each of
		// them opens the vote ranking at page 1.
		UIEventListener.Get(this.mImgBtnRank.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxVote);
		UIEventListener.Get(this.mImgBtnReq.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnReq);
		UIEventListener.Get(this.mImgVote.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnRankSelf);
		UIEventListener.Get(this.mImgBtnRanking.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxVote);
		UIEventListener.Get(this.mImgBtnRankingReturn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnRankingReturn);
		UIEventListener.Get(this.VoteCheckBox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxVote);
		UIEventListener.Get(this.ScoreCheckBox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxScore);
		UIEventListener.Get(this.SelfVoteReturn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnSelfRankingReturn);
		UIEventListener.Get(this.FindFriend.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnFindFrendBtn);
		UIEventListener.Get(this.FindVoteFriend.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnFindVoteFrendBtn);
		UIEventListener.Get(this.mImgBtnRule.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnImgBtnShowRule);
		UIEventListener.Get(this.mImgBtnRuleReturn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnBtnRuleReturn);
		UIEventListener.Get(this.pageUpNormal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageUpNormal);
		UIEventListener.Get(this.pageDownNormal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageDownNormal);
		UIEventListener.Get(this.pageUpMyVote.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageUpMyVote);
		UIEventListener.Get(this.pageDownpMyVote.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageDownMyVote);
		// Both friend checkboxes start from the manager's ischacked flag. Only the checked
		// branches of OnFindFrendBtn and OnFindVoteFrendBtn write that flag, and they set it to
		// true.
		this.FindFriend.startsChecked = Singleton<Globals>.Instance.MPageantManager.ischacked;
		this.FindVoteFriend.startsChecked = Singleton<Globals>.Instance.MPageantManager.ischacked;
	}

	private void OnImgBtnShowRule(GameObject obj)
	{
		NGUITools.SetActive(this.RulePanel.gameObject, true);
		// Tweens the rule panel over 0.8 seconds from wherever it sits to the on-screen spot.
		// OnBtnRuleReturn parks it at x = -3000, so the slide starts from the left.
		TweenPosition.Begin(this.RulePanel, 0.8f, new Vector3(0f, 0f, -40f));
	}

	private void OnBtnRuleReturn(GameObject obj)
	{
		NGUITools.SetActive(this.RulePanel, false);
		// The z value is kept, so only the x and y coordinates change when the panel is parked.
		this.RulePanel.transform.localPosition = new Vector3(-3000f, 0f, this.RulePanel.transform.localPosition.z);
	}

	private void OnImgBtnExit(GameObject obj)
	{
		// Close runs first, then the display type and notify position are restored to 0, which
		// undoes what Awake set.
		base.Close();
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
		SystemNotifyText.SetNotifyPosition(0);
	}

	private void OnImgBtnRankingReturn(GameObject obj)
	{
		NGUITools.SetActive(this.RankingPanel, false);
		this.RankingPanel.transform.localPosition = new Vector3(3000f, 0f, this.RulePanel.transform.localPosition.z);
	}

	private void OnImgBtnSelfRankingReturn(GameObject obj)
	{
		NGUITools.SetActive(this.SelfVotePanel, false);
		// Leaving the own-vote list asks for fresh pageant data, so the main view can redraw after
		// votes may have changed.
		NetSender.Instance.RequestPageant();
		this.SelfVotePanel.transform.localPosition = new Vector3(3000f, 0f, -40f);
	}

	private void OnImgBtnAuction(GameObject obj)
	{
		NetSender.Instance.RequestBeautyEnterBillBoardInfo();
	}

	private void OnFindFrendBtn(GameObject obj)
	{
		// Reads nCurPage, but the request below always asks for page 1.
		int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
		// isChecked is read after the click has toggled it. Unchecked gives chart type 1 and
		// checked gives chart type 2, and the choice is stored on the manager so that later page
		// requests reuse it.
		if (!this.FindFriend.isChecked)
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 1;
			Singleton<Globals>.Instance.MPageantManager.chackstate = false;
		}
		else
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 2;
			Singleton<Globals>.Instance.MPageantManager.ischacked = true;
			Singleton<Globals>.Instance.MPageantManager.chackstate = true;
		}
		this.currentDataType = PageantManager.BeautyDataType.VoteRank;
		// Arguments are page 1, the stored chart type, list selector 1 (the selector value the
		// normal page buttons also send) and data type 1 (the value that UpdateRanking places in
		// VoteGrid).
		NetSender.Instance.RequestBeautySecondRank(1, Singleton<Globals>.Instance.MPageantManager.nchartType, 1, 1);
	}

	private void OnFindVoteFrendBtn(GameObject obj)
	{
		int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
		if (!this.FindVoteFriend.isChecked)
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 1;
			Singleton<Globals>.Instance.MPageantManager.chackstate = false;
		}
		else
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 2;
			Singleton<Globals>.Instance.MPageantManager.ischacked = true;
			Singleton<Globals>.Instance.MPageantManager.chackstate = true;
		}
		this.currentDataType = PageantManager.BeautyDataType.VoteRank;
		// Same as OnFindFrendBtn except for list selector 2, the value the my-vote page buttons
		// send.
		NetSender.Instance.RequestBeautySecondRank(1, Singleton<Globals>.Instance.MPageantManager.nchartType, 2, 1);
	}

	private void OnCheckBoxVote(GameObject obj)
	{
		// Forces the vote tab on and the friend filter off, then resets nchartType to 1. A vote
		// list reached from any of the three bound buttons therefore starts unfiltered at page 1.
		this.VoteCheckBox.isChecked = true;
		this.FindFriend.isChecked = false;
		Singleton<Globals>.Instance.MPageantManager.nchartType = 1;
		NGUITools.SetActive(this.VotePanel, true);
		NGUITools.SetActive(this.ScorePanel, false);
		this.currentDataType = PageantManager.BeautyDataType.VoteRank;
		NetSender.Instance.RequestBeautySecondRank(1, 1, 1, 1);
	}

	private void OnCheckBoxScore(GameObject obj)
	{
		NGUITools.SetActive(this.VotePanel, false);
		NGUITools.SetActive(this.ScorePanel, true);
		// Only this first request passes chart type 1 literally. Later paging sends the manager's
		// nchartType, which this method leaves as it was.
		this.currentDataType = PageantManager.BeautyDataType.ScoreRank;
		NetSender.Instance.RequestBeautySecondRank(1, 1, 1, 2);
	}

	private void OnImgBtnRecord(GameObject obj)
	{
		NetSender.Instance.RequestBeautyHistoryRecord();
	}

	private void OnImgBtnRank(GameObject obj)
	{
		this.FindFriend.isChecked = false;
		NGUITools.SetActive(this.VotePanel, true);
		NGUITools.SetActive(this.ScorePanel, false);
		NetSender.Instance.RequestBeautySecondRank(1, 1, 1, 1);
	}

	private void OnImgBtnRankSelf(GameObject obj)
	{
		this.currentDataType = PageantManager.BeautyDataType.VoteRank;
		this.isVote = true;
		this.FindVoteFriend.isChecked = false;
		// Requests page 1, chart type 1 and list selector 2. That is the same request shape
		// PageUpMyVote and PageDownMyVote send for the checkable list.
		NetSender.Instance.RequestBeautySecondRank(1, 1, 2, 1);
	}

	private void OnImgBtnReq(GameObject obj)
	{
		NetSender.Instance.RequestAskTickets();
	}

	private void Update()
	{
	}

	/// <summary>
	/// Takes votes first and rank second, and writes each to its label as a plain integer string.
	/// </summary>
	public void ReFreshVotesAndRank(int votes, int nRank)
	{
		this.mLBRankVal.text = nRank.ToString();
		this.mLBVoteVal.text = votes.ToString();
	}

	public override void InitializeGUI()
	{
		// The _mIsLoaded guard makes the setup below run only once per window instance, including
		// the timer subscription.
		if (this._mIsLoaded)
		{
			return;
		}
		this._mIsLoaded = true;
		// Changes only z to 100 and keeps x and y.
		this.GUILevel = 10;
		base.transform.localPosition = new Vector3(base.transform.localPosition.x, base.transform.localPosition.y, 100f);
		this.setRefreshTime(Singleton<Globals>.Instance.MPageantManager.LRemainingTime);
	}

	public void setRefreshTime(long refreshTime)
	{
		this.GTimeRefresh.setRefreshTimeLength(refreshTime);
		// Each call adds another anonymous handler. After two calls, one timer expiry sends two
		// RequestPageant requests.
		this.GTimeRefresh.ReMainingTimer += delegate()
		{
			NetSender.Instance.RequestPageant();
		};
	}

	public void UpdateRanking(GS2C_Beauty_Second_Rank_Res res)
	{
		this.currentTime = DateTime.Now;
		// Both ends are inclusive, so "Today" is shown from 10:00 through 22:59 and "before" from
		// 23:00 through 9:59.
		if (this.currentTime.Hour >= 10 && this.currentTime.Hour <= 22)
		{
			NGUITools.SetActive(this.VoteCheckBox.transform.FindChild("Today").gameObject, true);
			NGUITools.SetActive(this.VoteCheckBox.transform.FindChild("before").gameObject, false);
		}
		else
		{
			NGUITools.SetActive(this.VoteCheckBox.transform.FindChild("Today").gameObject, false);
			NGUITools.SetActive(this.VoteCheckBox.transform.FindChild("before").gameObject, true);
		}
		// Enables the page buttons from the manager's counters as they stand when the reply is
		// drawn. On page 1 of 3 the up button is off and the down button is on; on page 3 of 3 it
		// is the reverse.
		this.pageUpNormal.isEnabled = (Singleton<Globals>.Instance.MPageantManager.nCurPage > 1);
		this.pageDownNormal.isEnabled = (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage);
		string selfRowText = string.Empty;
		// Both grids are cleared whichever list arrived, so a vote reply also empties the score
		// grid.
		HelpUtil.DelListInfo(this.VoteGrid.transform);
		HelpUtil.DelListInfo(this.ScoreGrid.transform);
		int count = Singleton<Globals>.Instance.MPageantManager.RankList.Count;
		int rowIndex = 0;
		// For an empty reply these two objects are hidden here, but the myRank block below sets
		// both again, so their final visibility follows myRank alone.
		if (res.rankRecord.Count <= 0)
		{
			NGUITools.SetActive(this.mLBTiShi.gameObject, false);
			NGUITools.SetActive(this.mRankSelf.gameObject, false);
		}
		if (res.rankRecord.Count <= 0)
		{
			NGUITools.SetActive(this.noDataNormal, true);
		}
		else
		{
			NGUITools.SetActive(this.noDataNormal, false);
		}
		using (List<GS2C_Beauty_Second_Rank_Res.rank>.Enumerator enumerator = res.rankRecord.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				GS2C_Beauty_Second_Rank_Res.rank rankEntry = enumerator.Current;
				int roleRank = rankEntry.roleRank;
				int roleScore = rankEntry.roleScore;
				string roleName = rankEntry.roleName;
				string girlName = rankEntry.girlName;
				long roleId = rankEntry.roleId;
				// Each row is a fresh copy of the mItemRank template and is named with the
				// template name plus a running index: row 0, row 1, and so on.
				GameObject rowObject = UnityEngine.Object.Instantiate(this.mItemRank) as GameObject;
				rowObject.name = this.mItemRank.name + rowIndex.ToString();
				// A dataType of 1 sends the row to VoteGrid; any other value, including 2, sends
				// it to ScoreGrid.
				rowObject.transform.parent = ((res.dataType != 1) ? this.ScoreGrid.transform : this.VoteGrid.transform);
				rowObject.transform.localPosition = new Vector3(0f, 0f, 0f);
				rowObject.transform.localScale = Vector3.one;
				UICheckbox rowCheckbox = rowObject.transform.GetComponent<UICheckbox>();
				rowCheckbox.radioButtonRoot = this.VoteGrid.transform;
				// The reply entry is stored on the checkbox. OnCheckBoxBtn casts it back, but rows
				// built here get no click handler.
				rowCheckbox.data = rankEntry;
				UILabel rankLabel = rowObject.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
				// Word 14092 is used as a format string, with the rank number as its {0} argument.
				rankLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), roleRank);
				UILabel nameLabel = rowObject.transform.FindChild("LblName").GetComponent<UILabel>();
				// The label reads the girl's name, then in brackets the role name followed by the
				// text of word 14093.
				nameLabel.text = string.Concat(new string[]
				{
					girlName,
					"(",
					roleName,
					Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093),
					")"
				});
				UILabel votesLabel = rowObject.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
				votesLabel.text = roleScore.ToString();
				// The isFriend child is hidden for non-friends and left in the template's state
				// for friends.
				if (!rankEntry.isFriend)
				{
					GameObject friendBadge = rowObject.transform.FindChild("isFriend").gameObject;
					NGUITools.SetActive(friendBadge, false);
				}
				rowIndex++;
			}
		}
		if (res.myRank != null)
		{
			this.isInRank = true;
			NGUITools.SetActive(this.mLBTiShi.gameObject, !this.isInRank);
			NGUITools.SetActive(this.mRankSelf.gameObject, this.isInRank);
			// The own-row rank uses the same 14092 format as the list rows, while the name is word
			// 14086 followed directly by the girl's name.
			selfRowText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), res.myRank.roleRank);
			this.mItemRankRank.text = selfRowText;
			selfRowText = string.Empty;
			string wordText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086);
			selfRowText = wordText + res.myRank.girlName;
			this.mItemRankName.text = selfRowText;
			this.mItemRankVote.text = res.myRank.roleScore.ToString();
		}
		else
		{
			this.isInRank = false;
			NGUITools.SetActive(this.mLBTiShi.gameObject, !this.isInRank);
			NGUITools.SetActive(this.mRankSelf.gameObject, this.isInRank);
		}
		NGUITools.SetActive(this.RankingPanel, true);
		// The grid is repositioned and the drag panel reset only for dataType 1 or 2. Any other
		// value still shows the panel and runs the tween without re-laying out the rows.
		if (res.dataType == 1)
		{
			this.VoteGrid.repositionNow = true;
			this.mDragPanelVoteRank.ResetPosition();
		}
		else if (res.dataType == 2)
		{
			this.ScoreGrid.repositionNow = true;
			this.mDragPanelScoreRank.ResetPosition();
		}
		TweenPosition.Begin(this.RankingPanel, 0.8f, new Vector3(0f, 0f, -40f));
	}

	public void UpdateVoteRanking(GS2C_Beauty_Second_Rank_Res res)
	{
		// Reads the same nCurPage and nTotalpage as the normal list, so both lists share one page
		// position.
		this.pageUpMyVote.isEnabled = (Singleton<Globals>.Instance.MPageantManager.nCurPage > 1);
		this.pageDownpMyVote.isEnabled = (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage);
		string selfRowText = string.Empty;
		HelpUtil.DelListInfo(this.SelfVoteGrid.transform);
		int count = Singleton<Globals>.Instance.MPageantManager.RankList.Count;
		int rowIndex = 0;
		using (List<GS2C_Beauty_Second_Rank_Res.rank>.Enumerator enumerator = res.rankRecord.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				GS2C_Beauty_Second_Rank_Res.rank rankEntry = enumerator.Current;
				int roleRank = rankEntry.roleRank;
				int roleScore = rankEntry.roleScore;
				string roleName = rankEntry.roleName;
				string girlName = rankEntry.girlName;
				long roleId = rankEntry.roleId;
				// Rows come from the RankListItemCanCheck template, not mItemRank, and the name
				// uses mItemRank's name plus the index.
				GameObject rowObject = UnityEngine.Object.Instantiate(this.RankListItemCanCheck) as GameObject;
				rowObject.name = this.mItemRank.name + rowIndex.ToString();
				rowObject.transform.parent = this.SelfVoteGrid.transform;
				rowObject.transform.localPosition = new Vector3(0f, 0f, 0f);
				rowObject.transform.localScale = Vector3.one;
				UICheckbox rowCheckbox = rowObject.transform.GetComponent<UICheckbox>();
				rowCheckbox.radioButtonRoot = this.VoteGrid.transform;
				rowCheckbox.data = rankEntry;
				// Each row is a new instance, so adding the handler once per build gives it
				// exactly one click handler.
				UIEventListener.Get(rowCheckbox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxBtn);
				UILabel rankLabel = rowObject.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
				rankLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), roleRank);
				UILabel nameLabel = rowObject.transform.FindChild("LblName").GetComponent<UILabel>();
				nameLabel.text = string.Concat(new string[]
				{
					girlName,
					"(",
					roleName,
					Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093),
					")"
				});
				UILabel votesLabel = rowObject.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
				votesLabel.text = roleScore.ToString();
				if (!rankEntry.isFriend)
				{
					GameObject friendBadge = rowObject.transform.FindChild("isFriend").gameObject;
					NGUITools.SetActive(friendBadge, false);
				}
				rowIndex++;
			}
		}
		if (res.myRank != null)
		{
			// isInRank is updated from this reply before the visibility is set.
			this.isInRank = true;
			NGUITools.SetActive(this.mSelfVoteLBTiShi.gameObject, !this.isInRank);
			NGUITools.SetActive(this.mSelfRankSelf.gameObject, this.isInRank);
			selfRowText = string.Empty;
			selfRowText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), res.myRank.roleRank);
			this.mItemRankVoteRank.text = selfRowText;
			selfRowText = string.Empty;
			string wordText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086);
			selfRowText = wordText + res.myRank.girlName;
			this.mItemRankVoteName.text = selfRowText;
			this.mItemRankVoteVote.text = res.myRank.roleScore.ToString();
			UICheckbox selfRowCheckbox = this.mSelfRankSelf.transform.GetComponent<UICheckbox>();
			selfRowCheckbox.radioButtonRoot = this.VoteGrid.transform;
			selfRowCheckbox.data = res.myRank;
			// mSelfRankSelf is never rebuilt, so the handler is removed before it is added again,
			// leaving exactly one OnCheckBoxBtn handler on it.
			UIEventListener.Get(selfRowCheckbox.gameObject).onClick -= new UIEventListener.VoidDelegate(this.OnCheckBoxBtn);
			UIEventListener.Get(selfRowCheckbox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnCheckBoxBtn);
		}
		else
		{
			this.isInRank = false;
			NGUITools.SetActive(this.mSelfVoteLBTiShi.gameObject, !this.isInRank);
			NGUITools.SetActive(this.mSelfRankSelf.gameObject, this.isInRank);
		}
		NGUITools.SetActive(this.SelfVotePanel, true);
		this.SelfVoteGrid.repositionNow = true;
		this.mDragPanelMyVoteRank.ResetPosition();
		// Unlike the ranking panel, this panel is moved straight on screen without a tween.
		this.SelfVotePanel.transform.localPosition = new Vector3(0f, 0f, -40f);
	}

	private void OnCheckBoxBtn(GameObject obj)
	{
		// Expects the clicked object's UICheckbox data to hold a GS2C_Beauty_Second_Rank_Res.rank.
		// Both the list rows and the own row are given one before their handler is attached.
		UICheckbox checkbox = obj.GetComponent<UICheckbox>();
		GS2C_Beauty_Second_Rank_Res.rank rank = (GS2C_Beauty_Second_Rank_Res.rank)checkbox.data;
		PageantManager.Rank selectedRank = new PageantManager.Rank();
		selectedRank.nRoleID = rank.roleId;
		selectedRank.nGirlID = rank.girlId;
		selectedRank.nItemList = rank.itemList;
		selectedRank.nScore = rank.roleScore;
		selectedRank.StrGirlName = rank.girlName;
		selectedRank.StrRoleName = rank.roleName;
		selectedRank.nRoleRank = rank.roleRank;
		selectedRank.isFriend = rank.isFriend;
		// The long roleId is cast to int and stored as the current rank index.
		Singleton<Globals>.Instance.MPageantManager.mCurRankIndex = (int)selectedRank.nRoleID;
		// DyRank is cleared and then gets a single entry keyed by roleId, so only the selected
		// entry is left in it.
		Singleton<Globals>.Instance.MPageantManager.DyRank.Clear();
		Singleton<Globals>.Instance.MPageantManager.DyRank.Add(selectedRank.nRoleID, selectedRank);
		// Runs once the girl window exists. It hides this window and the main GUI and disables the
		// main camera, and only then shows the new window.
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantShowGirl>(delegate(GUIPageantShowGirl ui)
		{
			GUIPageantSecondStage guipageantSecondStage = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
			if (guipageantSecondStage != null)
			{
				NGUITools.SetActive(guipageantSecondStage.gameObject, false);
			}
			GUIMain guimain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if (guimain != null)
			{
				guimain.SetVisible(false);
			}
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
			ui.ShowWnd();
		});
	}

	public void ShowWnd()
	{
		string titleText = string.Empty;
		int nSession = Singleton<Globals>.Instance.MPageantManager.nSession;
		// Word 14001 is formatted with the session number as {0}.
		titleText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14001), nSession);
		this.mLBTitle.text = titleText;
		this.mLBDesc.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14012);
		this.mCurUpdateTimeAu = Singleton<Globals>.Instance.MPageantManager.LRemainingTime;
		bool bAtStage = Singleton<Globals>.Instance.MPageantManager.bAtStage2;
		// bAtStage2 chooses the joined view or the not-joined view. Only the joined view fills the
		// vote, rank and girl-name labels.
		if (bAtStage)
		{
			NGUITools.SetActive(this.mGameObjHadJoined, true);
			NGUITools.SetActive(this.mGameObjNotJoined, false);
			titleText = string.Empty;
			int nVotes = Singleton<Globals>.Instance.MPageantManager.nVotes;
			this.mLBVoteVal.text = nVotes.ToString();
			int nRank = Singleton<Globals>.Instance.MPageantManager.nRank2;
			this.mLBRankVal.text = nRank.ToString();
			long nGirlName = Singleton<Globals>.Instance.MPageantManager.nGirlName;
			// Looks up the display name through GetGirlData using the manager's nGirlName value as
			// the girl id.
			this.mGirlName.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(nGirlName).BasicData.Name;
		}
		else
		{
			NGUITools.SetActive(this.mGameObjHadJoined, false);
			NGUITools.SetActive(this.mGameObjNotJoined, true);
		}
	}

	private void PageUpNormal(GameObject obj)
	{
		// The outer check passes for any page of 1 or more, but only a page above 1 is
		// decremented. On page 1 the same page is requested again; on page 3 the request is for
		// page 2.
		if (Singleton<Globals>.Instance.MPageantManager.nCurPage > 0)
		{
			int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int nTotalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
			if (nCurPage > 1)
			{
				Singleton<Globals>.Instance.MPageantManager.nCurPage--;
			}
			// List selector 1 and the remembered data type mean paging repeats the last
			// normal-list request at the new page.
			NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 1, (int)this.currentDataType);
		}
	}

	private void PageDownNormal(GameObject obj)
	{
		// Nothing happens on the last page. Otherwise the shared counter is advanced before the
		// request, so page 2 of 3 requests page 3.
		if (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage)
		{
			Singleton<Globals>.Instance.MPageantManager.nCurPage++;
			int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int nTotalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
			NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 1, (int)this.currentDataType);
		}
	}

	private void PageUpMyVote(GameObject obj)
	{
		if (Singleton<Globals>.Instance.MPageantManager.nCurPage > 0)
		{
			int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int nTotalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
			if (nCurPage > 1)
			{
				Singleton<Globals>.Instance.MPageantManager.nCurPage--;
			}
			// Same logic as PageUpNormal, but with list selector 2 for the checkable own-vote
			// list.
			NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 2, (int)this.currentDataType);
		}
	}

	private void PageDownMyVote(GameObject obj)
	{
		if (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage)
		{
			// Advances the same shared nCurPage that the normal list uses, then requests with list
			// selector 2.
			Singleton<Globals>.Instance.MPageantManager.nCurPage++;
			int nCurPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int nTotalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
			NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 2, (int)this.currentDataType);
		}
	}
}
