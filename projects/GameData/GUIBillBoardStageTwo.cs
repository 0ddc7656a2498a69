/*
 * Runs a pageant billboard window that stages one contestant's model walking in an additively
 * loaded scene under an animated task camera, beside a paged ranking list with vote and score
 * tabs. InitializeGUI disables building colliders and starts loading the scene, Start wires the
 * buttons and swaps the main camera for the task camera while saving the task camera's pose, and
 * ShowWnd fills the labels from BillList[0] and starts matching walk and camera clips. Ranking
 * requests go out through NetSender, and their responses are laid out by UpdateRanking. Paging
 * reads and writes nCurPage, nTotalpage and nchartType on the shared PageantManager, while
 * currentDataType keeps the tab being paged. OnDestroy undoes the camera swap and scene load, and
 * relies on ShowWnd having set the camera clip it removes.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;
using rennotia;

public class GUIBillBoardStageTwo : GUIWindowForm
{
	/// <summary>
	/// Model the contestant is built into by ShowWnd; vote effects are parented to it, and
	/// OnDestroy destroys its game object.
	/// </summary>
	public CharacterCustomizeOne GCharacterCustomizeOne;

	public UIImageButton mImgBtnExit;

	public UIImageButton mImgBtnJoin;

	public UIImageButton mImgBtnRank;

	public UIImageButton mImgBtnRankReturn;

	public UIImageButton mImgBtnVote;

    /// <summary>
    /// Vote tab toggle; UpdateRanking switches its "Today" and "before" children by the hour of
    /// day.
    /// </summary>
    public UICheckbox VoteCheckBox;
    public UICheckbox ScoreCheckBox;

	public UILabel mLBName;

	public UILabel mLBRankVal;

	public UILabel mLBVoteVal;

	public UILabel mItemRankName;

	public UILabel mItemRankRank;

	public UILabel mItemRankVote;

    public UILabel HaveCastNum;
    
    /// <summary>
    /// Animation on the task camera, set in ShowWnd. The clip name is kept so OnDestroy can remove
    /// the clip it added.
    /// </summary>
    private Animation TaskCameraAnimation = null;
    
    private String TaskCameraAnimationName = string.Empty;
    
    /// <summary>
    /// Position, rotation and field of view captured in Start and written back in OnDestroy, so the
    /// camera clip's moves do not outlast the window.
    /// </summary>
    private Vector3 TaskCameraPosition;
    
    private Vector3 TaskCameraRotation;
    
    private float TaskCameraFieldOfView;

   

    /// <summary>
    /// 显示无数据文字
    /// </summary>
    public GameObject noDataNormal;

    /// <summary>
    /// Tab handlers keep exactly one of these two panels active.
    /// </summary>
    public GameObject VotePanel;
    public GameObject ScorePanel;
    /// <summary>
    /// Friend filter that switches the stored chart type between VOTE_RANK and VOTE_RANK_FRIEND;
    /// its start state comes from PageantManager.ischacked.
    /// </summary>
    public UICheckbox FindFriend;

    public UIImageButton pageUpNormal;
    public UIImageButton pageDownNormal;

	/// <summary>
	/// Returns before base.Awake when not playing or when no GUI manager exists, so the base setup
	/// does not run in the editor.
	/// </summary>
	protected override void Awake()
	{
		if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
		{
			return;
		}
		base.Awake();
		enabled = true;
		return;
	}

	private void Start()
	{
		base.Start();
		UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
		UIEventListener.Get(mImgBtnJoin.gameObject).onClick += OnImgBtnJoin;
        // The rank button shares the vote tab handler, so opening the ranking shows the vote list
        // first.
        UIEventListener.Get(mImgBtnRank.gameObject).onClick += OnCheckBoxVote;
		// Plain assignment replaces any handler already on that listener, while "+=" above adds to
		// it.
		UIEventListener.Get(mImgBtnVote.gameObject).onClick = OnImgBtnVote;
		UIEventListener.Get(mImgBtnRankReturn.gameObject).onClick = OnImgBtnRankingReturn;
        UIEventListener.Get(VoteCheckBox.gameObject).onClick = OnCheckBoxVote;
        UIEventListener.Get(ScoreCheckBox.gameObject).onClick = OnCheckBoxScore;
        UIEventListener.Get(FindFriend.gameObject).onClick += OnFindFrendBtn;
        FindFriend.startsChecked = Globals.Instance.MPageantManager.ischacked;
        // Makes the task camera render to the screen instead of a texture and turns the main
        // camera off; OnDestroy reverses both.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        
        UIEventListener.Get(this.pageUpNormal.gameObject).onClick = PageUpNormal;
        UIEventListener.Get(this.pageDownNormal.gameObject).onClick = PageDownNormal;
        // Saves the task camera's local pose and field of view for OnDestroy to restore.
        TaskCameraPosition = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition;
        TaskCameraRotation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles;
        TaskCameraFieldOfView = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView;
    }

   
    /// <summary>
    /// 好友变动
    /// </summary>
    /// <param name="obj"></param>
    void OnFindFrendBtn(GameObject obj)   
	{
        // Chooses the chart type from the friend checkbox, stores it on PageantManager, and
        // requests page 1 of the vote ranking with that chart type.
        int nPage = Globals.Instance.MPageantManager.nCurPage;
        if (!FindFriend.isChecked)
        {
            Globals.Instance.MPageantManager.nchartType = (int)PageantManager.PageantType.VOTE_RANK;
            Globals.Instance.MPageantManager.chackstate = false;
        }
        else
        {
            Globals.Instance.MPageantManager.nchartType = (int)PageantManager.PageantType.VOTE_RANK_FRIEND;
            Globals.Instance.MPageantManager.ischacked = true;
            Globals.Instance.MPageantManager.chackstate = true;
        }
        // Recorded so the page buttons keep requesting vote data after this filter change.
        currentDataType = PageantManager.BeautyDataType.VoteRank;
        NetSender.Instance.RequestBeautySecondRank(1, Globals.Instance.MPageantManager.nchartType, 3,(int)PageantManager.BeautyDataType.VoteRank);
    }

   

	public void OnImgBtnExit(GameObject obj)
	{
		base.Close();
		return;
	}

	public void OnImgBtnJoin(GameObject obj)
	{
		NetSender.Instance.RequestPageant();
		return;
	}

    /// <summary>
    /// Same filter switch as OnFindFrendBtn, but it sends 5 for both trailing request arguments
    /// instead of 3 and the VoteRank value.
    /// </summary>
    void OnFindFrendMyVoteBtn(GameObject obj) 
    {
        int nPage = Globals.Instance.MPageantManager.nCurPage;
        if (!FindFriend.isChecked)
        {
            Globals.Instance.MPageantManager.nchartType = (int)PageantManager.PageantType.VOTE_RANK;
            Globals.Instance.MPageantManager.chackstate = false;
        }
        else
        {
            Globals.Instance.MPageantManager.nchartType = (int)PageantManager.PageantType.VOTE_RANK_FRIEND;
            Globals.Instance.MPageantManager.ischacked = true;
            Globals.Instance.MPageantManager.chackstate = true;
        }
        currentDataType = PageantManager.BeautyDataType.VoteRank;
        NetSender.Instance.RequestBeautySecondRank(1, Globals.Instance.MPageantManager.nchartType, 5,5);
    }

    /// <summary>
    /// Data type the page buttons pass along; each tab handler and the friend filter set it before
    /// their request.
    /// </summary>
    private PageantManager.BeautyDataType currentDataType;

   

	/// <summary>
	/// Forces the vote tab on, clears the friend filter, shows the vote panel and asks for page 1
	/// of VOTE_RANK. The chart type is passed directly, so PageantManager.nchartType keeps whatever
	/// value it had.
	/// </summary>
	private void OnCheckBoxVote(GameObject obj)
	{
        VoteCheckBox.isChecked = true;
        FindFriend.isChecked = false; 
        NGUITools.SetActive(VotePanel, true);
        NGUITools.SetActive(ScorePanel, false);
        currentDataType = PageantManager.BeautyDataType.VoteRank;
        NetSender.Instance.RequestBeautySecondRank(1, (int)PageantManager.PageantType.VOTE_RANK, 3,(int)PageantManager.BeautyDataType.VoteRank);
	}

    /// <summary>
    /// Shows the score panel and requests page 1 with the VOTE_RANK chart type but the ScoreRank
    /// data type; the friend filter is left as it is.
    /// </summary>
    private void OnCheckBoxScore(GameObject obj) 
    {
        NGUITools.SetActive(VotePanel, false);
        NGUITools.SetActive(ScorePanel, true);
        currentDataType = PageantManager.BeautyDataType.ScoreRank;
        NetSender.Instance.RequestBeautySecondRank(1, (int)PageantManager.PageantType.VOTE_RANK, 3, (int)PageantManager.BeautyDataType.ScoreRank);
    }

	/// <summary>
	/// Hides the ranking panel and tweens it out to x = 3000 over 1.25 s; UpdateRanking tweens it
	/// back to (0, 0, -40).
	/// </summary>
	private void OnImgBtnRankingReturn(GameObject obj)
	{
		NGUITools.SetActive(RankingPanel, false);
		TweenPosition.Begin(RankingPanel, 1.25f, new Vector3(3000f, 0f, RankingPanel.transform.localPosition.z));
		return;
	}

	/// <summary>
	/// Votes for the contestant in BillList[0]. The name from DyRank, the role id and the vote mode
	/// are stored on PageantManager so that OnCreatDialogVote can resend them, and this first
	/// request passes false where the confirmed resend passes true.
	/// </summary>
	public void OnImgBtnVote(GameObject obj)
	{
		long roleId = Singleton<Globals>.Instance.MPageantManager.BillList[0].nRoleID;
		PageantManager.Rank rank = new PageantManager.Rank();
		Singleton<Globals>.Instance.MPageantManager.DyRank.TryGetValue(roleId, out rank);
		Singleton<Globals>.Instance.MPageantManager.strCurVoteName = rank.StrRoleName;
		Singleton<Globals>.Instance.MPageantManager.nTarRoleID = roleId;
		Singleton<Globals>.Instance.MPageantManager.mEnumVote = PageantManager.EnumVote.SCENEVOTE;
		NetSender.Instance.RequestBeautySecondVote(roleId, (int)Singleton<Globals>.Instance.MPageantManager.mEnumVote, false);
		return;
	}

	/// <summary>
	/// Shows an OK/Cancel dialog whose text comes from word 14110 with paymoney formatted in. OK
	/// sends the confirmed vote using the stored target and mode, then plays the vote effect on the
	/// model.
	/// </summary>
	public void OnCreatDialogVote(int paymoney)
	{
		string dialogText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14110), paymoney);
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
		{
			gui.SetText(dialogText);
			return;
		}, EDialogStyle.DialogOkCancel, delegate
		{
			NetSender.Instance.RequestBeautySecondVote(Singleton<Globals>.Instance.MPageantManager.nTarRoleID, (int)Singleton<Globals>.Instance.MPageantManager.mEnumVote, true);
			GameObject effectPrefab = (GameObject)Resources.Load("3DEffectRes/Prefabs/Eff_PageantVote", typeof(GameObject));
			GameObject voteEffect = (GameObject)UnityEngine.Object.Instantiate(effectPrefab);
			voteEffect.transform.parent = GCharacterCustomizeOne.transform;
			voteEffect.transform.localScale = UnityEngine.Vector3.one;
			voteEffect.transform.localPosition = UnityEngine.Vector3.zero;
			ParticleSystem effectParticles = voteEffect.transform.GetComponent<ParticleSystem>();
			// The delay equals the particle system's duration, so the effect object removes itself
			// after one run.
			UnityEngine.Object.Destroy(voteEffect.gameObject, effectParticles.duration);
			return;
		});
		return;
	}

	/// <summary>
	/// Refreshes the remaining vote count and the contestant's rank and votes, then plays the same
	/// vote effect as a confirmed vote.
	/// </summary>
	public void Refreshdata(int rank, int votes)
	{
        HaveCastNum.text = Singleton<Globals>.Instance.MPageantManager.RemainVotingNum.ToString();
        // With zero or fewer votes left, the vote button's "Label" child gets word 14134 instead
        // of its normal text.
        if(Singleton<Globals>.Instance.MPageantManager.RemainVotingNum <= 0)
        {
            UILabel voteButtonLabel = mImgBtnVote.transform.FindChild("Label").GetComponent<UILabel>();
            voteButtonLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14134);
        }
        this.mLBRankVal.text = rank.ToString();
		this.mLBVoteVal.text = votes.ToString();
        GameObject effectPrefab = (GameObject)Resources.Load("3DEffectRes/Prefabs/Eff_PageantVote", typeof(GameObject));
		GameObject voteEffect = (GameObject)UnityEngine.Object.Instantiate(effectPrefab);
		voteEffect.transform.parent = GCharacterCustomizeOne.transform;
		voteEffect.transform.localScale = UnityEngine.Vector3.one;
		voteEffect.transform.localPosition = UnityEngine.Vector3.zero;
		ParticleSystem effectParticles = voteEffect.transform.GetComponent<ParticleSystem>();
		UnityEngine.Object.Destroy(voteEffect.gameObject, effectParticles.duration);
	}

	private void Update()
	{
		return;
	}

	protected override void OnDestroy()
	{
		// Base cleanup runs first, then the model, cameras, colliders, scene root and camera pose
		// are restored in turn.
		base.OnDestroy();
        if(GCharacterCustomizeOne != null)
        {
            UnityEngine.Object.Destroy(GCharacterCustomizeOne.gameObject);
        }
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
		// Re-enables the building colliders that InitializeGUI disabled while this window was
		// open.
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
		// Removes the additively loaded stage scene by finding its root object by name.
		GameObject gameObject = GameObject.Find("SceneYanboshi");
        if (gameObject != null)
            UnityEngine.GameObject.Destroy(gameObject.gameObject);
        // Uses the Animation reference and clip name that ShowWnd stored.
        TaskCameraAnimation.RemoveClip(TaskCameraAnimationName);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = TaskCameraPosition;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = TaskCameraRotation;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = TaskCameraFieldOfView;
       
    }

	/// <summary>
	/// _mIsLoaded makes repeat calls return at once, so colliders are disabled and the scene is
	/// loaded a single time per window.
	/// </summary>
	public override void InitializeGUI()
	{
		if (_mIsLoaded)
		{
			return;
		}
		_mIsLoaded = true;
		GUILevel = 10;
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        // Pushes the window to z = 100 while keeping its x and y.
        base.transform.localPosition = new Vector3(base.transform.localPosition.x, base.transform.localPosition.y, 100f);
		base.StartCoroutine(DoLoadScene("SceneYanboshi"));
		return;
	}

	/// <summary>
	/// Polls the additive load each frame until it reports done; nothing runs after the load
	/// finishes.
	/// </summary>
	private IEnumerator DoLoadScene(string levelName)
	{
		AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
		while (!ao.isDone)
		{
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Reads BillList[0], so the bill list must hold at least one contestant before this is called.
	/// </summary>
	public void ShowWnd()
	{
        HaveCastNum.text = Singleton<Globals>.Instance.MPageantManager.RemainVotingNum.ToString();
        if( Singleton<Globals>.Instance.MPageantManager.RemainVotingNum <= 0)
        {
            UILabel voteButtonLabel = mImgBtnVote.transform.FindChild("Label").GetComponent<UILabel>();
            voteButtonLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14134);
        }
		PageantManager.Rank contestant = Singleton<Globals>.Instance.MPageantManager.BillList[0];
        string nameText = string.Empty;
		string wordText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093);
		// Name label example: girl "A", role "B" and word text W give "A  ( BW )".
		nameText = contestant.StrGirlName + "  ( " + contestant.StrRoleName + wordText + " )";
		this.mLBName.text = nameText;
		nameText = string.Empty;
		this.mLBRankVal.text = contestant.nRoleRank.ToString();
		nameText = string.Empty;
        this.mLBVoteVal.text = contestant.nScore.ToString();
		bool isPlayer = false;
		// Flags whether the contestant belongs to the local player, which is passed on to the
		// character build.
		if (contestant.nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
		{
			isPlayer = true;
		}
		this.GCharacterCustomizeOne.generageCharacterFormServerLogicID(contestant.nGirlID, contestant.nItemList, isPlayer);
		string moveName = string.Empty;
		WarshipConfig configEntirty = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
		string logicID = configEntirty.GetgirlobjectByID(contestant.nGirlID);
		moveName = "Model_Zouxiu";
		// Random.Range with int bounds excludes the upper bound, so variant is 1 or 2. With variant = 2
		// the names are "Model_Zouxiu2", "Model_MoveZouxiu2" and "Model_Zouxiu2Camera". One variant
		// feeds all three so the walk, the body move and the camera move come from the same set.
		int variant = UnityEngine.Random.Range(1, 3);
		moveName += variant.ToString();
		this.GCharacterCustomizeOne.changeCharacterAnimationController(moveName);
		string moveClipName = "Model_MoveZouxiu" + variant.ToString();
		// Adds an Animation component to the model, registers an instantiated copy of the walk
		// clip under its own name, and plays it once at normal speed with autoplay off.
		Animation animation = this.GCharacterCustomizeOne.gameObject.AddComponent<Animation>();
		UnityEngine.Object moveClipSource = Resources.Load("Character/Animation/" + moveClipName, typeof(UnityEngine.Object));
		AnimationClip animationClip = UnityEngine.Object.Instantiate(moveClipSource, UnityEngine.Vector3.one, UnityEngine.Quaternion.identity) as AnimationClip;
		animation.AddClip(animationClip, moveClipName);
		animation.playAutomatically = false;
		animation.Play(moveClipName);
		animation[moveClipName].speed = 1f;
		// The camera clip name is built from the same variant and stored in a field, because
		// OnDestroy removes the clip by this name.
		this.TaskCameraAnimationName = "Model_Zouxiu" + variant + "Camera";
		this.TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
		UnityEngine.Object cameraClipSource = Resources.Load("CameraAnimation/" + this.TaskCameraAnimationName, typeof(object));
		// Same pattern as the walk clip: load from the "CameraAnimation" folder, add under the
		// stored name, and play at speed 1.
		AnimationClip clip = UnityEngine.Object.Instantiate(cameraClipSource, UnityEngine.Vector3.one, UnityEngine.Quaternion.identity) as AnimationClip;
		this.TaskCameraAnimation.AddClip(clip, this.TaskCameraAnimationName);
		this.TaskCameraAnimation.playAutomatically = false;
		this.TaskCameraAnimation.Play(this.TaskCameraAnimationName);
		this.TaskCameraAnimation[this.TaskCameraAnimationName].speed = 1f;
	}

    /// <summary>
    /// 时间
    /// </summary>
    System.DateTime currentTime = new DateTime();

    
	/// <summary>
	/// Row for the player's own entry, shown only when the response carries myRank.
	/// </summary>
	public GameObject mRankSelf;

    /// <summary>
    /// 投票选手List父对象
    /// </summary>
	public UIGrid VoteGrid;

    /// <summary>
    /// 评分选手List父对象
    /// </summary>
    public UIGrid ScoreGrid;

	/// <summary>
	/// Template cloned once per ranking record.
	/// </summary>
	public GameObject mItemRank;

	private bool isInRank = false;

	/// <summary>
	/// Hint shown instead of mRankSelf when the player has no entry.
	/// </summary>
	public GameObject mLBTiShi;

	public UnityEngine.GameObject RankingPanel;

    public UIDraggablePanel mDragPanelVoteRank;
    public UIDraggablePanel mDragPanelScoreRank;

    /// <summary>
    /// Lays out a ranking response. It sets the tab images and page buttons, clears both grids,
    /// clones one row per record into the grid chosen by dataType, fills the player's own row, then
    /// repositions that grid and slides the panel in.
    /// </summary>
    public void UpdateRanking(GS2C_Beauty_Second_Rank_Res res)
	{
		currentTime = DateTime.Now;

		// The check is on whole hours, so 10:00 through 22:59 show "Today". For example, 9:30 and
		// 23:00 show "before".
		if (currentTime.Hour >= 10 && currentTime.Hour <= 22)
		{
			NGUITools.SetActive(VoteCheckBox.transform.FindChild("Today").gameObject, true);
			NGUITools.SetActive(VoteCheckBox.transform.FindChild("before").gameObject, false);//显示之前图片
		}
		else
		{
			NGUITools.SetActive(VoteCheckBox.transform.FindChild("Today").gameObject, false);
			NGUITools.SetActive(VoteCheckBox.transform.FindChild("before").gameObject, true);
		}		
        // Example: on page 1 of 3, page up is disabled and page down is enabled; on page 3 of 3,
        // page down is disabled.
        pageUpNormal.isEnabled = Globals.Instance.MPageantManager.nCurPage > 1 ? true : false;
        pageDownNormal.isEnabled = Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage ? true : false;

        NGUITools.SetActive(mRankSelf.gameObject, false);
		string wordText = string.Empty;
        // Both grids are cleared so rows left from the other tab do not remain.
        HelpUtil.DelListInfo(VoteGrid.transform);
        HelpUtil.DelListInfo(ScoreGrid.transform);
		NGUITools.SetActive(mLBTiShi.gameObject, true);
		NGUITools.SetActive(this.mRankSelf.gameObject, false);
        
        int rankCount = Globals.Instance.MPageantManager.RankList.Count;
        int index = 0;

        // An empty record list shows the no-data label, and the loop below adds no rows.
        if (res.rankRecord.Count <= 0) {
            NGUITools.SetActive(noDataNormal, true);
        }
        else {
            NGUITools.SetActive(noDataNormal, false);
        }
		foreach (GS2C_Beauty_Second_Rank_Res.rank data in res.rankRecord)
		{
			int roleRank = data.roleRank;
			int roleScore = data.roleScore;
			string roleName = data.roleName;
			string girlName = data.girlName;
			long roleId = data.roleId;
			//排行名字
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(mItemRank);
			// The running index gives each clone a distinct name, such as the template name
			// followed by 0, 1 and 2.
			gameObject.name = mItemRank.name + index;
            // dataType 1 puts the row in VoteGrid; any other value puts it in ScoreGrid.
            gameObject.transform.parent = res.dataType == 1 ? VoteGrid.transform : ScoreGrid.transform;
			gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
            gameObject.transform.localScale = UnityEngine.Vector3.one;
			UICheckbox rankCheckbox = gameObject.transform.GetComponent<UICheckbox>();  
            rankCheckbox.radioButtonRoot = VoteGrid.transform;
            // The raw record is kept on the row's checkbox so the row carries its own data.
            rankCheckbox.data = data;
            //排列名次
			UILabel rankingNumLabel = gameObject.transform.FindChild("LblRankingNum").GetComponent<UILabel>();
			rankingNumLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), roleRank);
			//排列玩家详情
			UILabel nameLabel = gameObject.transform.FindChild("LblName").GetComponent<UILabel>();
			nameLabel.text = girlName + "(" + roleName + Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093) + ")";
            //排行玩家票数
			UILabel votesNumLabel = gameObject.transform.FindChild("LblVotesNum").GetComponent<UILabel>();
            votesNumLabel.text = roleScore.ToString();
            // The friend marker stays visible for friends and is hidden for everyone else.
            if (!data.isFriend)
            {
                GameObject isFriend = gameObject.transform.FindChild("isFriend").gameObject;
                NGUITools.SetActive(isFriend, false);
            }
			index++;
			
		}
        // Shows either the player's own row or the hint, never both, based on whether myRank is
        // present.
        if (res.myRank != null)       //如果存在个人投票
		{
			this.isInRank = true;
			NGUITools.SetActive(mLBTiShi.gameObject, !isInRank);
			NGUITools.SetActive(this.mRankSelf.gameObject, this.isInRank);
           
			wordText = string.Empty;
			wordText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092), res.myRank.roleRank);
			this.mItemRankRank.text = wordText;
			wordText = string.Empty;
			// Own-row name is word 14086 followed by the girl name, without the role name used in
			// list rows.
			string namePrefix = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086);
			wordText = namePrefix + res.myRank.girlName;
			this.mItemRankName.text = wordText;
			this.mItemRankVote.text = res.myRank.roleScore.ToString();
		}
		else   //如果判断不存在个人投票
		{
			this.isInRank = false;
			NGUITools.SetActive(this.mLBTiShi.gameObject, !this.isInRank);
			NGUITools.SetActive(this.mRankSelf.gameObject, this.isInRank);
		}

        NGUITools.SetActive(RankingPanel, true);
        // Only the grid matching the response's data type is repositioned and scrolled back to its
        // start.
        if (res.dataType == (int)PageantManager.BeautyDataType.VoteRank)
        {
            VoteGrid.repositionNow = true;
            mDragPanelVoteRank.ResetPosition();
        }
        else if (res.dataType == (int)PageantManager.BeautyDataType.ScoreRank)
        {   
            ScoreGrid.repositionNow = true;
            mDragPanelScoreRank.ResetPosition();
        }
		// Slides the panel to (0, 0, -40) over 0.8 s, the reverse of the tween in
		// OnImgBtnRankingReturn.
		TweenPosition.Begin(RankingPanel, 0.8f, new Vector3(0f, 0f, -40f));
	}    
	

	/// <summary>
	/// 投票排行拖动事件
	/// </summary>
	private void OnDragPanelFinishedVoteRank()
	{
		// After a drag ends past the bottom with pages left, advances nCurPage and requests that
		// page of vote data.
		if (Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage
            && mDragPanelVoteRank.ShouldMoveEndDownY)
		{
			Globals.Instance.MPageantManager.nCurPage++;
			int nextPage = Globals.Instance.MPageantManager.nCurPage;
			int maxPage = Globals.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(nextPage, Globals.Instance.MPageantManager.nchartType, 3, (int)PageantManager.BeautyDataType.VoteRank);
		}
		//向上拖动 nCurpage >1 
		if (Globals.Instance.MPageantManager.nCurPage > 0
            && mDragPanelVoteRank.ShouldMoveEndUpY)
		{
			int currentPage = Globals.Instance.MPageantManager.nCurPage;
			int maxPage = Globals.Instance.MPageantManager.nTotalpage;
            if (currentPage > 1)
            {
                Globals.Instance.MPageantManager.nCurPage--;
            }
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 3, (int)PageantManager.BeautyDataType.VoteRank);
		}
	}
    /// <summary>
    /// 评分排行拖动事件
    /// </summary>
    private void OnDragPanelFinishedScoreRank()
    {
        if (Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage
            && mDragPanelScoreRank.ShouldMoveEndDownY)
        {
            Globals.Instance.MPageantManager.nCurPage++;
            int nextPage = Globals.Instance.MPageantManager.nCurPage;
            int maxPage = Globals.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(nextPage, Globals.Instance.MPageantManager.nchartType, 3, (int)PageantManager.BeautyDataType.ScoreRank);
        }
        //向上拖动 nCurpage >1 
        if (Globals.Instance.MPageantManager.nCurPage > 0
            && mDragPanelScoreRank.ShouldMoveEndUpY)
        {
            int currentPage = Globals.Instance.MPageantManager.nCurPage;
            int maxPage = Globals.Instance.MPageantManager.nTotalpage;
            if (currentPage > 1)
            {
                Globals.Instance.MPageantManager.nCurPage--;
            }
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 3, (int)PageantManager.BeautyDataType.ScoreRank);
        }
    }

	
	///<summary>
	///排行榜上一页
	///</summary>
	private void PageUpNormal(GameObject obj)
	{
		if (Globals.Instance.MPageantManager.nCurPage > 0)
		{
			int currentPage = Globals.Instance.MPageantManager.nCurPage;
			int maxPage = Globals.Instance.MPageantManager.nTotalpage;
			if (currentPage > 1)
			{
				Globals.Instance.MPageantManager.nCurPage--;
			}
			NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 3,(int)currentDataType);
		}
	}
	
	///<summary>
	///排行榜下一页
	///</summary>
	private void PageDownNormal(GameObject obj)
	{
		// Advances only while below nTotalpage. Example: on page 2 of 2 the click does nothing and
		// sends no request.
		if (Globals.Instance.MPageantManager.nCurPage < Globals.Instance.MPageantManager.nTotalpage)
		{
			Globals.Instance.MPageantManager.nCurPage++;
			int nextPage = Globals.Instance.MPageantManager.nCurPage;
			int maxPage = Globals.Instance.MPageantManager.nTotalpage;
            NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, Globals.Instance.MPageantManager.nchartType, 3, (int)currentDataType);
		}
	}

}
