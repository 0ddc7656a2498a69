/*
 * Drives the pageant judging window: its buttons and checkboxes send rank, judge-entry, record and
 * outfit requests through NetSender, and the public ShowWnd, UpdateRanking, UpdateMyVote,
 * NetSetCloth and refreshData methods redraw panels from the data passed to them. Paging, chart
 * type, the current model girl and the free-change count live on Globals.Instance.MPageantManager,
 * so the handlers read and write that shared state rather than fields here. The dresser path runs
 * a girl pick or the change-cloth window into SetCloth, which rebuilds the character model and the
 * two outfit lists that OnImgBtnPre later serializes. InitializeGUI guards itself so its timer
 * setup runs once per window instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using rennotia;

/// <summary>
/// Panels are shown by activating them and tweening them to (0,0,-40). They are hidden by
/// deactivating them and parking them at x = 3000 or x = -800, so the next tween always slides them
/// in from off screen.
/// </summary>
public class GUIPageantJudgeEntrance : GUIWindowForm
{
	// 决赛
	public UICheckbox JueSaiCheckBox = null;
	
	// 分数排行
	public UICheckbox ScoreCheckBox = null;
	
	// 查看排名
	public UIImageButton mImgBtnRank = null;

	// 排名界面返回
	public UIImageButton mImgBtnRankReturn = null;

	// 查看我的投票
	public UIImageButton mImgBtnMyVote = null;

	// 投票排名界面返回
	public UIImageButton mImgBtnMyVoteReturn = null;

	// 来宾评分排行
	public UICheckbox JudgeRankCheckBox = null;

	// 换装界面配置穿搭、单换
	public UIImageButton btnSetCloth = null;
	/// <summary>
	/// Wired to OnImgBtnPre, which saves the outfit held in lastGirlCloths and charges first when
	/// isPay is set.
	/// </summary>
	public UIImageButton btnSaveCloth = null;

	// 提示
	public UILabel Notice;

	// 活动规则
	public UIImageButton showRule = null;
	
	public UIImageButton showRuleReturn = null;

	public GameObject RulePanel = null;
	
	/// <summary>
	/// Unchecked means chart type 1 and checked means chart type 2 for the final list. Its starting
	/// state comes from MPageantManager.ischacked in Start.
	/// </summary>
	public UICheckbox FindFriend = null;
	/// <summary>
	/// Same toggle as FindFriend, but for the my-vote list.
	/// </summary>
	public UICheckbox FindFriendMyVote = null;

	public UIImageButton mImgBtnModel = null;

	/// <summary>
	/// Girl picker. Its GirlSelcectEvents feeds OnGirlSelectEvent, which hides the picker again.
	/// </summary>
	public GirlInviteSlot mGirlInviteSlot = null;

	// 界面透明化
	public GameObject invisible;

	// 换装
	public UIImageButton mImgBtnChangeAvatar = null;
	//美女换装离开界面
	public UIImageButton mImgBtnDresserClose = null;

	/// <summary>
	/// GameObjectLeft and ThirdStage are slid in to x = 0 by SetCloth and parked back at x = -800
	/// by OnImgBtnExitDresser.
	/// </summary>
	public GameObject GameObjectLeft;

	public GameObject ThirdStage;
	public UITexture mTexBGDresser = null;

	/// <summary>
	/// Dresser character model. SetCloth and ResetGirl regenerate it, and OnDestroy destroys it.
	/// </summary>
	public CharacterCustomizeOne GCharacterCustomizeOne = null;
	public GameObject mDresser = null;
	/// <summary>
	/// Exactly one of FreeFirst and CostMoney is active, chosen by whether
	/// MPageantManager.nFreeTCount is zero.
	/// </summary>
	public GameObject FreeFirst = null;
	public GameObject CostMoney = null;
	public UILabel mLBDresserRoleName = null;
	public UITexture mSpriteRoleFace = null;
	/// <summary>
	/// JudgeEquip sets this grade sprite. OnBtnJChangeAvatar also passes its sprite name on to
	/// GUIChangeCloth.
	/// </summary>
	public UISprite mSpriteLV = null;
	/// <summary>
	/// The girl being dressed, looked up again from nCurModelID each time SetCloth runs.
	/// </summary>
	private GirlData wsData = null;

	public GameObject noDataMyVote = null;

	public GameObject noDataFinal = null;


	//换装是否需要付费
	bool isPay;

	// 决赛面板
	public GameObject JueSaiPanel = null;
	
	// 分数排行面板
	public GameObject ScorePanel = null;

	// 评委排行面板
	public GameObject JudgeRankPanel = null;

	public UILabel JackpotNum;

	/// <summary>
	/// ShowWnd shows or hides this from the reply flag and writes the contest number into its child
	/// Label.
	/// </summary>
	public GameObject isEnterThirdStage = null;


	public GameObject final = null;

	// 离开界面按钮
	public UIImageButton mImgBtnExit = null;

	// 第三阶段入口
	public UIImageButton mImgBtnJudge = null;

	public UIImageButton mImgBtnRecord = null;

	public UILabel mLabelTimeVal = null;

	public UILabel mLabelTime = null;

	public UILabel mLabelDay = null;

	public UILabel mLabelTitle = null;

	public UILabel mLabelDesc = null;

	// 计算剩余时间控件
	public TimeRefresh GTimeRefresh = null;

	/// <summary>
	/// Copy of MPageantManager.LRemainingTime taken in ShowWnd.
	/// </summary>
	private long mCurUpdateTimeAu = 0;

	/// <summary>
	/// The player's own rank row, filled from res.myRank in UpdateRanking.
	/// </summary>
	public GameObject mRankSelf = null;
	
	public UIGrid JueSaiGrid = null;
	public UIGrid ScoreGrid = null;
	public UIGrid JudgeRankGrid = null;
	
	/// <summary>
	/// Row template, cloned once per rank record into whichever grid the reply targets.
	/// </summary>
	public GameObject mItemRank = null;
	private bool isInRank = false;

	/// <summary>
	/// Prompt shown when a ranking reply has no myRank entry.
	/// </summary>
	public GameObject mLBTiShi = null;

	public GameObject RankingPanel = null;
	
	public UILabel mItemRankFianlName = null;
	
	public UILabel mItemRankFianlRank = null;
	
	public UILabel mItemRankFianlVote = null;

	public UIGrid MyVoteGrid = null;
	public GameObject MyVotePanel = null;

	/// <summary>
	/// Each drag panel is reset to its start after its grid is refilled. The OnDragPanelFinished
	/// handlers read their end-of-drag flags to decide when to page.
	/// </summary>
	public UIDraggablePanel mDragPanelMyVoteRank;
	public UIDraggablePanel mDragPanelVoteRankFinal;
	public UIDraggablePanel mDragPanelScoreRankFinal;
	public UIDraggablePanel mDragPanelJudgeRankFinal;

	/// <summary>
	/// UpdateRanking and UpdateMyVote enable these buttons from nCurPage and nTotalpage.
	/// </summary>
	public UIImageButton pageUpFinal = null;
	public UIImageButton pageDownFinal = null;
	public UIImageButton pageUpMyVote = null;
	public UIImageButton pageDownpMyVote = null;
	
	private List<int> girlCloths = new List<int>(); // 女孩现在穿着的衣服
	private long lastGIrlId = -1; // 记录上次编辑的女孩id
	private List<int> lastGirlCloths = new List<int>(); // 记录上次编辑的服装一套
	
	/// <summary>
	/// The page buttons cast this to int and send it as the last request argument, so it must match
	/// the list on screen. Each list-opening handler resets it.
	/// </summary>
	private PageantManager.BeautyDataType currentDataType = PageantManager.BeautyDataType.JueSaiRank;
	
	/// <summary>
	/// Set to the local time on each ranking refresh.
	/// </summary>
	DateTime currentTime = new DateTime();
	
	/// <summary>
	/// Skips base setup outside play mode or before the GUI manager exists, so the window stays
	/// inert in the editor.
	/// </summary>
	protected override void Awake()
	{
		if (false == Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager) return ;
		base.Awake();
		enabled = true;
	}

	/// <summary>
	/// Listeners bound with = replace whatever delegate the object already had, and those bound
	/// with += add to it. mImgBtnRank and JueSaiCheckBox both open the final list through
	/// OnCheckBoxJueSai.
	/// </summary>
	void Start()
	{
		base.Start();

		// 评委按钮
		UIEventListener.Get(mImgBtnJudge.gameObject).onClick += OnImgBtnJudge;

		// 离开界面按钮
		UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
		// 点击记录按钮
		UIEventListener.Get(mImgBtnRecord.gameObject).onClick += OnImgBtnRecord;
		// 查看排名按钮
		UIEventListener.Get(mImgBtnRank.gameObject).onClick = OnCheckBoxJueSai;
		// 排名界面返回
		UIEventListener.Get(mImgBtnRankReturn.gameObject).onClick = OnImgBtnRankingReturn;

		// 决赛Checkbox
		UIEventListener.Get(JueSaiCheckBox.gameObject).onClick = OnCheckBoxJueSai;
		// 评分Checkbox
		UIEventListener.Get(ScoreCheckBox.gameObject).onClick = OnCheckBoxScore;
		// 评委Checkbox
		UIEventListener.Get(JudgeRankCheckBox.gameObject).onClick = OnCheckBoxJudgeRank;
		// 查看我的投票
		UIEventListener.Get(mImgBtnMyVote.gameObject).onClick = OnCheckMyVote;
		// 投票排名界面返回
		UIEventListener.Get(mImgBtnMyVoteReturn.gameObject).onClick = OnCheckMyVoteReturn;

		UIEventListener.Get(showRuleReturn.gameObject).onClick = OnBtnRuleReturn;
		
		UIEventListener.Get(btnSetCloth.gameObject).onClick += SendSetCloth;
		UIEventListener.Get(btnSaveCloth.gameObject).onClick += OnImgBtnPre;
		UIEventListener.Get(showRule.gameObject).onClick += OnImgBtnShowRule;
		UIEventListener.Get(FindFriend.gameObject).onClick += OnFindFrendBtn;
		UIEventListener.Get(FindFriendMyVote.gameObject).onClick += OnFindFrendMyVoteBtn;
		// 换装相关事件

		UIEventListener.Get(mImgBtnChangeAvatar.gameObject).onClick += OnBtnJChangeAvatar;
		UIEventListener.Get(mImgBtnModel.gameObject).onClick += OnImgBtnModel;
		UIEventListener.Get(mImgBtnDresserClose.gameObject).onClick += OnImgBtnExitDresser;

		// Girl picks come back through this event rather than through a click listener.
		mGirlInviteSlot.GirlSelcectEvents += OnGirlSelectEvent;

		UIEventListener.Get(pageUpFinal.gameObject).onClick = PageUpFinal;
		UIEventListener.Get(pageDownFinal.gameObject).onClick = PageDownFinal;
		UIEventListener.Get(pageUpMyVote.gameObject).onClick = PageUpMyVote;
		UIEventListener.Get(pageDownpMyVote.gameObject).onClick = PageDownMyVote;

		// Both friend filters start in the state last stored on the manager, which the two lists
		// share.
		FindFriend.startsChecked = Globals.Instance.MPageantManager.ischacked;
		FindFriendMyVote.startsChecked = Globals.Instance.MPageantManager.ischacked;
	}
	
	/// <summary>
	/// Saves lastGirlCloths on the current model girl. When isPay is set, it first requires at
	/// least 20 gold ingots and then a confirmation dialog whose text carries the same 20;
	/// otherwise it sends at once. An empty outfit shows an error tip and sends nothing.
	/// </summary>
	private void OnImgBtnPre(GameObject obj)
	{
		// The girl is looked up before the dialog opens, and the OK callback captures her. The
		// save therefore targets the girl who was current at click time.
		GirlData girl = Globals.Instance.MGameDataManager.MActorData.GetGirlData(Globals.Instance.MPageantManager.nCurModelID);
		if (isPay) 
		{
			if (Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot < 20) 
			{
				Globals.Instance.MGUIManager.ShowErrorTips(20007);
				
				return;
			}
			Globals.Instance.MGUIManager.CreateGUIDialog(gui =>
			                                             {
				gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
				gui.SetDialogType(EDialogType.Nothing, this);
				string text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14157), 20);
				gui.SetText(text);
			},
			                                             EDialogStyle.DialogOkCancel,
			                                             () => 
			                                             {
				string strList = getCloths();
				if (strList == null || strList == string.Empty) 
				{
					Globals.Instance.MGUIManager.ShowErrorTips(10001);
					return;
				}
				NetSender.Instance.RequestSetCloth(girl.WarShipID, strList);
			}
			);
		} 
		else 
		{
			string strList = getCloths();
			if (strList == null || strList == string.Empty) 
			{
				Globals.Instance.MGUIManager.ShowErrorTips(10001);
				return;
			}
			NetSender.Instance.RequestSetCloth(girl.WarShipID, strList);
		}
	}
	
	/// <summary>
	/// Serializes lastGirlCloths as a bracketed comma list: [3, 5, 9] becomes "[3,5,9]" and a
	/// single [7] becomes "[7]". A null or empty list returns an empty string, which callers treat
	/// as nothing to save. ClothList parses this same format back.
	/// </summary>
	private string getCloths()
	{
		if (lastGirlCloths == null || lastGirlCloths.Count < 1) 
		{
			return string.Empty;
		}
		string saveStr = string.Empty;
		for (int i = 0; i < lastGirlCloths.Count; i++) 
		{
			// The one-item case needs both brackets at once, because neither the first-item nor
			// the last-item branch alone would close the list.
			if (lastGirlCloths.Count == 1) 
			{
				saveStr = saveStr + "[" + lastGirlCloths[i].ToString() + "]";
			} 
			else 
			{
				if (i == (lastGirlCloths.Count - 1)) 
				{
					saveStr = saveStr + lastGirlCloths[i].ToString() + "]";
				} 
				else if (i == 0) 
				{
					saveStr = saveStr + "[" + lastGirlCloths[i].ToString() + ",";
				} 
				else 
				{
					saveStr = saveStr + lastGirlCloths[i].ToString() + ",";
				}
			}	
		}
		return saveStr;
	}
	
	/// <summary>
	/// Undoes SetCloth's view. It switches rendering from the task camera back to the main camera,
	/// hides the dresser parts and the model, and shows the normal UI layer. It also hides the
	/// clicked close button itself.
	/// </summary>
	private void OnImgBtnExitDresser(GameObject obj)
	{
		Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
		Globals.Instance.MSceneManager.mMainCamera.enabled = true;

		NGUITools.SetActive(mTexBGDresser.gameObject, false);
		NGUITools.SetActive(mDresser.gameObject, false);
		NGUITools.SetActive (GameObjectLeft.gameObject.gameObject, false);
		NGUITools.SetActive (ThirdStage.gameObject.gameObject, false);
		NGUITools.SetActive(invisible.gameObject, true);
		
		if (GCharacterCustomizeOne != null)
		{
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject, false);
		}
		
		NGUITools.SetActive(obj, false);

		// Parks both panels at x = -800 so that SetCloth's tween to x = 0 slides them in again.
		GameObjectLeft.transform.localPosition = new Vector3 (-800f, 0f, -4f);
		ThirdStage.transform.localPosition = new Vector3 (-800f, 0f, -4f);
	}

	/// <summary>
	/// Rebuilds the dresser model from the stored data of the girl with this id. The outfit lists
	/// here are left as they are.
	/// </summary>
	public void ResetGirl(long id)
	{
		GirlData gd = Globals.Instance.MGameDataManager.MActorData.GetGirlData(id);
		GCharacterCustomizeOne.generageCharacterFormGirlData(gd);
	}

	/// <summary>
	/// Building colliders are disabled if bChangeEquip was set (OnBtnJChangeAvatar sets it) and
	/// re-enabled otherwise.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (Globals.Instance.MPageantManager.bChangeEquip) 
		{
			Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled (false);
		} 
		else 
		{
			Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled (true);
		}

		// The model and the dresser background are destroyed explicitly, and nCurModelID is
		// cleared to 0 so no girl stays selected.
		if (GCharacterCustomizeOne != null) 
		{
			GameObject.Destroy(GCharacterCustomizeOne.gameObject);
		}
		
		if (mTexBGDresser != null) 
		{
			GameObject.Destroy(mTexBGDresser.gameObject);
		}
		Globals.Instance.MPageantManager.nCurModelID = 0;
	}
	
	/// <summary>
	/// Reselecting the girl edited last reapplies lastGirlCloths to her. Any other girl is rebuilt
	/// from her own data, which also resets both outfit lists to what she wears.
	/// </summary>
	void OnGirlSelectEvent(long girlID)
	{
		NGUITools.SetActive(mGirlInviteSlot.gameObject, false);

		Globals.Instance.MPageantManager.nCurModelID = girlID;

		if (lastGIrlId == girlID)
		{
			// last girl
			SetCloth(lastGirlCloths, false);

		}
		else
		{
			// change new girl
			SetCloth(null, true);
		}
	}


	/// <summary>
	/// Swaps the dresser for the girl picker; the pick returns through OnGirlSelectEvent.
	/// </summary>
	private void OnImgBtnModel(GameObject obj)
	{
		NGUITools.SetActive(mDresser, false);
		NGUITools.SetActive(mGirlInviteSlot.gameObject, true);
	}

	// 显示活动规则
	private void OnImgBtnShowRule(GameObject obj)
	{
		// The rule panel slides from its parked spot to (0,0,-40) over 1.25 seconds.
		NGUITools.SetActive(RulePanel.gameObject, true);
		TweenPosition.Begin (RulePanel, 1.25f, new Vector3 (0, 0, -40));
	}

	/// <summary>
	/// Unchecked requests chart type 1 and checked requests chart type 2, and both restart at page
	/// 1. Checking also sets ischacked, which Start uses as the initial state of both filters.
	/// chackstate records the current check.
	/// </summary>
	private void OnFindFrendBtn(GameObject obj)
	{
		int index = Globals.Instance.MPageantManager.nCurPage;
		
		if (FindFriend.isChecked == false)
		{
			Globals.Instance.MPageantManager.nchartType = 1;
			Globals.Instance.MPageantManager.chackstate = false;
		}
		else 
		{
			Globals.Instance.MPageantManager.nchartType = 2;
			Globals.Instance.MPageantManager.ischacked = true;
			Globals.Instance.MPageantManager.chackstate = true;
		}
		// Later paging keeps the final list as the target.
		currentDataType = PageantManager.BeautyDataType.JueSaiRank;
		NetSender.Instance.RequestBeautySecondRank(1, Globals.Instance.MPageantManager.nchartType, 4, 4);
	}
	
	/// <summary>
	/// Same as OnFindFrendBtn, but for the my-vote list. The request therefore uses 5 where the
	/// final list uses 4, and currentDataType becomes MyVoteRank.
	/// </summary>
	private void OnFindFrendMyVoteBtn(GameObject obj)
	{
		int index = Globals.Instance.MPageantManager.nCurPage;
		
		if (FindFriendMyVote.isChecked == false)
		{
			Globals.Instance.MPageantManager.nchartType = 1;
			Globals.Instance.MPageantManager.chackstate = false;
		}
		else 
		{
			Globals.Instance.MPageantManager.nchartType = 2;
			Globals.Instance.MPageantManager.ischacked = true;
			Globals.Instance.MPageantManager.chackstate = true;
		}
		currentDataType = PageantManager.BeautyDataType.MyVoteRank;
		NetSender.Instance.RequestBeautySecondRank(1, Globals.Instance.MPageantManager.nchartType, 5, 5);
	}

	// 查看决赛排行
	private void OnCheckBoxJueSai(GameObject obj)
	{
		// Opening the final list always drops the friend filter back to chart type 1 and requests
		// page 1.
		FindFriend.isChecked = false;
		Globals.Instance.MPageantManager.nchartType = 1;
		JueSaiCheckBox.isChecked = true;
		
		// Only one of the three ranking panels is active at a time.
		NGUITools.SetActive(JueSaiPanel, true);
		NGUITools.SetActive(ScorePanel, false);
		NGUITools.SetActive(JudgeRankPanel, false);
		currentDataType = PageantManager.BeautyDataType.JueSaiRank;

		// The fourth argument here and in the two handlers below (4, 2 or 3) matches the dataType
		// values that UpdateRanking switches on.
		NetSender.Instance.RequestBeautySecondRank(1, 1, 4, 4);
	}

	// 查看我的投票
	private void OnCheckMyVote(GameObject obj)
	{
		// Requests page 1 of the my-vote list with chart type 1, regardless of the friend filter's
		// state.
		currentDataType = PageantManager.BeautyDataType.MyVoteRank;
		NetSender.Instance.RequestBeautySecondRank(1, 1, 5, 5);
	}

	// 查看分数排行
	private void OnCheckBoxScore(GameObject obj)
	{
		NGUITools.SetActive(JueSaiPanel, false);
		NGUITools.SetActive(ScorePanel, true);
		NGUITools.SetActive(JudgeRankPanel, false);
		currentDataType = PageantManager.BeautyDataType.ScoreRank;
		NetSender.Instance.RequestBeautySecondRank(1, 1, 4, 2);
	}

	// 查看评委排行
	private void OnCheckBoxJudgeRank(GameObject obj)
	{
		NGUITools.SetActive(JueSaiPanel, false);
		NGUITools.SetActive(ScorePanel, false);
		NGUITools.SetActive(JudgeRankPanel, true);
		currentDataType = PageantManager.BeautyDataType.JudgeRank;
		NetSender.Instance.RequestBeautySecondRank(1, 1, 4, 3);
	}

	/// <summary>
	/// 排名界面返回
	/// </summary>
	/// <param name="obj">Object.</param>
	private void OnImgBtnRankingReturn(GameObject obj)
	{
		// Parking at x = 3000 with z kept lets UpdateRanking's next tween slide the panel back in.
		// The final checkbox is reselected for the next opening.
		NGUITools.SetActive(RankingPanel, false);
		JueSaiCheckBox.isChecked = true;
		RankingPanel.transform.localPosition = new Vector3(3000f, 0f, RankingPanel.transform.localPosition.z);
	}

	/// <summary>
	/// 查看我的投票界面返回
	/// </summary>
	/// <param name="obj">Object.</param>
	private void OnCheckMyVoteReturn(GameObject obj)
	{
		// Parked off screen for UpdateMyVote's next tween.
		NGUITools.SetActive(MyVotePanel.gameObject, false);
		MyVotePanel.transform.localPosition = new Vector3(3000f, 0f, MyVotePanel.transform.localPosition.z);
	}
	
	/// <summary>
    /// 活动规则界面返回
    /// </summary>
    /// <param name="obj">Object.</param>
	private void OnBtnRuleReturn(GameObject obj)
	{
		NGUITools.SetActive(RulePanel, false);

		// Parked off screen so that OnImgBtnShowRule can tween it in again.
		RulePanel.transform.localPosition = new Vector3 (3000f, 0f, RulePanel.transform.localPosition.z);
	}
	
	// 点击进入评委评分界面
	private void OnImgBtnJudge(GameObject obj)
	{
		// The handler itself only sends the request.
		NetSender.Instance.RequestBeautyThirdEnterJudge();
	}

	// 离开界面
	private void OnImgBtnExit(GameObject obj)
	{
		Close();
	}

	// 评分记录
	private void OnImgBtnRecord(GameObject obj)
	{
		NetSender.Instance.RequestBeautyHistoryRecord();
	}

	void Update()
	{
	}

	/// <summary>
	/// Runs its setup once per window. The _mIsLoaded flag turns later calls into no-ops, which
	/// also stops setRefreshTime from being called twice from here.
	/// </summary>
	public override void InitializeGUI()
	{
		if (_mIsLoaded) 
		{
			return;
		}
		
		_mIsLoaded = true;
		GUILevel = 10;

		// Pushes the window to z = 100 and keeps its x and y.
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100);

		setRefreshTime(Globals.Instance.MPageantManager.LRemainingTime);
	}
	
	/// <summary>
	/// Starts the countdown with the given length and adds a handler that requests fresh pageant
	/// data when the countdown fires. Each call adds another handler to the same TimeRefresh.
	/// </summary>
	public void setRefreshTime(long refreshTime)
	{
		GTimeRefresh.setRefreshTimeLength(refreshTime);
		GTimeRefresh.ReMainingTimer += () => 
		{
			NetSender.Instance.RequestPageant();
		};
	}

	/// <summary>
	/// Fills the header from the reply and the manager. The title uses the session number, the
	/// jackpot uses res.JackpotNum or a fallback text, and the contest number goes into both the
	/// third-stage badge and the notice.
	/// </summary>
	public void ShowWnd(GS2C_Beauty_Third_Stage_Res res)
	{
		string title = string.Empty;
		int count = Globals.Instance.MPageantManager.nSession;
		title = string.Format(Globals.Instance.MDataTableManager.GetWordText(14001), count);
		mLabelTitle.text = title;

		long timeVal = Globals.Instance.MPageantManager.LRemainingTime;

		mCurUpdateTimeAu = timeVal;

		// A jackpot of 0 or less shows the fallback word text instead of a number.
		string jackpotStrNum = (res.JackpotNum > 0) ? res.JackpotNum.ToString() : Globals.Instance.MDataTableManager.GetWordText(14152);
		JackpotNum.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14144), jackpotStrNum);

		NGUITools.SetActive(isEnterThirdStage, res.isEnterThirdStage);
		isEnterThirdStage.transform.FindChild("Label").GetComponent<UILabel>().text = res.contestNumber.ToString();

		Notice.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14143), res.contestNumber);
	}

	/// <summary>
	/// Rebuilds the ranking panel from one reply. All three grids are emptied, then each record
	/// becomes a row cloned from mItemRank and parented by dataType: 4 goes to the final grid, 2 to
	/// the score grid, and anything else to the judge grid. The own row comes from res.myRank.
	/// Finally the chosen grid is repositioned, its drag panel is reset, and the panel is tweened
	/// to (0,0,-40).
	/// </summary>
	public void UpdateRanking(GS2C_Beauty_Second_Rank_Res res)
	{
		currentTime = System.DateTime.Now;
		DayOfWeek week = currentTime.DayOfWeek;
		
		
		// The page buttons follow the shared counters. On page 1 of 3, up is disabled and down is
		// enabled; on page 3 of 3 it is the reverse.
		pageUpFinal.isEnabled = Globals.Instance.MPageantManager.nCurPage > 1;
		pageDownFinal.isEnabled = Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage;
		
		int currentWeek = Convert.ToInt32(week);

		NGUITools.SetActive(mRankSelf.gameObject, false);
		string rankingText = string.Empty;
		
		// Clearing all three grids keeps rows from a previous list type from lingering.
		HelpUtil.DelListInfo(JueSaiGrid.transform);
		HelpUtil.DelListInfo(ScoreGrid.transform);
		HelpUtil.DelListInfo(JudgeRankGrid.transform);
		int index = Globals.Instance.MPageantManager.RankList.Count;

		// With no records, the prompt and the own row are hidden here. The myRank check further
		// down can still show either one.
		if (res.rankRecord.Count <= 0)
		{
			NGUITools.SetActive(mLBTiShi.gameObject, false);
			NGUITools.SetActive(mRankSelf.gameObject, false);
		}
		
		int idx = 0;
		
		if (res.rankRecord.Count <= 0)
		{
			NGUITools.SetActive(noDataFinal, true);
		}
		else
		{
			NGUITools.SetActive(noDataFinal, false);
		}

		foreach(GS2C_Beauty_Second_Rank_Res.rank temp in res.rankRecord)
		{
			int roleRank = temp.roleRank;
			int roleScore = temp.roleScore;
			string roleName = temp.roleName;
			string girlName = temp.girlName;
			long roleId = temp.roleId;

			GameObject rankItem = Instantiate(mItemRank) as GameObject;
			// The name suffix is the row's position in this reply, starting at 0.
			rankItem.name = mItemRank.name + idx.ToString();

			rankItem.transform.parent = res.dataType == 4 ? JueSaiGrid.transform : res.dataType == 2 ? ScoreGrid.transform : JudgeRankGrid.transform;
			rankItem.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			rankItem.transform.localScale = Vector3.one;

			UICheckbox uiRankingCheckBox =  rankItem.transform.GetComponent<UICheckbox>();
			// Every row, whichever grid holds it, uses the final grid as its radio root and
			// carries its record in data.
			uiRankingCheckBox.radioButtonRoot = JueSaiGrid.transform;
			uiRankingCheckBox.data = temp;
			
			UILabel uiRankingRank = rankItem.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
			uiRankingRank.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14092), roleRank);

			// The judge list (3) shows only the role name. The other lists show the girl name
			// followed by the role name and a word text in parentheses.
			if(res.dataType == 3)
			{
				UILabel roleNameLabel = rankItem.transform.FindChild("LblName").GetComponent<UILabel>();
				roleNameLabel.text = roleName;
			}
			else
			{
				UILabel gitNameLabel = rankItem.transform.FindChild("LblName").GetComponent<UILabel>();
				gitNameLabel.text = girlName + "(" + roleName + Globals.Instance.MDataTableManager.GetWordText(14093) + ")";
			}


			UILabel uiRankingVote = rankItem.transform.FindChild("LblVotesNum").GetComponent<UILabel>();

			// Final-list rows show a fixed text instead of a score and hide the votes caption.
			if(res.dataType == 4) // 决赛排行
			{
				uiRankingVote.text = Globals.Instance.MDataTableManager.GetWordText(14153);
				NGUITools.SetActive(rankItem.transform.FindChild("LblVotes").gameObject, false);
			}
			else
			{
				uiRankingVote.text = roleScore.ToString();
				NGUITools.SetActive(rankItem.transform.FindChild("LblVotes").gameObject, true);
			}

			// The friend badge is hidden for non-friends and left as the template has it
			// otherwise.
			if(temp.isFriend == false)
			{
				GameObject friendObject = rankItem.transform.FindChild("isFriend").gameObject;
				NGUITools.SetActive(friendObject, false);
			}
			
			++idx;

		}

		// When myRank is present, the own row is filled and the prompt is hidden; otherwise the
		// prompt shows instead.
		if(res.myRank != null)
		{
			NGUITools.SetActive( mLBTiShi.gameObject, false );
			NGUITools.SetActive(mRankSelf.gameObject, true);
			rankingText = string.Format(Globals.Instance.MDataTableManager.GetWordText(14092), res.myRank.roleRank);
			mItemRankFianlRank.text = rankingText;
			
			rankingText = string.Empty;
			
			if (res.dataType == 3) 
			{
				mItemRankFianlName.text = res.myRank.roleName;
			} 
			else 
			{
				// Non-judge lists prefix the girl name with a word-text sign. The role name is not
				// shown in the own row.
				string sign = Globals.Instance.MDataTableManager.GetWordText(14086);

				rankingText = sign+ res.myRank.girlName;
				mItemRankFianlName.text = rankingText;
			}
				
			if(res.dataType == 4) // 决赛排行
			{
				mItemRankFianlVote.text = Globals.Instance.MDataTableManager.GetWordText(14153);
				NGUITools.SetActive(mRankSelf.transform.FindChild("LblVotes").gameObject, false);
			}
			else
			{
				mItemRankFianlVote.text = res.myRank.roleScore.ToString();
				NGUITools.SetActive(mRankSelf.transform.FindChild("LblVotes").gameObject, true);
			}
		}
		else
		{
			NGUITools.SetActive(mLBTiShi.gameObject, true);
			NGUITools.SetActive(mRankSelf.gameObject, false);
		}
		
		NGUITools.SetActive(RankingPanel, true);
		// Only the grid that received rows is repositioned and scrolled back to its start.
		if (res.dataType == 4) 
		{
			JueSaiGrid.repositionNow = true;
			mDragPanelVoteRankFinal.ResetPosition();
		} 
		else if(res.dataType == 2)
		{
			ScoreGrid.repositionNow = true;
			mDragPanelScoreRankFinal.ResetPosition();
		}
		else 
		{
			JudgeRankGrid.repositionNow = true;
			mDragPanelJudgeRankFinal.ResetPosition();
		}

		TweenPosition.Begin (RankingPanel.gameObject, 0.8f, new Vector3 (0, 0, -40));
	}

	// 查看我的投票
	public void UpdateMyVote(GS2C_Beauty_Second_Rank_Res res)
	{
		// Rebuilds the my-vote list in the same way as UpdateRanking, but into the single
		// MyVoteGrid. Rows always show girl name, role and score, and there is no own row because
		// mRankSelf stays hidden. The page buttons use the same rule as in UpdateRanking.
		pageUpMyVote.isEnabled = Globals.Instance.MPageantManager.nCurPage > 1;
		pageDownpMyVote.isEnabled = Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage;
		
		NGUITools.SetActive(mRankSelf.gameObject, false);
		string rankingText = string.Empty;

		HelpUtil.DelListInfo(MyVoteGrid.transform);

		int index = Globals.Instance.MPageantManager.RankList.Count;
		
		int idx = 0;

		// An empty reply shows the no-data marker over an empty grid.
		if (res.rankRecord.Count <= 0)
		{
			NGUITools.SetActive(noDataMyVote, true);
		}
		else
		{
			NGUITools.SetActive(noDataMyVote, false);
		}


		foreach(GS2C_Beauty_Second_Rank_Res.rank temp in res.rankRecord)
		{
			int roleRank = temp.roleRank;
			int roleScore = temp.roleScore;
			string roleName = temp.roleName;
			string girlName = temp.girlName;
			long roleId = temp.roleId;


			GameObject rankItem = Instantiate(mItemRank) as GameObject;
			rankItem.name = mItemRank.name + idx.ToString();
			rankItem.transform.parent = MyVoteGrid.transform;
			rankItem.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			rankItem.transform.localScale = Vector3.one;
			

			UILabel uiRankingRank = rankItem.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
			uiRankingRank.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14092), roleRank);
			
			UILabel gitNameLabel = rankItem.transform.FindChild("LblName").GetComponent<UILabel>();
			gitNameLabel.text = girlName + "(" + roleName + Globals.Instance.MDataTableManager.GetWordText(14093) + ")";

			UILabel uiRankingVote = rankItem.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
			
			uiRankingVote.text = roleScore.ToString();

			if(temp.isFriend == false)
			{
				GameObject friendObject = rankItem.transform.FindChild("isFriend").gameObject;
				NGUITools.SetActive(friendObject, false);
			}
			
			++idx;
			
		}

		// The panel is activated before repositioning, then tweened in from where
		// OnCheckMyVoteReturn parked it.
		NGUITools.SetActive(MyVotePanel.gameObject, true);
		MyVoteGrid.repositionNow = true;
		mDragPanelMyVoteRank.ResetPosition();
		
		TweenPosition.Begin (MyVotePanel, 0.8f, new Vector3 (0, 0, -40));
	}


	// 换装请求
	public void SendSetCloth(GameObject obj)
	{
		// Sends a set-cloth request with girl id -1 and an empty list. OnImgBtnPre, by contrast,
		// sends the current girl and her outfit.
		NetSender.Instance.RequestSetCloth(-1, string.Empty);
	}

	/// <summary>
	/// Parses the format that getCloths writes. Every '[' and ']' is removed, so "[3,5,9]" becomes
	/// "3,5,9", and the remainder goes to StrParser.ParseDecIntList. The input must not be null;
	/// NetSetCloth checks this before calling.
	/// </summary>
	private List<int> ClothList(string girlCloth)
	{
		while (girlCloth.Contains("[") )
		{
			int pos = girlCloth.IndexOf("[");
			girlCloth = girlCloth.Remove(pos, 1);
		}
		while (girlCloth.Contains("]") )
		{
			int pos = girlCloth.IndexOf("]");
			girlCloth = girlCloth.Remove(pos,1);
		}	
		return StrParser.ParseDecIntList(girlCloth, 0);
	}

	/// <summary>
	/// Records the current model girl as the last one edited, shows the given outfit, and keeps a
	/// duplicate-free copy as lastGirlCloths for the next save. A null string changes only
	/// lastGIrlId. An empty parsed list redraws the model with the previous girlCloths and leaves
	/// lastGirlCloths untouched.
	/// </summary>
	public void NetSetCloth(string clothList)
	{
		lastGIrlId = Globals.Instance.MPageantManager.nCurModelID;

		if (clothList != null)
		{
			List<int> lst = ClothList(clothList);

			SetCloth(lst, false);
			
			if (lst != null && lst.Count > 0)
			{
				lastGirlCloths.Clear();
				
				// Duplicates are skipped, so [3,3,5] is stored as [3,5].
				foreach(int temp in lst)
				{
					if(lastGirlCloths.Contains(temp))
					{
						continue;
					}
					else
					{
						lastGirlCloths.Add(temp);
					}
				}
			}
		}
	}
	
	//刷新装备列表
	private void NetSetCloth(List<int> lst,bool ischange)
	{
		// List overload called from the change-cloth window's close callback. It follows the same
		// steps as the string overload and passes ischange through to SetCloth.
		lastGIrlId = Globals.Instance.MPageantManager.nCurModelID;
		

		SetCloth(lst, ischange);
			
		if (lst != null && lst.Count > 0)
		{
			lastGirlCloths.Clear();

			foreach (int temp in lst)
			{
				if (lastGirlCloths.Contains(temp))
				{
					continue;
				}
				else
				{
					lastGirlCloths.Add(temp);
				}
			}
		}
	}

	/// <summary>
	/// Opens the dresser for the current model girl. A non-empty list replaces girlCloths without
	/// duplicates, while null or empty keeps the previous outfit. With isChangeGirl, the model is
	/// rebuilt from the girl's own data, both outfit lists are reset to what she wears, and
	/// lastGIrlId is updated. Otherwise the model is built from her logic id wearing girlCloths.
	/// The method also switches from the main camera to the task camera and sets isPay.
	/// </summary>
	private void SetCloth(List<int> clothList, bool isChangeGirl)
	{
		if (clothList != null && clothList.Count > 0)
		{
			girlCloths.Clear();
			foreach (int temp in clothList)
			{
				if (girlCloths.Contains(temp))
				{
					continue;
				}
				else
				{
					girlCloths.Add(temp);
				}
			}
		}

		NGUITools.SetActive(mImgBtnDresserClose.gameObject, true);
		NGUITools.SetActive (mDresser.gameObject, true);
		NGUITools.SetActive (GameObjectLeft.gameObject.gameObject, true);
		NGUITools.SetActive (ThirdStage.gameObject.gameObject, true);
		NGUITools.SetActive(GCharacterCustomizeOne.gameObject, true);

		CharacterProcessor girlCP = GCharacterCustomizeOne.transform.GetComponent<CharacterProcessor>();
		
		girlCP.SetFingerEventActive(true);
		
		NGUITools.SetActive(mTexBGDresser.gameObject, true);
		NGUITools.SetActive(invisible.gameObject, false);


		NGUITools.SetActive (GCharacterCustomizeOne.gameObject, true);

		// GetGirlData must return a girl for nCurModelID, because her name and icon are read next.
		wsData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(Globals.Instance.MPageantManager.nCurModelID);
		mLBDresserRoleName.text = wsData.BasicData.Name;
		string theme = Globals.Instance.MPageantManager.StrTheme;
		int round = Globals.Instance.MPageantManager.nRound;
		
		Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
		// Clearing targetTexture makes the task camera render to the screen while the main camera
		// is off.
		Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
		Globals.Instance.MSceneManager.mMainCamera.enabled = false;

		string iconName = "Icon/AvatarIcon/" + wsData.BasicData.Icon;

		mSpriteRoleFace.mainTexture = Resources.Load(iconName, typeof(Texture2D)) as Texture2D;

		if (isChangeGirl)
		{
			GCharacterCustomizeOne.generageCharacterFormGirlData(wsData);
			girlCloths.Clear();
			lastGirlCloths.Clear();
			lastGIrlId = Globals.Instance.MPageantManager.nCurModelID;
			
			// Only slots that hold an item contribute, and each logic id is added once to each
			// list.
			foreach (KeyValuePair<int, ItemSlotData>curSlot in wsData.ClothDatas)
			{
				if (curSlot.Value.MItemData != null)
				{
					if (!girlCloths.Contains(curSlot.Value.MItemData.BasicData.LogicID))
					{
						girlCloths.Add(curSlot.Value.MItemData.BasicData.LogicID);
					}

					if (!lastGirlCloths.Contains(curSlot.Value.MItemData.BasicData.LogicID))
					{
						lastGirlCloths.Add(curSlot.Value.MItemData.BasicData.LogicID);
					}
				}
			}
		}
		else
		{
			GCharacterCustomizeOne.generageCharacterFormServerLogicID(wsData.BasicData.LogicID, girlCloths, true);
		}

		GCharacterCustomizeOne.playeChangeParticle();
		string tempStringCharacter = "Ningning";

		GCharacterCustomizeOne.changeCharacterAnimationController(tempStringCharacter + "_Clothes");

		GameObject changeCAnimationGO= GCharacterCustomizeOne.transform.FindChild("A001").gameObject;
		changeCAnimationGO.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

		// 换装界面免费/付费按钮的显示
		NGUITools.SetActive(FreeFirst, Globals.Instance.MPageantManager.nFreeTCount == 0);
		NGUITools.SetActive(CostMoney, Globals.Instance.MPageantManager.nFreeTCount > 0);

		// The same count drives isPay. A count of 0 shows FreeFirst and saves without charge; any
		// positive count shows CostMoney and makes OnImgBtnPre charge.
		isPay = (Globals.Instance.MPageantManager.nFreeTCount  > 0);
		
		// Slides the panels from where OnImgBtnExitDresser parked them (x = -800) to x = 0.
		TweenPosition.Begin (GameObjectLeft, 0.8f, new Vector3 (0f, 0f, -4f));
		TweenPosition.Begin (ThirdStage, 0.8f, new Vector3 (0f, 0f, -4f));
	}

	/// <summary>
	/// Updates only the two indicators; isPay keeps the value that SetCloth last set.
	/// </summary>
	public void refreshData()
	{
		NGUITools.SetActive(FreeFirst, Globals.Instance.MPageantManager.nFreeTCount == 0);
		NGUITools.SetActive(CostMoney, Globals.Instance.MPageantManager.nFreeTCount > 0);
	}

	/// <summary>
	/// Hands the current girl and girlCloths to a new GUIChangeCloth window and hides this one. The
	/// last argument tells that window whether the girl differs from lastGIrlId. When that window
	/// closes with a girl id, the task camera and this window come back, GUIMain is hidden, and
	/// NetSetCloth redraws the dresser with the clothes chosen there.
	/// </summary>
	public void OnBtnJChangeAvatar(GameObject obj)
	{
		// Setting this makes OnDestroy leave the building colliders disabled.
		Globals.Instance.MPageantManager.bChangeEquip = true;
		Globals.Instance.MGUIManager.CreateWindow<GUIChangeCloth>((GUIChangeCloth guiChangeCloth) => 
		                                                          {
			NGUITools.SetActive(gameObject, false);
			
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject, false);
			
			NGUITools.SetActive(mTexBGDresser.gameObject, false);
			
			guiChangeCloth.UpdateGirlOutSide(Globals.Instance.MPageantManager.nCurModelID, girlCloths, true, (lastGIrlId != Globals.Instance.MPageantManager.nCurModelID));
				
			int round = Globals.Instance.MPageantManager.nRound;
			string theme = Globals.Instance.MPageantManager.StrTheme;
			// The theme line is the round-number text, two spaces, then the theme name.
			// mSpriteLV's grade from JudgeEquip is sent along with it.
			string referTheme = string.Format(Globals.Instance.MDataTableManager.GetWordText(14005), round);
			referTheme = referTheme + "  " + theme;
			int targetStore = Globals.Instance.MPageantManager.nTargetStore;
			guiChangeCloth.UpdatePageantJoidInfo(referTheme, targetStore.ToString(),mSpriteLV.spriteName);

			guiChangeCloth.isJudgeEntrance = true;
			guiChangeCloth.CloseEvents += (long id) => 
			{
				Globals.Instance.MSceneManager.mMainCamera.enabled = false; 
				Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
				GUIPageantJudgeEntrance gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance> ();
				if (gui != null) 
				{
					NGUITools.SetActive (gui.gameObject, true);
				}
				
				GUIMain sc = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if( null != sc )
				{
					sc.SetVisible( false );
				}
				Globals.Instance.MPageantManager.nCurModelID = id;
				NetSetCloth(guiChangeCloth.getmSpecifiedClothes(),false);
			};
		}
		);
	}
	
	/// <summary>
	/// Scores the current girl's equipment against the active theme and sets mSpriteLV to the
	/// matching grade sprite.
	/// </summary>
	public void JudgeEquip()
	{
		double danbimohe = 0;
		double total = 0;
		int Sum = 0;
		// 处理小分数百分比
		GirlData girl = Globals.Instance.MGameDataManager.MActorData.GetGirlData(Globals.Instance.MPageantManager.nCurModelID);
		// Each equipped item adds to total. A nature multiplier of 1 + percent/100 applies when
		// the item's nature matches a theme nature type, and it combines with the base score and a
		// style bonus when the item's material matches one of ten theme styles. Example: base 100
		// with nature percent 20 gives 1.2; a style match with StylePercent 10 and Style1Weight 2
		// gives 1.2*100*100 + 1.2*100*50 = 12000 + 6000 = 18000. With no style match, only the
		// multiplier (here 1.2) is added.
		foreach (ItemSlotData curSlot in girl.EquipmentDatas.Values)
		{
			int themeID = Globals.Instance.MPageantManager.nThemeID;
			if (curSlot.MItemData != null)
			{
				int baseScore = curSlot.MItemData.BasicData.nBeautyScore;
				int type = curSlot.MItemData.BasicData.RoleNature;
				int style = curSlot.MItemData.BasicData.nItemMaterial;
				BeautyThemeConfig itemInfo = Globals.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
				BeautyThemeConfig.BeautyThemeObject itemInfoO = null;
				itemInfo.GetItemElement(themeID, out itemInfoO);
				if (itemInfoO != null)
				{
					if (type == itemInfoO.NatureType1) 
					{
						danbimohe = (1 + itemInfoO.NaturePercent1 * 0.01);
					} 
					else if (type == itemInfoO.NatureType2) 
					{
						danbimohe = (1 + itemInfoO.NaturePercent2 * 0.01);
					} 
					else 
					{
						danbimohe = 1;
					}
					if (style == itemInfoO.Style1) 
					{
						// All ten style branches use the same formula with Style1Weight, so which
						// style matched does not change the result.
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style2) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style3) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style4) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style5) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style6) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style7) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style8) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style9) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					} 
					else if (style == itemInfoO.Style10) 
					{
						danbimohe = danbimohe * baseScore * 100 + ((1 + itemInfoO.StylePercent * 0.01 * itemInfoO.Style1Weight) * baseScore) * 50;
					}
					total += danbimohe;

					// 处理最终值
					// 搜索女孩加成
					WarshipConfig girlnatureObject = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
					WarshipConfig.WarshipObject girlTemp = null;
					girlnatureObject.GetWarshipElement(girl.BasicData.LogicID, out girlTemp);
					int girlTYpe = girlTemp.GirlNature;
					BeautyThemeConfig beautyTheme = Globals.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
					BeautyThemeConfig.BeautyThemeObject beautyThemeTemp = null;
					beautyTheme.GetItemElement(themeID, out beautyThemeTemp);
					int natureType1 = beautyThemeTemp.NatureType1;
					int natureType2 = beautyThemeTemp.NatureType2;
					double natureBase1 = beautyThemeTemp.NaturePercent1 * 0.01;
					double natureBase2 = beautyThemeTemp.NaturePercent2 * 0.01;
					NatureAddConfig natureAddConfig = Globals.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
					NatureAddConfig.ItemNatureObject natureType1Temp = null;
					natureAddConfig.GetItemElement(natureType1, out natureType1Temp);
					double value1 = natureType1Temp.natureItemInfoDic[girlTYpe];
					NatureAddConfig.ItemNatureObject natureType2Temp = null;
					natureAddConfig.GetItemElement(natureType2, out natureType2Temp);
					double value2 = natureType2Temp.natureItemInfoDic[girlTYpe];
					// Blends the two nature values, weighted by the theme percents, and adds five
					// per charm point. Example: total 18000, percents 20 and 10 (0.2 and 0.1),
					// values 1.5 and 1.0 give 18000*(0.3+0.1)/0.3 = 24000, plus charm 100*5 =
					// 24500.
					Sum = (int)((total * (value1 * natureBase1 + value2 * natureBase2) / (natureBase1 + natureBase2)) + (girl.PropertyData.Charm * 5));
				}
			}
		}
		// Grades step every 10000. For example, 24500 falls in 20000–29999 and shows C; 50000 or
		// more is S, and below 10000 is E.
		if (Sum >= 50000)
		{	// S
			mSpriteLV.spriteName = "HangyeDengjiS";
		}
		if (Sum < 50000 && Sum >= 40000)
		{	// A
			mSpriteLV.spriteName = "HangyeDengjiA";
		}
		if (Sum < 40000 && Sum >= 30000)
		{	// B
			mSpriteLV.spriteName = "HangyeDengjiB";
		}
		if (Sum < 30000 && Sum >= 20000)
		{	// C
			mSpriteLV.spriteName = "HangyeDengjiC";
		}
		if (Sum < 20000 && Sum >= 10000)
		{	// D
			mSpriteLV.spriteName = "HangyeDengjiD";
		}
		if (Sum < 10000)
		{	// E
			mSpriteLV.spriteName = "HangyeDengjiE";
		}
	}

	/// <summary>
	/// Turns a drag past either end into a page request. Past the bottom, it advances one page if
	/// another remains. Past the top, it steps back one page but never below page 1, re-requesting
	/// page 1 when already there.
	/// </summary>
	private void OnDragPanelFinishedMyVoteRank()
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			if(mDragPanelMyVoteRank.ShouldMoveEndDownY == true)
			{

				++Globals.Instance.MPageantManager.nCurPage;
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;

				NetSender.Instance.RequestBeautySecondRank(index, Globals.Instance.MPageantManager.nchartType, 5, 5);
			}
		}
		
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			if(mDragPanelMyVoteRank.ShouldMoveEndUpY == true)
			{
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				if (index > 1)
				{
					--Globals.Instance.MPageantManager.nCurPage;
				}
				NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage,Globals.Instance.MPageantManager.nchartType, 5, 5);
			}
		}
	}
	
	/// <summary>
	/// Same paging as the my-vote handler, but for the final list (4, 4).
	/// </summary>
	private void OnDragPanelFinishedVoteRankFinal()
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			if(mDragPanelVoteRankFinal.ShouldMoveEndDownY == true)
			{


				++Globals.Instance.MPageantManager.nCurPage;
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				NetSender.Instance.RequestBeautySecondRank(index, Globals.Instance.MPageantManager.nchartType, 4, 4);
			}
		}
		
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			if(mDragPanelVoteRankFinal.ShouldMoveEndUpY == true)
			{
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				if (index > 1)
				{
					--Globals.Instance.MPageantManager.nCurPage;
				}
				NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage,Globals.Instance.MPageantManager.nchartType, 4, 4);
			}
		}
	}
	
	/// <summary>
	/// Same paging for the score list (4, 2).
	/// </summary>
	private void OnDragPanelFinishedScoreRankFinal()
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			if(mDragPanelScoreRankFinal.ShouldMoveEndDownY == true)
			{


				++Globals.Instance.MPageantManager.nCurPage;
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				NetSender.Instance.RequestBeautySecondRank(index, Globals.Instance.MPageantManager.nchartType, 4, 2);
			}
		}
		
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			if(mDragPanelScoreRankFinal.ShouldMoveEndUpY == true)
			{
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				if (index > 1)
				{
					--Globals.Instance.MPageantManager.nCurPage;
				}
				NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage,Globals.Instance.MPageantManager.nchartType, 4, 2);
			}
		}
	}
	
	/// <summary>
	/// Same paging for the judge list (4, 3).
	/// </summary>
	private void OnDragPanelFinishedJudgeRankFinal()
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			if(mDragPanelJudgeRankFinal.ShouldMoveEndDownY == true)
			{


				++Globals.Instance.MPageantManager.nCurPage;
				
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				NetSender.Instance.RequestBeautySecondRank(index, Globals.Instance.MPageantManager.nchartType, 4, 3);
			}
		}
		
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			if(mDragPanelJudgeRankFinal.ShouldMoveEndUpY == true)
			{
				int index = Globals.Instance.MPageantManager.nCurPage;
				int totalpage = Globals.Instance.MPageantManager.nTotalpage;
				
				if (index > 1)
				{
					--Globals.Instance.MPageantManager.nCurPage;
				}
				NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage,Globals.Instance.MPageantManager.nchartType, 4, 3);
			}
		}
	}

	/// <summary>
	/// Steps back one page, stopping at 1, and requests it with the current chart type and
	/// currentDataType as the list type. On page 1 it re-requests page 1.
	/// </summary>
	private void PageUpFinal(GameObject obj)
	{
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			int index = Globals.Instance.MPageantManager.nCurPage;
			int totalpage = Globals.Instance.MPageantManager.nTotalpage;
			
			if (index > 1)
			{
				--Globals.Instance.MPageantManager.nCurPage;
			}
			NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 4, (int)currentDataType);
		}
	}
	
	/// <summary>
	/// Advances only while nCurPage is below nTotalpage, so a click on the last page does nothing.
	/// </summary>
	private void PageDownFinal(GameObject obj)
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{

			++Globals.Instance.MPageantManager.nCurPage;
			
			int index = Globals.Instance.MPageantManager.nCurPage;
			int totalpage = Globals.Instance.MPageantManager.nTotalpage;
			
			NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 4, (int)currentDataType);
		}
	}
	
	/// <summary>
	/// My-vote versions of the two handlers above, sending 5 instead of 4 as the third argument.
	/// </summary>
	private void PageUpMyVote(GameObject obj)
	{
		if(Globals.Instance.MPageantManager.nCurPage > 0)
		{
			int index = Globals.Instance.MPageantManager.nCurPage;
			int totalpage = Globals.Instance.MPageantManager.nTotalpage;
			
			if (index > 1)
			{
				--Globals.Instance.MPageantManager.nCurPage;
			}
			NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 5, (int)currentDataType);
		}
	}
	
	private void PageDownMyVote(GameObject obj)
	{
		if(Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			
			++Globals.Instance.MPageantManager.nCurPage;
			
			int index = Globals.Instance.MPageantManager.nCurPage;
			int totalpage = Globals.Instance.MPageantManager.nTotalpage;
			
			NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 5, (int)currentDataType);
		}
	}
}
