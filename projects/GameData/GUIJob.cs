/*
 * Runs the part-time job hall window in NGUI, which is a set of panels that are shown one at a
 * time by toggling their root objects: the industry list, the job list for one industry, the
 * friend invite list, the speed-up panel, the finished panel and the industry level-up panel.
 * Awake sends the first data request, and server replies come back through the public update
 * methods, which rebuild the scroll grids from prefabs. Each row's button or checkbox carries its
 * server record in its Data field, and the click handlers read that record back to send the next
 * NetSender request. The picked industry, job and friend are kept in the m-prefixed fields. The
 * JobManager singleton's CurrentWorkingJobID is shared with the timer callbacks, so the handlers
 * must run in order: industry, then job, then invite.
 */
using rennotia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
//兼职大厅


public class GUIJob : GUIWindowForm
{
    public UIImageButton ExitBtn;
    public UIImageButton ToBackBtnFriend;
    public UIImageButton ToRefreshBtn;
    public UIImageButton SpeedTypeNormalBtn;
    public UIImageButton SpeedTypeAtOnceBtn;
    public UIImageButton ThinkAgainBtn;
    public UIImageButton CancelJobBtn;
    public UIButton SalaryUIEnterBtn;
    public UIButton IndustryLevelUPBtn;   
    public UIGrid gsScrollListItem;
    public UIDraggablePanel gsScrollListPanelItem;
    public UIGrid gsInviteScrollListItem;
    public UIDraggablePanel gsInviteScrollListPanelItem;
    public UIGrid gsHangyeScrollListItem;
    public UIDraggablePanel gsHangyePanel;


    public GameObject ItemPrefab;
    public GameObject FriendItemPrefab;
    public GameObject HangYeItemPrefab;

    public GameObject JobItemsObj;
    public GameObject JobInviteObj;
    public GameObject JobWorkSpeedupObj;
    public GameObject JobFinishedObj;
    public GameObject JobHangyeObj;
    public GameObject JobIndustryLevelObj;

    public UILabel MyJobExp;
    public InfoProgressBar MyJobProgressBar;
    public UILabel JobSpeedupNormalText;
    public UILabel JobSpeedupAtOnceText;
    public UILabel JobSpeedWillGetMoney;
    public UILabel JobSpeedWillGetExp;
    public UILabel JobFinishedSalary;
    public UILabel JobAwardExp;
    public UILabel JobFinishedIndustryLevel;
    public UITexture JobFinishedIndustryIcon;
    public UILabel JobFinishedPlayerLevel;
    public UILabel JobIndustryProgramLabel;
    public InfoProgressBar JobFinishedPlayerProgressBar;
    public UILabel JobIndustryType;
    public UILabel JobIndustryOldLevel;
    public UILabel JObIndustryNewLevel;
    public WealthGroup wealthGroup;
    public UILabel FirstBrushFree;

    /// <summary>
    /// Job record picked by OnItemClick or OnClickWorkBtn. UpdateInviteFirendList,
    /// OnInviteFrindClick and OnClickInviteBtn read its job_id, so one of those two clicks must
    /// come before them.
    /// </summary>
    private rennotia.Job_Items mCurrentSubjectData;
    /// <summary>
    /// Industry record picked by OnIndustryClick, OnClickSpeedupBtn or OnClickGetSalaryBtn. The
    /// speed-up, think-again, stop and speed-up refresh paths fall back to
    /// JobManager.CurrentWorkingJobID while this is still null.
    /// </summary>
    private rennotia.Job_Industrys mCurrentIndustryData;
    /// <summary>
    /// Invite entry from the friend list, set when a friend row is clicked or its invite button is
    /// pressed. It supplies the friend id and type to the begin-job request.
    /// </summary>
    private rennotia.GS2C_Job_Invite_Res.Job_Invite mJobInviteFriendData;
    private Vector3 jobFinishedSpritePosition;
    /// <summary>
    /// Holds the same list reference that UpdateData was given, replaced on every job list
    /// response.
    /// </summary>
    private List<rennotia.Job_Items> mJobList = new List<rennotia.Job_Items>();
    /// <summary>
    /// Holds the industry list reference passed to updateHangyeData.
    /// </summary>
    private List<rennotia.Job_Industrys> mJobIndustryList = new List<rennotia.Job_Industrys>();

    /// <summary>
    /// Rarity sprite names, indexed by JobRarityLevel - 1, so rarity must be 1 to 6. For example,
    /// rarity 1 picks the first entry and rarity 6 picks the last; a rarity of 0 or 7 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] JobGradeConfig = new string[]
    {
        "HangyeDengjiE",
        "HangyeDengjiD",
        "HangyeDengjiC",
        "HangyeDengjiB",
        "HangyeDengjiA",
        "HangyeDengjiS"
    };

    /// <summary>
    /// Icon names under Icon/IndustryIcon/, indexed by industry - 801. Industry codes 801 to 808
    /// map to the eight entries; for example, industry 803 gives index 2. Locked industries load
    /// the same name with "Undo" appended.
    /// </summary>
    public static readonly string[] IndustryIconConfig = new string[]
    {
        "ChuanMeihangye",
        "Ithangye",
        "JiaoYuhangye",
        "JinRonghangye",
        "YiShuhangye",
        "FuWuhangye",
        "MaoYiHangye",
        "JianZhuhangye"
    };

   

    private ISubscriber _mInfoUpdate;

    /// <summary>
    /// Checkbox of the job row clicked last. The next OnItemClick uses its parent to put that row's
    /// panels back before showing the new row's panel.
    /// </summary>
    private UICheckbox mClickJobItemCheckBox;
    /// <summary>
    /// Checkbox of the friend row clicked last, set by OnInviteFrindClick.
    /// </summary>
    private UICheckbox mClickFriendItemCheckBox;

    /// <summary>
    /// Countdown for the job list refresh, given its length by UpdateData.
    /// </summary>
    public TimeRefresh JobTimeRefresh;
    /// <summary>
    /// Countdown on the speed-up panel, given the current job's remaining seconds.
    /// </summary>
    public TimeRefresh1 JobSpeedLeftTime;
    /// <summary>
    /// Industry ids whose push badge was drawn in the current industry list. ClearNewItem removes
    /// their push records and empties the list.
    /// </summary>
    private List<int> NewItemList = new List<int>();
    /// <summary>
    /// Reset to false in Awake and set to true by ReMainingTime once a buffered role level-up
    /// packet has been replayed. Callers read it through getBoolFinishedState.
    /// </summary>
    private bool mCanFinishedEnabled = false;
    private ISubscriber _mJobIndustryLevelUp;
    /// <summary>
    /// Cost of the next job list refresh, set by SetRefreshNeedMoney. A value of zero or less
    /// counts as free, both for the FirstBrushFree label and for the refresh dialog text.
    /// </summary>
    private int mRefreshNeedMoney;
    /// <summary>
    /// Checked by ReMainingTime to decide whether to open the industry level-up panel, and cleared
    /// after it is shown.
    /// </summary>
    private bool JobIndustryLevelUpShow = false;

    /// <summary>
    /// Returns before base.Awake in edit mode or when the GUI manager is missing, so in those cases
    /// no listeners are wired and no request is sent. Otherwise it binds every fixed button, hides
    /// all six panels and asks the server for job data.
    /// </summary>
    protected override void Awake()
    {
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
            return;
        base.Awake();
        enabled = true;

        UIEventListener.Get(ExitBtn.gameObject).onClick = OnClickExitBtn;
        UIEventListener.Get(ToRefreshBtn.gameObject).onClick = OnClickRefreshBtn;
        UIEventListener.Get(SpeedTypeNormalBtn.gameObject).onClick = OnClickSpeedNormalBtn;
        UIEventListener.Get(SpeedTypeAtOnceBtn.gameObject).onClick = OnClickSpeedAtOnceBtn;
        UIEventListener.Get(ThinkAgainBtn.gameObject).onClick = OnClickThinkAgainBtn;
        UIEventListener.Get(CancelJobBtn.gameObject).onClick = OnClickCancelJobBtn;
        UIEventListener.Get(SalaryUIEnterBtn.gameObject).onClick = OnClickSalaryUIEnterBtn;
        UIEventListener.Get(ToBackBtnFriend.gameObject).onClick = OnFriendUIClickBackBtn;
        UIEventListener.Get(IndustryLevelUPBtn.gameObject).onClick = OnClickIndustryLevelUPBtn;

        // All panels start hidden, and one only becomes visible when a server reply calls the
        // matching update method, such as updateHangyeData.
        NGUITools.SetActive(JobInviteObj, false);
        NGUITools.SetActive(JobWorkSpeedupObj, false);
        NGUITools.SetActive(JobFinishedObj, false);
        NGUITools.SetActive(JobItemsObj, false);
        NGUITools.SetActive(JobHangyeObj, false);
        NGUITools.SetActive(JobIndustryLevelObj, false);
        NetSender.Instance.C2GSRequestJobData();
        mCanFinishedEnabled = false;
        JobIndustryLevelUpShow = false;

      

    }

    /// <summary>
    /// Removes the push records of industries still badged, then unloads unused assets and forces a
    /// collection so that textures pulled in by Resources.Load for rows and avatars can be freed.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        ClearNewItem();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        
    }

    /// <summary>
    /// Runs its body once, guarded by _mIsLoaded. It hides the explore window, which OnClose shows
    /// again, and fills the finished panel's experience bar.
    /// </summary>
    public override void InitializeGUI()
    {
       
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 10;

        GUIBuildExplore buildExploreGUI = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (buildExploreGUI != null)
        {
            buildExploreGUI.SetVisible(false);
        }
        wealthGroup.showJingLi();
        PlayerData playData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        JobFinishedPlayerProgressBar.SetMaxValue(playData.BasicData.NextLevelExp);
        // Current experience is passed as both value arguments here, whereas updateFinishedWork
        // passes PreCurrentExp as the second argument with mode 2.
        JobFinishedPlayerProgressBar.SetValue(playData.BasicData.CurrentExp, playData.BasicData.CurrentExp, 1);
    }



    /// <summary>
    /// Brings back the explore window that InitializeGUI hid.
    /// </summary>
    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
        GUIBuildExplore buildExploreGUI = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (buildExploreGUI != null)
        {
            buildExploreGUI.SetVisible(true);
        }
    }

    protected virtual void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Switches to the industry panel and rebuilds one row per industry from HangYeItemPrefab. Each
    /// row shows one of three states: a running job with its remaining time, a finished job with a
    /// salary button, or an idle industry that is open or locked by role level. The tips object is
    /// shown only when at least one industry has jobId &gt; 0.
    /// </summary>
    public void updateHangyeData(List<rennotia.Job_Industrys> jobList)
    {
        NGUITools.SetActive(JobHangyeObj, true);
        NGUITools.SetActive(JobItemsObj,false);
        NGUITools.SetActive(JobFinishedObj,false );
        NGUITools.SetActive(JobInviteObj,false );
        NGUITools.SetActive(JobWorkSpeedupObj,false);
        GameObject recommandMsg = JobHangyeObj.transform.FindChild("GameObjectHangyeTips").gameObject;

        
        HelpUtil.DelListInfo(gsHangyeScrollListItem.transform);
        mJobIndustryList = jobList;
        bool isShowRecommandIcon = false;
        // Old badges are cleared before the loop, so NewItemList ends up holding only the
        // industries badged in this build.
        ClearNewItem();
        for (int i = 0; i < jobList.Count; i++)
        {
            GameObject hangyeItem = Instantiate(HangYeItemPrefab) as GameObject;
            hangyeItem.transform.parent = gsHangyeScrollListItem.transform;
            hangyeItem.transform.localPosition = new Vector3(0, 0, -2);
            hangyeItem.transform.localScale = Vector3.one;

            GameObject hangyeLevelObj = hangyeItem.transform.FindChild("GameObjectLV").gameObject;
            GameObject hangyeSpeedObj = hangyeItem.transform.FindChild("GameObjectSpeed").gameObject;
            UIButton hangyeBtn = hangyeItem.transform.FindChild("ButtonHangYe").GetComponent<UIButton>();
            UIImageButton speedUpBtn = hangyeItem.transform.FindChild("GameObjectSpeed").FindChild("ButtonToSpeedup").GetComponent<UIImageButton>();
            UIImageButton getSalaryBtn = hangyeItem.transform.FindChild("GameObjectSpeed").FindChild("ButtonGetSalary").GetComponent<UIImageButton>();

            UITexture hangyeIcon = hangyeItem.transform.FindChild("ButtonHangYe").FindChild("SpriteNormal").GetComponent<UITexture>();
            UILabel hangyeLayerLabel = hangyeLevelObj.transform.FindChild("UILableHangyeDengji").GetComponent<UILabel>();
            UILabel workingTimeLeftLabel = hangyeSpeedObj.transform.FindChild("UILableTime").GetComponent<UILabel>();
            UISprite jobWorkingSprite = hangyeSpeedObj.transform.FindChild("SpriteBackground").GetComponent<UISprite>();

            rennotia.Job_Industrys tempJobData = jobList[i];

            // updateTimeUI and getHangyeScrollListFromName find rows by the name HangyeItemPrefab
            // plus the row index.
            hangyeItem.name = "HangyeItemPrefab" + i.ToString();
            NGUITools.SetActive(hangyeLevelObj, false);

            NGUITools.SetActive(hangyeIcon.gameObject, true);

            //游戏里面的id偏移量为8018
            int firstLevelType = 801;      //所有行业中类型的最小值             
            int jobTypeBaseNumber = 8018;      //游戏数据库里面的编号基数,计算过后的对应着Config.word(world.txt)中的编号
            //请求工作数据赋值
            string jobTypeString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(jobList[i].industry - firstLevelType + jobTypeBaseNumber);
         
            // A job is attached to this industry. An endTime of 0 takes the collect branch, which
            // hides the timer background and speed-up button and shows the salary button; any
            // other value shows the countdown text and the speed-up button.
            if (tempJobData.jobId > 0)
            {
                //当jobId不为0的时候显示的行业Icon
                string hangyeIconPath = "Icon/IndustryIcon/" + IndustryIconConfig[(jobList[i].industry - firstLevelType)];
                hangyeIcon.mainTexture = Resources.Load(hangyeIconPath, typeof(Texture2D)) as Texture2D;
                
                NGUITools.SetActive(hangyeSpeedObj, true);
                if (tempJobData.endTime == 0)
                {
                    NGUITools.SetActive(jobWorkingSprite.gameObject, false); 
                    NGUITools.SetActive(speedUpBtn.gameObject, false);
                    NGUITools.SetActive(getSalaryBtn.gameObject, true);
                    workingTimeLeftLabel.text = string.Empty;
                }
                else
                {
                    NGUITools.SetActive(jobWorkingSprite.gameObject, true);
                    NGUITools.SetActive(speedUpBtn.gameObject, true);
                    NGUITools.SetActive(getSalaryBtn.gameObject, false);

                    // Initial text is the plain converterToLeftTimeStr result. updateTimeUI later
                    // overwrites it every second with the text wrapped in word 8002.
                    workingTimeLeftLabel.text =converterToLeftTimeStr( Singleton<Globals>.Instance.MJobManager.getJobLeftTime(tempJobData.jobId));                              
                }
                isShowRecommandIcon = true;
            }
            else
            {
                //jobId为0的时候显示的行业等级框和jobhangye_undo图片
                NGUITools.SetActive(hangyeSpeedObj, false);

                // For an idle industry, a limitRoleLv above the player's level loads the "Undo"
                // icon and shows the level box. Either way the label gets the required level, for
                // example 20 when limitRoleLv is 20.
                int playLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
                if (tempJobData.limitRoleLv > playLevel )
                {
                    //当玩家的级别小于etl设置的级别时，
                    string hangyeIconPath = "Icon/IndustryIcon/" + IndustryIconConfig[(jobList[i].industry - firstLevelType)] + "Undo";
                    hangyeIcon.mainTexture = Resources.Load(hangyeIconPath, typeof(Texture2D)) as Texture2D;

                    NGUITools.SetActive(hangyeLevelObj, true);
                }
                else
                {
                    string hangyeIconPath = "Icon/IndustryIcon/" + IndustryIconConfig[(jobList[i].industry - firstLevelType)];
                    hangyeIcon.mainTexture = Resources.Load(hangyeIconPath, typeof(Texture2D)) as Texture2D;

                    NGUITools.SetActive(hangyeLevelObj, false);
                }                
                hangyeLayerLabel.text = tempJobData.limitRoleLv.ToString();
            }

            // When the push manager holds a JOB_PUSH entry for this industry, a copy of its badge
            // sprite is placed at a fixed offset on the row. The industry is also added to
            // NewItemList so ClearNewItem can remove the entry later.
            bool isFindPushData = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.JOB_PUSH, tempJobData.industry) == null ? false : true;
            if (isFindPushData == true)
            {
                //推送信息显示
                UISprite pushCom = Instantiate(Singleton<Globals>.Instance.MPushDataManager.pushTips) as UISprite;
                pushCom.transform.parent = hangyeItem.transform;
                pushCom.name = "PushDataUISprite";
                pushCom.transform.localScale = Vector3.one;
                pushCom.MakePixelPerfect();
                pushCom.transform.localPosition = new Vector3(110, 200, -5);
                NewItemList.Add(tempJobData.industry);
            }           

            // The same industry record is stored on the name button, the speed-up button and the
            // salary button, so each handler can recover it from the object that was clicked.
            hangyeBtn.Data = tempJobData;

            // The whole row listens for clicks, and OnIndustryClick reads the record back from the
            // row's ButtonHangYe child.
            UIEventListener.Get(hangyeItem).onClick = OnIndustryClick;
            UIEventListener.Get(speedUpBtn.gameObject).onClick = OnClickSpeedupBtn;
            speedUpBtn.Data = tempJobData;
            UIEventListener.Get(getSalaryBtn.gameObject).onClick = OnClickGetSalaryBtn;
            getSalaryBtn.Data = tempJobData;
        }
        // Asks the grid to lay out the new rows, then resets the drag panel to the top of the
        // list.
        gsHangyeScrollListItem.repositionNow = true;
        gsHangyePanel.ResetPosition();       
        gsHangyePanel.repositionClipping = true;	
        NGUITools.SetActive(recommandMsg,isShowRecommandIcon);
    }

    /// <summary>
    /// Switches to the job list panel and rebuilds one row per job, using the row's JobConfig entry
    /// for its name, salary, duration, experience, icon and rarity. Each row shows either the work
    /// panel or the lock panel, depending on the subject and role level requirements.
    /// </summary>
    public void UpdateData(List<rennotia.Job_Items> jobList, long refreshTime)
    {
        NGUITools.SetActive(JobHangyeObj, false);
        NGUITools.SetActive(JobItemsObj, true);
        mJobList = jobList;
        JobTimeRefresh.setRefreshTimeLength(refreshTime);

        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        HelpUtil.DelListInfo(gsScrollListItem.transform);
        for (int i = 0; i < jobList.Count; i++)
        {
            GameObject jobItem = Instantiate(ItemPrefab) as GameObject;
            jobItem.name = "ItemPrefab" + i.ToString();
            jobItem.transform.parent = gsScrollListItem.transform;
            jobItem.transform.localPosition = new Vector3(0, 0, -2);
            jobItem.transform.localScale = Vector3.one;

            UICheckbox myJobCheckbox = jobItem.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>(); 

            UILabel myJobNameLabel = jobItem.transform.FindChild("UILableName").GetComponent<UILabel>();
            UILabel myJobSalaryLabel = jobItem.transform.FindChild("UILableSalary").GetComponent<UILabel>();
            UILabel myJobTimeLabel = jobItem.transform.FindChild("UILableTime").GetComponent<UILabel>();
            UILabel myJobExpLabel = jobItem.transform.FindChild("UILableJingYan").GetComponent<UILabel>();
            UISprite myJobExpSprite = jobItem.transform.FindChild("SpriteJingYan").GetComponent<UISprite>();
            UISprite myJobIconSprite = jobItem.transform.FindChild("SpriteIcon").GetComponent<UISprite>();
            UISprite myPinJiSprite = jobItem.transform.FindChild("SpritePinJi").GetComponent<UISprite>();

            GameObject myJobLockObj = jobItem.transform.FindChild("GameObjectLock").gameObject;
            GameObject myJobWorkObj = jobItem.transform.FindChild("GameObjectToWork").gameObject;
            GameObject myJobWorkMoneyObj = jobItem.transform.FindChild("GameObjectToWorkMoney").gameObject;

            UISprite myJobSubjectSprite = jobItem.transform.FindChild("GameObjectLock").FindChild("GameObjectUpLevel").FindChild("SpriteSujbectNeed").GetComponent<UISprite>();
            UILabel myJobLockLabel = jobItem.transform.FindChild("GameObjectLock").FindChild("GameObjectUpLevel").FindChild("UILableSubjectNeed").GetComponent<UILabel>();
            UILabel myJobNeedLabel = jobItem.transform.FindChild("GameObjectLock").FindChild("GameObjectUpLevel").FindChild("UILableJingYanNeed").GetComponent<UILabel>();
            UILabel myJobDiamondNeedLabel = myJobWorkMoneyObj.transform.FindChild("UILableCosted").GetComponent<UILabel>();
            UILabel JobLeftCountLabel = jobItem.transform.FindChild("UILableCount").GetComponent<UILabel>();

		    // When job_id has no JobConfig entry, the loop moves on to the next job. The row
		    // already created stays in the grid with the prefab's default contents and no handlers
		    // attached.
		    bool isFind = jobConfig.GetItemElement(jobList[i].job_id,out jobElement);	        
	        if(!isFind)
			{
				continue;
			}
		    // Remaining count is the configured limit minus the times already done; for example, a
		    // limit of 5 with 2 done shows 3.
		    int jobCount = jobElement.JobLimitCount - jobList[i].haveDoCount;
            JobLeftCountLabel.text = jobCount.ToString();
            myJobNameLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(jobElement.JobNameID);
            string timeSkillName = string.Empty;
            string salarySkillName = string.Empty;
            // Skill bonuses are shown in brackets. For example, skill_Time 90 adds "(-" plus the
            // one-minute and thirty-second texts plus ")", and skill_param 50 adds "(+50)" after
            // the salary.
            if (jobList[i].skill_Time > 0)
            {
                timeSkillName = "(-"+converterToTargetStr(jobList[i].skill_Time ) + ")";
            }
            if (jobList[i].skill_param > 0)
            {
                salarySkillName = "(+" + jobList[i].skill_param.ToString() + ")";
            }
            myJobSalaryLabel.text = "+ " + jobElement.JobGetSalary + salarySkillName;
            myJobTimeLabel.text = converterToTargetStr( jobElement.JobTime ) + timeSkillName ;
		    myJobExpLabel.text = "+ " + jobElement.JobGetIndustryExp.ToString();
            myJobIconSprite.spriteName = jobElement.JobIcon;

            int firstLevelType = 801;
            int beginNumber = 8018;
			string jobTypeString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(jobElement.JobType - firstLevelType + beginNumber);
            // Maps rarity to a sprite through JobGradeConfig; see that field for the valid range.
            myPinJiSprite.spriteName = JobGradeConfig[jobElement.JobRarityLevel - 1];

            // With no subject requirement (type -1) the required value stays -1 against 0 owned,
            // so the subject test is false and only the role level decides the lock.
            int subjectNumber = -1;
            int subjectProNumber = 0;
            if (jobElement.JobNeedSubjectType1 != -1)
            {
                subjectNumber = jobElement.PropertyValueList[jobElement.JobNeedSubjectType1];
                subjectProNumber = Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList[jobElement.JobNeedSubjectType1];
            }

            PlayerJobData.JobHangyeData playerJobData;
            bool canJob = Singleton<Globals>.Instance.MGameDataManager.MActorData.JobData.MJobDataList.TryGetValue(jobElement.JobType, out playerJobData);
            PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            int playerLevel = player.BasicData.Level;
            // Either shortfall locks the row. The requirement that fails gets the PureRed color
            // prefix; for example, a player at level 8 facing a level 10 job sees "10" in red.
            if (subjectNumber > subjectProNumber || jobElement.JobNeedRoleLevel > playerLevel)
            {
                NGUITools.SetActive(myJobWorkObj, false);
                NGUITools.SetActive(myJobLockObj, true);
                string playerSubject = string.Empty;
                string playerLevelEnough= string.Empty;

                if (subjectNumber > subjectProNumber)
                {
                    playerSubject = GUIFontColor.PureRed;
                }
                if (jobElement.JobNeedRoleLevel > playerLevel)
                {
                    playerLevelEnough = GUIFontColor.PureRed;
                }
                myJobNeedLabel.text = playerLevelEnough + jobElement.JobNeedRoleLevel.ToString();
                if (jobElement.JobNeedSubjectType1 != -1)
                {
                    string spriteName = "Icon" + GUIStudy.ColorNameConfig[jobElement.JobNeedSubjectType1] + "2";
                    myJobSubjectSprite.spriteName = spriteName;
                    myJobLockLabel.text = playerSubject + subjectNumber.ToString();
                }
                else
                {                    
                    // When no subject is required, the subject sprite and label are both
                    // deactivated and scaled to zero so that they take no room.
                    NGUITools.SetActive(myJobSubjectSprite.gameObject, false);
                    NGUITools.SetActive(myJobLockLabel.gameObject, false);
                    myJobSubjectSprite.gameObject.transform.localScale = Vector3.zero;
                    myJobLockLabel.gameObject.transform.localScale = Vector3.zero;
                }          
            }
            else
            {
                NGUITools.SetActive(myJobLockObj,false);
                NGUITools.SetActive(myJobWorkObj,true);
             
            }
            // Diamond cost goes on the money panel, which is hidden a few steps below; OnItemClick
            // shows it again for locked rows.
            myJobDiamondNeedLabel.text = jobList[i].needMoney.ToString();
            
            UIImageButton btnJobWork = myJobWorkObj.transform.FindChild("ButtonToWork").GetComponent<UIImageButton>();
            UILabel myJobEnergyLabel = myJobWorkObj.transform.FindChild("UILableJingLiCosted").GetComponent<UILabel>();
            myJobEnergyLabel.text = jobElement.JobEnergyNeed.ToString();
            // The work button carries the job record, and OnClickWorkBtn stores it as
            // mCurrentSubjectData.
            btnJobWork.Data = jobList[i];
            UIEventListener.Get(btnJobWork.gameObject).onClick = OnClickWorkBtn;
            NGUITools.SetActive(myJobWorkMoneyObj, false);
          
            // Header level text and progress bar are set inside the loop with the same values for
            // every row, so the result is the same as setting them once.
            MyJobExp.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8038), playerLevel.ToString());
            MyJobProgressBar.SetMaxValue(player.BasicData.NextLevelExp);
            MyJobProgressBar.setProgressBarValue(player.BasicData.CurrentExp);
            // Sharing the grid as radioButtonRoot makes all job checkboxes one radio group, so
            // checking a row unchecks the others.
            myJobCheckbox.radioButtonRoot = gsScrollListItem.transform;
            myJobCheckbox.Data = jobList[i];
            UIEventListener.Get(jobItem).onClick = OnItemClick;

        }
        gsScrollListItem.repositionNow = true;
        gsScrollListPanelItem.ResetPosition();
    }

    /// <summary>
    /// Coroutine that waits for the WWW download to finish and then assigns the downloaded texture
    /// to destTex.
    /// </summary>
    private IEnumerator URLTexture(string url, UITexture destTex)
    {
        WWW www = new WWW(url);
        yield return www;
        destTex.mainTexture = www.texture;
    }

    /// <summary>
    /// Switches to the invite panel and builds one row per candidate. It needs mCurrentSubjectData
    /// to be set, and if that job has no JobConfig entry it returns before clearing the old rows.
    /// Each row gets the money and experience rewards and an avatar, and the first row is
    /// pre-checked.
    /// </summary>
    public void UpdateInviteFirendList(List<rennotia.GS2C_Job_Invite_Res.Job_Invite> jobInviteFriendList)
    {
        NGUITools.SetActive(JobInviteObj, true);
        NGUITools.SetActive(JobItemsObj,false);
        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        bool isFind = jobConfig.GetItemElement(mCurrentSubjectData.job_id, out jobElement);
        if (!isFind)
        {
            return;
        }
        HelpUtil.DelListInfo(gsInviteScrollListItem.transform);
        
        for (int i = 0; i < jobInviteFriendList.Count; i++)
        {
            GameObject myJobInviteFriendItem = Instantiate(FriendItemPrefab) as GameObject;
            myJobInviteFriendItem.name = "FriendItemPrefab" + i.ToString();
            myJobInviteFriendItem.transform.parent =gsInviteScrollListItem.transform;
            myJobInviteFriendItem.transform.localPosition = new Vector3(0, 0, -2);
            myJobInviteFriendItem.transform.localScale = Vector3.one;
            UICheckbox myFriendCheckbox = myJobInviteFriendItem.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
            UILabel myFriendNameLabel = myJobInviteFriendItem.transform.FindChild("UILableName").GetComponent<UILabel>();
            UILabel myFriendSalaryLabel = myJobInviteFriendItem.transform.FindChild("UILableMoney").GetComponent<UILabel>();
            UILabel myFriendExpLabel = myJobInviteFriendItem.transform.FindChild("UILableJingYan").GetComponent<UILabel>();
            UISprite myFriendExpSprite = myJobInviteFriendItem.transform.FindChild("SpriteJingYan").GetComponent<UISprite>();
            UITexture myFriendTexture = myJobInviteFriendItem.transform.FindChild("SpriteIcon").GetComponent<UITexture>();
            UITexture myFriendTextureForKtplay = myJobInviteFriendItem.transform.FindChild("KtplayIcon").GetComponent<UITexture>();
            UIImageButton InviteBtn = myJobInviteFriendItem.transform.FindChild("ButtonInvite").GetComponent<UIImageButton>();
            InviteBtn.Data = jobInviteFriendList[i];
            UIEventListener.Get(InviteBtn.gameObject).onClick += OnClickInviteBtn;
            NGUITools.SetActive(InviteBtn.gameObject,true);
            rennotia.GS2C_Job_Invite_Res.Job_Invite tempMyFreindData = jobInviteFriendList[i];
            
            myFriendNameLabel.text = jobInviteFriendList[i].name;
            myFriendSalaryLabel.text = "+ " + jobInviteFriendList[i].money.ToString();
            myFriendExpLabel.text = "+ " + jobInviteFriendList[i].exp.ToString();
            // The avatar source depends on type: 1 uses the icon from the player's girl data, 0
            // and 2 use familyId, and any other value uses the fixed GirlBuzhiming icon.
            if (tempMyFreindData.type == 1)
            {
                NGUITools.SetActive(myFriendTextureForKtplay.gameObject, false);
                myFriendNameLabel.text = tempMyFreindData.name;
                GirlData data = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(tempMyFreindData.id);
                string spriteName = "Icon/AvatarIcon/" + data.BasicData.Icon;
                myFriendTexture.mainTexture = Resources.Load(spriteName, typeof(Texture2D)) as Texture2D;
            }
            else if (tempMyFreindData.type == 0 || tempMyFreindData.type == 2)
            {
                //头像为图片URL的情况不一样 
                if (tempMyFreindData.familyId.Contains("http"))
                {
                    NGUITools.SetActive(myFriendTexture.gameObject, false);
                    string filepath = tempMyFreindData.familyId + "_50x50";//url会返回3种大小的图片，40 50，100的大小；
                    DownPicture downPic = new DownPicture();
                    StartCoroutine(downPic.LoadPicture( filepath,  myFriendTextureForKtplay) );                                                          
                }
                else
                {
                    NGUITools.SetActive(myFriendTextureForKtplay.gameObject, false);
                    IdentityConfig identityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                    IdentityConfig.IdentityElement identityElement = null;
                    // This branch requires familyId to be an integer string, since int.Parse
                    // throws FormatException otherwise. When the identity is missing from
                    // IdentityConfig, the prefab's avatar stays in place.
                    bool isFindIdentity = identityConfig.GetItemElement(int.Parse(tempMyFreindData.familyId), out identityElement);
                    if (isFindIdentity)
                    {
                        string spriteName = "Icon/AvatarIcon/" + identityElement.StrIcon;
                        myFriendTexture.mainTexture = Resources.Load(spriteName, typeof(Texture2D)) as Texture2D;
                        myFriendNameLabel.text = tempMyFreindData.name;
                    }                    
                }               
            }
            else
            {
                NGUITools.SetActive(myFriendTextureForKtplay.gameObject, false);
                myFriendNameLabel.text = tempMyFreindData.name;
                string spriteName = "Icon/AvatarIcon/GirlBuzhiming";
                myFriendTexture.mainTexture = Resources.Load(spriteName, typeof(Texture2D)) as Texture2D;
            }
            //添加好友按钮
            UIButton addFriendBtn = myJobInviteFriendItem.transform.FindChild("ButtonAddFriend").GetComponent<UIButton>();
            // Only type 2 entries get the add-friend button, and it carries the entry so
            // OnClickAddFriendBtn can read the name and id.
            if (tempMyFreindData.type ==2)
            {
                NGUITools.SetActive(addFriendBtn.gameObject, true);
                addFriendBtn.Data = tempMyFreindData;
                UIEventListener.Get(addFriendBtn.gameObject).onClick += OnClickAddFriendBtn;
            }
            else
            {
                NGUITools.SetActive(addFriendBtn.gameObject, false);
            }
            
		    myFriendCheckbox.radioButtonRoot = gsInviteScrollListItem.transform ;
		    // Pre-checking the first row does not set mJobInviteFriendData. Only
		    // OnInviteFrindClick or OnClickInviteBtn assign it.
		    if(i == 0)
		    {
				myFriendCheckbox.isChecked = true;
		    }
            else
            {
                myFriendCheckbox.isChecked = false;
            }
			myFriendCheckbox.Data = jobInviteFriendList[i];			
            // A click on the row, rather than on its invite button, only changes the selection
            // through OnInviteFrindClick.
            UIEventListener.Get(myJobInviteFriendItem).onClick = OnInviteFrindClick;
        }
        gsInviteScrollListItem.repositionNow = true;
        gsInviteScrollListPanelItem.ResetPosition();
    }

    /// <summary>
    /// Marks the clicked job row as selected and stores its record. It then puts the previously
    /// clicked row back and shows the right action for this row: the diamond panel when the job is
    /// locked, or the normal work panel when it is not.
    /// </summary>
    void OnItemClick(GameObject aGameObject)
    {
        UICheckbox checkbox = aGameObject.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
        checkbox.enabled = true;
        checkbox.isChecked = true;
        mCurrentSubjectData = (rennotia.Job_Items)checkbox.Data;
        // On the previous row the diamond panel is hidden again. If its lock object is active, all
        // of its children are re-enabled, which restores the GameObjectUpLevel child that this
        // method hides for locked rows.
        if (mClickJobItemCheckBox != null)
        {
            Transform clickCheckBoxParent = mClickJobItemCheckBox.transform.parent; 
            GameObject lastMyJobWorkMoneyObj = clickCheckBoxParent.FindChild("GameObjectToWorkMoney").gameObject;
            GameObject lastJobLockLabel = clickCheckBoxParent.FindChild("GameObjectLock").gameObject;
            NGUITools.SetActive(lastMyJobWorkMoneyObj, false);
            if (NGUITools.GetActive(lastJobLockLabel))
            {
                lastJobLockLabel.SetActiveRecursively(true);
            }
        }
        mClickJobItemCheckBox = checkbox;
        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        bool isFind = jobConfig.GetItemElement(mCurrentSubjectData.job_id, out jobElement);
        if (!isFind)
        {
            return;
        }


        string lockValue = string.Empty;
        string lockValue2 = string.Empty;
        string diamondItemNumber = string.Empty;
        if (jobElement.JobNeedSubjectType1 > -1)
        {
            lockValue = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9006 + jobElement.JobNeedSubjectType1) + " " + jobElement.PropertyValueList[jobElement.JobNeedSubjectType1];
        }
        if (jobElement.JobNeedSubjectType2 > -1)
        {
            lockValue2 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9006 + jobElement.JobNeedSubjectType2) + " " + jobElement.PropertyValueList[jobElement.JobNeedSubjectType2];
        }
        int subjectNumber = -1;
        int subjectProNumber = 0;
        if (jobElement.JobNeedSubjectType1 != -1)
        {
            subjectNumber = jobElement.PropertyValueList[jobElement.JobNeedSubjectType1];
            subjectProNumber = Singleton<Globals>.Instance.MGameDataManager.MActorData.SubjectData.PlayerSubjectDataList[
                jobElement.JobNeedSubjectType1];
        }

        PlayerJobData.JobHangyeData playerJobData;
        bool canJob = Singleton<Globals>.Instance.MGameDataManager.MActorData.JobData.MJobDataList.TryGetValue(jobElement.JobType, out playerJobData);
        GameObject myJobLockObj = aGameObject.transform.FindChild("GameObjectLock").gameObject;
        GameObject myJobWorkObj = aGameObject.transform.FindChild("GameObjectToWork").gameObject;
        GameObject myJobWorkMoneyObj = aGameObject.transform.FindChild("GameObjectToWorkMoney").gameObject;

        GameObject myJobLockLabel2 = aGameObject.transform.FindChild("GameObjectLock").FindChild("GameObjectUpLevel").gameObject;

        UIImageButton btnJobWorkMoney = myJobWorkMoneyObj.transform.FindChild("ButtonToWork").GetComponent<UIImageButton>();

        // Uses the same lock test as UpdateData. For a locked row the level and subject box is
        // hidden so the diamond panel can take its place.
        if (subjectNumber > subjectProNumber || jobElement.JobNeedRoleLevel > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
        {
            NGUITools.SetActive(myJobWorkMoneyObj, true);
            NGUITools.SetActive(myJobLockLabel2, false);
        }
        else
        {
            NGUITools.SetActive(myJobWorkObj, true);
        }
        // The listener is replaced with "=" on each click, so the button keeps a single handler.
        // It reads mCurrentSubjectData when the button is pressed, and the JOB_USE_DIAMOND dialog
        // receives the cost and job id.
        UIEventListener.Get(btnJobWorkMoney.gameObject).onClick = (obj) =>
        {          
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.JOB_USE_DIAMOND, new object[] { mCurrentSubjectData.needMoney, mCurrentSubjectData.job_id });
                
            }, EDialogStyle.DialogOkCancel);
        };
    }

    /// <summary>
    /// Ignores industries whose limitRoleLv is above the player's level. Otherwise it stores the
    /// industry, shows the radar scan and requests its job list, whose reply is expected to reach
    /// UpdateData.
    /// </summary>
    void OnIndustryClick(GameObject obj)
    {
        UIButton hangyeBtn = obj.transform.FindChild("ButtonHangYe").GetComponent<UIButton>();
        mCurrentIndustryData = (rennotia.Job_Industrys)hangyeBtn.Data;
        int playLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
        if (mCurrentIndustryData.limitRoleLv > playLevel)
        {
            return ;
        }

        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestJobList(mCurrentIndustryData.industry);
        // Opening a badged industry drops its push entry and destroys the badge on the row, if one
        // is found.
        bool isFindPushData = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.JOB_PUSH, mCurrentIndustryData.industry) == null ? false : true;
        if (isFindPushData==true )
        {
            Transform pushTrans = obj.transform.FindChild("PushDataUISprite");
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.JOB_PUSH, mCurrentIndustryData.industry);
            if (pushTrans != null)
            {
                Destroy(pushTrans.gameObject);
            }            
        }
    }

    /// <summary>
    /// Selects a friend row. If the current job has no JobConfig entry, it returns before touching
    /// the checkbox or the stored friend.
    /// </summary>
    void OnInviteFrindClick(GameObject aGameObject)
    {
        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        bool isFind = jobConfig.GetItemElement(mCurrentSubjectData.job_id, out jobElement);
        if (!isFind)
        {
            return;
        }

        UICheckbox friendCheckBox = aGameObject.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
        friendCheckBox.enabled = true;
        friendCheckBox.isChecked = true;


        mJobInviteFriendData = (rennotia.GS2C_Job_Invite_Res.Job_Invite)(friendCheckBox.Data);
        mClickFriendItemCheckBox = friendCheckBox;
    }
    void OnClickExitBtn(GameObject obj)
    {
        Close();
    }

    /// <summary>
    /// Stores the job carried by the work button, which UpdateInviteFirendList and OnClickInviteBtn
    /// then use, and requests the invite list with 0 as the second argument.
    /// </summary>
    void OnClickWorkBtn(GameObject obj)
    {
        
        UIImageButton workBtn = obj.transform.GetComponent<UIImageButton>();
        mCurrentSubjectData = (rennotia.Job_Items)workBtn.Data;

        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestJobInviteList(mCurrentSubjectData.job_id, 0);
    }

    /// <summary>
    /// The invite button is disabled and hidden right away, so a second press cannot send another
    /// begin request. GDiamondJob is read into the request before it is reset to 0, and the friend
    /// and job ids are left in JobManager for the later salary and speed-up calls.
    /// </summary>
    void OnClickInviteBtn(GameObject obj)
    {
        UIImageButton inviteBtn = obj.GetComponent<UIImageButton>();
        inviteBtn.isEnabled = false;
        NGUITools.SetActive(obj, false);
        mJobInviteFriendData = (rennotia.GS2C_Job_Invite_Res.Job_Invite)inviteBtn.Data;
        int usedDiamond = Singleton<Globals>.Instance.MJobManager.GDiamondJob;
        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestBeginJob(mCurrentSubjectData.job_id, mJobInviteFriendData.id, mJobInviteFriendData.type, usedDiamond);
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingInviteFriendID = mJobInviteFriendData.id;
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = mCurrentSubjectData.job_id;

        Singleton<Globals>.Instance.MJobManager.GDiamondJob = 0;

    }

    /// <summary>
    /// Opens the REFRESH_JOB dialog for the stored industry. The text is word 5043 when the refresh
    /// is free (cost 0 or less); otherwise word 8043 is formatted with the cost, for example 20.
    /// </summary>
    void OnClickRefreshBtn(GameObject obj)
    {

        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.REFRESH_JOB,new object[]{mCurrentIndustryData.industry});
            string tipContent = string.Empty;
            if (mRefreshNeedMoney <= 0)
            {
                tipContent = Singleton<Globals>.Instance.MDataTableManager.GetWordText(5043);
            }
            else 
            {
                tipContent = Singleton<Globals>.Instance.MDataTableManager.GetWordText(8043);
                tipContent = string.Format(tipContent, mRefreshNeedMoney);
            }            
            gui.SetText(tipContent);
        }, EDialogStyle.DialogOkCancel);
    }

    /// <summary>
    /// Opens the speed-up panel for the clicked industry's job and makes that job the current one
    /// in JobManager. The normal speed-up cost is fixed at 6, and the instant cost is one unit per
    /// started 600 seconds left.
    /// </summary>
    void OnClickSpeedupBtn(GameObject obj)
    {
        NGUITools.SetActive(JobWorkSpeedupObj, true);
        NGUITools.SetActive(JobHangyeObj,false);
        UIImageButton speedUpBtn = obj.transform.GetComponent<UIImageButton>();
        mCurrentIndustryData = (rennotia.Job_Industrys)speedUpBtn.Data;
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = mCurrentIndustryData.jobId;
        JobSpeedLeftTime.setLeftTime(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(mCurrentIndustryData.jobId));

        int useXiaoshiquan = 6;
        JobSpeedupNormalText.text = useXiaoshiquan.ToString();
        float speedLeftTime = Singleton<Globals>.Instance.MJobManager.getJobLeftTime(mCurrentIndustryData.jobId);
        // For example, 1250 seconds left gives ceil(2.08) = 3, exactly 600 gives 1, and 0 gives 0.
        int speedDiamondCount = (int)Mathf.Ceil(speedLeftTime / 600.0f);
        JobSpeedupAtOnceText.text = speedDiamondCount.ToString();
        JobSpeedWillGetMoney.text = mCurrentIndustryData.moneyReward.ToString();
        JobSpeedWillGetExp.text = mCurrentIndustryData.expReward.ToString();
    }

    /// <summary>
    /// Requests speed-up mode 0, using the stored industry's job or JobManager's current job when
    /// none was picked.
    /// </summary>
    void OnClickSpeedNormalBtn(GameObject obj)
    {
        int sendId = 0;
        if (mCurrentIndustryData == null)
        {
            sendId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
        }
        else
        {
            sendId = mCurrentIndustryData.jobId;
        }
        NetSender.Instance.C2GSRequestSpeedup(sendId, 0);
    }

    /// <summary>
    /// Same job choice as the normal speed-up, but sends mode 1.
    /// </summary>
    void OnClickSpeedAtOnceBtn(GameObject obj)
    {
        int sendId = 0;
        if (mCurrentIndustryData == null)
        {
            sendId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
        }
        else
        {
            sendId = mCurrentIndustryData.jobId;
        }
        NetSender.Instance.C2GSRequestSpeedup(sendId,1);
    }

    /// <summary>
    /// Goes back from the speed-up panel to the industry list.
    /// </summary>
    void OnClickThinkAgainBtn(GameObject obj)
    {
        NGUITools.SetActive(JobWorkSpeedupObj, false);
        NGUITools.SetActive(JobHangyeObj, true);
        int temoJobId = 0;
        if (mCurrentIndustryData == null)
        {
            temoJobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
        }
        else
        {
            temoJobId = mCurrentIndustryData.jobId;
        }

        string leftTimeWithType = converterToLeftTimeStr(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(temoJobId));
        string lefttime= string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8002), leftTimeWithType);
    }

    /// <summary>
    /// Makes the clicked industry's job current and requests its salary, passing the friend id
    /// recorded in JobManager's item info for that job.
    /// </summary>
    void OnClickGetSalaryBtn(GameObject obj)
    {
        UIImageButton btn = obj.transform.GetComponent<UIImageButton>();

        mCurrentIndustryData = (rennotia.Job_Industrys)btn.Data;
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = mCurrentIndustryData.jobId;

        JobManager.JobItemInfo jobInfo = Singleton<Globals>.Instance.MJobManager.getJobItemInfo(mCurrentIndustryData.jobId);
        NetSender.Instance.C2GSRequestGetJobSalary(mCurrentIndustryData.jobId,jobInfo.JobInviteFriendID);
    }

    /// <summary>
    /// Server reply after a job starts: it swaps the invite panel for the speed-up panel. When
    /// finishedAtBegin is true, the salary is requested at once with the friend id stored for that
    /// job.
    /// </summary>
    public void updateBeginWorkSuccess(int jobID, bool finishedAtBegin)
    {
        NGUITools.SetActive(JobWorkSpeedupObj, true);
        NGUITools.SetActive(JobInviteObj, false);

        string leftTimeWithType = converterToLeftTimeStr(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(jobID));
        string lefttime = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8002), leftTimeWithType);

        if(finishedAtBegin)
        {
            JobManager.JobItemInfo jobInfo = Singleton<Globals>.Instance.MJobManager.getJobItemInfo(jobID);
            NetSender.Instance.C2GSRequestGetJobSalary(jobID, jobInfo.JobInviteFriendID);
        }
    }

    /// <summary>
    /// Refreshes the speed-up panel after a speed-up reply, using the same job choice and the same
    /// 600-second cost rule as OnClickSpeedupBtn.
    /// </summary>
    public void updateSpeedUpUI()
    {
        NGUITools.SetActive(JobWorkSpeedupObj, true);
        NGUITools.SetActive(JobInviteObj, false);
        int tempJobId = 0;
        if (mCurrentIndustryData == null)
        {
            tempJobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
        }
        else
        {
            tempJobId = mCurrentIndustryData.jobId;
        }
        JobSpeedLeftTime.setLeftTime(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(tempJobId));
      
        int useXiaoshiquan = 6;
        JobSpeedupNormalText.text = useXiaoshiquan.ToString();
        float speedLeftTime = Singleton<Globals>.Instance.MJobManager.getJobLeftTime(tempJobId);
        int speedDiamondCount = (int)Mathf.Ceil(speedLeftTime / 600.0f);
        JobSpeedupAtOnceText.text = speedDiamondCount.ToString();
      
    }

    /// <summary>
    /// Shows only the finished panel, with the salary and experience award. It then subscribes
    /// ReMainingTime to the progress bar timer and sets the bar from PreCurrentExp to CurrentExp
    /// with mode 2, so the level-up handling in ReMainingTime follows this bar.
    /// </summary>
    public void updateFinishedWork(int industryType, int industryLevel, int industryExp, int industryMaxExp, int jobSalary, int jobProperty, int skillAddMoney, int inviteAddMoney,int jobInviteProperty)
    {
        NGUITools.SetActive(JobWorkSpeedupObj, false);
        NGUITools.SetActive(JobItemsObj,false);
        NGUITools.SetActive(JobHangyeObj,false);
        NGUITools.SetActive(JobFinishedObj, true);

        JobFinishedSalary.text = jobSalary.ToString();
        JobAwardExp.text = jobProperty.ToString();
        
        int jobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;

        JobConfig jobConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig>();
        JobConfig.JobElement jobElement = null;
        bool isFind = jobConfig.GetItemElement(jobId, out jobElement);

        PlayerData playData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        JobFinishedPlayerProgressBar.ReMainingTimer += ReMainingTime;
        JobFinishedPlayerProgressBar.SetMaxValue(playData.BasicData.NextLevelExp);
        JobFinishedPlayerProgressBar.SetValue(playData.BasicData.CurrentExp, playData.BasicData.PreCurrentExp, 2);
        JobFinishedPlayerLevel.text = playData.BasicData.Level.ToString();
    }


    /// <summary>
    /// Called by the finished panel's progress bar. It opens the industry level-up panel if that
    /// was flagged, then replays any role level-up packet buffered in TeachManager through
    /// NetReceiver. The buffer is cleared so the packet is handled once, and getBoolFinishedState
    /// starts returning true.
    /// </summary>
    public void ReMainingTime(bool Remain)
    {
        if (JobIndustryLevelUpShow == true)
        {
            NGUITools.SetActive(JobIndustryLevelObj, true);
            JobIndustryLevelUpShow = false;
        }
       
        if (Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket != null && JobIndustryLevelUpShow == false)
        {
            mCanFinishedEnabled = true;
            //如果玩家如果在领取兼职收获阶段点了升级，要等领取兼职后再收获升级界面
            Singleton<NetReceiver>.Instance.ReceiveLevelUpInfo(Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket);

            Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket = null;
        }

    }    

    /// <summary>
    /// When ToOpenFinishJobUI is 2, the window closes and the flag is set to 1. Any other value
    /// records the job shop push source and the player's BuildID, then requests shop push goods
    /// 5201.
    /// </summary>
    void OnClickSalaryUIEnterBtn(GameObject aGameObj)
    {
        if (Singleton<Globals>.Instance.MJobManager.ToOpenFinishJobUI == 2)
        {
            Close();
            Singleton<Globals>.Instance.MJobManager.ToOpenFinishJobUI = 1;
        }
        else
        {
            //推送信息数据		
            int recordBuildID = Singleton<Globals>.Instance.MGameDataManager.MActorData.BuildID;
            Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsID = Singleton<Globals>.Instance.mShopDataManager.JOB;
            Singleton<Globals>.Instance.mShopDataManager.ShopPushGoodsVL = recordBuildID;
            NetSender.Instance.RequestShopPushGoods(5201, true);
        }
    }

    /// <summary>
    /// Closes the industry level-up panel.
    /// </summary>
    void OnClickIndustryLevelUPBtn(GameObject aGameObj)
    {
        NGUITools.SetActive(JobIndustryLevelObj, false);
    }

    /// <summary>
    /// Goes back from the invite list to the job list and resets GDiamondJob, so an earlier diamond
    /// choice is not sent with a later begin request.
    /// </summary>
    void OnFriendUIClickBackBtn(GameObject aGameObj)
    {
        NGUITools.SetActive(JobItemsObj, true);
        NGUITools.SetActive(JobInviteObj, false);
        Singleton<Globals>.Instance.MJobManager.GDiamondJob = 0;  
    }

    /// <summary>
    /// Asks for confirmation with word 8045 and sends the stop request only when OK is chosen.
    /// </summary>
    void OnClickCancelJobBtn(GameObject aGameObj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.CommonType, null);
                string tipStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(8045);
                gui.SetText(tipStr);

            }, EDialogStyle.DialogOkCancel, (() =>
            {
                // The stop request uses the industry record picked earlier, or the manager's
                // current job when no industry was picked in this window.
                int stopId = mCurrentIndustryData == null ? Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID : mCurrentIndustryData.jobId;
                // The chosen id is also made the current job, so later timer and reply handlers
                // match against it.
                Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = stopId;
                NetSender.Instance.C2GSRequestStopJob(stopId);
            })
        );
    }

    //时间到时
    public void OnTimeLeftZero(int jobID)
    {
        if (jobID == Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID)
        {
            int childNum = gsHangyeScrollListItem.transform.childCount;
            for (int i = 0; i < gsHangyeScrollListItem.transform.childCount; i++)
            {
                Transform itemTran =  gsHangyeScrollListItem.transform.GetChild(i);
                if (itemTran != null)
                {
                    GameObject hangyeObj = itemTran.gameObject;
                    UIButton hangyeBtn = hangyeObj.transform.FindChild("ButtonHangYe").GetComponent<UIButton>();
                    GameObject hangyeSpeedObj = hangyeObj.transform.FindChild("GameObjectSpeed").gameObject;
                    UILabel workingTimeLeftLabel = hangyeSpeedObj.transform.FindChild("UILableTime").GetComponent<UILabel>();
                    UISprite jobWorkingSprite = hangyeSpeedObj.transform.FindChild("SpriteBackground").GetComponent<UISprite>();
                    UIImageButton speedUpBtn = hangyeSpeedObj.transform.FindChild("ButtonToSpeedup").GetComponent<UIImageButton>();
                    UIImageButton getSalaryBtn = hangyeSpeedObj.transform.FindChild("ButtonGetSalary").GetComponent<UIImageButton>();
                   
                    rennotia.Job_Industrys jobData = (rennotia.Job_Industrys)hangyeBtn.Data;
                    if (jobData.jobId == jobID)
                    {
                        NGUITools.SetActive(workingTimeLeftLabel.gameObject, false);
                        NGUITools.SetActive(jobWorkingSprite.gameObject, false);
                        NGUITools.SetActive(speedUpBtn.gameObject, false);
                        NGUITools.SetActive(getSalaryBtn.gameObject, true);
                    }
                }
                
            }

        }
    }

    //每秒更新时间
    public void updateTimeUI(int jobID)
    {
        if (jobID == Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID)
        {
            string leftTimeWithType = converterToLeftTimeStr(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(jobID));
            string lefttime = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8002), leftTimeWithType);
            
            for(int i = 0;i < 9;i++)
            {
                Transform itemTran =  gsHangyeScrollListItem.transform.FindChild("HangyeItemPrefab"+i.ToString());
                if (itemTran != null)
                {
                    GameObject hangyeObj = itemTran.gameObject;
                    UIButton hangyeBtn = hangyeObj.transform.FindChild("ButtonHangYe").GetComponent<UIButton>();
                    GameObject hangyeSpeedObj = hangyeObj.transform.FindChild("GameObjectSpeed").gameObject;
                    UILabel workingTimeLeftLabel = hangyeSpeedObj.transform.FindChild("UILableTime").GetComponent<UILabel>();

                    Job_Industrys jobData = (Job_Industrys)hangyeBtn.Data;
                    if (jobData.jobId == jobID)
                    {
                        workingTimeLeftLabel.text = lefttime;
                    }
                }
            }
        }
    }

    //给出时间的秒数，转化成时分秒类型
    public static string converterToTargetStr(int secondTime)
    {
        string timeStr = string.Empty ;
        if (secondTime < 60)
        {
            timeStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8029), secondTime.ToString());           
        }
        else if (secondTime >= 60 && secondTime < 3600)
        {
            int minuteNum = secondTime / 60;
            string minuteStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8028), minuteNum.ToString());
            int lastsecond = secondTime % 60;
            string lastsecondStr = string.Empty;
            if (lastsecond > 0)
            {
                lastsecondStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8029), lastsecond.ToString());         
            }
            timeStr = minuteStr + lastsecondStr;
        }
        else if (secondTime >= 3600)
        {
            int hourNum = secondTime / 3600;
            string hourStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8027), hourNum.ToString());
            int lastminute = secondTime % 3600 / 60;
            string lastminuteStr = string.Empty;
            if (lastminute > 0)
            {
                lastminuteStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8028), lastminute.ToString());   
            }
            timeStr = hourStr + lastminuteStr;
        }
        return timeStr;
    }
    //剩余时间值转化为时间类型
    public static string converterToLeftTimeStr(int leftTimeSecond)
    {
        string leftTimeStr = string.Empty;
        if (leftTimeSecond < 60)
        {
            leftTimeStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8029),leftTimeSecond.ToString());
        }
        else if (leftTimeSecond >= 60 && leftTimeSecond < 3600)
        {
            int temp = leftTimeSecond / 60;
            int lastSecond = leftTimeSecond - temp * 60;

            leftTimeStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8028), temp.ToString()) + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8029), lastSecond.ToString());

        }
        else if (leftTimeSecond >= 3600)
        {
            int temp = leftTimeSecond / 60;
            int temp2 = temp / 60;
            int lastMinStr = temp - temp2 * 60;

            leftTimeStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8027), temp2.ToString()) + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(8028), lastMinStr.ToString());

        }
        return leftTimeStr;
    }

    /// <summary>
    /// Stores the refresh cost and shows the FirstBrushFree label only when the cost is 0 or less.
    /// </summary>
    public void SetRefreshNeedMoney(int iMoney)
    {
        mRefreshNeedMoney = iMoney;
        if (mRefreshNeedMoney > 0)
        {
            NGUITools.SetActive(FirstBrushFree.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(FirstBrushFree.gameObject, true);
        }
    
    }

    /// <summary>
    /// Skips entries whose Data is null. Otherwise it confirms with word 18018 and sends the
    /// add-friend request with the entry's name and id after OK.
    /// </summary>
    void OnClickAddFriendBtn(GameObject obj)
    {
        UIButton addFriendBtn = obj.transform.GetComponent<UIButton>();
        rennotia.GS2C_Job_Invite_Res.Job_Invite Friend = (rennotia.GS2C_Job_Invite_Res.Job_Invite)addFriendBtn.Data;
        if (Friend != null)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                string tipStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18018);
                gui.SetText(tipStr);
                
            }, EDialogStyle.DialogOkCancel, (() =>
            {
                NetSender.Instance.RequestAddFriend(Friend.name, Friend.id);
            }));
        }
    }

    /// <summary>
    /// True only after ReMainingTime has replayed a buffered role level-up packet since Awake.
    /// </summary>
    public bool getBoolFinishedState()
    {
        return mCanFinishedEnabled;
    }

    /// <summary>
    /// Removes the JOB_PUSH entry of each industry badged in the last build, refreshes the push
    /// display of GUIMain, and empties the list so the same entries are not removed twice.
    /// </summary>
    void ClearNewItem()
    {
        foreach (long industryId in NewItemList)
        {
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.JOB_PUSH, industryId);
        }
        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
        NewItemList.Clear();
    }

    /// <summary>
    /// Looks up a job row by its name, such as ItemPrefab0, and returns null when no child has that
    /// name.
    /// </summary>
    public Transform getJobItemFromName(string itemName)
    {
        return gsScrollListItem.transform.FindChild(itemName);
    }
    /// <summary>
    /// Looks up an invite row by its name, such as FriendItemPrefab0, and returns null when no
    /// child has that name.
    /// </summary>
    public Transform getInviteFriendFromName(string itemName)
    {
        return gsInviteScrollListItem.transform.FindChild(itemName);
    }
    /// <summary>
    /// Looks up an industry row by its name, such as HangyeItemPrefab0, and returns null when no
    /// child has that name.
    /// </summary>
    public Transform getHangyeScrollListFromName(string itemName)
    {
        return gsHangyeScrollListItem.transform.FindChild(itemName);
    }
}
