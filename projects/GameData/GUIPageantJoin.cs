/*
 * Runs a beauty-pageant window with three panels picked by ShowWnd: sign-up, a dresser where the
 * chosen girl model is shown and graded, and a runway where four judges score her in turn. The
 * runway keeps its state in DyIndexStep, a map from judge 1 to 4 to a step 1 to 7. UpdateTShow
 * redraws every judge from that map. Score clicks, dialogue-bubble tweens and the TimeScore timers
 * move the steps on, while Update rolls the total score. Pageant data is read from
 * Singleton<Globals>.Instance.MPageantManager and requests go out through NetSender. The public
 * ShowRankingInfo, UpdateRankingFinal and UpdateMyVote fill the ranking lists from server replies,
 * and page buttons ask for more pages.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Window base class: _mIsLoaded, GUILevel, Close and the overridden Awake, Start and OnDestroy are
/// not declared here and come from GUIWindowForm.
/// </summary>
public class GUIPageantJoin : GUIWindowForm
{
	/// <summary>
	/// A judge's step (SetDyJudgeIndexMap) once he has been used: TSHOW is his opinion bubble, the step a
	/// free score (OnImgBtnJudScore) goes to, from which the walk goes on.
	/// </summary>
	public enum UseType
	{
		TSHOW = 6,
	}
	// 试衣间按钮---------------------------------------------------------------------
	public  CharacterCustomizeOne	GCharacterCustomizeOne ;
	/// <summary>
	/// The runway model, shown only in step 3 at a fixed position and rotation. OnDestroy destroys
	/// it as well.
	/// </summary>
	public  CharacterCustomizeOne   GCharacterCustomizeTShow;
	// 参赛界面-----------------------------------------------------
	public GameObject	mJoin  ;
	public UIImageButton mImgBtnExitJoin;
	/// <summary>
	/// Join sends RequestAuditionsJoin with round 0 and no repeat challenge, after showing the
	/// radar scan.
	/// </summary>
	public UIImageButton mImgBtnJoin;
	/// <summary>
	/// Asks the server for the pageant history record; nothing changes locally.
	/// </summary>
	public UIImageButton mImgBtnRecord;
	/// <summary>
	/// While this label is active, TimeUpate counts mCurUpdateTimeAu down once a second.
	/// </summary>
	public UILabel		 mLabelTimeVal ;
	//右边的按钮
	public UIImageButton mImgBtnRules ;
	/// <summary>
	/// Goes straight to the vote ranking tab through OnVoteCheckBox, the same handler as the vote
	/// checkbox.
	/// </summary>
	public UIImageButton mImgBtnRanking;
	//决赛排行
	public UIImageButton mImgBtnRankingFinal;
	/// <summary>
	/// Deactivates the final ranking panel and parks it at x = 3000.
	/// </summary>
	public UIImageButton mImgBtnRankingFinalReturn;
	//投票人物的排行面板
	public GameObject        mRulesPanel ;  
	/// <summary>
	/// Made active and tweened to (0, 0, -50) every time ShowRankingInfo fills it.
	/// </summary>
	public GameObject        mRankingPanel;  
	public UIGrid			mGridRank;
	//返回按钮
	public UIImageButton mImgBtnRulesReturn ;
	public UIImageButton mImgBtnRankingReturn;
	/// <summary>
	/// Row prefab cloned once per record in ShowRankingInfo. Each clone is parented to the vote or
	/// the score grid.
	/// </summary>
	public GameObject RankListItem;

	/// <summary>
	/// Counts down the pageant's remaining time. When it runs out, the handler added once in
	/// setRefreshTime asks for the pageant state again. Its child "UILableXinPin" carries the
	/// sign-up heading set in ShowWnd(1).
	/// </summary>
	public TimeRefresh GTimeRefresh;
	/// <summary>
	/// Gets the same length as GTimeRefresh on every ShowWnd, but no expiry handler is attached to
	/// it here.
	/// </summary>
	public TimeRefresh GTimeRefresh2;
	//排行类型
	public UILabel	   LabelTitle;
	/// <summary>
	/// Vote tab. OnVoteCheckBox ticks it and unticks the friend filter, so switching tabs always
	/// returns to the full list.
	/// </summary>
	public UICheckbox RankVoteCheckBox;
	public UICheckbox RankScoreCheckBox;
	/// <summary>
	/// Friends-only filter for the normal lists. Its state sets nchartType 1 or 2 in
	/// OnFindFrendBtn.
	/// </summary>
	public UICheckbox FindFriend;
	// 装扮界面-----------------------------------------------------
	public GameObject		 mDresser  ;
	public UIImageButton mImgBtnExitDresser ;
	/// <summary>
	/// Opens the outfit window. It also sets bChangeEquip, which decides what OnDestroy does with
	/// building colliders.
	/// </summary>
	public UIImageButton mImgBtnChangeAvatar ;
	/// <summary>
	/// Swaps the dresser for the model invite slot. Picking a girl there comes back through
	/// OnGirlSelectEvent.
	/// </summary>
	public UIImageButton mImgBtnModel ;
    //选美模特栏
	public GirlInviteSlot  mGirlInviteSlot;
	// 主题界面-------------------------------------------------------
	public UISprite		 mSpriteLV ;
	public UILabel		 mLBDresserRoleName;
	public GameObject RoleLV;
	/// <summary>
	/// Widgets for rounds 1 to 5. ShowWnd(2) turns them off for the final round 6.
	/// </summary>
	public GameObject		 mNomalBiSai ;
	/// <summary>
	/// Not switched by ShowWnd; mAgaginJusai is the final-round group that step 2 toggles.
	/// </summary>
	public GameObject		 mJueSaiPanel;
	public UILabel		 mLabelRound ;
	public UILabel		 mLabelScoreVal ;
	/// <summary>
	/// Heading shown next to the run count when HideRemainTime(true) is called.
	/// </summary>
	public UILabel		 mLabelCount;
	/// <summary>
	/// Shows the run number "1", "2" or "3". ShowWnd(2), UpdateFreeCount and TimeUpate all write
	/// it.
	/// </summary>
	public UILabel		 mSpriteCount;
	public UILabel		 mLabelTimeCount ;
	/// <summary>
	/// Shows the "00:mm:ss" countdown written by TimeUpate while more than two hours remain.
	/// </summary>
	public UILabel		 mLabelTimeCountVal ;
	/// <summary>
	/// Shown instead of the go button once no free runs are left. It opens the purchase prompt.
	/// </summary>
	public UIImageButton mImgBtnGoPay;
	/// <summary>
	/// Purchase prompt. The wait button and leaving the sign-up panel hide it.
	/// </summary>
	public GameObject    mGoTiShi;
	public UIImageButton mImgBtnGoPaySure;
	public UIImageButton mImgBtnWaitSure;
	/// <summary>
	/// Price for more runs, from buyTCountIngot.
	/// </summary>
	public UILabel		 mLabelMoneyPay ;
	public UILabel	     mLabelTiShiDesc;
	/// <summary>
	/// Round list panel that ShowRoundList fills. ShowWnd and UpdateTShow hide it every time.
	/// </summary>
	public GameObject        mAgainTiaozhan;
	public UIDraggablePanel  mAutionDragPanel;
	public UIGrid			 mAutionGrid;
	/// <summary>
	/// Row prefab for ShowRoundList. Each clone is a button carrying its RoundInfo.
	/// </summary>
	public GameObject        ItemAution;
	/// <summary>
	/// Asks the server to put the current model on the runway for the current round.
	/// </summary>
	public UIImageButton mImgBtnGoShow ;
	/// <summary>
	/// Final-round group shown by ShowWnd(2) when nRound is 6.
	/// </summary>
	public GameObject		 mAgaginJusai ;
	public UILabel		 mLBJueSai;
	public UILabel		 mLBTheme ;
	/// <summary>
	/// Asks the server for the record of earlier rounds and hides the dresser model.
	/// </summary>
	public UIImageButton mImgBtnLoop ;
	/// <summary>
	/// Sends RequestSumittals with the current model id.
	/// </summary>
	public UIImageButton mImgBtnPre  ;
	/// <summary>
	/// Opens the pageant view window and hides this window until that window closes.
	/// </summary>
	public UIImageButton mImgBtnLook ;
	// T台界面--------------------------------------------------------
	public int		   mCurScore    = 0 ;
	/// <summary>
	/// Set back to 1 by the retry and round-list handlers.
	/// </summary>
	public int		   mCurJudgeIndex = 1 ;
	public int		   mCruJudgeScoreIndex = 1;
	/// <summary>
	/// Milliseconds left in the sign-up phase. Step 1 seeds it from LRemainingTime and TimeUpate
	/// takes 1000 off each second.
	/// </summary>
	public long        mCurUpdateTimeAu = 0;
	/// <summary>
	/// Seconds left on the paid-run countdown. ShowWnd(2) sets it only when no free runs remain,
	/// and TimeUpate takes 1 off each tick.
	/// </summary>
	public long		   mCurUpdateTimeDress = 0;
	/// <summary>
	/// Copy of the free-run count, set by ShowWnd(2) and UpdateFreeCount.
	/// </summary>
	public int 		   mnCurGoTCount = 3;
	public int         mCurShowGirlID = 0;
	/// <summary>
	/// Last number TimeUpate wrote to mSpriteCount. Setting it to 0 makes the next qualifying tick
	/// write again.
	/// </summary>
	public int         mCurClientCount = 0;
	/// <summary>
	/// Sum of the judges' scores for the progress bar. Step 3 of ShowWnd resets it to 0, and each
	/// step-4 redraw adds one judge.
	/// </summary>
	public int         nScoreCount = 0;
	/// <summary>
	/// Opens the "my votes" list. It is wired with =, so it has only this handler.
	/// </summary>
	public UIImageButton mImgBtnMyVote; //我的选票
	/// <summary>
	/// Value rolled up by 50 a frame in Update. Set back to 0 for each runway entry and when judge
	/// 4 reaches step 5.
	/// </summary>
	public int         nScoreAddNum = 0;
	//评委处理
	public GameObject mTShow   ;
	public UILabel mLabelRoundJudge;
	/// <summary>
	/// Rolling total written by Update. ShowWnd(3) starts it at "0".
	/// </summary>
	public UILabel mLabelScoreCount;
	public UILabel mLabelTShowGirlName;
	public UILabel mLabeScoreValJud;
	/// <summary>
	/// Bar whose maximum is the round target. At each judge's step 5 it is set to nScoreCount.
	/// </summary>
	public ProgressPageant mProgressScore;
	/// <summary>
	/// Hidden at the start of every redraw and shown again when any judge is at step 5. It leads
	/// back to the dresser.
	/// </summary>
	public UIImageButton mImgBtnJudExit;
	//场景
	public UITexture mTexBGDresser;
	public UITexture mTexBGShow;
	//上台界面
	public GameObject   mGoTShowTiShi;
	public UILabel		mGoTShowDesc;
	public UIImageButton mImgBtnPayOK;
	public UIImageButton mImgBtnPayCancle;
	/// <summary>
	/// Speech bubbles indexed by DisplayDialogue. A judge's opinion and score bubbles sit in
	/// adjacent entries.
	/// </summary>
	public GameObject[] DialogueObj;
	private int index;
	/// <summary>
	/// Looping scroll sounds, one per judge. Each is destroyed when the next judge's timer starts
	/// its own sound, or when Update reaches that judge's total.
	/// </summary>
	private AudioSource AudioSourceEffect1;
	private AudioSource AudioSourceEffect2;
	private AudioSource AudioSourceEffect3;
	private AudioSource AudioSourceEffect4;
	/// <summary>
	/// Set true when judge 1's sound starts, so Update destroys that sound only once.
	/// </summary>
	private bool playSource1 = false;
	private bool playSource2 = false;
	private bool playSource3 = false;
	private bool playSource4 = false;
	/// <summary>
	/// Set by LoadScene after the load finishes. While it is non-null, UpdateTShow starts no new
	/// load.
	/// </summary>
	private AsyncOperation mSceneXuanmei;
    /// <summary>
    /// Set true by ShareCallback before the share-help request is sent.
    /// </summary>
    public bool isShareHelp = false;
	
	/// <summary>
	/// Runway step per judge: 1 idle, 2 his turn with buttons, 3 tagged, 4 animated score, 5 final
	/// score, 6 opinion bubble, 7 score bubble. A turn goes 2, then 6 on the score click, then 7
	/// and 4 through the bubble tweens, then 5 by TimeScore, which also moves the next judge from 1
	/// to 2.
	/// </summary>
	public System.Collections.Generic.Dictionary<int,int> DyIndexStep = new System.Collections.Generic.Dictionary<int,int>();
	/// <summary>
	/// Judge whose buttons are active (step 2). Score, paid and share requests and the hide and
	/// show of the friend buttons all use it.
	/// </summary>
	public int mCurCanJudgeIndex = 1 ;
	
	/// <summary>
	/// Four judges, indexed judge number minus one. Their child objects are found by names ending
	/// in the judge number.
	/// </summary>
	public GameObject[] JudgeGameObjArray = new GameObject[4];
	//动画面板
	public GameObject mAwardchallenge ;

    /// <summary>
    /// "No data" markers, each shown by its list handler when the reply has no records.
    /// </summary>
    public GameObject noDataMyVote;
    public GameObject noDataNormal;
    public GameObject noDataFinal;
    //Girl的头像
    public UITexture mSpriteRoleFace;
    //重新选美
    public UIImageButton mImgBtnExitAgain;
    //决赛选手列表界面结束
    public UIButton mButtonExitAward;
	//2入选。。。
	public UIImageButton SecondJoinBtn;

    //返回以前的界面
    public UIImageButton MyVoteReturn;
    //决赛页面的复选框
    public UICheckbox JueSaiCheckBoxFinal;
    /// <summary>
    /// Final-list tabs, wired with = so each has one handler. Each requests page 1 with 7 as its
    /// third argument.
    /// </summary>
    public UICheckbox ScoreCheckBoxFinal;
    public UICheckbox JudgeRankCheckBoxFinal;
    //提示
    public GameObject LblVoteNum;
    public GameObject LblRankingNum;
    //投票类型的表
    public UIGrid VoteGrid;
    public UIGrid ScoreGrid;
    public UICheckbox FindFrendMyVote;
    //我的投票面板
    public UIGrid MyVoteGrid;
    /// <summary>
    /// My-votes panel. UpdateMyVote makes it active and tweens it to (0, 0, -40).
    /// </summary>
    public GameObject MyVotePanel;
    /// <summary>
    /// Scroll panels are reset after their grid is refilled, so a new page opens at the top.
    /// </summary>
    public UIDraggablePanel mDragPanelVoteRank;
    public UIDraggablePanel mDragPanelScoreRank;
    public UIDraggablePanel mDragPanelMyVoteRank;
    public UIDraggablePanel mDragPanelVoteRankFinal;
    public UIDraggablePanel mDragPanelScoreRankFinal;
    public UIDraggablePanel mDragPanelJudgeRankFinal;

    /// <summary>
    /// Whether the last normal-list reply had a myRank entry. It picks between the hint and the
    /// player's own row.
    /// </summary>
    private bool isInRank = false;
    //自己没有在排行榜上的时候.
    public GameObject mLBTiShi;
    public GameObject mRankSelf;
    public GameObject mItemRank;
    //决赛选手的年度排行榜的界面和按钮
    public GameObject RankingPanelFianl;
    public UIGrid JueSaiGridFinal;
    public UIGrid ScoreGridFinal;
    public UIGrid JudgeRankGridFinal;
    public GameObject JueSaiPanelFinal;
    public GameObject ScorePanelFinal;
    public GameObject JudgeRankPanelFinal;
    public GameObject mLBTiShiFinal;
    public GameObject mRankSelfFinal;
    //自己的排名的班
    public UILabel mItemRankName;
    public UILabel mItemRankRank;
    public UILabel mItemRankVote;
    /// <summary>
    /// The player's own row in the final list. Judge ranking shows the player name, the other lists
    /// the girl name.
    /// </summary>
    public UILabel mItemRankFianlName;
    public UILabel mItemRankFianlRank;
    public UILabel mItemRankFianlVote;

    //各个页面的好友
    public UICheckbox findFrendFinal;

    //页数的按钮
    public UIImageButton pageUpNormal;
    public UIImageButton pageDownNormal;
    public UIImageButton pageUpFinal;
    public UIImageButton pageDownFinal;
    /// <summary>
    /// My-votes paging, sent with 6 as the third request argument.
    /// </summary>
    public UIImageButton pageUpMyVote;
    public UIImageButton pageDownpMyVote;
    //类型
    private PageantManager.BeautyDataType currentDataType = PageantManager.BeautyDataType.VoteRank;

    /// <summary>
    /// Set to the local time by ShowWnd and by the ranking handlers. ShowRankingInfo uses its hour.
    /// </summary>
    private System.DateTime currentTime = default(System.DateTime);
    private int pageFinal = 1;
    private int pageMyVote = 1;
    /// <summary>
    /// Keeps setRefreshTime from adding a second expiry handler, even though ShowWnd calls it every
    /// time.
    /// </summary>
    private bool mRefreshHandlerAdded = false;
	
	
	protected override void Awake()
	{
		// Skip the setup outside play mode or before the GUI manager exists, so the window can sit
		// in a scene without starting its one-second timer.
		if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager) return;
		base.Awake();
		// Turns the component on so Update can roll the runway total each frame.
		enabled = true;
		// TimeUpate runs once a second for the life of the window; both countdowns below count on
		// that one-second step.
		InvokeRepeating("TimeUpate", 0, 1) ;
	}
	
	private void Start()
	{
		// Wires every button once. Everything after this line assumes all serialized references
		// are assigned.
		base.Start();
		// Handlers added with += stack on top of any already on the button, while those set with =
		// further down replace whatever the button had.
		UIEventListener.Get(mImgBtnExitAgain.gameObject).onClick += this.OnImgBtnExitAgain;
		UIEventListener.Get(mImgBtnExitJoin.gameObject).onClick += this.OnImgBtnExitJoin;
		UIEventListener.Get(mImgBtnJoin.gameObject).onClick += this.OnBtnJoinJoin;
		UIEventListener.Get(mImgBtnRecord.gameObject).onClick += this.OnImgBtnRecordJoin;
		UIEventListener.Get(mImgBtnExitDresser.gameObject).onClick += this.OnImgBtnExitDresser;
		UIEventListener.Get(mImgBtnChangeAvatar.gameObject).onClick += this.OnBtnJChangeAvatar;
		UIEventListener.Get(mImgBtnModel.gameObject).onClick += this.OnImgBtnModel;
		UIEventListener.Get(mImgBtnGoPay.gameObject).onClick += this.OnImgBtnGoPay;
		UIEventListener.Get(mImgBtnGoShow.gameObject).onClick += this.OnBtnGoShow;
		UIEventListener.Get(mImgBtnLoop.gameObject).onClick += this.OnImgBtnLoop;
		UIEventListener.Get(mImgBtnPre.gameObject).onClick += this.OnImgBtnPre;
		UIEventListener.Get(mImgBtnLook.gameObject).onClick += this.OnImgBtnLook;
		UIEventListener.Get(mImgBtnJudExit.gameObject).onClick += this.OnImgBtnJudExit;
		UIEventListener.Get(mImgBtnGoPaySure.gameObject).onClick += this.OnImgBtnGoPaySure;
		UIEventListener.Get(mImgBtnWaitSure.gameObject).onClick += this.OnImgBtnWaitSure;
		UIEventListener.Get(mImgBtnPayOK.gameObject).onClick += this.OnImgBtnPayOK;
		UIEventListener.Get(mImgBtnPayCancle.gameObject).onClick += this.OnImgBtnPayCancle ;
		UIEventListener.Get(mButtonExitAward.gameObject).onClick += this.OnmButtonExitAward;
		// Asks the server to enter the second stage; nothing in this window changes until the
		// reply.
		UIEventListener.Get(SecondJoinBtn.gameObject).onClick += delegate(GameObject go)
		{
			// 加入第二阶段
			NetSender.Instance.RequestEnterSecondStageReq();
		};

        //招募规则
        UIEventListener.Get(mImgBtnRules.gameObject).onClick += this.OnButtonShowRules;
        //当前排行
        UIEventListener.Get(mImgBtnRanking.gameObject).onClick += this.OnVoteCheckBox;
        //选美决赛的排行
        UIEventListener.Get(mImgBtnRankingFinal.gameObject).onClick += this.OnCheckBoxJueSaiFinal;
        // Returns from the final list by hiding the panel.
        UIEventListener.Get(mImgBtnRankingFinalReturn.gameObject).onClick += this.OnRankingFinalReturn;
        //返回
        UIEventListener.Get(mImgBtnRulesReturn.gameObject).onClick += this.OnButtonReturn;
        UIEventListener.Get(mImgBtnRankingReturn.gameObject).onClick += this.OnButtonReturn;

        //排行页面的三个按钮
        UIEventListener.Get(RankVoteCheckBox.gameObject).onClick += this.OnVoteCheckBox;
        UIEventListener.Get(RankScoreCheckBox.gameObject).onClick += this.OnScoreCheckBox;
        // The three friend filters each re-request page 1 of their own list with the chosen chart
        // type.
        UIEventListener.Get(FindFriend.gameObject).onClick += this.OnFindFrendBtn;
        UIEventListener.Get(FindFrendMyVote.gameObject).onClick += this.OnFindFrendMyVoteBtn;
        UIEventListener.Get(findFrendFinal.gameObject).onClick += this.OnFindFrendFinalBtn;
        //我的选票
        UIEventListener.Get(mImgBtnMyVote.gameObject).onClick = this.OnCheckMyVote;

        //决赛排行的按钮
        UIEventListener.Get(JueSaiCheckBoxFinal.gameObject).onClick = this.OnCheckBoxJueSaiFinal;
        UIEventListener.Get(ScoreCheckBoxFinal.gameObject).onClick = this.OnCheckBoxScoreFinal;
        UIEventListener.Get(JudgeRankCheckBoxFinal.gameObject).onClick = this.OnCheckBoxJudgeRankFinal;
        
        //选美名人页面的退出按钮
        UIEventListener.Get(MyVoteReturn.gameObject).onClick = this.OnMyVoteReturn;
		
		// The dresser is shown again through OnGirlSelectEvent once a model is picked in the
		// invite slot.
		mGirlInviteSlot.GirlSelcectEvents += OnGirlSelectEvent;

		//人气和美女选择的监听
		FindFriend.startsChecked = Singleton<Globals>.Instance.MPageantManager.ischacked;
		findFrendFinal.startsChecked = Singleton<Globals>.Instance.MPageantManager.ischacked;

        //监听页数事件
        UIEventListener.Get(pageUpNormal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageUpNormal);
        UIEventListener.Get(pageDownNormal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageDownNormal);
        UIEventListener.Get(pageUpFinal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageUpFinal);
        UIEventListener.Get(pageDownFinal.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageDownFinal);
        UIEventListener.Get(pageUpMyVote.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageUpMyVote);
        UIEventListener.Get(pageDownpMyVote.gameObject).onClick = new UIEventListener.VoidDelegate(this.PageDownMyVote);
	}
	
	public override void InitializeGUI()
	{
		// Runs once per window; the flag keeps a second call from changing the level or the
		// building colliders again.
		if (_mIsLoaded) return;
		_mIsLoaded = true;
		GUILevel = 5;
		// Building colliders are turned off while the window is up; OnDestroy decides whether to
		// turn them back on.
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);   
	}
	
	/// <summary>
	/// When the refresh timer runs out, the pageant state is requested again from the server.
	/// </summary>
	public void setRefreshTime(long refreshTime)
	{
		// The length is reset on every call, so each ShowWnd restarts the countdown at the given
		// time.
		GTimeRefresh.setRefreshTimeLength(refreshTime);
		// Without this flag, each ShowWnd would stack another handler, and one expiry would send
		// several pageant requests.
		if (!mRefreshHandlerAdded)
		{
			mRefreshHandlerAdded = true;
			GTimeRefresh.ReMainingTimer += delegate
			{
				//刷新进度
				NetSender.Instance.RequestPageant();
			};
		}
	}

    public void setRefreshTime2(long refreshTime)
    {
        // Only the length is set. No expiry action is attached to this timer.
        GTimeRefresh2.setRefreshTimeLength(refreshTime);
    }
	
	/// <summary>
	/// Called every second by InvokeRepeating from Awake.
	/// </summary>
	private void TimeUpate()
	{
		// The countdown only moves while the sign-up label is shown, so time spent in the dresser
		// or on the runway is not taken off.
		if(mLabelTimeVal.active)
		{
			long Day = 0 ;
			long Hour = 0 ;
			long Minute = 0; 
			long Second = 0; 
			long Millisecond = 0 ;
			
			// The day, hour, minute and second strings built here are never written to a label;
			// only the countdown itself moves on.
			Singleton<Globals>.Instance.MPageantManager.CalculateRemainingTime(mCurUpdateTimeAu,out Day,out Hour,out Minute,out Second,out Millisecond);
			string sDay = string.Empty ;
			sDay = string.Format( Singleton<Globals>.Instance.MDataTableManager.GetWordText(14051),Day);
			
			sDay = string.Empty ;
			string sHour = Hour.ToString();
			if(Hour < 10)
			{
				sHour = string.Empty ;
				sHour = "0" + Hour.ToString();
			}
			
			string sMinute = Minute.ToString();
			if(Minute < 10)
			{
				sMinute = string.Empty ;
				sMinute = "0" + Minute.ToString();
			}
			
			string sSecond = Second.ToString();
			if(Second < 10)
			{
				sSecond = string.Empty ;
				sSecond = "0" + Second.ToString() ;
			}
			

			// mCurUpdateTimeAu is in milliseconds, so it drops by 1000 on each one-second tick.
			mCurUpdateTimeAu -= 1000;
			
		}
		
		// The paid-run countdown below only applies once the free runs are used up.
		int nFreeCount = Singleton<Globals>.Instance.MPageantManager.nFreeTCount ;
		if(nFreeCount <= 0 )
		{
			// mCurUpdateTimeDress is in seconds. At or under two hours (7200 s) the timer is
			// hidden and the count label shows 1, 2 or 3 instead.
			if(mCurUpdateTimeDress <= (60 * 60 * 2 ))
			{
				// Switches the dresser from the clock to the run count and makes the go button
				// usable again.
				HideRemainTime(true);
				NGUITools.SetActive(mImgBtnGoPay.gameObject,false);
				NGUITools.SetActive(mImgBtnGoShow.gameObject,true);
				string sCount = string.Empty ;
				// Over one hour left shows 1, one hour or less shows 2, and zero or less shows 3.
				// mCurClientCount keeps the label from being rewritten every tick.
				if(mCurUpdateTimeDress <= (60 * 60))
				{
					// Traces: 5000 s shows 1; 3600 s takes the inner branch and shows 2; 0 or
					// below shows 3 and keeps it there.
					if(mCurUpdateTimeDress <= 0 && mCurClientCount != 3)
					{
						mCurClientCount = 3 ;
						mSpriteCount.text = "3" ;
					}
					else if(mCurUpdateTimeDress > 0)
					{
						if(mCurClientCount != 2 )
						{
							mCurClientCount = 2 ;
							mSpriteCount.text = "2" ;
						}
					}
				}
				else
				{
					if(mCurClientCount != 1)
					{
						mCurClientCount = 1 ;
						mSpriteCount.text = "1" ;
					}
				}
			}
			else
			{
				// Above two hours the clock is shown in place of the run count.
				HideRemainTime(false);
				// Splits whole seconds into parts. For 9900 s: second 0, minute 165 % 60 = 45,
				// hour (165 - 45) / 60 = 2.
				long Second = 0;
				Second = mCurUpdateTimeDress % 60 ;
				long Minute = 0;
				Minute = (mCurUpdateTimeDress - Second) / 60;
				Minute = Minute % 60;
				long Hour = 0;
				Hour = ((mCurUpdateTimeDress - Second) / 60 -Minute) / 60 ;
				string  sData = string.Empty ;
				string sHour = Hour.ToString();
				if(Hour < 10 )
				{
					sHour = string.Empty ;
					sHour = "0" + Hour.ToString();
				}
				// The hour field is always shown as "00", so only minutes and seconds reach the
				// label.
				sHour = "00";
				
				string sMinute = Minute.ToString();
				if(Minute < 10 )
				{
					sMinute = string.Empty ;
					sMinute = "0" + Minute.ToString();
				}
				
				string sSecond = Second.ToString();
				if(Second < 10 )
				{
					sSecond = string.Empty ;
					sSecond = "0" + Second.ToString() ;
				}
				
				// Traced: 9900 s gives "00:45:00", and 9899 s gives "00:44:59" on the next tick.
				sData = sHour + ":" + sMinute +":" + sSecond ;
				mLabelTimeCountVal.text = sData; 
			}
			// Counts down by one second on every tick, whichever branch ran, and keeps going below
			// zero.
			mCurUpdateTimeDress -- ;
		}
	}
	
	/// <summary>
	/// Called every 10 s by InvokeRepeating, which UpdateTShow starts at step 4. It only acts while
	/// judge 1 is at step 4: judge 1 moves to step 5 (final score) and judge 2 to step 2 (his
	/// turn).
	/// </summary>
	private void TimeScore1() 
	{
		// Only runs the hand-over once judge 1 has reached step 4. Any other step, or a missing
		// key, does nothing.
		int nCountTotal = 0;
		if(DyIndexStep.TryGetValue(1 ,out nCountTotal))
		{
		  if(nCountTotal == 4)
		  {
            //1.修改动画数字显示
            SetDyJudgeIndexMap(1,5);
            SetDyJudgeIndexMap(2,2);
            // Only moves the show on and starts the counting sound while judge 1's animated number
            // is visible.
            UILabel tumpLBNum = JudgeGameObjArray[0].transform.FindChild("LabelNum1Pre").GetComponent<UILabel>();
            if (tumpLBNum.active == true)
            {
                UpdateTShow();
                // The source is kept so Update can destroy it at the target, or TimeScore2 can
                // when judge 2 starts.
                this.AudioSourceEffect1 = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDigitalScroll", true, true);
                this.playSource1 = true;
                
            }
			
		  }
		}
	}
	
	/// <summary>
	/// Same hand-over as TimeScore1, from judge 2 to judge 3. It also stops the scroll sound left
	/// over from judge 1.
	/// </summary>
	private void TimeScore2() 
	{
		// Same check for judge 2. Its TimeScore2 timer is started when judge 2 is redrawn at step
		// 4.
		int nCountTotal = 0;
		if(DyIndexStep.TryGetValue(2 ,out nCountTotal))
		{
		  if(nCountTotal == 4)
		  {
            //1.修改动画数字显示
            SetDyJudgeIndexMap(2,5);
            SetDyJudgeIndexMap(3,2);
            UILabel tumpLBNum = JudgeGameObjArray[1].transform.FindChild("LabelNum2Pre").GetComponent<UILabel>();
            if (tumpLBNum.active == true)
            {
                UpdateTShow();
                if (this.AudioSourceEffect1 != null)
                {
                    // Stops judge 1's looping sound before judge 2's starts, so only one scroll
                    // sound plays at a time.
                    GameObject.Destroy(this.AudioSourceEffect1.gameObject);
                }
                this.AudioSourceEffect2 = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDigitalScroll", true, true);
                this.playSource2 = true;
            }
		  }
		}
	}
	
	/// <summary>
	/// Same hand-over as TimeScore1, from judge 3 to judge 4.
	/// </summary>
	private void TimeScore3() 
	{
		int nCountTotal = 0;
		if(DyIndexStep.TryGetValue(3 ,out nCountTotal))
		{
		  if(nCountTotal == 4)
		  {
            //1.修改动画数字显示
            SetDyJudgeIndexMap(3,5);
            SetDyJudgeIndexMap(4,2);
            UILabel tumpLBNum = JudgeGameObjArray[2].transform.FindChild("LabelNum3Pre").GetComponent<UILabel>();
            if (tumpLBNum.active == true)
            {
                UpdateTShow();
                if (this.AudioSourceEffect2 != null)
                {
                    // Stops judge 2's sound before judge 3's starts.
                    GameObject.Destroy(this.AudioSourceEffect2.gameObject);
                }
                this.AudioSourceEffect3 = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDigitalScroll", true, true);
                this.playSource3 = true;
            }
		  }
		}
	}
	
	/// <summary>
	/// Last judge: only moves judge 4 to step 5. There is no judge after it to start; reaching step
	/// 5 for judge 4 is what sends the exit request in UpdateTShow.
	/// </summary>
	private void TimeScore4() 
	{
		int nCountTotal = 0;
		if(DyIndexStep.TryGetValue(4 ,out nCountTotal))
		{
		  if(nCountTotal == 4)
		  {
            //1.修改动画数字显示
            SetDyJudgeIndexMap(4,5);
            // Judge 4 still gets a scroll sound; ShowAwardWnd, ExitTshow or OnmButtonExitAward can
            // destroy it.
            UILabel tumpLBNum = JudgeGameObjArray[3].transform.FindChild("LabelNum4Pre").GetComponent<UILabel>();
            if (tumpLBNum.active == true)
            {
                UpdateTShow();
                if (this.AudioSourceEffect3 != null)
                {
                    GameObject.Destroy(this.AudioSourceEffect3.gameObject);
                }
                this.AudioSourceEffect4 = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDigitalScroll", true, true);
                this.playSource4 = true;
            }
		  }
		}
	}

    /// <summary>
    /// Rolls the total on mLabelScoreCount up by 50 each frame toward the running sum of the judges
    /// that are at step 5. The label is capped at the sum, but nScoreAddNum is not. Example: judges
    /// 120 and 80 show 50, 100, 120 with nScoreAddNum left at 150, then 200 for the two together.
    /// </summary>
    void Update()
    {
        int nCountTotal = 0;
        // The four blocks run in judge order every frame. Judges that are not at step 5 are
        // skipped, so the total only rises after the score has been revealed.
        if (DyIndexStep.TryGetValue(1, out nCountTotal))
        {
            if (nCountTotal == 5)
            {
                // judgelist must hold at least as many entries as the judge being counted; all
                // four are read once judge 4 reaches step 5.
                int judge1Score = Singleton<Globals>.Instance.MPageantManager.judgelist[0].nScore;
                if (nScoreAddNum < judge1Score)
                {
                    nScoreAddNum += 50;
                    if (nScoreAddNum >= judge1Score)
                    {
                        mLabelScoreCount.text = judge1Score.ToString();
                    }
                    else
                    {
                        mLabelScoreCount.text = nScoreAddNum.ToString();
                    }
                }
                else
                {
                    // Once the target is reached, the looping scroll sound for this judge is
                    // destroyed, and only once thanks to playSource1.
                    if (playSource1 == true && this.AudioSourceEffect1 != null)
                    {
                        GameObject.Destroy(this.AudioSourceEffect1.gameObject);
                        playSource1 = false;
                    }

                }
            }
        }
        nCountTotal = 0;
        if (DyIndexStep.TryGetValue(2, out nCountTotal))
        {
            if (nCountTotal == 5)
            {
                // Judge 2's block aims at judges 1 and 2 together. If judge 1's block has not
                // finished, both blocks add 50 in the same frame, and this block writes the label
                // last.
                int judge1Score = Singleton<Globals>.Instance.MPageantManager.judgelist[0].nScore;
                int judge2Score = Singleton<Globals>.Instance.MPageantManager.judgelist[1].nScore;
                if (nScoreAddNum < judge1Score + judge2Score)
                {
                    nScoreAddNum += 50;
                    if (nScoreAddNum >= judge1Score + judge2Score)
                    {
                        mLabelScoreCount.text = (judge1Score + judge2Score).ToString();
                    }
                    else
                    {
                        mLabelScoreCount.text = nScoreAddNum.ToString();
                    }
                }
                else
                {
                    if (playSource2 == true && this.AudioSourceEffect2 != null)
                    {
                        GameObject.Destroy(this.AudioSourceEffect2.gameObject);
                        playSource2 = false;
                    }

                }
            }
        }

        nCountTotal = 0;
        if (DyIndexStep.TryGetValue(3, out nCountTotal))
        {
            if (nCountTotal == 5)
            {
                // Aims at the sum of judges 1 to 3.
                int judge1Score = Singleton<Globals>.Instance.MPageantManager.judgelist[0].nScore;
                int judge2Score = Singleton<Globals>.Instance.MPageantManager.judgelist[1].nScore;
                int judge3Score = Singleton<Globals>.Instance.MPageantManager.judgelist[2].nScore;
                if (nScoreAddNum < judge1Score + judge2Score + judge3Score)
                {
                    nScoreAddNum += 50;
                    if (nScoreAddNum >= judge1Score + judge2Score + judge3Score)
                    {
                        mLabelScoreCount.text = (judge1Score + judge2Score + judge3Score).ToString();
                    }
                    else
                    {
                        mLabelScoreCount.text = nScoreAddNum.ToString();
                    }
                }
                else
                {
                    if (playSource3 == true && this.AudioSourceEffect3 != null)
                    {
                        GameObject.Destroy(this.AudioSourceEffect3.gameObject);
                        playSource3 = false;
                    }

                }
            }
        }

        nCountTotal = 0;
        if (DyIndexStep.TryGetValue(4, out nCountTotal))
        {
            if (nCountTotal == 5)
            {
                // Aims at all four scores. This total stays on the label after the walk ends.
                int judge1Score = Singleton<Globals>.Instance.MPageantManager.judgelist[0].nScore;
                int judge2Score = Singleton<Globals>.Instance.MPageantManager.judgelist[1].nScore;
                int judge3Score = Singleton<Globals>.Instance.MPageantManager.judgelist[2].nScore;
                int judge4Score = Singleton<Globals>.Instance.MPageantManager.judgelist[3].nScore;
                if (nScoreAddNum < judge1Score + judge2Score + judge3Score + judge4Score)
                {
                    nScoreAddNum += 50;
                    if (nScoreAddNum >= judge1Score + judge2Score + judge3Score + judge4Score)
                    {
                        mLabelScoreCount.text = (judge1Score + judge2Score + judge3Score + judge4Score).ToString();
                    }
                    else
                    {
                        mLabelScoreCount.text = nScoreAddNum.ToString();
                    }
                }
                else
                {
                    if (playSource4 == true && this.AudioSourceEffect4 != null)
                    {
                        GameObject.Destroy(this.AudioSourceEffect4.gameObject);
                        playSource4 = false;
                    }

                }
            }
        }
    }

	/// <summary>
	/// Used after extra runs are bought. It only touches the dresser if it is open, and goes back
	/// to showing the run count with 1 on it.
	/// </summary>
	public void UpdateFreeCount()
	{
		// Only touches the dresser while it is open. Otherwise the next ShowWnd(2) reads the new
		// counts itself.
		if(mDresser.activeSelf)
		{
			int nFreeCount = Singleton<Globals>.Instance.MPageantManager.nFreeTCount ;
			HideRemainTime(true);
			// Matches mCurClientCount to the "1" written below, so TimeUpate's own check treats 1
			// as already shown.
			mCurClientCount = 1 ;
			string sCount = string.Empty ;
			mSpriteCount.text = "1" ;
			mnCurGoTCount = nFreeCount ;
			// Closes the purchase prompt and swaps the pay button for the go button.
			NGUITools.SetActive(mGoTiShi.gameObject,false);
			NGUITools.SetActive(mImgBtnGoPay.gameObject,false);
			NGUITools.SetActive(mImgBtnGoShow.gameObject,true);
		}
	}

	/// <summary>
	/// nStep 1 shows sign-up, 2 the dresser, 3 the runway with the judges. Any other value only
	/// resets the shared timers and panels. res and isSundayOver matter only for step 1.
	/// </summary>
	public void ShowWnd(int nStep,rennotia.GS2C_Beauty_Second_Info_Res res = null,bool isSundayOver = false)
	{
		//加载计时
		setRefreshTime(Singleton<Globals>.Instance.MPageantManager.LRemainingTime);
		setRefreshTime2(Singleton<Globals>.Instance.MPageantManager.LRemainingTime);
		currentTime = System.DateTime.Now;
		
		// The round list, award panel and dresser background are hidden first. Each step then
		// turns on only what it needs.
		NGUITools.SetActive(mAgainTiaozhan.gameObject,false);
		NGUITools.SetActive(mAwardchallenge.gameObject,false);
		NGUITools.SetActive(mTexBGDresser.gameObject,false);//隐藏招募的背景界面
		switch(nStep)
		{
		case 1://显示报名界面
			NGUITools.SetActive(mDresser.gameObject,false);
			NGUITools.SetActive(mTShow.gameObject,false);
			NGUITools.SetActive(mJoin.gameObject,true);
			int nSession = Singleton<Globals>.Instance.MPageantManager.nSession ;
			// Session number filled into word 14001 as the heading.
			LabelTitle.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14001),nSession);
			//判断当前的界面
			long lRemainingTime = Singleton<Globals>.Instance.MPageantManager.LRemainingTime ;
			// TimeUpate counts this down while the sign-up time label is active.
			mCurUpdateTimeAu = lRemainingTime ;
            // A second-stage result shows the vote and rank totals. A count of zero or less shows
            // word 14152 in place of the number.
            if (null != res)
            {
                // Each of the three branches sets the heading under GTimeRefresh. Only the res
                // branch shows the two totals.
                GTimeRefresh.transform.FindChild("UILableXinPin").GetComponent<UILabel>().text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14150);
                NGUITools.SetActive(LblVoteNum.gameObject, true);
                NGUITools.SetActive(LblRankingNum.gameObject, true);
                LblVoteNum.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14145),
                    res.totalVoteNum > 0 ? res.totalVoteNum.ToString() : Singleton<Globals>.Instance.MDataTableManager.GetWordText(14152));
                LblRankingNum.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14146),
                    res.totalRankNum > 0 ? res.totalRankNum.ToString() : Singleton<Globals>.Instance.MDataTableManager.GetWordText(14152));
            }
			  //是否周日后的一天
			else if(isSundayOver)
			{
                // Without res, isSundayOver still uses word 14150 but hides both totals. The
                // default branch uses 14002.
                GTimeRefresh.transform.FindChild("UILableXinPin").GetComponent<UILabel>().text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14150);
				NGUITools.SetActive(LblVoteNum.gameObject, false);
				NGUITools.SetActive(LblRankingNum.gameObject, false);
			}
			else
			{
                GTimeRefresh.transform.FindChild("UILableXinPin").GetComponent<UILabel>().text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14002);
				NGUITools.SetActive(LblVoteNum.gameObject, false);
				NGUITools.SetActive(LblRankingNum.gameObject, false);
			}
			break;
		case 2://显示 装扮
		{
			CharacterProcessor tumpCharacterPro = GCharacterCustomizeOne.transform.GetComponent<CharacterProcessor>() ;
			// In the dresser the model can be turned with finger drags; step 3 turns this off.
			tumpCharacterPro.SetFingerEventActive(true);
			NGUITools.SetActive(mJoin.gameObject,false);
			NGUITools.SetActive(mTShow.gameObject,false);
			NGUITools.SetActive(mDresser.gameObject,true);
			NGUITools.SetActive(mTexBGDresser.gameObject,true);
			
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject,true);
			NGUITools.SetActive(GCharacterCustomizeTShow.gameObject,false);
			
			// nCurModelID must be a girl the player owns; the name is read with no null check.
			GirlData tGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
			// Name label for the dresser. The same GirlData is fetched again below for the face
			// and the model.
			mLBDresserRoleName.text = tGirlData.BasicData.Name;
		
			//当前轮数
			string sTheme  = Singleton<Globals>.Instance.MPageantManager.StrTheme ;
			int nRound = Singleton<Globals>.Instance.MPageantManager.nRound ; 
            // Rounds 1 to 5 are normal rounds with a target score and run counter. Round 6 is the
            // final and shows the second-stage join button instead.
            if (nRound < 6)
            {
                NGUITools.SetActive(SecondJoinBtn.gameObject, false);
                NGUITools.SetActive(RoleLV, true);
                // The grade is worked out only for rounds 1 to 5. In round 6 the sprite keeps
                // whatever it last held.
                JudgeEquip();
                NGUITools.SetActive(mAgaginJusai, false);
                NGUITools.SetActive(mNomalBiSai, true);
                string tumpString = string.Empty;
                int languageId = mLabelRound.textID;
                // Round number filled into word 14005, followed by two spaces and the theme.
                tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14005), nRound);
                mLabelRound.text = tumpString + "  " + sTheme;

                // Target score for the round. Step 3 uses the same value as the progress bar's
                // maximum.
                int nScore = Singleton<Globals>.Instance.MPageantManager.nTargetStore;
                mLabelScoreVal.text = nScore.ToString();
                int nCountFree = Singleton<Globals>.Instance.MPageantManager.nFreeTCount;
                mnCurGoTCount = nCountFree;
                // A fresh 0 makes TimeUpate write the run number on its first qualifying tick.
                mCurClientCount = 0;
                if (nCountFree <= 0)
                {
                    HideRemainTime(true);
                    NGUITools.SetActive(mImgBtnGoShow.gameObject, false);
                    NGUITools.SetActive(mImgBtnGoPay.gameObject, true);
                    NGUITools.SetActive(mLabelTimeCount.gameObject, true);
                    // Time of the last runway run, turned into a DateTime by HelpUtil so that its
                    // minute can be read.
                    long tumpLongTime = Singleton<Globals>.Instance.MPageantManager.nTShowSystemTime;
                    System.DateTime tumpTime = new System.DateTime(0);
                    HelpUtil.JsTime2CSharpDateTime(tumpLongTime, out tumpTime);
                    // Seconds until the paid-run countdown ends, worked out from the minute of the
                    // last runway time: the rest of that hour plus two more. Minute 15 gives (60 -
                    // 15 + 120) * 60 = 9900 s.
                    mCurUpdateTimeDress = (60 - tumpTime.Minute + 60 + 60) * 60;
                }
                else
                {
                    HideRemainTime(true);
                    NGUITools.SetActive(mImgBtnGoPay.gameObject, false);
                    NGUITools.SetActive(mImgBtnGoShow.gameObject, true);
                    NGUITools.SetActive(mSpriteCount.gameObject, true);
                    // Only 1 to 3 free runs get a number. Any other positive count leaves the
                    // label as it was.
                    if (nCountFree == 3)
                    {
                        mSpriteCount.text = "3";
                    }
                    if (nCountFree == 2)
                    {
                        mSpriteCount.text = "2";
                    }
                    if (nCountFree == 1)
                    {
                        mSpriteCount.text = "1";
                    }
                }
            }
            // Any round above 6 skips both blocks, leaving these widgets as they were.
            if (nRound == 6)
            {
                NGUITools.SetActive(mNomalBiSai, false);
                NGUITools.SetActive(mAgaginJusai, true);
                //设置主题
                mLBTheme.text = sTheme;
                //设置等级
                NGUITools.SetActive(RoleLV, true);
                NGUITools.SetActive(SecondJoinBtn.gameObject, true);

            }

			// The model is drawn by the task camera straight to screen, so the main camera is
			// turned off while this window is up.
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true ;
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;

			GirlData tGirlDatass = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
			string tumpIconStr  = "Icon/AvatarIcon/" + tGirlDatass.BasicData.Icon;
			// Resources.Load returns null for a missing path, and the cast leaves the face texture
			// empty.
			mSpriteRoleFace.mainTexture = Resources.Load(tumpIconStr,typeof(Texture2D)) as Texture2D;
			// The model is rebuilt from the girl's data, then the change particle plays on it.
			GCharacterCustomizeOne.generageCharacterFormGirlData(tGirlDatass);
			GCharacterCustomizeOne.playeChangeParticle();
			string animatorControllerName = "Ningning" ;
			// The animator used is the girl's own controller name plus "_Clothes".
			WarshipConfig._girlStringDict.TryGetValue(tGirlDatass.BasicData.LogicID,out animatorControllerName);
			GCharacterCustomizeOne.changeCharacterAnimationController(animatorControllerName + "_Clothes");
			// "A001" must exist under the model or FindChild returns null and .gameObject throws.
			GameObject tumpgameObjectC = GCharacterCustomizeOne.transform.FindChild("A001").gameObject;
			// Resets the model's child "A001" to face straight ahead after the rebuild.
			tumpgameObjectC.transform.localRotation = Quaternion.Euler(new Vector3(0f,0f,0f));
			
		}
			break;
		case 3:
		{//显示 装扮
			CharacterProcessor tumpCharacterPro = GCharacterCustomizeOne.transform.GetComponent<CharacterProcessor>() ;
			// On the runway the model is not turned by finger drags, unlike in the dresser.
			tumpCharacterPro.SetFingerEventActive(false);
			NGUITools.SetActive(mJoin.gameObject,false);
			NGUITools.SetActive(mDresser.gameObject,false);
			// Runway panel shown. The go-on-stage prompt starts hidden.
			NGUITools.SetActive(mTShow.gameObject,true);
			NGUITools.SetActive(mGoTShowTiShi.gameObject,false);
			
			NGUITools.SetActive(mTexBGDresser.gameObject,false);
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject,false);
			NGUITools.SetActive(GCharacterCustomizeTShow.gameObject,true);
			
			
			// Fixed runway spot and facing for the model, set to fit the runway scene.
			GCharacterCustomizeTShow.transform.localPosition = new Vector3(-15,-130,1240);
			GCharacterCustomizeTShow.transform.localRotation = Quaternion.Euler(new Vector3(0,168,-0.5f));
			
			//1.动画状态
			DyIndexStep.Clear();
			SetDyJudgeIndexMap(1,2);
			SetDyJudgeIndexMap(2,1);
			SetDyJudgeIndexMap(3,1);
			SetDyJudgeIndexMap(4,1);
			// Keeps judge 1 as the current judge until the first redraw sets it from the step-2
			// judge.
			mCurCanJudgeIndex = 1;
			// The rolling total must start at zero for each walk, since Update adds onto it.
			nScoreAddNum = 0;
			mLabelScoreCount.text = nScoreAddNum.ToString();
			//3.维度ID
			GirlData tumpGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
			// Girl name on the runway panel, from the same model id as the dresser.
			mLabelTShowGirlName.text = tumpGirlData.BasicData.Name ;
			
			string tumpString = string.Empty;
			int nRound = Singleton<Globals>.Instance.MPageantManager.nRound ; 
			string sTheme  = Singleton<Globals>.Instance.MPageantManager.StrTheme ;
			int languageId = mLabelRoundJudge.textID;
			tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14005),nRound);
			// Same round heading format as the dresser: word 14005 with the round, two spaces,
			// then the theme.
			mLabelRoundJudge.text = tumpString + "  " + sTheme;
			
			tumpString = string.Empty;
			int nScore = Singleton<Globals>.Instance.MPageantManager.nTargetStore;
			// The progress bar's maximum is the round's target score.
			mProgressScore.SetMaxValue(nScore);
			languageId = mLabeScoreValJud.textID;
			tumpString = nScore.ToString();
			mLabeScoreValJud.text = tumpString ;
			
			
			// The progress sum starts at 0. Each judge's step-4 redraw adds to it.
			nScoreCount = 0;

			// Progress bar starts empty for the new walk.
			mProgressScore.SetValue(0,0,1.0f);
			
			// Same camera switch as the dresser, so the runway model is drawn straight to the
			// screen.
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true ;
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
			
			
			GirlData tGirlDatass = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
			// The runway model is rebuilt from the same girl data as the dresser.
			GCharacterCustomizeTShow.generageCharacterFormGirlData(tGirlDatass);
			
			
			string animatorControllerName = "Ningning" ;
			WarshipConfig._girlStringDict.TryGetValue(tGirlDatass.BasicData.LogicID,out animatorControllerName);
			GCharacterCustomizeTShow.changeCharacterAnimationController(animatorControllerName + "_Clothes");
			GameObject tumpgameObject = GCharacterCustomizeTShow.transform.FindChild("A001").gameObject;
			// The model's "A001" child is reset to face straight ahead, as in step 2.
			tumpgameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f,0f,0f));
		}
		break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Works out the model's grade from her equipped items and the round theme, and sets the S to E
	/// sprite.
	/// </summary>
	public void JudgeEquip()
	{
		double nEquipScore  = 0;
		double nEquipScorepre  = 0; 
		int nScoreglobal = 0 ;
		//计算总分
		GirlData tGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID) ;
		// nScoreglobal is worked out again on each item from the running nEquipScore, so the grade
		// comes from the total after the last item with item data and theme data.
		foreach(ItemSlotData tumpItem in tGirlData.EquipmentDatas.Values)
		{   
			//属性主题
			int nTheme = Singleton<Globals>.Instance.MPageantManager.nThemeID;
			// Slots with no item data add nothing and leave the grade as it was.
			if(tumpItem.MItemData != null)
			{
				int nItemBeautyScore  = tumpItem.MItemData.BasicData.nBeautyScore ; 
				int nItemRoleNature   = tumpItem.MItemData.BasicData.RoleNature   ;  
				int nItemItemMaterial = tumpItem.MItemData.BasicData.nItemMaterial  ;
				BeautyThemeConfig BeaTheme = Singleton<Globals>.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
				BeautyThemeConfig.BeautyThemeObject tBtObj = null ; 
				// A theme with no table entry leaves tBtObj null, and the item is skipped.
				BeaTheme.GetItemElement(nTheme,out tBtObj);
				if(tBtObj != null)
				{
					//1.属性
					if(nItemRoleNature == tBtObj.NatureType1)
					{
						// NaturePercent1 20 gives a multiplier of 1.2. An item of neither theme
						// nature keeps 1.
						nEquipScorepre= (1 + tBtObj.NaturePercent1 * 0.01); 
					}
					else if(nItemRoleNature == tBtObj.NatureType2)
					{
						nEquipScorepre=  ( 1 + tBtObj.NaturePercent2 * 0.01) ;
					}
					else 
					{
						nEquipScorepre=  1  ;
					}
					//2.部位
					if(nItemItemMaterial == tBtObj.Style1)
					{
						// Items whose material matches one of the theme styles score multiplier *
						// beauty * 100 + (1 + StylePercent% * Style1Weight) * beauty * 50.
						// Multiplier 1.2, beauty 10, StylePercent 10 and weight 1 give 1200 + 550
						// = 1750. Every style uses Style1Weight.
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style2)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style3)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style4)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style5)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style6)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style7)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style8)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style9)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					else if(nItemItemMaterial == tBtObj.Style10)
					{
						nEquipScorepre = nEquipScorepre *  nItemBeautyScore * 100 + (1 + tBtObj.StylePercent*0.01 * tBtObj.Style1Weight) * nItemBeautyScore * 50;
					}
					// With no style match, only the bare nature multiplier (1 or 1.x) is added for
					// this item.
					nEquipScore += nEquipScorepre;
					
					//3.装备加成=装备评分*(第一属性加成%*主属性成长+第二属性加成%*副属性成长)/（第一属性加成%+第二属性加成%
					WarshipConfig warshigConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>() ;
					WarshipConfig.WarshipObject WarGirl= null ;
					warshigConfig.GetWarshipElement(tGirlData.BasicData.LogicID,out WarGirl);
					
					
					// WarGirl is used without a null check, so the girl's LogicID must be in the
					// warship table.
					int GirlNature = WarGirl.GirlNature ;
					BeautyThemeConfig BeaThemeEquipCap = Singleton<Globals>.Instance.MDataTableManager.GetConfig<BeautyThemeConfig>();
					BeautyThemeConfig.BeautyThemeObject tBtObjEquip = null ; 
					BeaThemeEquipCap.GetItemElement(nTheme,out tBtObjEquip);
					
					//1.第一属性 
					int fristnatur = tBtObjEquip.NatureType1 ; 
					//2.第二属性
					int secondNatune = tBtObjEquip.NatureType2;
					//第一属性加成
					double PercentFrist = tBtObjEquip.NaturePercent1 * 0.01 ;
					//第二属性加成
					double PercentSecond = tBtObjEquip.NaturePercent2 * 0.01 ;
					//第一属性的成长
					NatureAddConfig NatureAddFirst = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
					NatureAddConfig.ItemNatureObject tBtObjEquipItemNatureFrist = null ; 
					NatureAddFirst.GetItemElement(fristnatur,out tBtObjEquipItemNatureFrist);
					// The girl's nature must be a key in both nature tables, or the dictionary
					// lookup throws.
					double firstItemBeauty = tBtObjEquipItemNatureFrist.natureItemInfoDic[GirlNature];
					//第二属性的成长
					NatureAddConfig.ItemNatureObject tBtObjEquipItemNatureSecond = null ; 
					NatureAddFirst.GetItemElement(secondNatune,out tBtObjEquipItemNatureSecond);
					// Traced: nEquipScore 1750, growths 1.0 and 0.5, percents 0.2 and 0.1, Charm
					// 100 give 1750 * 0.25 / 0.3 + 500, which is about 1958, grade E.
					double SecondnItemBeauty = tBtObjEquipItemNatureSecond.natureItemInfoDic[GirlNature];
					
					// Weighted average of the two nature growths by their theme percents, times
					// the equipment score, plus Charm * 5. If both percents are 0 the division is
					// by zero.
					nScoreglobal = (int)((nEquipScore *(firstItemBeauty * PercentFrist + SecondnItemBeauty * PercentSecond)/(PercentFrist +PercentSecond)) + tGirlData.PropertyData.Charm *5 );
					
				}
			}
		}
		
		
		
		// Grade bands of 10000 points each: 50000 and up is S, down to under 10000 for E.
		if(nScoreglobal >= 50000)
		{
			mSpriteLV.spriteName = "HangyeDengjiS" ;
		}
		if(nScoreglobal < 50000  && nScoreglobal >= 40000)
		{
			mSpriteLV.spriteName = "HangyeDengjiA";
		}
		if(nScoreglobal < 40000 && nScoreglobal >= 30000)
		{
			mSpriteLV.spriteName = "HangyeDengjiB";
		}
		if(nScoreglobal < 30000  && nScoreglobal >= 20000)
		{
			mSpriteLV.spriteName = "HangyeDengjiC";
		}
		if(nScoreglobal < 20000  && nScoreglobal >= 10000)
		{
			mSpriteLV.spriteName = "HangyeDengjiD";
		}
		if(nScoreglobal < 10000 )
		{
			// Also reached with 0, when no equipped item had both item data and theme data.
			mSpriteLV.spriteName = "HangyeDengjiE";
		}
	}
	
	/// <summary>
	/// Building colliders stay off if the player left for the outfit screen (bChangeEquip), and are
	/// turned back on otherwise.
	/// </summary>
	protected override void OnDestroy()
	{
		// The base OnDestroy runs first; the pageant cleanup follows.
		base.OnDestroy();
		if(Singleton<Globals>.Instance.MPageantManager.bChangeEquip)
		{
			Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);  
		}
		else
		{
			Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);  
		}
		// The two models are destroyed with the window. The runway scene root is not touched here.
		if(GCharacterCustomizeOne != null)
		{
			GameObject.Destroy(GCharacterCustomizeOne.gameObject);
		}
		if(GCharacterCustomizeTShow != null)
		{
			GameObject.Destroy(GCharacterCustomizeTShow.gameObject);
		}
		GCharacterCustomizeTShow.active = false ;
		// Both background textures are destroyed with the window.
		GameObject.Destroy(mTexBGDresser.gameObject);
		GameObject.Destroy(mTexBGShow.gameObject);
		
		// Clears the chosen model so the next visit starts without one.
		Singleton<Globals>.Instance.MPageantManager.nCurModelID = 0 ;
	}

    /// <summary>
    /// Shows a dialog with word 14010 filled with nNumFrend. The OK and goto buttons are relabelled
    /// through their child "UILable".
    /// </summary>
    public void ShowFrendHelp(bool bShow)
    {
        int nFrendNum = Singleton<Globals>.Instance.MPageantManager.nNumFrend ;
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog( delegate(GUIDialog gui)
		{
			gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
			gui.SetDialogType(EDialogType.PAGEANT_TSHOW_FRENDHELP);
			
			string sDesc = string.Empty ;
			sDesc = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14010),nFrendNum);
			gui.SetText(sDesc);
			
			UILabel tlabelOKText = gui.GetOKBtn().transform.FindChild("UILable").GetComponent<UILabel>();
			tlabelOKText.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14103) ;
			
			UILabel tlabelGotoText = gui.GetGotoBtn().transform.FindChild("UILable").GetComponent<UILabel>();
			tlabelGotoText.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14104) ;
			
		},EDialogStyle.DialogOkCancelGoto);

    }

	/// <summary>
	/// Replaces any step already stored for the judge, so each judge has exactly one step.
	/// </summary>
	public void SetDyJudgeIndexMap(int Judge ,int Step)
	{
		// Logs every step change, which lets the judge walk be traced in the console.
		Debug.Log(new object[]{"Judge is :" + Judge + "Step is :" + Step });
		if(DyIndexStep.ContainsKey(Judge))
		{
			DyIndexStep.Remove(Judge);
		}
		DyIndexStep.Add(Judge,Step);
	}

	/// <summary>
	/// Loads the runway scene on top of the current one. The handle is kept only once loading is
	/// done.
	/// </summary>
	private System.Collections.IEnumerator LoadScene(string SceneName)//异步载入场景的方法
	{
		//asyncoperation是一个异步的句柄容器
		AsyncOperation ao = Application.LoadLevelAdditiveAsync(SceneName);
		while(!ao.isDone)
		{
			// Waits one frame at a time until the load completes.
			yield return null;
		}
		mSceneXuanmei = ao ;
		
	}

	/// <summary>
	/// Redraws all four judges from DyIndexStep. Every widget of a judge is hidden first, then only
	/// the ones for its step are shown, so calling it again is how the show moves on.
	/// </summary>
	public void UpdateTShow()
	{
		// Building colliders are turned off again on every redraw.
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
		NGUITools.SetActive(mAgainTiaozhan.gameObject,false);
		NGUITools.SetActive(mAutionDragPanel.gameObject,false);
		
		// The runway scene is loaded only once. The exit handlers clear the handle after
		// destroying the "SceneXuanmei" object.
		if(mSceneXuanmei == null)
		{
			StartCoroutine(LoadScene("SceneXuanmei"));
		}
		if(mTShow.activeSelf)
		{
			// The exit button stays hidden until a judge at step 5 shows it again in the loop
			// below.
			NGUITools.SetActive(mImgBtnJudExit.gameObject,false);
			// Indexed by judge number 1 to 4; slot 0 is never used.
			int[] judgeScore = new int[5];
			//重置评委的评分
			for(int nIndex = 1; nIndex < 5 ; nIndex++)
			{
				judgeScore[nIndex] = Singleton<Globals>.Instance.MPageantManager.judgelist[nIndex-1].nScore;
			}
			//加载
			int nJudgeNeedMoney = Singleton<Globals>.Instance.MPageantManager.nJudgeDamond ;
			
			
			string tumpString = string.Empty;
			for(int nindex =1;nindex <= 4 ;nindex++)
			{
				int nStepState = 0;
				// Judges with no entry in DyIndexStep are left exactly as they were drawn last.
				if(DyIndexStep.TryGetValue(nindex ,out nStepState))
				{
					// Each judge's widgets are looked up by name with the judge number added, such
					// as "SpriteJudgeNormal2".
					NGUITools.SetActive(JudgeGameObjArray[nindex-1],true);
					string tumpname = JudgeGameObjArray[nindex-1].name ;
					//当前正常的状态点头
					UISprite TSdongnormal = JudgeGameObjArray[nindex-1].transform.FindChild("SpriteJudgeNormal"+nindex).GetComponent<UISprite>();
					NGUITools.SetActive(TSdongnormal.gameObject,false);
					//当前动画的状态点头
					UISprite TSNormalAnimator = JudgeGameObjArray[nindex-1].transform.FindChild("SpriteJudge"+nindex).GetComponent<UISprite>();
					NGUITools.SetActive(TSNormalAnimator.gameObject,false);
					//当前的友谊评分按钮
					UIImageButton TSBtnFrend= JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnFrend"+nindex).GetComponent<UIImageButton>();
					NGUITools.SetActive(TSBtnFrend.gameObject,false);
					//当前的评分按钮
					UIImageButton TSBtnJudge = JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnJudge"+nindex).GetComponent<UIImageButton>();
					NGUITools.SetActive(TSBtnJudge.gameObject,false);
					//当前评分数字（评分评分按钮）
					UIImageButton TSBtnJudgeScore= JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnJudScore"+nindex).GetComponent<UIImageButton>();
					NGUITools.SetActive(TSBtnJudgeScore.gameObject,false);
					//当前正常的状态Tag说明
					UILabel TSTagFlag = JudgeGameObjArray[nindex-1].transform.FindChild("LabelFlag"+nindex).GetComponent<UILabel>();
					UISprite  TSTagFlagSf = JudgeGameObjArray[nindex-1].transform.FindChild("SpriteFlag"+nindex).GetComponent<UISprite>();
					NGUITools.SetActive(TSTagFlag.gameObject,false);
					NGUITools.SetActive(TSTagFlagSf.gameObject,false);
					
                    //分享界面
                    UIImageButton TShareHelp = JudgeGameObjArray[nindex - 1].transform.FindChild("share_help" + nindex).GetComponent<UIImageButton>();
                    NGUITools.SetActive(TShareHelp.gameObject, false);
                    //友谊评分界面
                    UIImageButton TFrendHelp = JudgeGameObjArray[nindex - 1].transform.FindChild("friend_help" + nindex).GetComponent<UIImageButton>();
                    NGUITools.SetActive(TFrendHelp.gameObject, false);

					//当前得分的动画数字
					UILabel TSAnimatorScoreNum = JudgeGameObjArray[nindex-1].transform.FindChild("LabelNum"+nindex+"Pre").GetComponent<UILabel>();
					NGUITools.SetActive(TSAnimatorScoreNum.gameObject,false);
					//当前正常的状态得分数字
					UILabel TSScoreNum = JudgeGameObjArray[nindex-1].transform.FindChild("LabelNum"+nindex).GetComponent<UILabel>();
					NGUITools.SetActive(TSScoreNum.gameObject,false);
					UISprite TSScoreNumBack = JudgeGameObjArray[nindex-1].transform.FindChild("SpriteScoreBack"+nindex).GetComponent<UISprite>();
					NGUITools.SetActive(TSScoreNumBack.gameObject,false);
					
					// The runway's "ButtonExitDresser" is hidden for each judge present and is
					// never shown again here.
					UIImageButton TSbuttonExitDresser = mTShow.transform.FindChild("ButtonExitDresser").GetComponent<UIImageButton>();
					NGUITools.SetActive(TSbuttonExitDresser.gameObject,false);
					
					
					UIButton TSBtnBg = JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnTalk"+nindex).GetComponent<UIButton>();
					NGUITools.SetActive(TSBtnBg.gameObject,false);
					
					
					UIButton TSBtnBgScore = JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnTalkScore"+nindex).GetComponent<UIButton>();
					NGUITools.SetActive(TSBtnBgScore.gameObject,false);
					
										
					// Only the widgets for the judge's current step are turned back on. A step
					// outside 1 to 7 leaves the judge with everything hidden.
					switch(nStepState)
					{
					case 1:
						// Idle judge: only his normal sprite is shown.
						NGUITools.SetActive(TSdongnormal.gameObject,true);
						break;
					case 2:
						// Current judge: the animated sprite plus the friend, paid and free score
						// buttons.
						NGUITools.SetActive(TSNormalAnimator.gameObject,true);
						
						//友谊复选框和评分
						NGUITools.SetActive(TSBtnFrend.gameObject,true);
						// Handlers are set with = so redrawing a judge at step 2 does not stack
						// clicks.
						UIEventListener.Get(TSBtnFrend.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnImgBtnFrend);
						// The friend button stores its judge's transform, so OnImgBtnFrend can
						// find that judge's share and friend buttons.
						TSBtnFrend.data = TSBtnFrend.transform.parent;

						NGUITools.SetActive(TSBtnJudge.gameObject,true);
						// The paid button only opens a price dialog. The request itself is sent by
						// OnImgBtnPayOK.
						UIEventListener.Get(TSBtnJudge.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnImgBtnJudge);
						NGUITools.SetActive(TSBtnJudgeScore.gameObject,true);
						// The free score button starts the bubble sequence for this judge.
						UIEventListener.Get(TSBtnJudgeScore.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnImgBtnJudScore);
						
						UIEventListener.Get(TShareHelp.gameObject).onClick = this.OnShareBtn;
						UIEventListener.Get(TFrendHelp.gameObject).onClick = this.OnFriendBtn;
						
						// The judge shown at step 2 becomes the one that paid, shared and score
						// clicks apply to.
						mCurCanJudgeIndex = nindex ;
						break;
					case 3:
						// Animated sprite with the tag for how the score was bought.
						NGUITools.SetActive(TSNormalAnimator.gameObject,true);
						int itype2 = Singleton<Globals>.Instance.MPageantManager.judgelist[nindex-1].nTypeBuy ;
						tumpString = string.Empty ;
						// nTypeBuy 9 (paid, as sent by OnImgBtnPayOK) gets tag 14024. Types 1, 2
						// and 5 (OnImgBtnOne, Two, Three) get tag 14025. Anything else gets no
						// tag.
						if(itype2 == 9)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14024);
						}
						else if(itype2 == 1 || itype2 ==2 ||itype2 == 5)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14025);
						}
						break;
					case 4:
						NGUITools.SetActive(TSNormalAnimator.gameObject,true);
						// Animated number and its backing are shown with the judge's score from
						// judgelist.
						NGUITools.SetActive(TSAnimatorScoreNum.gameObject,true);
						NGUITools.SetActive(TSScoreNumBack.gameObject,true);
                        TSAnimatorScoreNum.text = judgeScore[nindex].ToString();
						
						// Starts this judge's TimeScore hand-over after 1 s, repeating every 10 s
						// until step 5 cancels it.
						InvokeRepeating("TimeScore" + nindex, 1, 10);
						// nScoreCount adds up each judge's score once per step-4 redraw and feeds
						// the progress bar at step 5.
						nScoreCount = nScoreCount + judgeScore[nindex] ;
						
						int itype = Singleton<Globals>.Instance.MPageantManager.judgelist[nindex-1].nTypeBuy ;
						tumpString = string.Empty ;
						if(itype == 9)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14024);
						}
						else if(itype == 1 || itype ==2 ||itype == 5)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14025);
						}
						
						break;
					case 5:
						// Step 5 stops this judge's repeating TimeScore timer.
						CancelInvoke("TimeScore" + nindex);
						// Only the last judge ends the walk: the server is told the run is over
						// and the rolling total is reset for the next one.
						if(nindex == 4)
						{
							int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
							bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
							NetSender.Instance.RequestExitTShow(nRoundss ,bChallenge);
                            nScoreAddNum = 0;
						}
						
						// Final look: normal sprite, fixed score number and its backing.
						NGUITools.SetActive(TSdongnormal.gameObject,true);
						NGUITools.SetActive(TSScoreNum.gameObject,true);
						TSScoreNum.text = judgeScore[nindex].ToString() ;
						NGUITools.SetActive(TSScoreNumBack.gameObject,true);
						int itype1 = Singleton<Globals>.Instance.MPageantManager.judgelist[nindex-1].nTypeBuy ;
						tumpString = string.Empty ;
						if(itype1 == 9)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14024);
						}
						else if(itype1 == 1 || itype1 == 2 || itype1 == 5)
						{
							NGUITools.SetActive(TSTagFlag.gameObject,true);
							NGUITools.SetActive(TSTagFlagSf.gameObject,true);
							TSTagFlag.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14025);
						}
						
						int nTargetStore = Singleton<Globals>.Instance.MPageantManager.nTargetStore ;
						// The bar shows the sum so far against the target. By judge 4 this is the
						// full total.
						mProgressScore.SetValue(nScoreCount,nTargetStore,1.0f);
						// Shown as soon as any judge reaches step 5, not only the last one.
						NGUITools.SetActive(mImgBtnJudExit.gameObject,true);
						break;
					case 6://话语气泡
						int BubbleShow = 0;
						int nTargetStore1 = Singleton<Globals>.Instance.MPageantManager.nTargetStore ;
						NGUITools.SetActive(TSdongnormal.gameObject,true);
						// Opinion bubble background shown. Its label text is set below.
						NGUITools.SetActive(TSBtnBg.gameObject,true);
						// Each judge owns two dialogue entries: 2*(n-1) for the opinion bubble and
						// 2*(n-1)+1 for the score bubble, so DialogueObj needs 8.
						DisplayDialogue(2*(nindex-1));
						UIButton TestBtnBg = JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnTalk"+nindex).GetComponent<UIButton>();
						UILabel TestBtnLabel =  TestBtnBg.transform.FindChild("TalkLabel").GetComponent<UILabel>();
						// The bubble line comes from the JuryTalk table, by judge and by level 1
						// to 3.
						JuryTalk jt = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JuryTalk>();
						// The bubble's closing tween calls UpdateTShow, which then shows step 7.
						// Step 7 in turn sets step 4 to roll the score.
						SetDyJudgeIndexMap(nindex,7);
						int judgeScoreLevel = judgeScore[nindex];
						// The bubble depends on the score against a quarter of the target, with
						// integer division first. Target 1000 gives 250: under 187.5 is 1 (poor),
						// 187.5 to 312.5 is 2 (average), over 312.5 is 3 (stands out).
						if(judgeScore[nindex] < nTargetStore1 / 4 * 0.75f) //难看
						{
							BubbleShow = 1;
							
						} else if(judgeScore[nindex] >= nTargetStore1 / 4 * 0.75 && judgeScore[nindex] <= nTargetStore1 / 4 * 1.25)//平均
						{
							BubbleShow = 2;
							
							
						} else if(judgeScore[nindex] > nTargetStore1 / 4 * 1.25f)//比较出众
						{
							BubbleShow = 3;
							
							
						}
						// The text is looked up by mCurCanJudgeIndex, not by nindex.
						TestBtnLabel.text = jt.GetJuryObjectByID(mCurCanJudgeIndex, BubbleShow);
						//音效
						Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundApplause");
						
						
						break;
					case 7:
						// Score bubble with the label "TalkScoreLabel" and word 21007 followed by
						// the score.
						NGUITools.SetActive(TSBtnBgScore.gameObject,true);
						NGUITools.SetActive(TSdongnormal.gameObject,true);
						DisplayDialogue(2*(nindex-1)+1);
						UIButton TestBtnBgScore = JudgeGameObjArray[nindex-1].transform.FindChild("ImgBtnTalkScore"+nindex).GetComponent<UIButton>();
						UILabel TestBtnLabelScore =  TestBtnBgScore.transform.FindChild("TalkScoreLabel").GetComponent<UILabel>();
						TestBtnLabelScore.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21007) + judgeScore[nindex];
						// Step 4 is stored now, so the redraw from this bubble's closing tween
						// shows the rolling number.
						SetDyJudgeIndexMap(nindex,4);
						
						break;
					}
				}
			}
			
		}
		
	}

	private void OnImgBtnExitJoin(GameObject obj)
	{
		// Closes the window, then hides the purchase prompt.
		Close();
		NGUITools.SetActive(mGoTiShi.gameObject,false);
	}

	private void OnImgBtnRecordJoin(GameObject obj)
	{
		// Only sends the request; the history is shown elsewhere from the reply.
		NetSender.Instance.RequestBeautyHistoryRecord();
	}

	private void OnImgBtnExitDresser(GameObject obj)
	{
		// Closes the whole window from the dresser.
		Close();
	}

	public void OnBtnJChangeAvatar(GameObject obj)
	{
		// Makes OnDestroy keep building colliders off if this window closes while the outfit
		// window is open.
		Singleton<Globals>.Instance.MPageantManager.bChangeEquip = true ;
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChangeCloth>(delegate(GUIChangeCloth guiChangeCloth)
		{
			// Runs once the outfit window is made: hides this window and its model, then passes
			// the round heading, target and grade sprite.
			NGUITools.SetActive(base.gameObject ,false);
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject,false);
			guiChangeCloth.UpdateGirlOutSide(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
			//当前轮数
			string sTheme  = Singleton<Globals>.Instance.MPageantManager.StrTheme ;
			int nRound = Singleton<Globals>.Instance.MPageantManager.nRound ; 
			string tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14005),nRound);
			tumpString = tumpString + "  "+ sTheme;
			int nScore = Singleton<Globals>.Instance.MPageantManager.nTargetStore;
			guiChangeCloth.UpdatePageantJoidInfo(tumpString,nScore.ToString(),mSpriteLV.spriteName);
			guiChangeCloth.isPageantjoin = true;
			// On close, the outfit window passes a girl id. She becomes the model, and the dresser
			// is redrawn for her.
			guiChangeCloth.CloseEvents += (long id)=>{
				
				// Looks the window up again through the GUI manager, so nothing happens if it no
				// longer exists.
				GUIPageantJoin mGUIPageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
				if(mGUIPageantJoin != null)
				{
					NGUITools.SetActive(mGUIPageantJoin.gameObject ,true);
				}
				GUIMain mGUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(mGUIMain != null)
				{
					// The main GUI stays hidden while this window is shown.
					mGUIMain.SetVisible(false);
				}
				Singleton<Globals>.Instance.MPageantManager.nCurModelID = id ;
				ShowWndCloth();
			};
		});
	}

	public void ShowWndCloth()
	{
		// Redraws the dresser for the current model.
		ShowWnd(2 ,null);
	}

	private void OnImgBtnModel(GameObject obj)
	{
		// The dresser stays hidden until the invite slot reports a choice.
		NGUITools.SetActive(mDresser,false);
		NGUITools.SetActive(mGirlInviteSlot.gameObject,true);
	}

	private void OnImgBtnGoPay(GameObject obj)
	{
		NGUITools.SetActive(mGoTiShi.gameObject,true);
		// Price per extra run, shown with word 14030 in the prompt.
		int nMoneyGo = Singleton<Globals>.Instance.MPageantManager.buyTCountIngot ;
		mLabelTiShiDesc.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14030);
		mLabelMoneyPay.text = nMoneyGo.ToString()  ;
	}

	private void OnBtnGoShow(GameObject obj)
	{
		int nSession = Singleton<Globals>.Instance.MPageantManager.nRound ; 
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
		// Sends the round, the repeat-challenge flag and the current model. The runway opens from
		// the server reply.
		NetSender.Instance.RequestGoTShow(nSession,bChallenge ,Singleton<Globals>.Instance.MPageantManager.nCurModelID);
	}
	
	private void OnImgBtnTalk(GameObject obj)
	{
		UpdateTShow();
	}
	
	private void OnImgBtnTalkScore(GameObject obj)
	{
		UpdateTShow();
	}
	
	private void OnImgBtnFrend(GameObject obj)
	{
		// The clicked friend button's data is the judge transform stored at step 2.
		UIImageButton ClickBtn = obj.GetComponent<UIImageButton>();
		Transform tTumpTransform =(Transform)ClickBtn.data ;
		// mCurCanJudgeIndex picks the button names, so this expects the clicked judge to be the
		// current one.
		UIImageButton tumpFrendHelpShare = tTumpTransform.FindChild("share_help"+mCurCanJudgeIndex).GetComponent<UIImageButton>();
		UIImageButton tumpFrendHelpFriend = tTumpTransform.FindChild("friend_help"+mCurCanJudgeIndex).GetComponent<UIImageButton>();
		// Each click flips the share and friend buttons, so a second click hides them again.
		NGUITools.SetActive(tumpFrendHelpShare.gameObject,!tumpFrendHelpShare.gameObject.activeSelf);
		NGUITools.SetActive(tumpFrendHelpFriend.gameObject,!tumpFrendHelpFriend.gameObject.activeSelf);
	}
	
	/// <summary>
	/// 分享点击确定
	/// </summary>
	void OnShareBtn(GameObject obj)
	{
		AndroidSDKAgent.showShareURL(string.Empty);
	}
	
	/// <summary>
	/// 好友助力提示 显示
	/// </summary>
	/// <param name="obj"></param>
	void OnFriendBtn(GameObject obj)
	{
		// After the dialog opens, the current judge's buttons are hidden. OnImgBtnPayCancle or
		// OnImgBtnLeave show them again.
		ShowFrendHelp(true);
		HideBtnFrendJudge(false);
	}
    public void ShareCallback()
    {
		// The request carries the session, the round, the current judge and the repeat-challenge
		// flag.
		int nSession =  Singleton<Globals>.Instance.MPageantManager.nSession ; 
        int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
        bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
        isShareHelp = true;
        // Type 10 is the share-help run for the current judge.
        NetSender.Instance.RequestGoTShowExtra(nSession ,nRoundss, mCurCanJudgeIndex, 10, bChallenge);
    }
	public void ShowRoundList()
	{
		// The runway and dresser are hidden while the round list is shown.
		NGUITools.SetActive(mTShow.gameObject,false);
		NGUITools.SetActive(mDresser.gameObject,false);
		NGUITools.SetActive(mAgainTiaozhan.gameObject,true);
		NGUITools.SetActive(mAutionDragPanel.gameObject,true);
		
	   // Clears the old list before rebuilding it from RoundList.
	   HelpUtil.DelListInfo(mAutionGrid.transform);
		// One row per RoundList entry, in list order.
		int nMax = Singleton<Globals>.Instance.MPageantManager.RoundList.Count ;
		for(int nIndex = 0; nIndex < nMax ; nIndex++)
		{
			PageantManager.RoundInfo tInfo = Singleton<Globals>.Instance.MPageantManager.RoundList[nIndex];
			int nRound = Singleton<Globals>.Instance.MPageantManager.RoundList[nIndex].nRoundPre ;
			int nThemeStr  = Singleton<Globals>.Instance.MPageantManager.RoundList[nIndex].nThemeIDPre ;
			int nScore  = Singleton<Globals>.Instance.MPageantManager.RoundList[nIndex].nScorePre ;
			string strTheme = Singleton<Globals>.Instance.MPageantManager.RoundList[nIndex].strThemepre ;
			
			
			GameObject ItemAutionGo = Instantiate(ItemAution) as GameObject ;
			// Clone names end in the row index, so each row has its own name.
			ItemAutionGo.name = ItemAution.name + nIndex.ToString();
			ItemAutionGo.transform.parent = mAutionGrid.transform ;
			ItemAutionGo.transform.localPosition = new Vector3(0,0,0) ;
			ItemAutionGo.transform.localScale = Vector3.one ;
			
			//轮数
			UIImageButton mAwardUIBt = ItemAutionGo.transform.GetComponent<UIImageButton>();
			// The RoundInfo is stored on the button so that a click can request that round.
			mAwardUIBt.data = tInfo;
			UIEventListener.Get(mAwardUIBt.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCheckBoxItemPre);
			
			string tumpString = string.Empty ;
			UILabel mLabelRound = ItemAutionGo.transform.FindChild("LabelRound").GetComponent<UILabel>();
			tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14005),nRound);
			// Round 6 is the final: it gets word 14022 and no score.
			if(nRound == 6)
			{
				tumpString = string.Empty ;
				tumpString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14022);
			}
			mLabelRound.text = tumpString;
			
			//轮数主题
			UILabel mLabelThemeStr = ItemAutionGo.transform.FindChild("LabelTheme").GetComponent<UILabel>();
			mLabelThemeStr.text = strTheme;
			
			//评分
			UILabel mLabelScoreVal = ItemAutionGo.transform.FindChild("LabelScore").GetComponent<UILabel>();
			mLabelScoreVal.text = nScore.ToString();
			if(nRound == 6)
			{
				NGUITools.SetActive(mLabelScoreVal.gameObject,false);
			}
			
		}
		// The grid is re-laid out and the scroll panel reset after all rows are added.
		mAutionGrid.repositionNow = true;
		mAutionDragPanel.ResetPosition();
		
		
	}
	
	private void OnImgBtnLoop(GameObject obj)
	{
		NetSender.Instance.RequestRoundRecord();
		// The dresser model is hidden while the round record is awaited.
		NGUITools.SetActive(GCharacterCustomizeOne.gameObject,false);
	}
	
	private void OnBtnJoinJoin(GameObject obj)
	{
        // The radar scan is shown before the join request.
        GUIRadarScan.Show();
		NetSender.Instance.RequestAuditionsJoin(0 ,false);
	}
	
	private void OnImgBtnExitAgain(GameObject obj)
	{
		mCurJudgeIndex = 1 ;
		mCruJudgeScoreIndex = 1 ;
		// Going again enters round 6 as a repeat challenge.
		NetSender.Instance.RequestAuditionsJoin(6,true);
	}
	
	private void OnCheckBoxItemPre(GameObject obj)
	{
		mCurJudgeIndex = 1 ;
		mCruJudgeScoreIndex = 1 ;
		// Both judge indexes are reset before asking to play a past round again.
		UIImageButton ctumpButton = obj.transform.GetComponent<UIImageButton>() ;
		// The round button's data is the RoundInfo stored in ShowRoundList.
		PageantManager.RoundInfo tInfo = (PageantManager.RoundInfo)ctumpButton.Data; 
		int nRound = tInfo.nRoundPre ;
		NetSender.Instance.RequestAuditionsJoin(nRound,true);
		// Later runway and exit requests are sent as repeat challenges from here on.
		Singleton<Globals>.Instance.MPageantManager.bChallengeagain = true ;
	}
	
	private void OnImgBtnPre(GameObject obj)
	{
		// Sends the current model id; nothing changes locally.
		NetSender.Instance.RequestSumittals(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
	}
	
	private void OnImgBtnLook(GameObject obj)
	{
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantView>(delegate(GUIPageantView View)
		{ 
			// The view data is requested once the window exists. This window and its model are
			// hidden until that window closes.
			NetSender.Instance.RequestViewPageantGirl();
			NGUITools.SetActive(base.gameObject ,false);
			NGUITools.SetActive(GCharacterCustomizeOne.gameObject,false);
			View.CloseEvent += delegate
			{
				// On close, this window and the dresser model come back, and the main GUI is
				// hidden again.
				NGUITools.SetActive(base.gameObject ,true);
				NGUITools.SetActive(GCharacterCustomizeOne.gameObject,true);
				GUIMain mGUIMain  = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(mGUIMain != null)
				{
					mGUIMain.SetVisible(false);
				}
			};
		});
	}

	private void HideBtnFrendJudge(bool bShow)
	{
		// Acts on the current judge only. Any value outside 1 to 4 does nothing.
		switch(mCurCanJudgeIndex)
		{
		case 1:
			// All five of the judge's action buttons (friend, paid, free score, share, friend
			// help) are set to the same state.
			UIImageButton mImgBtnFrendJudge1 = JudgeGameObjArray[0].transform.FindChild("ImgBtnFrend1").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnFrendJudge1.gameObject,bShow);
			
			UIImageButton mImgBtnJudge1 = JudgeGameObjArray[0].transform.FindChild("ImgBtnJudge1").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudge1.gameObject,bShow);
			
			UIImageButton mImgBtnJudScore1 = JudgeGameObjArray[0].transform.FindChild("ImgBtnJudScore1").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudScore1.gameObject,bShow);
				
			UIImageButton TFrendHelp1Share = JudgeGameObjArray[0].transform.FindChild("share_help1").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp1Share.gameObject,bShow);
				
			UIImageButton TFrendHelp1 = JudgeGameObjArray[0].transform.FindChild("friend_help1").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp1.gameObject,bShow);
			
			break;
		case 2:
			UIImageButton mImgBtnFrendJudge2 = JudgeGameObjArray[1].transform.FindChild("ImgBtnFrend2").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnFrendJudge2.gameObject,bShow);
			
			UIImageButton mImgBtnJudge2 = JudgeGameObjArray[1].transform.FindChild("ImgBtnJudge2").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudge2.gameObject,bShow);
				
			UIImageButton mImgBtnJudScore2 = JudgeGameObjArray[1].transform.FindChild("ImgBtnJudScore2").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudScore2.gameObject,bShow);
				
			UIImageButton TFrendHelp2Share = JudgeGameObjArray[1].transform.FindChild("share_help2").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp2Share.gameObject,bShow);
				
			UIImageButton TFrendHelp2 = JudgeGameObjArray[1].transform.FindChild("friend_help2").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp2.gameObject,bShow);
			
			break;
		case 3:
			UIImageButton mImgBtnFrendJudge3 = JudgeGameObjArray[2].transform.FindChild("ImgBtnFrend3").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnFrendJudge3.gameObject,bShow);
			
			UIImageButton mImgBtnJudge3 = JudgeGameObjArray[2].transform.FindChild("ImgBtnJudge3").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudge3.gameObject,bShow);
				
			UIImageButton mImgBtnJudScore3 = JudgeGameObjArray[2].transform.FindChild("ImgBtnJudScore3").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudScore3.gameObject,bShow);
				
				
			UIImageButton TFrendHelp3Share = JudgeGameObjArray[2].transform.FindChild("share_help3").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp3Share.gameObject,bShow);
				
			UIImageButton TFrendHelp3 = JudgeGameObjArray[2].transform.FindChild("friend_help3").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp3.gameObject,bShow);
			
			break;
		case 4:
			UIImageButton mImgBtnFrendJudge4 = JudgeGameObjArray[3].transform.FindChild("ImgBtnFrend4").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnFrendJudge4.gameObject,bShow);
			
			UIImageButton mImgBtnJudge4 = JudgeGameObjArray[3].transform.FindChild("ImgBtnJudge4").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudge4.gameObject,bShow);
				
			UIImageButton mImgBtnJudScore4 = JudgeGameObjArray[3].transform.FindChild("ImgBtnJudScore4").GetComponent<UIImageButton>();
			NGUITools.SetActive(mImgBtnJudScore4.gameObject,bShow);
				
			UIImageButton TFrendHelp4Share = JudgeGameObjArray[3].transform.FindChild("share_help4").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp4Share.gameObject,bShow);
				
			UIImageButton TFrendHelp4 = JudgeGameObjArray[3].transform.FindChild("friend_help4").GetComponent<UIImageButton>();
			NGUITools.SetActive(TFrendHelp4.gameObject,bShow);
			
			break;
		default:
			break;
		}
	}

	private void OnImgBtnJudge(GameObject obj)
	{
		// Only opens a confirmation dialog filled with the price; no request is sent here.
		int nMoney = Singleton<Globals>.Instance.MPageantManager.nJudgeDamond;
		
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog( delegate(GUIDialog gui)
		{
			gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
			gui.SetDialogType(EDialogType.PAGEANT_TSHOW_GOTOPAY);
			
			string sDesc = string.Empty ;
			sDesc = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14070),nMoney);
			gui.SetText(sDesc);
		},EDialogStyle.DialogOkCancel);
	}

	public void OnImgBtnPayOK(GameObject obj)
	{
		// The request uses mCurCanJudgeIndex, so it goes to the judge currently at step 2.
		int nSession =  Singleton<Globals>.Instance.MPageantManager.nSession ; 
		int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
		// Type 9 is the paid score for the current judge, matching the tag chosen in UpdateTShow.
		NetSender.Instance.RequestGoTShowExtra(nSession ,nRoundss,mCurCanJudgeIndex,9, bChallenge);
	}

	private void OnmButtonExitAward(GameObject obj)
	{
		// Back to the dresser first, then the judge-4 sound and the runway scene are removed.
		ShowWnd(2 ,null);
		if(this.AudioSourceEffect4 != null)
		{
			GameObject.Destroy(this.AudioSourceEffect4.gameObject);
		}
		// The runway scene is found by its root object's name. The handle is cleared so the next
		// UpdateTShow loads it again.
		GameObject sceneXuanmei = GameObject.Find("SceneXuanmei");
		if(sceneXuanmei != null)
		{
			GameObject.Destroy(sceneXuanmei);
			mSceneXuanmei = null;
		}
	} 

    private void OnButtonShowRules(GameObject obj)
    {
        NGUITools.SetActive(mRulesPanel.gameObject, true);
        // The panel slides from its parked spot to x = 0 over 1.25 s, keeping its z.
        TweenPosition.Begin(mRulesPanel, 1.25f, new Vector3(0, 0, mRulesPanel.transform.localPosition.z));
    }

    private void OnButtonReturn(GameObject obj)
    {
        // One handler for both return buttons, told apart by object name. Any other name does
        // nothing.
        if (obj.name == "ImgBtnRulesReturn")
        {
            NGUITools.SetActive(mRulesPanel.gameObject, true);
            // The panels are put off screen at x = ±3000 rather than hidden; the show handlers
            // tween them back to 0.
            mRulesPanel.transform.localPosition = new Vector3(-3000, 0 , mRulesPanel.transform.localPosition.z);
        }else if (obj.name == "ImgBtnRankingReturn")
        {
            NGUITools.SetActive(mRankingPanel.gameObject,true);
            mRankingPanel.transform.localPosition = new Vector3(3000,0,mRankingPanel.transform.localPosition.z);
        }
    }

    private void OnMyVoteReturn(GameObject obj)
    {
     // The my-votes panel is parked at x = -3000 but stays active.
     NGUITools.SetActive(MyVotePanel.gameObject, true);
     MyVotePanel.transform.localPosition = new Vector3(-3000, 0 , MyVotePanel.transform.localPosition.z);
    }

	/// <summary>
	/// 选美领先者排行按钮
	/// </summary>
	/// <param name="obj"></param>
    private void OnVoteCheckBox(GameObject obj)
    {
        // Unticks the friend filter, so the vote tab always reopens on the full list.
        FindFriend.isChecked = false;
        RankVoteCheckBox.isChecked = true;
        currentDataType = PageantManager.BeautyDataType.VoteRank;
        // The vote grid's grandparent and the score grid's parent are the containers being
        // switched.
        NGUITools.SetActive(VoteGrid.transform.parent.parent.gameObject, true);
        NGUITools.SetActive(ScoreGrid.transform.parent.gameObject, false);
        // The request's last argument is the data type: 1 vote, 2 score, 3 judge, 4 final, 5 my
        // votes. Page and chart type restart at 1.
        NetSender.Instance.RequestBeautySecondRank(1, 1, 0, 1);
    }

	/// <summary>
	/// 选美评分排行按钮
	/// </summary>
	/// <param name="obj"></param>
    private void OnScoreCheckBox(GameObject obj)
    {
        // Unlike the vote tab, the friend filter is left as it is.
        currentDataType = PageantManager.BeautyDataType.ScoreRank;
        NGUITools.SetActive(VoteGrid.transform.parent.parent.gameObject, false);
        NGUITools.SetActive(ScoreGrid.transform.parent.gameObject, true);
        NetSender.Instance.RequestBeautySecondRank(1, 1, 0, 2);
    }

    private void OnCheckMyVote(GameObject obj)
    {
        currentDataType = PageantManager.BeautyDataType.MyVoteRank;
        // Page 1 of my votes, full list, with 6 as the third argument.
        NetSender.Instance.RequestBeautySecondRank(1, 1, 6, 5);
    }

    private void OnFindFrendBtn(GameObject obj)
    {
        int currentPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
        // nchartType 1 lists everyone and 2 lists friends only. ischacked is set only when the box
        // is ticked.
        if (!FindFriend.isChecked)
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
        currentDataType = PageantManager.BeautyDataType.VoteRank;
        // Back to page 1 of the vote list with the new filter.
        NetSender.Instance.RequestBeautySecondRank(1, Singleton<Globals>.Instance.MPageantManager.nchartType, 0,1);
    }

    private void OnFindFrendFinalBtn(GameObject obj)
    {
        int currentPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
        // Same filter logic for the final list. It requests type 4 with 7 as the third argument.
        if (!findFrendFinal.isChecked)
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
        currentDataType = PageantManager.BeautyDataType.JueSaiRank;
        NetSender.Instance.RequestBeautySecondRank(1, Singleton<Globals>.Instance.MPageantManager.nchartType, 7, 4);
    }

    private void OnFindFrendMyVoteBtn(GameObject obj)
    {
        int currentPage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
        // Same filter logic for my votes. It requests type 5 with 6 as the third argument.
        if (!FindFrendMyVote.isChecked)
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
        currentDataType = PageantManager.BeautyDataType.MyVoteRank;
        NetSender.Instance.RequestBeautySecondRank(1, Singleton<Globals>.Instance.MPageantManager.nchartType, 6, 5);
    }


    //显示编辑页面（决赛页面排行榜）
    private void OnButtonShowRankingFinal(GameObject obj)
    {
        currentDataType = PageantManager.BeautyDataType.JueSaiRank;
        // Same request as the first final tab, without switching panels.
        NetSender.Instance.RequestBeautySecondRank(1, 1, 7,4);
    }

    //返回按钮（决赛页面排行榜）
    private void OnRankingFinalReturn(GameObject obj)
    {
        NGUITools.SetActive(RankingPanelFianl.gameObject, false);
        // Parked at x = 3000 with z fixed at -50.
        RankingPanelFianl.transform.localPosition = new Vector3(3000, 0, -50);
    }


    //编辑我的选票
    public void UpdateMyVote(rennotia.GS2C_Beauty_Second_Rank_Res res)
    {
        // Page buttons are enabled from the manager's page numbers, which every ranking view
        // shares.
        pageUpMyVote.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage > 1;
        pageDownpMyVote.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage;

        NGUITools.SetActive(mRankSelf.gameObject, false);
        string tumpString = string.Empty;
        // The grid is cleared before rows are added, so a reply replaces the page instead of
        // adding to it.
        HelpUtil.DelListInfo(MyVoteGrid.transform);
        int nMax = Singleton<Globals>.Instance.MPageantManager.RankList.Count;
        int nIndex = 0;


         // An empty result shows the "no data" marker, and the cleared grid stays empty.
         if (res.rankRecord.Count <= 0)
            {
                NGUITools.SetActive(noDataMyVote, true);
            }
            else
            {
                NGUITools.SetActive(noDataMyVote, false);
            }

		foreach (rennotia.GS2C_Beauty_Second_Rank_Res.rank tumpRankingInfo  in res.rankRecord)
        {

            int mRoleRank = tumpRankingInfo.roleRank;
            int mRoleScore = tumpRankingInfo.roleScore;
            string mRoleName = tumpRankingInfo.roleName;
            string mGirlName = tumpRankingInfo.girlName;
            long mRoleId = tumpRankingInfo.roleId;
            
             // Each record gets a mItemRank clone showing its rank with word 14092, the girl name
             // and the score.
             GameObject ItemAutionGo = Instantiate(mItemRank) as GameObject;
             ItemAutionGo.name = mItemRank.name + nIndex.ToString();
             ItemAutionGo.transform.parent = MyVoteGrid.transform;
             ItemAutionGo.transform.localPosition = new Vector3(0, 0, 0);
             ItemAutionGo.transform.localScale = Vector3.one;
             UILabel mRoleRAnkLabel = ItemAutionGo.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
             mRoleRAnkLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), mRoleRank);
             UILabel mRoleNameLabel = ItemAutionGo.transform.FindChild("LblName").GetComponent<UILabel>();
             mRoleNameLabel.text = mGirlName;
             UILabel mVotesNumLabel = ItemAutionGo.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
             mVotesNumLabel.text = mRoleScore.ToString();
			// The friend marker is hidden on rows that are not friends.
			if(tumpRankingInfo.isFriend == false)
			{
				GameObject isFriend = ItemAutionGo.transform.FindChild("isFriend").gameObject;
				NGUITools.SetActive(isFriend,false);
			}
			
             nIndex++;
        }
        // The panel stays active; it comes into view by tweening in from its off-screen spot.
        NGUITools.SetActive(MyVotePanel, true);
        MyVoteGrid.repositionNow = true;
        // Scroll reset after the new rows, so the list opens at the top.
        mDragPanelMyVoteRank.ResetPosition();

        TweenPosition.Begin(MyVotePanel, 0.8f,new Vector3(0,0,-40));

    }
    //显示当前的排行页面
    private void PageUpNormal(GameObject obj)
    {
        // If the page is already 1, the same page is asked for again instead of going below 1.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage > 0)
        {
            // At page 0 nothing is sent. At page 1 the same page is requested again.
            int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            if (pageCur > 1)
            {
                Singleton<Globals>.Instance.MPageantManager.nCurPage--;
            }
            // (int)currentDataType is sent as the data type, so the enum values must match the
            // request codes 1 to 5 used by the tab handlers.
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 0, (int)currentDataType);
        }
    }
    private void PageDownNormal(GameObject obj)
    {
        // Nothing is sent on the last page. Otherwise the page goes up before the request.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage)
        {
            Singleton<Globals>.Instance.MPageantManager.nCurPage++;
             int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 0, (int)currentDataType);
        }
    }
    /// <summary>
    /// 编辑当前的排行页面访问服务器返回
    /// </summary>
    /// <param name="res"></param>
    public void ShowRankingInfo(rennotia.GS2C_Beauty_Second_Rank_Res res)
    {
        // Buttons are enabled from the manager's page numbers, as updated for this reply.
        pageUpNormal.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage > 1;
        pageDownNormal.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage;

        currentTime = System.DateTime.Now;
        // From 10:00 to 22:59 local time the vote tab says "Today"; otherwise it shows the
        // "before" label.
        if (currentTime.Hour >= 10 && currentTime.Hour <= 22)
        {
            NGUITools.SetActive(RankVoteCheckBox.transform.FindChild("Today").gameObject, true);
            NGUITools.SetActive(RankVoteCheckBox.transform.FindChild("before").gameObject, false);
        }
        else
        {
            NGUITools.SetActive(RankVoteCheckBox.transform.FindChild("Today").gameObject, false);
            NGUITools.SetActive(RankVoteCheckBox.transform.FindChild("before").gameObject, true);
        }

        // Both grids are cleared, since a reply fills only one of them.
        HelpUtil.DelListInfo(VoteGrid.transform);
        HelpUtil.DelListInfo(ScoreGrid.transform);

		// On an empty reply these are hidden here, but the myRank branch below sets them again.
		if(res.rankRecord.Count <= 0 )
		{
            NGUITools.SetActive(mLBTiShi.gameObject, false);
            NGUITools.SetActive(mRankSelf.gameObject, false);
		}
        int nIndex = 0;

         if (res.rankRecord.Count <= 0)
            {
                NGUITools.SetActive(noDataNormal, true);
            }
            else
            {
                NGUITools.SetActive(noDataNormal, false);
            }

		foreach (rennotia.GS2C_Beauty_Second_Rank_Res.rank tumpRankingInfo  in res.rankRecord)
		{
			
            int mRoleRank = tumpRankingInfo.roleRank;
            int mRoleScore = tumpRankingInfo.roleScore;
            string mRoleName = tumpRankingInfo.roleName;
            string mGirlName = tumpRankingInfo.girlName;
            long mRoleId = tumpRankingInfo.roleId;

            GameObject ItemAutionGo = Instantiate(RankListItem) as GameObject;
            ItemAutionGo.name = RankListItem.name + nIndex.ToString();
            // dataType 1 goes to the vote grid; any other value goes to the score grid.
            ItemAutionGo.transform.parent = res.dataType == 1? VoteGrid.transform : ScoreGrid.transform;
            // Rows sit at z = -5 in their grid and the "bak" child is shown on each.
            ItemAutionGo.transform.localPosition = new Vector3(0, 0, -5);
            ItemAutionGo.transform.localScale = Vector3.one;
           GameObject bakForIdx =  ItemAutionGo.transform.FindChild("bak").gameObject;
            NGUITools.SetActive(bakForIdx, true);
			
            UILabel mRoleRAnkLabel = ItemAutionGo.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
            mRoleRAnkLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), mRoleRank);
            UILabel mRoleNameLabel = ItemAutionGo.transform.FindChild("LblName").GetComponent<UILabel>();
            // Name shows the girl, then the player name with word 14093 in brackets.
            mRoleNameLabel.text = mGirlName + "(" + mRoleName + Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093) + ")";
            UILabel mVotesNumLabel = ItemAutionGo.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
            mVotesNumLabel.text = mRoleScore.ToString();
			if(tumpRankingInfo.isFriend == false)
			{
				GameObject isFriend = ItemAutionGo.transform.FindChild("isFriend").gameObject;
				NGUITools.SetActive(isFriend,false);
			}
        }
        nIndex++;
        // myRank is null when the player is not ranked. Then the hint is shown instead of the
        // player's own row.
        if (null != res.myRank)
        {
            // The player's own row shows the plain rank number, word 14086 before the girl name,
            // and the score.
            isInRank = true;
            NGUITools.SetActive(mLBTiShi.gameObject, !isInRank);
            NGUITools.SetActive(mRankSelf.gameObject, isInRank);
            mItemRankRank.text = res.myRank.roleRank.ToString();
            string name = string.Empty;
            string d = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086);
            name = d + res.myRank.girlName;
            mItemRankName.text = name;
            mItemRankVote.text = res.myRank.roleScore.ToString();
        }
        else
        {
            isInRank = false;
            NGUITools.SetActive(mLBTiShi.gameObject, !isInRank);
            NGUITools.SetActive(mRankSelf.gameObject, isInRank);
        }


        // The ranking panel is made active, then tweened in below.
        NGUITools.SetActive(mRankingPanel, true);
        // Only data types 1 and 2 get a grid re-layout and scroll reset.
        if (res.dataType == 1)
        {
            VoteGrid.repositionNow = true;
            mDragPanelVoteRank.ResetPosition();
        }
        else if (res.dataType == 2)
        {
            ScoreGrid.repositionNow = true;
            mDragPanelScoreRank.ResetPosition();
        }
        // The panel slides to (0, 0, -50) over 0.8 s.
        TweenPosition.Begin(mRankingPanel, 0.8f, new Vector3(0, 0, -50));
    }


    /// <summary>
    /// T台的奖励以后的退出处理
    /// </summary>
    public void ExitTshow()
    {
        //返回我的界面 
         ShowWnd(2, null);

        //销毁场景
        GameObject sceneXuanmei = GameObject.Find("SceneXuanmei");
        if (sceneXuanmei != null)
        {
            GameObject.Destroy(sceneXuanmei);
            mSceneXuanmei = null;
        }
        if (this.AudioSourceEffect4 != null)
        {
            GameObject.Destroy(this.AudioSourceEffect4.gameObject);
        }
    }
	
	public void OnImgBtnPayCancle(GameObject obj)
	{
		// Closes the prompt and shows the current judge's five buttons again.
		NGUITools.SetActive(mGoTShowTiShi,false);
		HideBtnFrendJudge(true);
	}
	
	/// <summary>
	/// Determines whether this instance has go to show tishi.
	/// 弹出T台 PayTiShi 失败
	/// </summary>
	public void HideGoTShowTiShi()
	{
		// Only hides the prompt; the judges' buttons stay as they were.
		NGUITools.SetActive(mGoTShowTiShi,false);
	}
	
	private void OnImgBtnJudScore(GameObject obj)
	{
		// Moves the current judge to the opinion bubble. For judges 1 to 3 the index then goes up;
		// judge 4 stays.
		if(mCurCanJudgeIndex == 4)
		{
			SetDyJudgeIndexMap(mCurCanJudgeIndex,6);
			UpdateTShow();
		}
		else
		{
			SetDyJudgeIndexMap(mCurCanJudgeIndex,6);
			UpdateTShow();
			mCurCanJudgeIndex++;
		}
	}

	/// <summary>
	/// 奖励界面
	/// </summary>
	public void ShowAwardWnd()
	{
		// The repeat-challenge flag picks the wording: word 14026 for a first run, 14081 for a
		// repeat, each filled with rewardMoney.
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
		int nMoney = Singleton<Globals>.Instance.MPageantManager.rewardMoney ;
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
		string tumpString = string.Empty ;
		NGUITools.SetActive(mAwardchallenge,true);
		if(!bChallenge)
		{
			tumpString = string.Empty ;
			tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14026),nMoney);
		}
		else
		{
			tumpString = string.Empty ;
			tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14081),nMoney);
		}
		// The runway panel is hidden behind the award panel.
		NGUITools.SetActive(mTShow.gameObject,false);
		UILabel AwardUILable = mAwardchallenge.transform.FindChild("AwardUILable").GetComponent<UILabel>();
		AwardUILable.text = tumpString ;
		// Puts judge 4 at step 5 so Update finishes its roll-up and stops its sound.
		SetDyJudgeIndexMap(4,5);
	}

	private void OnImgBtnJudExit(GameObject obj)
	{
		// Resets the score index and goes back to the dresser without unloading the runway scene.
		mCruJudgeScoreIndex = 1;
		ShowWnd(2 ,null);
	}
	
	public void OnImgBtnOne(GameObject obj)
	{
		int nSession =  Singleton<Globals>.Instance.MPageantManager.nSession ; 
		int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
        // Type 1 request for the current judge, then an immediate redraw from the steps as they
        // stand.
        NetSender.Instance.RequestGoTShowExtra(nSession ,nRoundss,mCurCanJudgeIndex,1, bChallenge);
        UpdateTShow();
	}

	public void OnImgBtnTwo(GameObject obj)
	{
		int nSession =  Singleton<Globals>.Instance.MPageantManager.nSession ; 
		int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
		// Type 2 request for the current judge, then a redraw.
		NetSender.Instance.RequestGoTShowExtra(nSession ,nRoundss,mCurCanJudgeIndex,2, bChallenge);
        UpdateTShow();
	}
	
	private void OnImgBtnThree(GameObject obj)
	{
		int nSession =  Singleton<Globals>.Instance.MPageantManager.nSession ; 
		int nRoundss = Singleton<Globals>.Instance.MPageantManager.nRound ; 
		bool bChallenge = Singleton<Globals>.Instance.MPageantManager.bChallengeagain;
		// Type 5 request. Unlike types 1 and 2, no redraw follows.
		NetSender.Instance.RequestGoTShowExtra(nSession ,nRoundss,mCurCanJudgeIndex,5, bChallenge);
	}

	private void OnImgBtnLeave(GameObject obj)
	{
		// Shows the current judge's buttons again.
		HideBtnFrendJudge(true);
	}

	private void OnImgBtnGoPaySure(GameObject obj)
	{
            // The round number is what is sent to buy more runs.
            int nSession = Singleton<Globals>.Instance.MPageantManager.nRound;
            NetSender.Instance.RequestBeautyBuyTcount(nSession);
	}
	
	private void OnImgBtnWaitSure(GameObject obj)
	{
		// Only closes the purchase prompt.
		NGUITools.SetActive(mGoTiShi.gameObject,false);
	}
	
	void OnGirlSelectEvent(long girlID)
	{
		// The invite slot closes and the picked girl becomes the model before the dresser is
		// redrawn.
		NGUITools.SetActive(mGirlInviteSlot.gameObject, false);
		Singleton<Globals>.Instance.MPageantManager.nCurModelID = girlID;
		ShowWnd(2);
	}
	
	/// <summary>
	/// Hides the remain time.
	/// </summary>
	/// <param name="bShow">If set to <c>true</c> b show.</param>
	private void HideRemainTime(bool bShow)
	{
		// The heading comes from word 14076 for the count and 14075 for the timer.
		string tumpString = string.Empty ;
		// true shows the run count and hides the timer; false does the opposite.
		if(bShow)
		{
			NGUITools.SetActive(mLabelTimeCount.gameObject,false);
			NGUITools.SetActive(mLabelTimeCountVal.gameObject,false);
			NGUITools.SetActive(mLabelCount.gameObject,true);
			NGUITools.SetActive(mSpriteCount.gameObject,true);
			tumpString = string.Empty;
			tumpString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14076);
			mLabelCount.text = tumpString;
		}
		else
		{
			NGUITools.SetActive(mLabelCount.gameObject,false);
			NGUITools.SetActive(mSpriteCount.gameObject,false);
			NGUITools.SetActive(mLabelTimeCount.gameObject,true);
			NGUITools.SetActive(mLabelTimeCountVal.gameObject,true);
			tumpString = string.Empty;
			tumpString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14075);
			mLabelTimeCount.text = tumpString ;
		}
	}
	
	private void DisplayDialogue(int index)
	{
		// The bubble is shown, then its closing hook is set.
		NGUITools.SetActive(DialogueObj[index],true);
		// Each dialogue object needs at least two TweenScale components. When the second one
		// finishes, it hides the bubble, rewinds both tweens and moves the show on.
		TweenScale[] ts  = DialogueObj[index].transform.GetComponents<TweenScale>();
		//第二套的动画播放完成的时候隐藏

		ts[1].onFinished = delegate(UITweener tween)
		{
			// Each call replaces onFinished with a closure over this index, so the hook always
			// acts on the bubble shown last.
			NGUITools.SetActive(DialogueObj[index],false);
			// Both tweens are reset and started forward again, then the redraw moves the judge to
			// his next stored step.
			ts[0].Reset();
			ts[0].Play(true);
		   ts[1].Reset();
		   ts[1].Play(true);
			UpdateTShow();
		};
	}

    /// <summary>
    /// 选美排行按钮（决赛页面的第一个按钮）
    /// </summary>
    /// <param name="obj"></param>
    private void OnCheckBoxJueSaiFinal(GameObject obj)
    {
        // Unticks the final friend filter and shows only the final-list panel.
        findFrendFinal.isChecked = false;
        NGUITools.SetActive(JueSaiPanelFinal, true);
        NGUITools.SetActive(ScorePanelFinal, false);
        NGUITools.SetActive(JudgeRankPanelFinal, false);
        findFrendFinal.isChecked = false;
        currentDataType = PageantManager.BeautyDataType.JueSaiRank;
        // Page 1 of the final list (type 4), full chart.
        NetSender.Instance.RequestBeautySecondRank(1, 1, 7, 4);
    }
    /// <summary>
    /// 选美排行选手得分按钮（决赛页面的第二个按钮）
    /// </summary>
    /// <param name="obj"></param>
    private void OnCheckBoxScoreFinal(GameObject obj)
    {
        // Shows only the score panel and requests type 2 with 7 as the third argument.
        NGUITools.SetActive(JueSaiPanelFinal, false);
        NGUITools.SetActive(ScorePanelFinal, true);
        NGUITools.SetActive(JudgeRankPanelFinal, false);
        currentDataType = PageantManager.BeautyDataType.ScoreRank;
        NetSender.Instance.RequestBeautySecondRank(1, 1, 7, 2);
    }
    /// <summary>
    /// 选美排行领导评分按钮（决赛页面的第三个按钮）
    /// </summary>
    /// <param name="obj"></param>
    private void OnCheckBoxJudgeRankFinal(GameObject obj)
    {

        // Shows only the judge panel and requests type 3.
        NGUITools.SetActive(JueSaiPanelFinal, false);
        NGUITools.SetActive(ScorePanelFinal, false);
        NGUITools.SetActive(JudgeRankPanelFinal, true);
        currentDataType = PageantManager.BeautyDataType.JudgeRank;
        NetSender.Instance.RequestBeautySecondRank(1, 1, 7, 3);
    }


    //编辑当前的决赛排行榜
    public void UpdateRankingFinal( rennotia.GS2C_Beauty_Second_Rank_Res res)
    {
        // Same paging rule as the other lists.
        pageUpFinal.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage > 1;
        pageDownFinal.isEnabled = Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage;

        currentTime = System.DateTime.Now;
        System.DayOfWeek mydate = currentTime.DayOfWeek;
        int weekDay = System.Convert.ToInt32(mydate);
        
        NGUITools.SetActive(mRankSelf.gameObject, false);
        string tumpString = string.Empty;

        // All three final grids are cleared, since a reply fills only one.
        HelpUtil.DelListInfo(JueSaiGridFinal.transform);
        HelpUtil.DelListInfo(ScoreGridFinal.transform);
        HelpUtil.DelListInfo(JudgeRankGridFinal.transform);
        int nMax = Singleton<Globals>.Instance.MPageantManager.RankList.Count;
        NGUITools.SetActive(mLBTiShi.gameObject, true);
        NGUITools.SetActive(mRankSelf.gameObject, false);
        int nIndex = 0;

         if (res.rankRecord.Count <= 0)
            {
                NGUITools.SetActive(noDataFinal, true);
            }
            else
            {
                NGUITools.SetActive(noDataFinal, false);
            }


		foreach (rennotia.GS2C_Beauty_Second_Rank_Res.rank tumpRankingInfo  in res.rankRecord)
        {

            int mRoleRank = tumpRankingInfo.roleRank;
            int mRoleScore = tumpRankingInfo.roleScore;
            string mRoleName = tumpRankingInfo.roleName;
            string mGirlName = tumpRankingInfo.girlName;
            long mRoleId = tumpRankingInfo.roleId;

            GameObject ItemAutionGo = Instantiate(mItemRank) as GameObject;
            ItemAutionGo.name = mItemRank.name + nIndex.ToString();
            // dataType 4 goes to the final grid and 2 to the score grid. Anything else goes to the
            // judge grid.
            ItemAutionGo.transform.parent = res.dataType == 4?JueSaiGridFinal.transform: (res.dataType == 2? ScoreGridFinal.transform : JudgeRankGridFinal.transform);
            ItemAutionGo.transform.localPosition = new Vector3(0, 0, 0);
            ItemAutionGo.transform.localScale = Vector3.one;


            // Rows carry their rank through word 14092, the same format as the player's own rank
            // below.
            UICheckbox mCheckBox = ItemAutionGo.transform.GetComponent<UICheckbox>();
            UILabel mRoleRAnkLabel = ItemAutionGo.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
            mRoleRAnkLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), mRoleRank);
            // Judge ranking (3) lists player names only. The others show the girl's name with the
            // player's name in brackets.
            if (res.dataType == 3)
            {
                // Judge ranking lists the player name alone.
                UILabel mRoleNameLabel = ItemAutionGo.transform.FindChild("LblName").GetComponent<UILabel>();
                mRoleNameLabel.text = mRoleName;
            }
            else
            {
                UILabel mRoleNameLabel = ItemAutionGo.transform.FindChild("LblName").GetComponent<UILabel>();
                mRoleNameLabel.text = mGirlName + "(" + mRoleName + Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093) + ")";
            }
            UILabel mVotesNumLabel = ItemAutionGo.transform.FindChild("LblVotesNum").GetComponent<UILabel>();

            if (res.dataType == 4)
            {
                mVotesNumLabel.text = mRoleScore.ToString();
            }
            else
            {
                mVotesNumLabel.text = mRoleScore.ToString();
            }
			
			// The friend marker is hidden on rows that are not friends.
			if(tumpRankingInfo.isFriend == false)
			{
				GameObject isFriend = ItemAutionGo.transform.FindChild("isFriend").gameObject;
				NGUITools.SetActive(isFriend,false);
			}
			
            nIndex++;
        }

        if (null != res.myRank)
        {
            // The player's own final row replaces the hint when myRank is present.
            NGUITools.SetActive(mLBTiShiFinal.gameObject, false);
            NGUITools.SetActive(mRankSelfFinal.gameObject, true);
            tumpString = string.Empty;
            // Unlike ShowRankingInfo, the player's own rank here goes through word 14092, as the
            // rows do.
            tumpString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), res.myRank.roleRank);
            mItemRankFianlRank.text = tumpString;
            tumpString = string.Empty;
            if (res.dataType == 3)
            {
                mItemRankFianlName.text = res.myRank.roleName;
            }
            else
            {
                string mItemRanName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086);
                mItemRankFianlName.text = mItemRanName + res.myRank.girlName;
            }
            mItemRankFianlVote.text = res.myRank.roleScore.ToString();
        }
        else
        {
            NGUITools.SetActive(mLBTiShiFinal.gameObject, true);
            NGUITools.SetActive(mRankSelfFinal.gameObject, false);
        }
        NGUITools.SetActive(RankingPanelFianl, true);
        // Only the grid for this reply's type is re-laid out and scrolled to the top.
        if (res.dataType == 4)
        {
            JueSaiGridFinal.repositionNow = true;
            mDragPanelVoteRankFinal.ResetPosition();
        }
        else if (res.dataType == 2)
        {
            ScoreGridFinal.repositionNow = true;
            mDragPanelScoreRankFinal.ResetPosition();
        }
        else if (res.dataType == 3)
        {
            JudgeRankGridFinal.repositionNow = true;
            mDragPanelJudgeRankFinal.ResetPosition();
        }

        // The final panel slides to (0, 0, -40) over 0.8 s.
        TweenPosition.Begin(RankingPanelFianl,0.8f,new Vector3(0,0,-40));
        
    }

    //编辑我的排行页面
    private void PageUpFinal(GameObject obj)
    {
        // Same bounds as PageUpNormal: page 0 sends nothing, and page 1 asks for page 1 again.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage > 0)
        {
            int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            if (pageCur > 1)
            {
                Singleton<Globals>.Instance.MPageantManager.nCurPage--;
            }
            // Final-stage pages are requested with 7, like the final tab handlers.
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 7, (int)currentDataType);
        }
    }
    private void PageDownFinal(GameObject obj)
    {
        // Goes forward only while below nTotalpage, with the current final tab's type.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage)
        {
            Singleton<Globals>.Instance.MPageantManager.nCurPage++;
            int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 7, (int)currentDataType);
        }
    }
    /// <summary>
    /// 编辑我的选票向上翻页。
    /// </summary>
    /// <param name="obj"></param>
    private void PageUpMyVote(GameObject obj)
    {
        // Same bounds as the other page-up handlers, for the my-votes list.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage > 0)
        {
            int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            if (pageCur > 1)
            {
                Singleton<Globals>.Instance.MPageantManager.nCurPage--;
            }
            // My-vote pages are requested with 6, like OnCheckMyVote.
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 6, (int)currentDataType);
        }
    }
    private void PageDownMyVote(GameObject obj)
    {
        // Goes forward only while below nTotalpage, sending 6 as the third argument.
        if (Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage)
        {
            Singleton<Globals>.Instance.MPageantManager.nCurPage++;
            int pageCur = Singleton<Globals>.Instance.MPageantManager.nCurPage;
            int MaxPage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage, Singleton<Globals>.Instance.MPageantManager.nchartType, 6, (int)currentDataType);
        }
    }
}
