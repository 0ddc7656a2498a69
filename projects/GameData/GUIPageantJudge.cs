/*
 * Drives a head-to-head voting screen with a ranking panel for the player's votes. Awake loads the
 * "SceneXuanmei" scene additively, and Start switches rendering to the task camera and wires the
 * buttons. ShowWnd resets to the first pair, and updateShowRolePair builds both characters from
 * the PageantManager pair lists at nCurStage. Update turns clicks on either character into a
 * selection, the vote button sends it, and the server's reply reaches ReFreshVoteNumWhenSuccess
 * (animation) or ReFreshVoteNumWhenFail (paid-vote dialog). isVote blocks new selections while a
 * request or dialog is pending, and paging state lives on the shared PageantManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using rennotia;

public class GUIPageantJudge : GUIWindowForm {

    /// <summary>
    /// Character model on the left; updateShowRolePair rebuilds it for each pair and OnDestroy
    /// destroys it along with the window.
    /// </summary>
    public CharacterCustomizeOne GCharacterCustomizeOneLeft;
    public CharacterCustomizeOne GCharacterCustomizeOneRight;

    public UIImageButton mImgBtnExit;
    public UIImageButton mImgBtnReturn;
    public UIImageButton mImgBtnNext; 

    public UIImageButton mImgBtnRules;
    public UIImageButton mImgBtnRulesReturn;
    public UIImageButton mImgBtnVote;
    public UILabel LblVote;

    public UIImageButton mImgBtnRule;

    public UILabel mLabelTimeVal;           //排序活动剩余时间
    public UILabel mLabelTime;              //剩余时间
    public UILabel mLabelDay;               //天数
    public UILabel mLabelTitle;             //标题,如：第1次预赛
    public UILabel mLabelDesc;              //选择了谁的提示
    public UILabel mLabelAwardDesc;              //获奖内容

    public GameObject mAwardChallenge;      //赛中排行按钮
    public GameObject mVoteFlagEnd;         //左边美女得票 终局
    public GameObject mVoteFlagEndRight;         //右边美女得票 终局
    public UILabel mLBLeftName;						//左边名字
    public UILabel mRightName; 					//对右边名字

    public TimeRefresh GTimeRefresh; //计时器
    private long mCurUpdateTimeAu = 0;    //当前刷新1次所经过的时间

    /// <summary>
    /// Index into both PairListLeft and PairListRight. ShowWnd resets it to 0, and OnImgBtnNext
    /// advances it only while the next index is valid in both lists.
    /// </summary>
    private int nCurStage = 0;  //当前轮次
    private int nCurStep = 0;  //当前显示到第一张图还是第二张图呢
    /// <summary>
    /// 0 means no side picked, 1 means left and 2 means right. UpdateInfo uses it to choose which
    /// side plays the vote animation, and only ShowWnd resets it.
    /// </summary>
    private int nCurClick = 0; //当前点击了左边还是右边
    /// <summary>
    /// Vote count plus one, recorded by CreatPayDialog when it prices a paid vote.
    /// </summary>
    private int CurrentVoteNum = 0;

    public GameObject TotalAward;

    public UILabel TotalAwardLabel;
    public UIImageButton AwardExitBtn;

    public GameObject GirlLeftVote;  //左边的动画
    public UILabel GirlLeftVoteLabel;

    public GameObject GirlRightVote; //右边的动画
    public UILabel GirlRightVoteLabel;

    public GameObject AddVote; //增加的人气值
    public UILabel AddVoteLabel;

    /// <summary>
    /// Number shown on the vote label. A click sets it from the contestant's score, and a server
    /// reply overwrites it with VoteNum + 1.
    /// </summary>
    private int mCurrentVote = 0;

    /// <summary>
    /// Each amount passed to ShowJudgeAward is stored here. Start clears the list and
    /// ReturnTotalReward sums it.
    /// </summary>
    private List<int> RewardList = new List<int>();

    #region 查看我的得票
    public UIImageButton ShowMyVote;    //点击打开打开“我的得票”面板
    public UICheckbox FindFrend;        //好友选择框
    public GameObject MyVotePanel;      //“我的得票”面板
    public UIImageButton ShowMyVoteReturn;  //返回按钮
    #endregion

    public GameObject mRulesPanel;

    //投票成功后刷新票数
    public void ReFreshVoteNumWhenSuccess(int VoteNum)
    {
        // Clearing the flag lets Update accept character clicks again before the animation runs.
        isVote = false;
        // The label shows one more than the server count; a reported 7 displays as 8.
        mCurrentVote = VoteNum + 1;
        UpdateInfo();
    }

    //投票失败后刷新票数，弹出付费投票对话框
    public void ReFreshVoteNumWhenFail(int VoteNum)
    {
        isVote = false;
        mCurrentVote = VoteNum + 1;
        // CreatPayDialog sets isVote back to true, so clicks stay blocked until the dialog is
        // cancelled or the money check fails.
        CreatPayDialog(VoteNum);
    }

	/// <summary>
	/// True from the moment a vote request or pay dialog starts until a reply, a cancel or a failed
	/// money check. While it is set, Update ignores mouse clicks.
	/// </summary>
	private bool isVote = false;  //是否在投票
	public bool IsVote
	{
		set
		{
            isVote = value;
		}
	}

    protected override void Awake()
    {
        // Skipped outside play mode, so nothing loads in the editor.
        if (!Application.isPlaying)
            return;

        // Without a GUI manager the base Awake and the scene load are both skipped.
        if (null == Globals.Instance.MGUIManager)
            return;

        base.Awake();
        this.enabled = true;


        // Loading additively keeps this UI alive. The scene's root is later found by the name
        // "SceneXuanmei" and destroyed on exit, return or award close.
        StartCoroutine(DoLoadScene("SceneXuanmei"));
    }

    System.Collections.IEnumerator DoLoadScene(string levelName)
    {
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);

        // Polls once per frame until the load completes.
        while (ao.isDone == false)
        {
            yield return null;
        }
    }

    public override void InitializeGUI()
    {
        // The _mIsLoaded guard makes the setup run only once per window.
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100.0f);
        // The countdown starts from the manager's remaining time.
        this.setRefreshTime(Globals.Instance.MPageantManager.LRemainingTime);
        // Turns building colliders off while the window is open; OnDestroy turns them back on.
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);

    }//刷新时间

    public void setRefreshTime(long refreshTime)
    {
        GTimeRefresh.setRefreshTimeLength(refreshTime);
    }

    //查看我的排名
    void OnCheckMyVote(GameObject obj)
    {
        // Records which ranking the next response belongs to.
        currentDataType = PageantManager.BeautyDataType.MyVoteRank;

        // Always asks for page 1 of chart type 1, whatever the friend checkbox shows.
        NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 5);
    }

    //查看我的排名返回按钮
    void OnMyVoteReturn(GameObject obj)
    {
        NGUITools.SetActive(MyVotePanel, false);
        // Slides the panel off to x = -3000, the same spot the rules panel uses when hidden.
        TweenPosition.Begin(MyVotePanel, 1.25f, new Vector3(-3000, 0, mRulesPanel.transform.localPosition.z));
    }

    /// <summary>
    /// 查看排行榜里，好友和全部的切换
    /// </summary>
    /// <param name="obj"></param>
    void OnFindFrendMyVoteBtn(GameObject obj)
    {
        int nPage = Globals.Instance.MPageantManager.nCurPage;
        // Unchecked selects chart type 1 (all players) and checked selects type 2 (friends). The
        // choice is kept on the manager so the paging calls reuse it.
        if (FindFrend.isChecked==false)
        {
            Globals.Instance.MPageantManager.nchartType=1; //非好友
            Globals.Instance. MPageantManager.chackstate =false;
        }
        else
        {
            Globals.Instance.MPageantManager.nchartType = 2;  //好友
            Globals.Instance.MPageantManager.ischacked = true;
            Globals.Instance.MPageantManager.chackstate = true;
        }
        // Each switch reloads the list from page 1 with the selected chart type.
        NetSender.Instance.RequestBeautySecondRank(1, Globals.Instance.MPageantManager.nchartType, 8, 5);
    }
	// Update is called once per frame
	void Update () {

		// Reacts only to a left mouse press, and only while no vote is pending.
		if(isVote == false && Input.GetMouseButtonDown(0))
		{
            // Uses the task camera, the one Start enables for this screen, to build the pick ray.
            Camera cam = Globals.Instance.MSceneManager.mTaskCamera;
			Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			
			if(Physics.Raycast(ray,out hit))
			{
				// Picks a side by the name of the hit collider; hits on any other collider are
				// ignored.
				if(hit.collider.name == "CharacterCustomizeLeft")
				{
                    // A marker is created only when this side has none. Creating it destroys the
                    // other side's marker, so at most one side is marked.
                    if (Eff_ChooseRoleLeft == null)
                    {
                        GameObject prefab = Resources.Load("3DEffectRes/Prefabs/EFF_JJC_paopao", typeof(GameObject)) as GameObject;
                        GameObject go = Instantiate(prefab) as GameObject;
                        go.transform.parent = GCharacterCustomizeOneLeft.transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        Eff_ChooseRoleLeft = go;
                        Destroy(Eff_ChooseRoleRight);
                        Eff_ChooseRoleRight = null;
                    }                    
                    // The selection is the contestant at the current stage: its role ID becomes
                    // the vote target and its score goes to the vote label.
                    long roleId = Globals.Instance.MPageantManager.PairListLeft[nCurStage].nRoleID;
                    mCurrentVote = Globals.Instance.MPageantManager.PairListLeft[nCurStage].score;
                    currentRoleId = roleId;
                    nCurStep = 1;
                    // Tells UpdateInfo to animate the left side after a successful vote.
                    nCurClick = 1;
				}
				else if(hit.collider.name == "CharacterCustomizeRight")
				{
                    if (Eff_ChooseRoleRight == null)
                    {
                        GameObject prefab = Resources.Load("3DEffectRes/Prefabs/EFF_JJC_paopao", typeof(GameObject)) as GameObject;
                        GameObject go = Instantiate(prefab) as GameObject;
                        go.transform.parent = GCharacterCustomizeOneRight.transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        Eff_ChooseRoleRight = go;
                        Destroy(Eff_ChooseRoleLeft);
                        Eff_ChooseRoleLeft = null;
                    }                    
                    long roleId = Globals.Instance.MPageantManager.PairListRight[nCurStage].nRoleID;
                    mCurrentVote = Globals.Instance.MPageantManager.PairListLeft[nCurStage].score;
                    currentRoleId = roleId; 
                    nCurStep = 1;
                    // Tells UpdateInfo to animate the right side after a successful vote.
                    nCurClick = 2;
				}
			}
		}
	}

    /// <summary>
    /// 显示奖励
    /// </summary>
    /// <param name="nReward"></param>
    public void ShowJudgeAward(int nReward)
    {
        // The amount is added before formatting so the settlement total includes it.
        RewardList.Add(nReward);
        // Word text 14019 is used as a format string, with the reward amount filled in.
        string sReward = string.Format(Globals.Instance.MDataTableManager.GetWordText(14019), nReward);
        mLabelAwardDesc.text = sReward;
    }

    //点击预赛结算时的方法
    public void ReviewConcluded()
    {
        // Only the first call fills the label; once the panel is active, later calls change
        // nothing.
        if (!NGUITools.GetActive(TotalAward))
        {
            NGUITools.SetActive(TotalAward, true);
            NGUITools.SetActive(TotalAwardLabel.gameObject, true);

            // The label shows the sum of every recorded reward followed by word text 14131.
            TotalAwardLabel.text = ReturnTotalReward() + Globals.Instance.MDataTableManager.GetWordText(14131);
        }

    }
    /// <summary>
    /// Selection marker effects, one per side. Update keeps at most one of them alive.
    /// </summary>
    Object Eff_ChooseRoleLeft;
    Object Eff_ChooseRoleRight;
    /// <summary>
    /// The role to vote for; 0 means nothing is selected, and OnImgBtnVote refuses to vote then.
    /// </summary>
    private long currentRoleId;
    private bool isPay = false;
	void Start () {
        base.Start();
        // Rewards from an earlier session are discarded when the window starts.
        RewardList.Clear();

        NGUITools.SetActive(TotalAward, false);
        // The task camera renders to the screen and the main camera is switched off; OnDestroy
        // reverses both.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Globals.Instance.MSceneManager.mMainCamera.enabled = false;

		UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;

        UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;
		UIEventListener.Get(mImgBtnVote.gameObject).onClick += OnImgBtnVote;
        UIEventListener.Get(mImgBtnNext.gameObject).onClick += OnImgBtnNext;
        UIEventListener.Get(mImgBtnRules.gameObject).onClick += OnButtonShowRules;
        UIEventListener.Get(mImgBtnRulesReturn.gameObject).onClick += OnButtonShowRulesReturn;

        #region 查看“我的得票” 订阅按键事件
        UIEventListener.Get(ShowMyVote.gameObject).onClick += OnCheckMyVote;
        UIEventListener.Get(ShowMyVoteReturn.gameObject).onClick += OnMyVoteReturn;

        // Assigned with = rather than +=, so these replace any handlers already on those
        // listeners.
        UIEventListener.Get(pageUpMyVote.gameObject).onClick = PageUpMyVote;
        UIEventListener.Get(pageDownpMyVote.gameObject).onClick = PageDownMyVote;
        #endregion

        // Closing the award panel removes the loaded scene and the window, the same as the exit
        // button.
        UIEventListener.Get(AwardExitBtn.gameObject).onClick += (GameObject go) => 
        {
            GameObject obj = GameObject.Find("SceneXuanmei");
            Destroy(obj);
            base.Close();
        };
	}

    protected override void OnDestroy()
    {
        base.OnDestroy();

        if (GCharacterCustomizeOneLeft != null)
        {
            Destroy(GCharacterCustomizeOneLeft.gameObject);
        }

        if (GCharacterCustomizeOneRight)
        {
            Destroy(GCharacterCustomizeOneRight.gameObject);
        }
        // Restores the main camera and building colliders that Start and InitializeGUI changed.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mMainCamera.enabled = true;
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
    }

    void OnImgBtnExit(GameObject obj)
    {
        // GameObject.Find locates the additively loaded scene root by name before it is destroyed.
        GameObject parentOBJ = GameObject.Find("SceneXuanmei");
        Destroy(parentOBJ);
        base.Close();
    }

    void OnButtonShowRules(GameObject obj)
    {
        NGUITools.SetActive(mRulesPanel.gameObject, true);
        TweenPosition.Begin(mRulesPanel, 1.25f, new Vector3(0, 0, mRulesPanel.transform.localPosition.z));
    }

    void OnButtonShowRulesReturn(GameObject obj)
    {
        NGUITools.SetActive(mRulesPanel.gameObject, false);
        TweenPosition.Begin(mRulesPanel, 1.25f, new Vector3(-3000, 0, mRulesPanel.transform.localPosition.z));
    }

    void OnImgBtnNext(GameObject obj)
    {
        // Removes both selection markers before the next pair is shown.
        if (Eff_ChooseRoleLeft != null)
        {
            Destroy(Eff_ChooseRoleLeft);
        }
        if (Eff_ChooseRoleRight != null)
        {
            Destroy(Eff_ChooseRoleRight);
        }
        // With 3 pairs and nCurStage 2, time is 3, which reaches the count, so a tip appears and
        // the stage stays put.
        int time = nCurStage + 1;
        if (time >= Globals.Instance.MPageantManager.PairListLeft.Count || time >= Globals.Instance.MPageantManager.PairListRight.Count)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(14156), 3.0f);
            return;
        }
        ++nCurStage;
        // Clears the selection, so the next vote needs a new click on a character.
        currentRoleId = 0;
        updateShowRolePair();
    }

    void OnImgBtnReturn(GameObject obj)
    {
        GameObject parentOBJ = GameObject.Find("SceneXuanmei");
        Destroy(parentOBJ);
        // Destroys the scene and asks the server for pageant data; this method does not call Close
        // itself.
        NetSender.Instance.RequestPageant();
    }

    void OnImgBtnVote(GameObject obj)
    {
        // Without a selected role the player gets a tip and no request is sent.
        if (currentRoleId == 0)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(14016), 3.0f);
            return;
        }

        // Blocks character clicks until the server reply clears the flag.
        isVote = true;
        GUIRadarScan.Show();
        // false asks for a normal vote; the confirm button of the pay dialog sends the same
        // request with true.
        NetSender.Instance.RequestBeautyThirdVote(currentRoleId,false);
    }

    public void CreatPayDialog(int voteNum)
    {
        isVote = true;
        // The cost grows by 20 per vote: voteNum 4 gives CurrentVoteNum 5, createCount 2 and money
        // 2 * 20 + 280 = 320, while voteNum 2 costs 280.
        CurrentVoteNum = voteNum + 1;
        int createCount = CurrentVoteNum - 3;
        int money = createCount * 20 + 280;

        // If the player can't afford it, an error tip is shown, isVote is cleared and no dialog
        // opens.
        if (Globals.Instance.MGameDataManager.MActorData.WealthData.Money < money)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(20006);
            isVote = false;
            return;
        }

        Globals.Instance.MGUIManager.CreateGUIDialog((GUIDialog gui) =>
        {
			gui.SetTextAnchor(ETextAnchor.MiddleLeft,false);
            gui.SetDialogType(EDialogType.Nothing, new object[] { this });
            // Cancel clears isVote. Confirm leaves it set until the paid vote's reply arrives.
            gui.CancelEvent += new GUIDialog.OnCancelEvent(() => { isVote = false; });
            string sCost = string.Format(Globals.Instance.MDataTableManager.GetWordText(14155), money);
            gui.SetText(sCost);
        }, EDialogStyle.DialogOkCancel, () =>
        {
            GUIRadarScan.Show();
            NetSender.Instance.RequestBeautyThirdVote(currentRoleId, true);
        });

    }

    public void ShowWnd()
    {
        long serverTime = Globals.Instance.MPageantManager.LRemainingTime;
        mCurUpdateTimeAu = serverTime;
        // Returns to the first pair with no side picked; both pair lists need at least one entry.
        nCurStage = 0;
        nCurStep = 0;
        nCurClick = 0;
        updateShowRolePair();
    }
    
    public void updateShowRolePair()
    {
        //选角数据库
        //得到模型id
        PageantManager.ClentContestant leftRole = new PageantManager.ClentContestant ();
        // The same stage index selects the left and right contestant.
        leftRole = Globals.Instance.MPageantManager.PairListLeft[nCurStage];
        PageantManager.ClentContestant rightRole = Globals.Instance.MPageantManager.PairListRight[nCurStage];

        //设置角色属性
        bool isActorLeft = false;
        // Flags whether the contestant is the player, and that flag is passed to the model
        // builder.
        if (leftRole.nRoleID == Globals.Instance.MGameDataManager.MActorData.PlayerID)
        {
            isActorLeft = true;
        }
        GCharacterCustomizeOneLeft.generageCharacterFormServerLogicID(leftRole.nGirlID, leftRole.nListItem, isActorLeft);

        string nameRole = Globals.Instance.MDataTableManager.GetWordText(14093);
        mLBLeftName.text = leftRole.strRoleName + nameRole;
        mRightName.text = rightRole.strRoleName + nameRole;

        // The girl ID is mapped to a prefab name, and the animation controller used is that name
        // plus "_Clothes".
        WarshipConfig mWarshipConfig = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string prefabNameLeft = mWarshipConfig.GetgirlobjectByID(leftRole.nGirlID);
        GCharacterCustomizeOneLeft.changeCharacterAnimationController(prefabNameLeft + "_Clothes");

        bool isActorRight = false;
        if (rightRole.nRoleID == Globals.Instance.MGameDataManager.MActorData.PlayerID)
        {
            isActorRight = true;
        }

        GCharacterCustomizeOneRight.generageCharacterFormServerLogicID(rightRole.nGirlID, rightRole.nListItem, isActorRight);
        string prefabNameRight = mWarshipConfig.GetgirlobjectByID(rightRole.nGirlID);
        GCharacterCustomizeOneRight.changeCharacterAnimationController(prefabNameRight + "_Clothes");
    }

    private void UpdateInfo()
    {
        // Hides both end-of-round vote flags before any animation starts.
        NGUITools.SetActive(mVoteFlagEnd, false);
        NGUITools.SetActive(mVoteFlagEndRight, false);
        // The side comes from the last click; with nCurClick 0 nothing is played.
        if (nCurClick == 1)
        {
            GameObject prefab = Resources.Load("3DEffectRes/Prefabs/Eff_PageantChoose", typeof(GameObject)) as GameObject;
            GameObject go = Instantiate(prefab) as GameObject;
            go.transform.parent = GCharacterCustomizeOneLeft.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            ParticleSystem ps = go.transform.GetComponent<ParticleSystem>();
            // The choose effect is destroyed once its particle system's duration has elapsed.
            Destroy(go.gameObject, ps.duration);


            NGUITools.SetActive(AddVote, true);
            // The count label is set before its object appears, so the pop-up already shows the
            // new value.
            GirlLeftVoteLabel.text = mCurrentVote.ToString();

            // The +vote badge rises from y -400 to 0 in 0.8 s at x -570. When it finishes, the
            // badge hides and the left vote pops from scale 0.3 to 1 in 0.6 s with a bounce, then
            // hides.
            AddVote.transform.localPosition = new Vector3(-570f, -400f, 0);
            TweenPosition tp = TweenPosition.Begin(AddVote, 0.8f, new Vector3(-570f, 0, 0));
            tp.onFinished += delegate(UITweener tween) 
            {
                NGUITools.SetActive(AddVote, false);
                NGUITools.SetActive(GirlLeftVote, true);
                GirlLeftVote.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                TweenScale ts = TweenScale.Begin(GirlLeftVote, 0.6f, Vector3.one);
                ts.method = UITweener.Method.BounceIn;
                ts.style = UITweener.Style.Once;
                ts.onFinished = delegate(UITweener tw) { NGUITools.SetActive(GirlLeftVote, false); };
            };
            
        }
        else if (nCurClick == 2)
        {
            GameObject prefab = Resources.Load("3DEffectRes/Prefabs/Eff_PageantChoose", typeof(GameObject)) as GameObject;
            GameObject go = Instantiate(prefab) as GameObject;
            go.transform.parent = GCharacterCustomizeOneRight.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            ParticleSystem ps = go.transform.GetComponent<ParticleSystem>();
            Destroy(go.gameObject, ps.duration);

            NGUITools.SetActive(AddVote, true);
            GirlRightVoteLabel.text = mCurrentVote.ToString();

            // Mirror of the left branch at x 570, using the right vote objects.
            AddVote.transform.localPosition = new Vector3(570f,-400f,0);
            TweenPosition tp = TweenPosition.Begin(AddVote, 0.8f, new Vector3(570f, 0, 0));
            tp.onFinished += delegate(UITweener tween) {
                NGUITools.SetActive(AddVote, false);
                NGUITools.SetActive(GirlRightVote, true);
                GirlRightVote.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                TweenScale ts = TweenScale.Begin(GirlRightVote, 0.6f, Vector3.one);
                ts.method = UITweener.Method.BounceIn;
                ts.style = UITweener.Style.Once;
                ts.onFinished = delegate(UITweener tw) { NGUITools.SetActive(GirlRightVote, false); };
            };
        }
		
    }

    /// <summary>
    /// 返回总奖励
    /// </summary>
    private int ReturnTotalReward()
    {
        // Adds every recorded reward; an empty list returns 0.
        int TotalReward = 0;

        foreach(int award in RewardList)
        {
            TotalReward += award;
        }
        return TotalReward;
    }

    #region “我的得票”查看界面函数

    PageantManager.BeautyDataType currentDataType;
    public void UpdateMyVote(GS2C_Beauty_Second_Rank_Res res)
    {
        // Enables the page buttons from the shared page bounds: on page 1 of 3, up is off and down
        // is on.
        pageUpMyVote.isEnabled = Globals.Instance.MPageantManager.nCurPage > 1;
        pageDownpMyVote.isEnabled = Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage;
        string sQuan = string.Empty;
        // Removes the previous page's rows before the new ones are added.
        HelpUtil.DelListInfo(MyVoteGrid.transform);
        int nRecordCount = Globals.Instance.MPageantManager.RankList.Count;
        int nRankingNum = 0; //排名
        // The no-data marker shows only when the response has no records.
        if (res.rankRecord.Count <= 0)
        {
            NGUITools.SetActive(noData, true);
        }
        else
        {
            NGUITools.SetActive(noData, false);
        }
        foreach (GS2C_Beauty_Second_Rank_Res.rank rank_node in res.rankRecord)
        {
            int nRoleRank = rank_node.roleRank;
            int roleScore = rank_node.roleScore;
            string roleName = rank_node.roleName;
            string girlName = rank_node.girlName;
            long roleID = rank_node.roleId;

            // Clones the row template for each record and names it with a running index.
            GameObject record = (GameObject)Instantiate(mItemRank);
            //根据配置初始化载入
            record.name = mItemRank.name + nRankingNum.ToString();
            record.transform.parent = MyVoteGrid.transform;
            record.transform.localPosition = new Vector3(0, 0, 0);
            record.transform.localScale = Vector3.one;
            UILabel LblRankingNum = record.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
            LblRankingNum.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14092), nRoleRank);
            UILabel LblName = record.transform.FindChild("LblName").GetComponent<UILabel>();
            LblName.text = girlName + "(" + roleName + Globals.Instance.MDataTableManager.GetWordText(14093) + ")";
            UILabel LblVotesNum = record.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
            LblVotesNum.text = roleScore.ToString();
            // Rows for players who aren't friends hide their friend marker.
            if (!rank_node.isFriend)
            {
                GameObject isFriend = record.transform.FindChild("isFriend").gameObject;
                NGUITools.SetActive(isFriend, false);
            }
            nRankingNum++;
        }

        NGUITools.SetActive(MyVotePanel, true);
        // Re-lays the grid and resets the scroll position, then slides the panel into view at z
        // -40.
        MyVoteGrid.repositionNow = true;
        mDragPanelMyVoteRank.ResetPosition();

        TweenPosition.Begin(MyVotePanel, 0.8f, new Vector3(0, 0.0f, -40.0f));
    }

    /// <summary>
    /// 查看面板下拉
    /// </summary>
    void OnDragPanelFinishedMyVoteRank()
    {
        // Dragging past the bottom edge loads the next page, but only while pages remain.
        if (Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage && mDragPanelMyVoteRank.ShouldMoveEndDownY)
        {
            ++Globals.Instance.MPageantManager.nCurPage;
            int nPageNum = Globals.Instance.MPageantManager.nCurPage;
            int TPG = Globals.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(nPageNum, Globals.Instance.MPageantManager.nchartType, 8, 5);
        }

        // Dragging past the top edge goes back one page, but never below 1; on page 1 it reloads
        // that same page.
        if (Globals.Instance.MPageantManager.nCurPage > 0 && mDragPanelMyVoteRank.ShouldMoveEndUpY)
        {
            int nPageNum = Globals.Instance.MPageantManager.nCurPage;
            int TPG = Globals.Instance.MPageantManager.nTotalpage;
            if (nPageNum > 1)
            {
                --Globals.Instance.MPageantManager.nCurPage;
            }
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 8, 5);
        }
    }
    /// <summary>
    /// 点击上一页
    /// </summary>
    /// <param name="obj"></param>
    void PageUpMyVote(GameObject obj)
    {
        // On page 1 the page isn't changed, so page 1 is requested again.
        if (Globals.Instance.MPageantManager.nCurPage > 0)
        {
            int nPageNum = Globals.Instance.MPageantManager.nCurPage;
            int TPG = Globals.Instance.MPageantManager.nTotalpage;
            if (nPageNum > 1)
            {
                --Globals.Instance.MPageantManager.nCurPage;
            }
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 8, 5);
        }
    }
    /// <summary>
    /// 点击下一页
    /// </summary>
    /// <param name="obj"></param>
    void PageDownMyVote(GameObject obj)
    {
        // Advances and requests only while the current page is below the total page count.
        if (Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
        {
            ++Globals.Instance.MPageantManager.nCurPage;
            int nPageNum = Globals.Instance.MPageantManager.nCurPage;
            int TPG = Globals.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 8, 5);
        }

    }

    private int pageFinal = 1;
    private int pageMyVote = 1;

    //排行榜相关
    public GameObject mItemRank;
    public UIGrid MyVoteGrid;
    public GameObject noData;
    public UIDraggablePanel mDragPanelMyVoteRank;
    /// <summary>
    /// Previous-page and next-page buttons; UpdateMyVote enables each from the current page bounds.
    /// </summary>
    public UIImageButton pageUpMyVote, pageDownpMyVote;
    #endregion
}
