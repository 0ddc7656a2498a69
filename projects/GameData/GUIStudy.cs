/*
 * Runs a study screen built on seven value slots: indices 0 to 5 are subjects and 6 is energy, and
 * every counter, particle, path row and colour row is indexed the same way. UpdateData and
 * DrawSubjectList fill the course list, OnItemClick records mCurrentSubjectData, and the public
 * showStudyFriend and showStudyResutl take a buddy list and a study result. showStudyResutl splits
 * each gain into randomly sized stars and shuffles them into baseStudyAwardList, and Update
 * releases one every 0.4 s; each landing lowers mLastOne, and at zero the skill bonus, the
 * big-star percent and the slide-away run in turn before the extra-award request.
 * updateStudyProgram then lets Update move the gains into the player's own counters, after which
 * ReMainingTime allows OnClickFinishedBtn to call resetUI. The skip buttons instead wait for
 * shakes to stop and recompute the totals in NumBer without animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;


/// <summary>
/// Follows the GUIWindowForm lifecycle: Awake wires the buttons, InitializeGUI loads the player's
/// values and subscribes to updates, and OnClose and OnDestroy undo that work. Most private fields
/// below hold one study round's state and are cleared by resetUI, so anything added per round needs
/// a matching reset there.
/// </summary>
public class GUIStudy : GUIWindowForm
{

    /// <summary>
    /// showStudyResutl compares only FriendsAwards and SkillsAwards against extraRewardId. Big and
    /// small falling stars are told apart there by the config's RewardType, 1 or 2, not by these
    /// members.
    /// </summary>
    private enum AwardType
    {
        FriendsAwards = 99999999,
        SkillsAwards = -2,
        BigStarAwards = 1,
        SmallStarAwards = 2,
    }




    /// <summary>
    /// Hidden while the result animation plays, so the window can't be closed mid-round. resetUI
    /// shows it again.
    /// </summary>
    public UIImageButton exitBtn;

    /// <summary>
    /// Both study buttons work on mCurrentSubjectData, so a course row must have been clicked
    /// first.
    /// </summary>
    public UIImageButton xuexiBtn; //学习按钮
    public UIButton FinishedBtn;  //学习结束按钮

    public UIImageButton inviteBtn;//激活分享按钮

    public UIImageButton AllFinishedSubjectBtn;

    /// <summary>
    /// The same grid holds either the current course list from DrawSubjectList or the finished list
    /// from showAllFinishedSubject. Each of them empties it first.
    /// </summary>
    public UIGrid gsScrollListItem;
    public UIDraggablePanel gsScrollListPanelItem;

    /// <summary>
    /// Rows built by showStudyFriend. getGirlTransformFromLogicID searches this grid's children.
    /// </summary>
    public UIGrid FriendScrollList;
    public UIDraggablePanel FriendScrollListPanel;

    public WealthGroup GWealthGroup;

    public GameObject ItemPrefab;
    public GameObject FriendItemPrefab;

    public UILabel itemName;
    public UILabel itemTips;
    public UILabel itemCostJingli;
    public UILabel itemXuexiJindu;

    public UISprite itemXuanXiu;
    public UISprite itemBiXiu;

    public InfoProgressBar itemXuexiJinduProgressBar;

    /// <summary>
    /// Shows the tapped big star's percent, for example "+25%" for a RewardValue of 0.25, or with a
    /// minus sign for the energy type.
    /// </summary>
    public UILabel bigProperty1;

    /// <summary>
    /// Visible while stars fly. The end sequence and the skip path hide it.
    /// </summary>
    public UISprite xuexiAniamtion;

    public InfoProgressBar programBarXuexi;  // 学习结束时学业技能进度条
    public UILabel programLabel;            // 学习结束时学业技能进度


    public UILabel termName;
    public UILabel termTips;

    public UILabel playerLevel;  // 主角等级
    public InfoProgressBar playerLevelProgressBar;  // 主角等级经验值

    /// <summary>
    /// The four panels are the steps of one round: course list, friend picker, result animation and
    /// course detail. StudyResultObj is also the parent of every spawned star, which lets
    /// JumpStudyFlashRes find leftovers by name.
    /// </summary>
    public GameObject StudyItemObj;
    public GameObject StudyFriendObj;
    public GameObject StudyResultObj;
    public GameObject ItemDetailObj;
    public GameObject ItemRightObj;

    /// <summary>
    /// Shown by ReMainingTime when the course's score reaches its total. The close button hides it
    /// again.
    /// </summary>
    public GameObject SubjectFinishedObj;
    public StampBaoji StampBaojiPass;
    public UILabel SubjectFinishedLevel;
    public UITexture SubjectFinishedTexture;
    public UIButton SubjectFinishedCloseBtn;

    /// <summary>
    /// PropertyObj1 carries the big-star percent. PropertyObj2 and PropertyObj3 show the first and
    /// second drawn skills. resetUI returns all three to fixed resting positions.
    /// </summary>
    public GameObject PropertyObj1;
    public GameObject PropertyObj2;
    public GameObject PropertyObj3;


    /// <summary>
    /// AllSubjectZone holds the gain counters and the seven subject sprites named in
    /// KeMuSpriteName. AllSubjectZoneMine holds the player's own counters, which receive the gains
    /// at the end.
    /// </summary>
    public GameObject AllSubjectZone;
    public GameObject AllSubjectZoneMine;

    /// <summary>
    /// BaseAwardObjPrefab is the flying gain star, BaseAwardObjPrefab3 the star spawned when a
    /// small bonus is tapped, SmallAwardPrefab and BigAwardPrefab the falling bonus stars, and
    /// ChangeMineValueStarPrefab the star that carries a gain to the player's counter.
    /// </summary>
    public GameObject BaseAwardObjPrefab;
    public GameObject SmallAwardPrefab;
    public GameObject BigAwardPrefab;
    public GameObject BaseAwardObjPrefab3;
    public GameObject ChangeMineValueStarPrefab;

    /// <summary>
    /// watchEncounters holds this round's gains and watchEncountersMine the player's totals, with
    /// the last element the energy slot in both. The transfer code indexes both from 0 to 6, so
    /// each needs at least seven elements.
    /// </summary>
    public WatchEncounter[] watchEncounters;
    public WatchEncounter[] watchEncountersMine;
    /// <summary>
    /// Start point per awardTarget. A star rises 300 from y -200 to y 100 before its path, so index
    /// 0 lands on the first BoyPathPoints point (-355, 100) and index 1 on the first GirlPathPoints
    /// point (305, 100).
    /// </summary>
    private Vector3[] mBaseAwardObjPosition = { new Vector3(-355, -200, -1), new Vector3(305, -200, -1) };
    /// <summary>
    /// Falling big and small stars. The end sequence destroys any still present, so untapped
    /// bonuses disappear when the last gain star lands.
    /// </summary>
    public List<GameObject> AwardExtraStarList = new List<GameObject>();

    /// <summary>
    /// One star in the gain animation. awardTarget picks the start point and path table (0 for
    /// BoyPathPoints, 1 for GirlPathPoints). awardType is the 0 to 6 slot, awardValue the amount it
    /// carries, and spriteName is "Icon" plus the colour name, with "2" appended where it is drawn.
    /// </summary>
    struct BaseAwardInfo
    {
        public int awardTarget;
        public int awardType;
        public int awardValue;
        public string spriteName;

    }

    /// <summary>
    /// Time since the last star release, compared with 0.4 s in Update.
    /// </summary>
    private float mAwardPassTime = 0;
    private int mLastOne = 0;
    private int mLastOneMine = 0;

    /// <summary>
    /// Fraction taken from a tapped big star. Both StarPercent on the animated path and
    /// IsmBigProperty on the skip path read it. OnStarTriggerEnterEvents and resetUI zero it.
    /// </summary>
    private float mBigPropertyPercent1 = 0;

    /// <summary>
    /// Numeric suffix that keeps each gain star's name unique, so JumpStudyFlashRes can find it
    /// through DelList. resetUI sets it back to 0.
    /// </summary>
    private int NumBase = 0;


    /// <summary>
    /// OnPressedExtraAwardBtn sets both fields together. mBigPropertyType, 0 for subjects and 3 for
    /// energy, drives StarPercent's branch. JumpmBigPropertyType, 1 for subjects and 2 for energy,
    /// drives IsmBigProperty.
    /// </summary>
    private int mBigPropertyType = 0;
    private int JumpmBigPropertyType = 0;
    /// <summary>
    /// Count finish events from the six subject counters. Each handler acts when its count reaches
    /// 6.
    /// </summary>
    private int mBigPropertyChangeValueCount = 0;
    private int mSkillChangeValueCount = 0;


    /// <summary>
    /// mChangeMineValueCount is the next slot to move to the player's side, from 0 to 7.
    /// mBeginChangeMineValue gates that transfer until updateStudyProgram runs.
    /// mWatchCangeValueMineCount counts player counters that have finished, up to 7.
    /// </summary>
    private int mChangeMineValueCount = 0;
    private float mChangeMineValuePassTime = 0;
    private bool mBeginChangeMineValue = false;
    private int mWatchCangeValueMineCount = 0;

    private bool mCanFinishedEnabled = false;//是否结束学习

    /// <summary>
    /// The player's current values in slot order: Literature, Math, Language, Technology, Sports,
    /// Art, then Oil in the energy slot. InitializeGUI, resetUI and the update subscriber each
    /// refill it in this order.
    /// </summary>
    private List<int> mSubjectPropertyValue = new List<int>();
    /// <summary>
    /// Shuffled queue of gain stars. Update takes entries from the front, and JumpStudyFlashRes
    /// clears it to stop further releases.
    /// </summary>
    private List<BaseAwardInfo> baseStudyAwardList = new List<BaseAwardInfo>();
    /// <summary>
    /// Friend stars and tapped small stars, queued so that a skip can credit their values into
    /// NumBer without animation.
    /// </summary>
    private List<BaseAwardInfo> StarAwardList = new List<BaseAwardInfo>();
    /// <summary>
    /// The seven base gains in slot order and unshuffled, with needEnergy last. The skip path sums
    /// from this instead of from the stars.
    /// </summary>
    private List<int> SaveBaseStudyAwardList = new List<int>();
    /// <summary>
    /// Extras sent with C2GSRequestExtraAward. Friend and skill entries are added when the result
    /// arrives, and big and small stars only when tapped.
    /// </summary>
    private List<rennotia.Subject_RewardExtra> playSelectedAwardListInfo = new List<rennotia.Subject_RewardExtra>();

    /// <summary>
    /// Child names under AllSubjectZone, one per slot. The shake and rest-position code look
    /// sprites up by these names.
    /// </summary>
    private string[] KeMuSpriteName = { "SpriteWenXue", "SpriteShuXue", "SpriteYingYu", "SpriteJishu", "SpriteTiyu", "SpriteYishu", "SpriteJingli" };
    /// <summary>
    /// Eight names, the last two equal. Used for counter colours and for sprite names such as
    /// "IconWenxue2".
    /// </summary>
    public static readonly string[] ColorNameConfig = { "Wenxue", "Shuxue", "Yingyu", "Jishu", "Tiyu", "Yishu", "Jingli", "Jingli" };


    /// <summary>
    /// Seven rows, one per awardType, of six points each. Each row runs from (-355, 100) up to y
    /// 570, and only x and y are read, with z fixed at -5.
    /// </summary>
    private float[, ,] BoyPathPoints = { 
        {{-355, 100, -5}, { -514, 180, -5 }, { -635, 263, -5 }, { -748, 366, -5 }, { -828, 461, -5 }, { -886, 570, -5 }},
        {{-355, 100, -5}, { -461, 186, -5 }, { -551, 271, -5 }, { -639, 365, -5 }, { -701, 462, -5 }, { -730, 570, -5 }},
        {{-355, 100, -5}, { -434, 193, -5 }, { -494, 285, -5 }, { -541, 391, -5 }, { -566, 485, -5 }, { -580, 570, -5 }},
        {{-355, 100, -5}, { -390, 195, -5 }, { -426, 291, -5 }, { -450, 395, -5 }, { -455, 488, -5 }, { -444, 570, -5 }},
        {{-355, 100, -5}, { -315, 193, -5 }, { -293, 289, -5 }, { -282, 393, -5 }, { -287, 482, -5 }, { -307, 570, -5 }},
        {{-355, 100, -5}, { -284, 189, -5 }, { -226, 285, -5 }, { -179, 386, -5 }, { -153, 480, -5 }, { -150, 570, -5 }},
        {{-355, 100, -5}, { -223, 175, -5 }, { -118, 265, -5 }, {  -32, 357, -5 }, { 37, 465, -5 }, { 65, 570, -5 }},
        
    };
    /// <summary>
    /// Same layout for stars starting at (305, 100). Each row ends near the matching BoyPathPoints
    /// row, for example -880 against -886 for row 0, so both start points lead to the same counter.
    /// </summary>
    private float[, ,] GirlPathPoints = { 
        {{305, 100, -5}, { 60, 152, -5 }, { -196, 222, -5 }, { -461, 303, -5 }, { -709, 411, -5 }, { -880, 570, -5 }},
        {{305, 100, -5}, { 52, 142, -5 }, { -151, 202, -5 }, { -368, 297, -5 }, { -559, 419, -5 }, { -723, 570, -5 }},
        {{305, 100, -5}, { 122, 150, -5 }, { -56, 217, -5 }, { -244, 310, -5 }, { -419, 427, -5 }, { -577, 570, -5 }},
        {{305, 100, -5}, { 132, 140, -5 }, { -32, 212, -5 }, { -184, 303, -5 }, { -328, 427, -5 }, { -444, 570, -5 }},
        {{305, 100, -5}, { 150, 147, -5 }, { -19, 215, -5 }, { -106, 310, -5 }, { -222, 435, -5 }, { -293, 570, -5 }},
        {{305, 100, -5}, { 188, 162, -5 }, { 84, 232, -5 }, { -12, 334, -5 }, { -94, 438, -5 }, { -152, 570, -5 }},
        {{305, 100, -5}, { 225, 200, -5 }, { 162, 293, -5 }, { 107, 388, -5 }, { 80, 480, -5 }, { 60, 570, -5 }},
    };



    /// <summary>
    /// The list last passed to UpdateData. updateStudyProgram replaces entries in it, and
    /// getSubjectItem searches it.
    /// </summary>
    private List<GS2C_Subject_Get_Res.Subject> mSubjectList = new List<GS2C_Subject_Get_Res.Subject>();
    /// <summary>
    /// Set by OnItemClick and read by the study, invite, skip and extra-award requests.
    /// updateStudyProgram swaps in a new object, so this reference keeps the score from before the
    /// round.
    /// </summary>
    private GS2C_Subject_Get_Res.Subject mCurrentSubjectData = null;


    private UICheckbox mClickFriendItemCheckBox = null;
    private GS2C_Subject_Get_Buddy_Res.Buddy mCurrentInviteFriendData = null;

    /// <summary>
    /// Skill bonus fraction parsed in showStudyResutl. A positive value makes onBeginStutyCaculate
    /// run the skill step, and OnTriggerEnterEvents zeroes it after applying it.
    /// </summary>
    private float SkillPercent = 0;
    private int ShakeInt = 0;


    /// <summary>
    /// RGB per slot, turned into an NGUI colour tag for star labels. For example, row 1 {94, 240,
    /// 240} becomes "5ef0f0", so a value of 7 reads "[5ef0f0]+ 7[-]".
    /// </summary>
    private int[,] ColorVal = new int[,] { {251,104,254}, {94,240,240},		//文学
            {121,254,112}, {250,250,50},			//技术
            {47,94,238}, {226,83,109},			//美术
            { 255, 227, 0} };//经历


    /// <summary>
    /// Rest positions of the subject sprites, captured in showStudyResutl before any shake starts.
    /// </summary>
    private Vector3[] AllKeMuSprite = new Vector3[7];

    /// <summary>
    /// Names of spawned children of StudyResultObj. JumpStudyFlashRes destroys them and resetUI
    /// empties the list.
    /// </summary>
    private List<string> DelList= new List<string>();

    public UILabel NoElectiveCourses;

    /// <summary>
    /// Fades out to announce the previous term when a new term starts.
    /// </summary>
    public GameObject SimpleTipsObj;

    /// <summary>
    /// One particle per slot. EffectParticle plays when a gain lands on this round's counters, and
    /// EffectParticleMine when it reaches the player's counter.
    /// </summary>
    public GameObject[] EffectParticle;
    public GameObject[] EffectParticleMine;

    /// <summary>
    /// Below level 10 the JumpOverButton shows at once and asks for confirmation. From level 10 the
    /// CountDownShow runs first and then JumpFreeButton appears.
    /// </summary>
    public UIImageButton JumpOverButton;
    public UIImageButton CountDownShow;
    public UIImageButton JumpFreeButton;
    /// <summary>
    /// The first CountDown tick displays 5, so the label counts 5 down to 1 before a skip button
    /// appears.
    /// </summary>
    private int CountDownNum = 6;


    /// <summary>
    /// Shown while a bonus star is being collected, and hidden by the end, skip and reset paths.
    /// </summary>
    public GameObject HappyExpression;



    /// <summary>
    /// Wires every button and sets the starting layout: only the course list step is visible, and
    /// the detail, friend, result and skip controls are hidden.
    /// </summary>
    protected override void Awake()
    {
        // Just return if MGUIManager is null...
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
            return;
        base.Awake();

        // Update only runs on an enabled component, and both the star release and the transfer to
        // the player's counters live there.
        enabled = true;

        UIEventListener.Get(exitBtn.gameObject).onClick = OnClickExitBtn;

        UIEventListener.Get(xuexiBtn.gameObject).onClick = OnClickStudyBtn;

        UIEventListener.Get(FinishedBtn.gameObject).onClick = OnClickFinishedBtn;


        UIEventListener.Get(AllFinishedSubjectBtn.gameObject).onClick = OnClickGetAllFinishedSubjectBtn;
        UIEventListener.Get(SubjectFinishedCloseBtn.gameObject).onClick = OnClickSubjectFinishedCloseBtn;

        // Initial step: only the course list is shown. showStudyFriend, showStudyResutl and
        // resetUI switch these panels later.
        NGUITools.SetActive(StudyItemObj, true);

        NGUITools.SetActive(StudyFriendObj, false);

        NGUITools.SetActive(StudyResultObj, false);

        NGUITools.SetActive(ItemDetailObj, false);
        NGUITools.SetActive(ItemRightObj, false);

        NGUITools.SetActive(PropertyObj1, false);

        NGUITools.SetActive(AllSubjectZoneMine, false);

        NGUITools.SetActive(SubjectFinishedObj, false);
        NGUITools.SetActive(SimpleTipsObj, false);

        NGUITools.SetActive(HappyExpression, false);
        NGUITools.SetActive(JumpOverButton.gameObject, false);
        NGUITools.SetActive(JumpFreeButton.gameObject, false);
        NGUITools.SetActive(CountDownShow.gameObject, true);
        // Both skip buttons share one handler, which branches on the player's level rather than on
        // which button was pressed.
        UIEventListener.Get(JumpFreeButton.gameObject).onClick += this.OnClickJumpOverButton;
        UIEventListener.Get(JumpOverButton.gameObject).onClick += this.OnClickJumpOverButton;
    }




    bool IsShakeEnd = false;
    /// <summary>
    /// Polled every 0.1 s by JumpStudyFlashRes. Each poll assumes the shakes are over and then
    /// checks the seven subject sprites, and any iTween of type "shake" clears the flag again.
    /// </summary>
    void WaitShakeEnd()
    {
        if (!IsShakeEnd)//如果shark标志没置位则判断是不是 动画都结束了
        {
            IsShakeEnd = true;
            for (int i = 0; i < 7; i++)
            {
                UISprite sprite = AllSubjectZone.transform.FindChild(KeMuSpriteName[i]).GetComponent<UISprite>();
                iTween mTween = (iTween)sprite.transform.GetComponent<iTween>();
                if (null != mTween && mTween.type == "shake")
                {
                    IsShakeEnd = false;
                }
            }
        }
        if (IsShakeEnd) //如果是 所有动画结束  置位了
        {
            // Must stop before the reset, because OJumpOverButton clears IsShakeEnd, and a further
            // poll would otherwise repeat the whole skip.
            CancelInvoke("WaitShakeEnd");

            OJumpOverButton();//重置界面
        }
    }
    /// <summary>
    /// Run by InvokeRepeating from 0.5 s at 1 s intervals. The ticks show 5, 4, 3, 2, 1, and the
    /// sixth tick, at 5.5 s, hides the countdown and reveals the skip button.
    /// </summary>
    void CountDown()
    {
        // The label is looked up by child name on every tick.
        UILabel yueduShow = CountDownShow.transform.FindChild("CountdownLabel").GetComponent<UILabel>();
        CountDownNum--;
        yueduShow.text = CountDownNum.ToString();
        if (CountDownNum <= 0)
        {
            // After the countdown ends, the label shows 5 for the next round. The skip button that
            // appears depends on level, with 10 and above getting the free skip.
            CountDownNum = 6;
            yueduShow.text = (CountDownNum - 1).ToString();
            CancelInvoke("CountDown");
            PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            if (actor.BasicData.Level >= 10)
            {
                NGUITools.SetActive(JumpFreeButton.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(JumpOverButton.gameObject, true);
            }
            NGUITools.SetActive(CountDownShow.gameObject, false);
        }
    }


    /// <summary>
    /// Both skip buttons land here.
    /// </summary>
    private void OnClickJumpOverButton(GameObject obj)
    {
        PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // Players below level 10 are asked to confirm, and OnClickDialog then requests the skip
        // from the server.
        if (actor.BasicData.Level >= 10)
        {
            JumpStudyFlashRes();
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.JumpStudyFlash);
                string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9050);
                gui.SetText(text);
            }, EDialogStyle.DialogOkCancel);
        }
     }
    /// <summary>
    /// Requests the skip for the selected course, so mCurrentSubjectData must be set.
    /// </summary>
    public void OnClickDialog()
    {
        NetSender.Instance.RequestSubjectStudyFlashReq(mCurrentSubjectData.subjectId);
    }
    /// <summary>
    /// Skip path. It restores the scene sound, empties the star queue so Update releases nothing
    /// more, destroys any spawned stars still present, and leaves the totals to OJumpOverButton.
    /// </summary>
    public void JumpStudyFlashRes()
    {
        // Runs only while a skip button is visible, which stops a second skip after the animation
        // has already ended.
        if (!(NGUITools.GetActive(JumpOverButton.gameObject) || NGUITools.GetActive(JumpFreeButton.gameObject)))
        {
            return;
        }
        NGUITools.SetActive(HappyExpression, false);
        NGUITools.SetActive(JumpOverButton.gameObject, false);
        NGUITools.SetActive(JumpFreeButton.gameObject, false);
        // Replaces the "StudyGetOn" sound started by showStudyResutl, as the normal end sequence
        // does.
        string nextSceneName = Singleton<Globals>.Instance.MSceneManager.GetSceneName();
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(nextSceneName);
        baseStudyAwardList.Clear();
        // Lookups go by the names recorded in DelList. Stars already destroyed after landing are
        // simply not found.
        for (int i = 0; i < DelList.Count; i++)
        {
            if (DelList[i] != null && StudyResultObj.transform.FindChild("" + DelList[i]) != null)
            {
                GameObject destroyObj = StudyResultObj.transform.FindChild("" + DelList[i]).gameObject;
                if (destroyObj != null)
                {
                    Destroy(destroyObj);
                }
            }
        }
        // Polls every 0.1 s until no subject sprite still has a shake tween, then resets the view
        // via OJumpOverButton.
        InvokeRepeating("WaitShakeEnd", 0, 0.1f);
    }

    /// <summary>
    /// Recomputes every total from scratch in NumBer, so stars that have already landed don't count
    /// twice. IsmBigProperty then overwrites the gain counters with these totals.
    /// </summary>
    void OJumpOverButton()
    {
        if (IsShakeEnd)
        {
            IsShakeEnd = false;
            NGUITools.SetActive(AllSubjectZoneMine.gameObject, true);
            NGUITools.SetActive(xuexiAniamtion.gameObject, false);

            NGUITools.SetActive(PropertyObj1.gameObject, false);
            NGUITools.SetActive(PropertyObj2.gameObject, false);
            NGUITools.SetActive(PropertyObj3.gameObject, false);
            // Jumps the gain zone straight to (440, -1100), the spot the animated path reaches
            // after its two slides.
            AllSubjectZone.transform.localPosition = new Vector3(440, -1100, AllSubjectZone.transform.localPosition.z);

            baseStudyAwardList.Clear();
            // The index never advances. Each pass removes the head until the list is empty, which
            // ends the loop.
            for (int i=0;i<StarAwardList.Count; )
            {
                // Skipping credits every queued friend or bonus star straight into NumBer,
                // emptying StarAwardList.
                NumBer[StarAwardList[i].awardType] += StarAwardList[i].awardValue;
                StarAwardList.RemoveAt(i);
            }
            if (NumBer != null && StarAwardList.Count <= 0)  //  全部加完系统再执行
            {
                // Walks the saved base gains in slot order.
                for (int i = 0; i < SaveBaseStudyAwardList.Count; i++)
                {
                    // Index 6 is energy. It is subtracted, then IsmBigProperty applies the star
                    // bonus and sends the result, so subjects 0..5 must already be summed.
                    if (i == 6)
                    {
                        NumBer[i] -= SaveBaseStudyAwardList[i];
                        IsmBigProperty();
                        break;
                    }
                    if (SkillPercent > 0)
                    {
                        // Skill bonus on skip, rounded up. For example, base 10 with 4 from
                        // friends at 0.2 gives ceil(14*0.2)=3, so the total becomes 4+10+3=17.
                        int SkillBigPropertyAdd = (int)Mathf.Ceil((SaveBaseStudyAwardList[i] + NumBer[i])* SkillPercent);
                        NumBer[i] += SaveBaseStudyAwardList[i] + SkillBigPropertyAdd;
                    }
                    else
                    {                            
                        // Without a skill the base gain is added as is. For example, 4 from
                        // friends plus a base of 10 gives 14.
                        NumBer[i] += SaveBaseStudyAwardList[i];
                    }
                    
                }

            }
           
        }
    }

    /// <summary>
    /// Last step of the skip path, reached once from OJumpOverButton after the energy slot is
    /// handled.
    /// </summary>
    void IsmBigProperty()
    {
        if (JumpmBigPropertyType == 1)
        {
            // Type 1 multiplies each subject by 1+percent, rounded up. For example, 17 at 0.5
            // gives 26.
            for (int i = 0; i < 6; ++i)
                NumBer[i] = (int)Mathf.Ceil(NumBer[i] * (mBigPropertyPercent1 + 1f));
        }
        else if (JumpmBigPropertyType == 2)
        {
            // Type 2 scales energy by the percent itself rather than by 1+percent.
            NumBer[6] = (int)((float)NumBer[6] * mBigPropertyPercent1);
        }
        // Cleared so a repeated call can't apply the bonus a second time.
        JumpmBigPropertyType = 0;
        // SetNum overwrites whatever the animation had counted up so far.
        for (int i = 0; i < watchEncounters.Length; i++)
        {
            watchEncounters[i].SetNum(NumBer[i]);
        }
        mChangeMineValueCount = 0;
        // Primes the final transfer the same way as the animated path. The server request follows,
        // and its reply starts the Update transfer.
        mLastOneMine = 7;
        NetSender.Instance.C2GSRequestExtraAward(mCurrentSubjectData.subjectId, playSelectedAwardListInfo);
        // Stops the player's side particles before the transfer, as every animated ending does.
        for (int i = 0; i < EffectParticleMine.Length; i++)
        {
            ParticleSystem mParticle = EffectParticleMine[i].GetComponent<ParticleSystem>();
            mParticle.Stop(true);
        }
        NGUITools.SetActive(HappyExpression, false);
        NGUITools.SetActive(JumpOverButton.gameObject, false);
        NGUITools.SetActive(JumpFreeButton.gameObject, false);
    }

    /// <summary>
    /// Ids of courses given a new badge by the last DrawSubjectList. ClearNewItem removes their
    /// push flags at the next redraw and on destroy.
    /// </summary>
    List<int> NewItemList = new List<int>();
    /// <summary>
    /// Releases assets no longer referenced, such as icons loaded with Resources.Load for this
    /// window, and forces a collection.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        ClearNewItem();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    // Handle initialization
    public override void InitializeGUI()
    {
        // Just return if already initialize...
        if (_mIsLoaded)
            return;
        // Set before the work is done, so later calls return at once.
        _mIsLoaded = true;

        GUILevel = 9;

        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;

        // Slot order must match KeMuSpriteName, ColorNameConfig and the counters, with Oil in the
        // energy slot.
        mSubjectPropertyValue.Clear();
        mSubjectPropertyValue.Add(playerData.SubjectData.Literature);
        mSubjectPropertyValue.Add(playerData.SubjectData.Math);
        mSubjectPropertyValue.Add(playerData.SubjectData.Language);
        mSubjectPropertyValue.Add(playerData.SubjectData.Technology);
        mSubjectPropertyValue.Add(playerData.SubjectData.Sports);
        mSubjectPropertyValue.Add(playerData.SubjectData.Art);
        mSubjectPropertyValue.Add(playerData.WealthData.Oil);

        // Each gain counter gets its slot's colour name and starts from 0.
        for (int i = 0; i < watchEncounters.Length; i++)
        {
            watchEncounters[i].setColorName(ColorNameConfig[i]);
            if (i == watchEncounters.GetLength(0) - 1)
            {
                watchEncounters[i].setInitValue(0);
            }
            else
            {
                watchEncounters[i].setInitValue(0);
            }
        }

        // Keeps mSubjectPropertyValue in step with player updates until OnClose unsubscribes.
        RegisterSubscribers();

        // The explore window is hidden while this one is open, and OnClose shows it again.
        GUIBuildExplore exploreGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (null != exploreGui)
        {
            exploreGui.SetVisible(false);
        }

        GWealthGroup.showJingLi();
    }

    /// <summary>
    /// Reverses InitializeGUI: unsubscribes and shows the explore window again.
    /// </summary>
    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
        UnregisterSubscribers();

        GUIBuildExplore exploreGui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (null != exploreGui)
        {
            exploreGui.SetVisible(true);
        }
    }

    protected virtual void Start()
    {
        base.Start();
    }




    /// <summary>
    /// Sets the term title and tip, the level bar, and the course list. For example, term 3 uses
    /// text ids 9027 and 9019.
    /// </summary>
    public void UpdateData(List<GS2C_Subject_Get_Res.Subject> subjectList)
    {
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        int Num = playerData.RoleGirl.TermID;
        // Term 9 has its own text and shows the list immediately. Other terms use a text id offset
        // from the term number.
        if (Num == 9)
        {
            termName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9046);
            termTips.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9047);
            NGUITools.SetActive(ItemRightObj.gameObject, true);
        }
        else
        {
            termName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(Num + 9025 - 1);
            termTips.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(Num + 9017 - 1);
            // At a term change, the previous term's name is faded out over 2 s before the list is
            // drawn.
            if (Singleton<Globals>.Instance.mShopDataManager.TermStudyEnd)
            {
                Singleton<Globals>.Instance.mShopDataManager.TermStudyEnd = false;
                // Announces the term just finished. For example, reaching term 4 shows term 3's
                // name, text id 9027.
                int mNum = Num - 1;
                NGUITools.SetActive(SimpleTipsObj, true);
                UILabel tipsLabel = SimpleTipsObj.transform.FindChild("Content").GetComponent<UILabel>();
                tipsLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(9049), Singleton<Globals>.Instance.MDataTableManager.GetWordText(mNum + 9025 - 1));
                TweenAlpha mTwe = TweenAlpha.Begin(SimpleTipsObj.gameObject, 2f, 0);
                // The list is drawn only when the fade ends, so it appears after the announcement.
                mTwe.onFinished = delegate(UITweener tween)
                {
                    NGUITools.SetActive(ItemRightObj.gameObject, true);
                    DrawSubjectList(subjectList);
                };
            }
            else
            {
                NGUITools.SetActive(ItemRightObj.gameObject, true);
                DrawSubjectList(subjectList);
            }
        }
        // An empty list in term 9 shows the "no elective courses" text instead of the list.
        if (subjectList.Count <= 0&&Num==9)
        {
            NGUITools.SetActive(NoElectiveCourses.gameObject, true);
            NoElectiveCourses.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(9048);
        }
        else
        {
            // Runs for every term except an empty term 9. Other terms have drawn or scheduled the
            // list above, so only term 9 draws it here.
            mSubjectList = subjectList;
            playerLevelProgressBar.SetMaxValue(playerData.BasicData.NextLevelExp);
            // Both value arguments are CurrentExp here, whereas the result screen passes
            // PreCurrentExp as the second.
            playerLevelProgressBar.SetValue(playerData.BasicData.CurrentExp, playerData.BasicData.CurrentExp, 1);
            playerLevel.text = playerData.BasicData.Level.ToString();
            if (Num == 9)
            {
                DrawSubjectList(subjectList);
            }

        }
    }



    /// <summary>
    /// Builds one row per course from its config element. Row data carries the server's Subject so
    /// that clicking a row selects it.
    /// </summary>
    void DrawSubjectList(List<GS2C_Subject_Get_Res.Subject> subjectList)
    {
        SubjectConfig subjectConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectConfig>();
        SubjectConfig.SubjectElement subjectElement = null;
        HelpUtil.DelListInfo(gsScrollListItem.transform);  // remove grid children
        // Clears the push flags recorded in the previous draw before this draw records its own.
        ClearNewItem();
        for (int i = 0; i < subjectList.Count; ++i)
        {
            GameObject itemObj = MonoBehaviour.Instantiate(ItemPrefab) as GameObject;
            itemObj.transform.parent = gsScrollListItem.transform;
            itemObj.transform.localPosition = new Vector3(0, 0, -2);
            itemObj.transform.localScale = Vector3.one;

            // The item is already parented before the lookup, so a missing config entry leaves an
            // empty row in the grid.
            bool getItem = subjectConfig.GetItemElement(subjectList[i].subjectId, out subjectElement);
            if(!getItem)
            {
                continue;
            }
            UICheckbox checkBoxBtn = itemObj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
            UILabel lableName = itemObj.transform.FindChild("UILableName").GetComponent<UILabel>();
            UISprite spriteKeMu = itemObj.transform.FindChild("SpriteKeMu").GetComponent<UISprite>();
            UISprite spriteKeMu1 = itemObj.transform.FindChild("SpriteKeMu1").GetComponent<UISprite>();
            UISprite spritePass = itemObj.transform.FindChild("SpritePass").GetComponent<UISprite>();

            UISprite spriteBiXiu = itemObj.transform.FindChild("SpriteBiXiu").GetComponent<UISprite>();
            UISprite spriteXuanXiu = itemObj.transform.FindChild("SpriteXuanXiu").GetComponent<UISprite>();
            UITexture spriteIcon = itemObj.transform.FindChild("SpriteIcon").GetComponent<UITexture>();

            UILabel lableAdd = itemObj.transform.FindChild("UILableAdd").GetComponent<UILabel>();
            UILabel lableAdd1 = itemObj.transform.FindChild("UILableAdd1").GetComponent<UILabel>();
            UILabel lablePoint= itemObj.transform.FindChild("UILableHangye").GetComponent<UILabel>();
            UILabel lableJingli= itemObj.transform.FindChild("UILableJingLi").GetComponent<UILabel>();

            lableName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(subjectElement.SubjectNameID);
            lableJingli.text = "-"+subjectElement.EnergyNeed.ToString();
            lablePoint.text = subjectElement.RewardExp.ToString();
            // MustSelect 1 shows the required marker and 0 the elective marker. Both paths also
            // rename the row, which sets its sort position.
            if(subjectElement.MustSelect==1)
            {
                NGUITools.SetActive(spriteBiXiu.gameObject, true); 
                NGUITools.SetActive(spriteXuanXiu.gameObject, false);
                // The AA and BB name prefixes sort required courses ahead of electives when the
                // grid repositions.
                itemObj.name = "AAItemPrefab" + subjectList[i].subjectId.ToString();
            }
            else if (subjectElement.MustSelect == 0)
            {
                NGUITools.SetActive(spriteBiXiu.gameObject, false);
                NGUITools.SetActive(spriteXuanXiu.gameObject, true); 
                itemObj.name = "BBItemPrefab" + subjectList[i].subjectId.ToString();
            }

            // The pass marker shows once the score reaches totalScore.
            if (subjectList[i].score >= subjectList[i].totalScore)
            {
                NGUITools.SetActive(spritePass.gameObject, true);  // 通关了
            }
            else
            {
                NGUITools.SetActive(spritePass.gameObject, false);
            }

            string spriteName = string.Empty;
            string spriteName1 = string.Empty;
            int valueInt = 0;
            int valueInt1 = 0;
            int isTwoCount = 0;
            // Shows at most the first two attributes with a positive value. The index into
            // ColorNameConfig is the position in the list.
            for(int j=0; j< subjectElement.PropertyValueList.Count; ++j)
            {
                // For example, values {0, 5, 0, 3} give "IconShuxue2" with "+5" in the first slot
                // and "IconJishu2" with "+3" in the second. Later positive values are ignored.
                int value = subjectElement.PropertyValueList[j];
                if(value>0)
                {
                    isTwoCount++;
                }
                if (isTwoCount == 1 && spriteName == string.Empty)
                {
                    spriteName = "Icon"+ColorNameConfig[j] + "2";
                    valueInt = value;
                }
                if (isTwoCount == 2 && spriteName1 == string.Empty)
                {
                    spriteName1 = "Icon" + ColorNameConfig[j] + "2";
                    valueInt1 = value;
                }
            }
            if (spriteName != string.Empty)
            {
                spriteKeMu.spriteName = spriteName;
                lableAdd.text = "+"+valueInt.ToString();
            }

            // With fewer than two positive values the second icon and label are hidden. With none,
            // the first slot keeps the prefab's sprite.
            if (spriteName1 != string.Empty)
            {
                spriteKeMu1.spriteName = spriteName1;
                lableAdd1.text = "+" + valueInt1.ToString();
            }
            else
            {
                NGUITools.SetActive(spriteKeMu1.gameObject, false);
                NGUITools.SetActive(lableAdd1.gameObject, false);
            }
            string icon = "Icon/ItemIcon/" + subjectElement.SubjectIcon;
            // A missing resource yields a null texture, because Resources.Load returns null and
            // the as cast keeps it.
            spriteIcon.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;

            // Items flagged as new get a badge and are remembered in NewItemList so ClearNewItem
            // can clear the flag.
            bool isNew = null == Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.SUBJECT_PUSH, subjectList[i].subjectId) ? false : true; //是否是新课程
            if (isNew)
            {
                UISprite spr = (UISprite)GameObject.Instantiate(Singleton<Globals>.Instance.MPushDataManager.NewTips);
                spr.transform.parent = itemObj.transform;
                spr.name = "PushDataUISprite";
                // The badge sits at (460, 40) relative to the row, above the row at z -5.
                spr.transform.localPosition = new Vector3(230 * 2, 20 * 2, -5);
                spr.MakePixelPerfect();
                NewItemList.Add(subjectList[i].subjectId);
            }
            // With a shared radioButtonRoot, checking one row's checkbox unchecks the others in
            // the grid.
            checkBoxBtn.radioButtonRoot = gsScrollListItem.transform;
            checkBoxBtn.Data = subjectList[i];

            UIEventListener.Get(itemObj).onClick = OnItemClick;
        }
        // Asks the grid to lay out its new children, and scrolls the panel back to the start.
        gsScrollListItem.repositionNow = true;
        gsScrollListPanelItem.ResetPosition();
    }


    /// <summary>
    /// Downloads an image from url, waits for it as a coroutine, then assigns the result to
    /// destTex.
    /// </summary>
    IEnumerator URLTexture(string url, UITexture destTex)
    {
        WWW www = new WWW(url);
        yield return www;
        destTex.mainTexture = www.texture;
    }




    /// <summary>
    /// Switches to the friend step and builds one row per buddy. buddyType 1 uses girl data for the
    /// avatar, 0 and 2 use familyId, and any other type uses a default avatar. Type 2 also gets an
    /// add-friend button.
    /// </summary>
    public void showStudyFriend(List<GS2C_Subject_Get_Buddy_Res.Buddy> studyFriendList)
    {
        NGUITools.SetActive(StudyItemObj, false);
        NGUITools.SetActive(StudyFriendObj, true);

        HelpUtil.DelListInfo(FriendScrollList.transform);

        for (int i = 0; i < studyFriendList.Count; ++i)
        {
            GS2C_Subject_Get_Buddy_Res.Buddy itemData = studyFriendList[i];

            GameObject itemObj = MonoBehaviour.Instantiate(FriendItemPrefab) as GameObject;
            itemObj.name = "FriendItemObj" + i.ToString();
            itemObj.transform.parent = FriendScrollList.transform;
            itemObj.transform.localPosition = new Vector3(0, 0, -2);
            itemObj.transform.localScale = Vector3.one;

            UICheckbox checkBoxBtn = itemObj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
            UILabel lableName = itemObj.transform.FindChild("UILableName").GetComponent<UILabel>();
            UISprite spriteKeMu = itemObj.transform.FindChild("SpriteKeMu").GetComponent<UISprite>();
            UITexture spriteIcon = itemObj.transform.FindChild("SpriteIcon").GetComponent<UITexture>();
            UITexture KtplayIcon = itemObj.transform.FindChild("KtplayIcon").GetComponent<UITexture>();

            // This local is the row's own invite button and hides the field of the same name.
            UIImageButton inviteBtn = itemObj.transform.FindChild("ButtonInvite").GetComponent<UIImageButton>();

            UIButton AddFriendBtn = itemObj.transform.FindChild("ButtonAddFriend").GetComponent<UIButton>();

            if (itemData.buddyType==2)
            {
                AddFriendBtn.Data = itemData;
                // Added with += on a freshly created row, so each button has one handler.
                UIEventListener.Get(AddFriendBtn.gameObject).onClick += this.OnClickAddFriendBtn;
            }
            else
            {
                NGUITools.SetActive(AddFriendBtn.gameObject, false);
            }

            if (itemData.buddyType == 1)
            {
                NGUITools.SetActive(KtplayIcon.gameObject, false);
                lableName.text = itemData.buddyName;
                GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(itemData.buddyId);
                string icon = "Icon/AvatarIcon/"+girlData.BasicData.Icon;
                spriteIcon.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
            }
            else if (itemData.buddyType == 0 || itemData.buddyType == 2)
            {
                // An avatar value containing http is treated as a remote image URL. Otherwise it
                // is parsed as an identity config id.
                if (itemData.familyId.Contains("http"))
                {
                    NGUITools.SetActive(spriteIcon.gameObject, false);
                    // The suffix is appended to the URL. The image is loaded into the row's second
                    // texture while the first is hidden.
                    string url = itemData.familyId + "_50x50";
                    DownPicture _downPicture;
                    _downPicture = new DownPicture();
                    StartCoroutine(_downPicture.LoadPicture(url, KtplayIcon));
                }
                else
                {
                    NGUITools.SetActive(KtplayIcon.gameObject, false);
                    IdentityConfig identityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                    IdentityConfig.IdentityElement identity = null;
                    // A familyId that is neither a URL nor an integer makes int.Parse throw a
                    // FormatException.
                    identityConfig.GetItemElement(int.Parse(itemData.familyId), out identity);
                    string icon = "Icon/AvatarIcon/" + identity.StrIcon;
                    spriteIcon.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
                    lableName.text = itemData.buddyName;
                }

            }
            else
            {
                NGUITools.SetActive(KtplayIcon.gameObject, false);
                lableName.text = itemData.buddyName;
                string icon = "Icon/AvatarIcon/" + "GirlBuzhiming";
                spriteIcon.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
            }

            // rewardType is 42-based, the same as for friend awards.
            spriteKeMu.spriteName = "Icon" + ColorNameConfig[itemData.rewardType-42]+"2";

            lableName = itemObj.transform.FindChild("UILableAdd").GetComponent<UILabel>();
            lableName.text = "+" + itemData.rewardParam.ToString();

            checkBoxBtn.radioButtonRoot = FriendScrollList.transform;
            checkBoxBtn.Data = studyFriendList[i];

            UIEventListener.Get(itemObj).onClick = OnFriendItemClick;

            inviteBtn.Data = studyFriendList[i];
            UIEventListener.Get(inviteBtn.gameObject).onClick = OnClickInviteStudyBtn;
        }
        FriendScrollList.repositionNow = true;
        FriendScrollListPanel.ResetPosition();

        // Starts the player's counters at the current values, so the end-of-round transfer counts
        // up from them.
        for (int i = 0; i < watchEncountersMine.GetLength(0); i++)
        {
			watchEncountersMine[i].setColorName(ColorNameConfig[i]);
            watchEncountersMine[i].setInitValue(mSubjectPropertyValue[i]);
        }

        // Lets the tutorial react to the friend step opening.
        Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIStudy");
    }

    /// <summary>
    /// Totals used only by the skip path, in slot order. resetUI zeroes them.
    /// </summary>
    int[] NumBer = new int[7];


    /// <summary>
    /// Sets up the result animation. It saves the base gains, splits the friend and base gains into
    /// stars, fills the skill panels, spawns falling big and small stars, and starts the skip
    /// controls. Nothing flies until Update picks up the queue.
    /// </summary>
    public void showStudyResutl(GS2C_Subject_Study_Res res)
    {
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound("StudyGetOn");

        NGUITools.SetActive(StudyResultObj, true);
        NGUITools.SetActive(StudyItemObj, false);
        NGUITools.SetActive(StudyFriendObj, false);
        NGUITools.SetActive(xuexiAniamtion.gameObject, true);
        NGUITools.SetActive(AllSubjectZone.gameObject, true);
        NGUITools.SetActive(exitBtn.gameObject, false);

        // Stops any gain particles still playing from a previous round.
        for (int i = 0; i < EffectParticle.Length; i++)
        {
            ParticleSystem mParticle = EffectParticle[i].GetComponent<ParticleSystem>();
            mParticle.Stop(true);
        }


        // Captures the rest positions of the subject sprites, which the shake callbacks restore
        // after every star.
        for (int i = 0; i < 7; i++)
        {
            UISprite sprite = AllSubjectZone.transform.FindChild(KeMuSpriteName[i]).GetComponent<UISprite>();
            AllKeMuSprite[i] = sprite.transform.localPosition;
        }

        // Collects every star before the shuffle into baseStudyAwardList.
        List<BaseAwardInfo> tempAwardList = new List<BaseAwardInfo>();
        tempAwardList.Clear();

        baseStudyAwardList.Clear();
        SaveBaseStudyAwardList.Clear();
        playSelectedAwardListInfo.Clear();

        BaseAwardInfo tempInfo;

        // The divisor sets the star count. A friend total of 3 lowers it to 3, so Random.Range(1,
        // 2) always gives 1 and the gain flies as three stars of 1.
        int minAwardValue = 8;

        // Base gains in slot order. needEnergy sits in the energy slot, so the cost flies as a
        // star too and is shown with a minus sign.
        List<int> awardList = new List<int> {   //显示动画
            res.literatureGet,
            res.mathGet,
            res.languageGet,
            res.technologyGet,
            res.sportsGet,
            res.artGet,
            res.needEnergy
        };

        // Unshuffled copy for the skip path, in the same slot order.
        SaveBaseStudyAwardList.Add(res.literatureGet);
        SaveBaseStudyAwardList.Add(res.mathGet);
        SaveBaseStudyAwardList.Add(res.languageGet);
        SaveBaseStudyAwardList.Add(res.technologyGet);
        SaveBaseStudyAwardList.Add(res.sportsGet);
        SaveBaseStudyAwardList.Add(res.artGet);
        SaveBaseStudyAwardList.Add(res.needEnergy);
        // Classified by extraRewardId. Friend and skill entries are sent with the extra-award
        // request without a tap.
        for (int i = 0; i < res.rewardExtras.Count; i++)
        {
            int awardID = res.rewardExtras[i].extraRewardId;
            if (awardID == (int)AwardType.FriendsAwards)
            {
                playSelectedAwardListInfo.Add(res.rewardExtras[i]);
                int type = res.rewardExtras[i].rewardType;
                string param = res.rewardExtras[i].rewardParam;
                int curStep = 0;
                int curValue = 0;

                // The friend's total gain, parsed from rewardParam.
                int totalTempValue = StrParser.ParseDecInt(param, 1);

                // Not reset between friend entries, so a small total lowers the divisor for any
                // later friend entry too.
                if (minAwardValue > totalTempValue)
                {
                    minAwardValue = totalTempValue;
                }
                int count = 0;
                while (curStep < totalTempValue)
                {
                    // Same chunking as the base gains, but these stars fly from the second start
                    // point (awardTarget 1). They are also queued in StarAwardList so a skip can
                    // add them to NumBer directly.
                    int add = Random.Range(totalTempValue / minAwardValue, (totalTempValue / minAwardValue) * 2);
                    curStep = add + curValue;

                    tempInfo = new BaseAwardInfo();
                    tempInfo.awardTarget = 1;
                    // rewardType values start at 42 for the first subject, so subtracting 42 gives
                    // the 0..6 index used by ColorNameConfig, the paths and the counters.
                    tempInfo.awardType = type - 42;
                    if (curStep > totalTempValue)
                    {
                        tempInfo.awardValue = totalTempValue - curValue;
                    }
                    else
                    {
                        tempInfo.awardValue = add;
                    }
                    tempInfo.spriteName = "Icon" + ColorNameConfig[tempInfo.awardType];
                    tempAwardList.Add(tempInfo);
                    curValue = curStep;
                    StarAwardList.Add(tempInfo);
                    count++;
                }
            }
            else if (awardID == (int)AwardType.SkillsAwards)
            {
                playSelectedAwardListInfo.Add(res.rewardExtras[i]);
                // The labels show the config's Reward_Count with a percent sign, while the
                // arithmetic uses this parsed fraction.
                SkillPercent = StrParser.ParseFloat(res.rewardExtras[i].rewardParam, 0);
                Girl_SkillConfig skillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
                NGUITools.SetActive(PropertyObj2.gameObject, true);
                Girl_SkillConfig.GirlSkillObject skObj = skillConfig.GetSkillObjectByID(res.rewardExtras[i].drawSkill[0]);
                UILabel aLableBigProperty1 = PropertyObj2.transform.FindChild("UILableBigProperty1").GetComponent<UILabel>();
                UILabel aLableNameBigProperty2 = PropertyObj2.transform.FindChild("Label").GetComponent<UILabel>();
                UISprite aSpriteBigProperty1 = PropertyObj2.transform.FindChild("SpriteBigProperty1").GetComponent<UISprite>();

                aLableBigProperty1.text = "+" + skObj.Reward_Count + "%";
                aLableNameBigProperty2.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(skObj.Skill_Name);
                aSpriteBigProperty1.spriteName = "" + skObj.Skill_Icon;

                // The second skill panel is shown only when two skills are drawn.
                if (res.rewardExtras[i].drawSkill.Count == 1)
                {
                    NGUITools.SetActive(PropertyObj3.gameObject, false);
                }
                else
                {
                    NGUITools.SetActive(PropertyObj3.gameObject, true);

                    Girl_SkillConfig.GirlSkillObject skObj1 = skillConfig.GetSkillObjectByID(res.rewardExtras[i].drawSkill[1]);
                    UILabel aLableBigProperty11 = PropertyObj3.transform.FindChild("UILableBigProperty1").GetComponent<UILabel>();
                    UILabel aLableNameBigProperty21 = PropertyObj3.transform.FindChild("Label").GetComponent<UILabel>();
                    UISprite aSpriteBigProperty11 = PropertyObj3.transform.FindChild("SpriteBigProperty1").GetComponent<UISprite>();
                    aLableBigProperty11.text = "+" + skObj1.Reward_Count + "%";
                    aLableNameBigProperty21.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(skObj1.Skill_Name);
                    aSpriteBigProperty11.spriteName = "" + skObj1.Skill_Icon;

                }
            }
        }

        // Resets the divisor so the friend-award split above doesn't shrink it for the base gains.
        // Any total under 8 lowers it for every later subject in this loop.
        minAwardValue = 8;
        // Slots whose gain is zero or negative make no stars.
        for (int i = 0; i < awardList.Count; i++)
        {
            int curStep = 0;
            int curValue = 0;
            int totalStepValue = awardList[i];
            if (totalStepValue <= 0)
            {
                continue;
            }
            // Keeps total/min at least 1, so add is never 0 and the while loop always advances.
            if (minAwardValue > totalStepValue)
            {
                minAwardValue = totalStepValue;
            }
            int count = 0;
            while (curStep < totalStepValue)
            {
                // Splits one subject's gain into chunks of size [total/min, 2*total/min - 1]. For
                // example, total 40 gives min 8, so chunks are 5..9. The last chunk is trimmed so
                // the chunks sum exactly to the total.
                int add = Random.Range(totalStepValue / minAwardValue, (totalStepValue / minAwardValue) * 2);
                curStep = add + curValue;

                tempInfo = new BaseAwardInfo();
                tempInfo.awardTarget = 0;
                tempInfo.awardType = i;

                if (curStep >= totalStepValue)
                {
                    tempInfo.awardValue = totalStepValue - curValue;
                }
                else
                {
                    tempInfo.awardValue = add;
                }

                tempInfo.spriteName = "Icon" + ColorNameConfig[i];
                tempAwardList.Add(tempInfo);
                curValue = curStep;
                count++;
            }
        }

        // Drains tempAwardList in random order, so subjects and friend stars interleave.
        while (tempAwardList.Count>0)
        {
            int mNum = Random.Range(0, tempAwardList.Count - 1);
            baseStudyAwardList.Add(tempAwardList[mNum]);
            // Random.Range with int bounds excludes the upper bound, so with Count - 1 the last
            // entry is never drawn while more than one entry is left. The list still drains fully,
            // because the final single entry is always taken at index 0.
            tempAwardList.RemoveAt(mNum);
        }

        // mLastOne counts stars still to land. Each shake callback decrements it, and the
        // end-of-animation sequence runs only when it reaches exactly 0.
        mLastOne = baseStudyAwardList.Count;

        int exPos = 0;

        // Entries without a config element are skipped. RewardType 1 spawns a big falling star, 2
        // a small one, and other types spawn nothing.
        for (int i = 0; i < res.rewardExtras.Count; i++)
        {
            int id = res.rewardExtras[i].extraRewardId;
            SubjectExtraRewardConfig mSubjectExtraRewardConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectExtraRewardConfig>();
            SubjectExtraRewardConfig.SubjectRewardElement mSubjectRewardElement = null;
            bool getElement = mSubjectExtraRewardConfig.GetItemElement(id, out mSubjectRewardElement);
            if (!getElement)
            {
                continue;
            }

            if (mSubjectRewardElement.RewardType == 1)
            {
                GameObject nowAwardObj = MonoBehaviour.Instantiate(BigAwardPrefab) as GameObject;
                nowAwardObj.transform.parent = StudyResultObj.transform;
                nowAwardObj.transform.localPosition = new Vector3(200, 1000, -5);
                // Big stars are drawn at double scale at x 200.
                nowAwardObj.transform.localScale = new Vector3(2,2,2);
                // Named with the extra's index and recorded in DelList, so a skip can remove it.
                nowAwardObj.name = "bigAwardObj" + i;
                DelList.Add(nowAwardObj.name);

                Vector3[] positionPaths = new Vector3[20];
                for (int j = 0; j < 20; ++j)
                {
                    // Twenty random waypoints falling from y 832 to -450 in 67.5 steps over 10 s
                    // give the player a window to tap.
                    positionPaths[j] = new Vector3(Random.Range(150, 250), 900 - (j+1) * 1350 / 20, -5);
                }

                UIButton nowAwardBtn = nowAwardObj.transform.GetComponent<UIButton>();
                nowAwardBtn.Data = res.rewardExtras[i];
                UIEventListener.Get(nowAwardObj.gameObject).onClick = OnPressedExtraAwardBtn;
               
                // The star follows its twenty waypoints over 10 s in local space.
                iTween.MoveTo(nowAwardObj, iTween.Hash("islocal", true, "position", positionPaths[0], "time", 10f, "easetype", iTween.EaseType.curve, "path", positionPaths));
                AwardExtraStarList.Add(nowAwardObj);
            }
            else if(mSubjectRewardElement.RewardType == 2)
            {
                // Small stars are placed in columns at x -545, 0 and 545 in arrival order.
                int posX = -545 + exPos*545;
                exPos++;

                GameObject nowAwardObj = MonoBehaviour.Instantiate(SmallAwardPrefab) as GameObject;
                nowAwardObj.transform.parent = StudyResultObj.transform;
                nowAwardObj.transform.localPosition = new Vector3(posX, 1000, -10);
                nowAwardObj.transform.localScale = new Vector3(1, 1, 1);
                nowAwardObj.name = "smallAwardObj" + i;
                DelList.Add(nowAwardObj.name);
                UIButton nowAwardBtn = nowAwardObj.transform.GetComponent<UIButton>();
                nowAwardBtn.Data = res.rewardExtras[i];
                UIEventListener.Get(nowAwardObj.gameObject).onClick = OnPressedExtraAwardBtnSmall;

                Vector3[] positionPaths = new Vector3[20];
                for (int j = 0; j < 20; ++j)
                {
                    // Small stars drift up to 50 either side of their column as they fall.
                    positionPaths[j] = new Vector3(Random.Range(posX - 50, posX + 50), 900 - (j + 1) * 1350 / 20, -10);
                }
              
                iTween.MoveTo(nowAwardObj, iTween.Hash("isLocal", true, "position", positionPaths[0], "time", 10f, "path", positionPaths, "easetype", iTween.EaseType.curve));
                AwardExtraStarList.Add(nowAwardObj);
            }
        }
        PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // Level 10 and above waits through a countdown before the free skip appears. Lower levels
        // can skip at once after confirming.
        if (actor.BasicData.Level >= 10)
        {
            NGUITools.SetActive(CountDownShow.gameObject, true);
            InvokeRepeating("CountDown", 0.5f, 1f);
        }
        else
        {
            NGUITools.SetActive(JumpFreeButton.gameObject, false);
            NGUITools.SetActive(CountDownShow.gameObject, false);
            NGUITools.SetActive(JumpOverButton.gameObject, true);
        }
    }

    /// <summary>
    /// Handles a tap on a big star. It records the extra for the server, flies the star to
    /// PropertyObj1 in 0.5 s, then shows the panel and stores the fraction and both type fields.
    /// PropertyType 0 is a subject bonus and 3 an energy bonus; any other type only gets recorded.
    /// </summary>
    private void OnPressedExtraAwardBtn(GameObject go)
    {
        NGUITools.SetActive(HappyExpression, true);

        BoxCollider btnBoxColl = go.GetComponent<BoxCollider>();
        if (btnBoxColl != null)
        {
            // Removing the collider prevents a second tap from adding the same reward twice.
            Destroy(btnBoxColl);
        }
        UIButton btnComponent = go.GetComponent<UIButton>();
        rennotia.Subject_RewardExtra exTraData = (rennotia.Subject_RewardExtra)btnComponent.Data;
        int id = exTraData.extraRewardId;
        // Recorded before the config lookup, so the tap is sent even when no element is found.
        playSelectedAwardListInfo.Add(exTraData);
        SubjectExtraRewardConfig mSubjectExtraRewardConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectExtraRewardConfig>();
        SubjectExtraRewardConfig.SubjectRewardElement mSubjectRewardElement = null;
        bool getElement = mSubjectExtraRewardConfig.GetItemElement(id, out mSubjectRewardElement);
        if (!getElement)
        {
            return;
        }

        if (mSubjectRewardElement.PropertyType == 0)  // 属性增加
        {
            TweenPosition aTempPosition = TweenPosition.Begin(go, 0.5f, PropertyObj1.gameObject.transform.localPosition);
            aTempPosition.onFinished = delegate(UITweener tween)
            {
                Destroy(tween.gameObject);
                NGUITools.SetActive(PropertyObj1, true);
                UISprite aSpriteBigProperty1 = PropertyObj1.transform.FindChild("SpriteBigProperty1").GetComponent<UISprite>();
                aSpriteBigProperty1.spriteName = "IconShuxing";
                aSpriteBigProperty1.MakePixelPerfect();

                // RewardValue is a fraction, so 0.25 is shown as +25%.
                bigProperty1.text = "+" + mSubjectRewardElement.RewardValue*100 + "%";
                mBigPropertyPercent1 = mSubjectRewardElement.RewardValue;
                Debug.Log("Big Start Value is " + mBigPropertyPercent1);
                mBigPropertyType = 0;
                JumpmBigPropertyType = 1;
            };
        }
        else if (mSubjectRewardElement.PropertyType == 3)  // 倍乘
        {
            TweenPosition aTempPosition = TweenPosition.Begin(go, 0.5f, PropertyObj1.gameObject.transform.localPosition);
            aTempPosition.onFinished = delegate(UITweener tween)
            {
                Destroy(tween.gameObject);
                NGUITools.SetActive(PropertyObj1, true);

                UISprite aSpriteBigProperty1 = PropertyObj1.transform.FindChild("SpriteBigProperty1").GetComponent<UISprite>();
                aSpriteBigProperty1.spriteName = "IconJingli";
                aSpriteBigProperty1.MakePixelPerfect();

                // The energy type shows a minus sign. For example, 0.25 reads "-25%".
                bigProperty1.text = "-" + mSubjectRewardElement.RewardValue*100 + "%";
                mBigPropertyPercent1 = mSubjectRewardElement.RewardValue;
                Debug.Log("Big Start Value is " + mBigPropertyPercent1);
                mBigPropertyType = 3;
                JumpmBigPropertyType = 2;
            };
        }
    }

    /// <summary>
    /// Handles a tap on a small star. It records the extra, spawns a labelled star where the tapped
    /// one was, and flies it to its slot's counter, which it shakes and raises.
    /// </summary>
    private void OnPressedExtraAwardBtnSmall(GameObject go)
    {
        NGUITools.SetActive(HappyExpression, true);

        UIButton btnComponent = go.GetComponent<UIButton>();
        rennotia.Subject_RewardExtra exTraData = (rennotia.Subject_RewardExtra)btnComponent.Data;
        int id = exTraData.extraRewardId;
        playSelectedAwardListInfo.Add(exTraData);
        SubjectExtraRewardConfig mSubjectExtraRewardConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectExtraRewardConfig>();
        SubjectExtraRewardConfig.SubjectRewardElement mSubjectRewardElement = null;
        bool getElement = mSubjectExtraRewardConfig.GetItemElement(id, out mSubjectRewardElement);
        if (!getElement)
        {
            return;
        }
		
        GameObject nowAwardObj = MonoBehaviour.Instantiate(BaseAwardObjPrefab3) as GameObject;
        nowAwardObj.transform.parent = StudyResultObj.transform;
        nowAwardObj.transform.localPosition = go.transform.localPosition;
        nowAwardObj.transform.localScale = Vector3.one;

        UISprite spriteKeMu = nowAwardObj.transform.FindChild("SpriteKeMu").GetComponent<UISprite>();
        UILabel lableNum = nowAwardObj.transform.FindChild("NumLabel").GetComponent<UILabel>();
        BaseAwardInfo info = new BaseAwardInfo();
        // Property types below 42 are treated as the energy column (index 6). Otherwise the
        // 42-based offset gives the subject index.
        if (mSubjectRewardElement.PropertyType < 42)
        {
            // For example, PropertyType 43 maps to slot 1, and 10 maps to slot 6.
            info.awardType = 6;  
        }
        else
        {
            info.awardType = mSubjectRewardElement.PropertyType - 42;
        }
        // Stored as a magnitude. The sign comes from the label and from decreaseValue on the
        // energy column.
        info.awardValue = Mathf.Abs((int)mSubjectRewardElement.RewardValue); 
        info.spriteName = "Icon" + ColorNameConfig[info.awardType]+"2";
        nowAwardObj.GetComponent<UIButton>().Data = info;

        // The same sprite-name pattern as the other stars.
        spriteKeMu.spriteName = info.spriteName;

        // Builds an NGUI [rrggbb] color tag. Convert.ToString(…,16) drops leading zeros, and only
        // the single "0" case is padded here. For example, 94 gives "5e", but a channel such as 5
        // would give "5".
        string[] colorHex = new string[3];
        colorHex[0] = System.Convert.ToString(ColorVal[info.awardType, 0], 16);
        colorHex[1] = System.Convert.ToString(ColorVal[info.awardType, 1], 16);
        colorHex[2] = System.Convert.ToString(ColorVal[info.awardType, 2], 16);
        for (int j = 0; j < colorHex.Length; ++j)
        {
            if (colorHex[j] == "0")
            {
                colorHex[j] = "00";
            }
        }
        string str = colorHex[0] + colorHex[1] + colorHex[2];
        if (info.awardType == 6)
        {
            lableNum.text = "[" + str + "]" + "- " + info.awardValue.ToString()+"[-]";
        }
        else
        {
            lableNum.text = "[" + str + "]" + "+ " + info.awardValue.ToString() + "[-]";
        }

        // Only a positive amount flies. A zero amount leaves the tapped star in place and adds
        // nothing to mLastOne.
        if (info.awardValue > 0)
        {
            Destroy(go);
            // A tapped small star adds one more landing to wait for before the end sequence may
            // start.
            mLastOne++;
            TweenPosition mTweenPostion = TweenPosition.Begin(nowAwardObj, 0.5f, watchEncounters[info.awardType].transform.localPosition);
            mTweenPostion.method = UITweener.Method.Linear;
            mTweenPostion.onFinished = delegate(UITweener tween)
            {
				ParticleSystem mParticle = EffectParticle[info.awardType].GetComponent<ParticleSystem>();
				mParticle.Play(true);
				
				UISprite sprite = AllSubjectZone.transform.FindChild(KeMuSpriteName[info.awardType]).GetComponent<UISprite>();
				
                // Shake time is 0.2 s per point, capped at 2 s. For example, 4 gives 0.8 s and 15
                // gives 2 s.
                float shakeTime = (float)info.awardValue * 0.2f;
				if (shakeTime >= 2f) shakeTime = 2f;
                // Unlike the base-star path, any iTween on the sprite is counted here, not only a
                // shake.
                iTween mTween = (iTween)sprite.transform.GetComponent<iTween>();
                if (null != mTween )
                {
                    ShakeInt++;
                }
                iTween.ShakePosition(sprite.gameObject, new Vector3(5, 5, 5), shakeTime, delegate
                {
					mLastOne--;
					// ShakeInt counts shakes that were cut short by a newer shake on the same
					// sprite. Their callbacks never fire, so their stars are subtracted here to
					// keep the mLastOne count reaching 0.
					mLastOne-=ShakeInt;
					ShakeInt = 0;
                    // Same end sequence as the base-star path. It restores the sound, closes any
                    // dialog, hides the skip controls, stops the countdown and destroys the
                    // falling stars, then moves the zone to (440, -300), and onBeginStutyCaculate
                    // runs when that move finishes.
                    if (mLastOne == 0 && ShakeInt == 0)
                    {
                        string nextSceneName = Singleton<Globals>.Instance.MSceneManager.GetSceneName();
                        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(nextSceneName);

                        GUIDialog dialog = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
                        if (dialog != null)
                        {
                            dialog.Close();
                        }

                        NGUITools.SetActive(HappyExpression, false);
                        NGUITools.SetActive(JumpOverButton.gameObject, false);
                        NGUITools.SetActive(JumpFreeButton.gameObject, false);
                        NGUITools.SetActive(CountDownShow.gameObject, false);
                        CancelInvoke("CountDown");
                        for (int j = 0; j < AwardExtraStarList.Count; j++)
                        {
                            GameObject aGameObj = AwardExtraStarList[j];
                            if (aGameObj != null)
                            {
                                Destroy(aGameObj);
                            }
                        }
                        NGUITools.SetActive(xuexiAniamtion.gameObject, false);
                        float dis_x = 440;
                        float dis_y = 300;
                        TweenPosition TweenMove = TweenPosition.Begin(AllSubjectZone, 0.5f, new Vector3(dis_x, -dis_y, AllSubjectZone.transform.localPosition.z));
                        TweenMove.method = UITweener.Method.Linear;
                        TweenMove.delay = 0.1f;
                        TweenMove.onFinished += onBeginStutyCaculate;
					}
                });
				
                // The counter rises as the star arrives, before the shake callback lowers
                // mLastOne.
                watchEncounters[info.awardType].increaseValue(info.awardValue);
                Destroy(tween.gameObject);
            };
            // Recorded so that a skip can still credit this star's value via NumBer.
            StarAwardList.Add(info);
        }
    }

    /// <summary>
    /// Drives two timers: the release of gain stars, and the delayed transfer to the player's
    /// counters.
    /// </summary>
    public void Update()
    {
        // Releases one star from the queue every 0.4 s until the queue is empty.
        if (baseStudyAwardList.Count > 0)
        {
            mAwardPassTime += Time.deltaTime;
            if (mAwardPassTime >= 0.4f)
            {
                playBaseAwardAnimationStepOne();
                mAwardPassTime = 0;
            }
        }


        // Once the server's extra-award reply arrives (updateStudyProgram), the seven gains are
        // transferred to the player's own counters. Each call advances mChangeMineValueCount, so
        // one tick starts all seven.
        if (mChangeMineValueCount < 7 && mBeginChangeMineValue)
        {
            mChangeMineValuePassTime += Time.deltaTime;
            // The transfer starts 0.5 s after updateStudyProgram sets the flag.
            if (mChangeMineValuePassTime >= 0.5f)
            {
                for (int i = 0; i < 7; i++)
                {
                    playChangeMineValueAnimation();
                }
                mChangeMineValuePassTime = 0;
            }
        }
    }


    /// <summary>
    /// Takes the head of the queue and plays its star. The star grows for 0.8 s, rises 300 over 0.3
    /// s, then follows its path for 0.5 s after a 0.1 s delay. On landing it shakes the subject
    /// sprite, and the shake callback lowers mLastOne and updates the counter.
    /// </summary>
    private void playBaseAwardAnimationStepOne()
    {
        GameObject baseAwardObj = MonoBehaviour.Instantiate(BaseAwardObjPrefab) as GameObject;
        baseAwardObj.transform.parent = StudyResultObj.transform;
        baseAwardObj.name = "BaseAwardObjPrefab" + NumBase;
        DelList.Add(baseAwardObj.name);
        ++NumBase;

        UISprite spriteKeMu = baseAwardObj.transform.FindChild("SpriteKeMu").GetComponent<UISprite>();
        UILabel lableNum = baseAwardObj.transform.FindChild("NumLabel").GetComponent<UILabel>();

        BaseAwardInfo info = baseStudyAwardList[0];
        baseAwardObj.GetComponent<UIButton>().Data = info;

        // For example, a star in slot 2 shows "IconYingyu2".
        spriteKeMu.spriteName = info.spriteName+"2";

        // Same NGUI color tag construction as for the small bonus stars, with the same padding
        // rule.
        string[] colorHex = new string[3];
        colorHex[0] = System.Convert.ToString(ColorVal[info.awardType, 0], 16);
        colorHex[1] = System.Convert.ToString(ColorVal[info.awardType, 1], 16);
        colorHex[2] = System.Convert.ToString(ColorVal[info.awardType, 2], 16);
        for (int j = 0; j < colorHex.Length; ++j)
        {
            if (colorHex[j] == "0")
            {
                colorHex[j] = "00";
            }
        }
        string str = colorHex[0] + colorHex[1] + colorHex[2];
        if (info.awardType == 6)
        {
            lableNum.text = "[" + str + "]" + "- " + info.awardValue.ToString() + "[-]";
        }
        else
        {
            lableNum.text = "[" + str + "]" + "+ " + info.awardValue.ToString() + "[-]";
        }
        // Removed before the flight starts, so the next release reads the following entry.
        baseStudyAwardList.RemoveAt(0);
        if (info.awardValue > 0)
        {
            // For example, target 0 starts at (-355, -200, -1) and rises to y 100, the first point
            // of its path.
            baseAwardObj.transform.localPosition = mBaseAwardObjPosition[info.awardTarget];

            // The prefab's own TweenScale plays the growth. Only its duration and finish callback
            // are set here.
            TweenScale mTween = (TweenScale)baseAwardObj.transform.GetComponent(typeof(TweenScale));
            mTween.duration = 0.8f;//变大动画的时间
            mTween.onFinished = delegate(UITweener tween)
            {
                TweenPosition TweenMove = TweenPosition.Begin(baseAwardObj, 0.3f, new Vector3(baseAwardObj.transform.localPosition.x, baseAwardObj.transform.localPosition.y + 300, baseAwardObj.transform.localPosition.z));
                TweenMove.onFinished = delegate(UITweener twee)
                {
                    Vector3[] paths;
                    // The row is the star's slot. Only x and y come from the table, and z is -5.
                    if (info.awardTarget == 0)
                    {
                        paths = new Vector3[]{ 
                        new Vector3(BoyPathPoints[info.awardType, 0, 0], BoyPathPoints[info.awardType, 0, 1], -5),
                        new Vector3(BoyPathPoints[info.awardType, 1, 0], BoyPathPoints[info.awardType, 1, 1], -5),
                        new Vector3(BoyPathPoints[info.awardType, 2, 0], BoyPathPoints[info.awardType, 2, 1], -5),
                        new Vector3(BoyPathPoints[info.awardType, 3, 0], BoyPathPoints[info.awardType, 3, 1], -5),
                        new Vector3(BoyPathPoints[info.awardType, 4, 0], BoyPathPoints[info.awardType, 4, 1], -5),
                        new Vector3(BoyPathPoints[info.awardType, 5, 0], BoyPathPoints[info.awardType, 5, 1], -5)
                        };
                    }
                    else
                    {
                        paths = new  Vector3[]{
                        new Vector3(GirlPathPoints[info.awardType, 0, 0], GirlPathPoints[info.awardType, 0, 1], -5),
                        new Vector3(GirlPathPoints[info.awardType, 1, 0], GirlPathPoints[info.awardType, 1, 1], -5),
                        new Vector3(GirlPathPoints[info.awardType, 2, 0], GirlPathPoints[info.awardType, 2, 1], -5),
                        new Vector3(GirlPathPoints[info.awardType, 3, 0], GirlPathPoints[info.awardType, 3, 1], -5),
                        new Vector3(GirlPathPoints[info.awardType, 4, 0], GirlPathPoints[info.awardType, 4, 1], -5),
                        new Vector3(GirlPathPoints[info.awardType, 5, 0], GirlPathPoints[info.awardType, 5, 1], -5)
                        };
                    }

                    // The completion delegate starts the landing effects.
                    iTween.MoveTo(baseAwardObj, iTween.Hash("islocal", true, "delay", 0.1f, "time", 0.5f, "position", paths[0], "easetype", iTween.EaseType.curve, "path", paths), null, delegate
                    {
						ParticleSystem mParticle = EffectParticle[info.awardType].GetComponent<ParticleSystem>();
						
						mParticle.Play(true);
						
						UISprite sprite = AllSubjectZone.transform.FindChild(KeMuSpriteName[info.awardType]).GetComponent<UISprite>();
										
                        float shakeTime = (float)info.awardValue * 0.2f;
						if (shakeTime >= 2f) shakeTime = 2f;
                        iTween shakeTween = (iTween)sprite.transform.GetComponent<iTween>();
                        if (null != shakeTween && shakeTween.type == "shake")
                        {
                            ShakeInt++;
                        }
                        iTween.ShakePosition(sprite.gameObject, iTween.Hash("amount", new Vector3(5, 3, 0), "time", shakeTime), delegate
						{
                            // Shakes can be interrupted mid-offset, so every subject sprite is
                            // snapped back to the position captured in showStudyResutl.
                            for (int j = 0; j < 7; j++)
                            {
                                UISprite childSprite = AllSubjectZone.transform.FindChild(KeMuSpriteName[j]).GetComponent<UISprite>();
                                childSprite.transform.localPosition = AllKeMuSprite[j];
                            }
                            // Same correction as for the small bonus stars. Interrupted shakes are
                            // subtracted so that mLastOne can still reach 0.
                            mLastOne -= ShakeInt;
                            mLastOne--;
                            Debug.Log("----------" + ShakeInt + "-------------" + mLastOne);
                            ShakeInt = 0;
                            if (mLastOne == 0 && ShakeInt == 0)
                            {
                                string nextSceneName = Singleton<Globals>.Instance.MSceneManager.GetSceneName();
                                Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(nextSceneName);

                                GUIDialog dialog = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
                                if (dialog != null)
                                {
                                    dialog.Close();
                                }

                                NGUITools.SetActive(HappyExpression, false);
                                NGUITools.SetActive(JumpOverButton.gameObject, false);
                                NGUITools.SetActive(JumpFreeButton.gameObject, false);
                                NGUITools.SetActive(CountDownShow.gameObject, false);
                                CancelInvoke("CountDown");
                                for (int j = 0; j < AwardExtraStarList.Count; ++j)
                                {
                                    GameObject aGameObj = AwardExtraStarList[j];
                                    if (aGameObj != null)
                                    {
                                        Destroy(aGameObj);
                                    }
                                }
                                
                                NGUITools.SetActive(xuexiAniamtion.gameObject, false);
                                float dis_x = 440;
                                float dis_y = 300;
                                TweenPosition zoneMove = TweenPosition.Begin(AllSubjectZone, 0.5f, new Vector3(dis_x, -dis_y, AllSubjectZone.transform.localPosition.z));
                                zoneMove.method = UITweener.Method.Linear;
                                zoneMove.delay = 0.1f;
                                zoneMove.onFinished += onBeginStutyCaculate;
                            }
                            
                            // The energy slot counts down by the energy cost, and the other slots
                            // count up.
                            if (info.awardType == 6)
                            {
                                watchEncounters[info.awardType].decreaseValue(info.awardValue);
                            }
                            else
                            {
                                watchEncounters[info.awardType].increaseValue(info.awardValue);
                            }
							
                            // The star is destroyed only after its counter has been updated.
                            Destroy(baseAwardObj.gameObject);
                            Debug.Log("mLastOne is " + mLastOne);

                        });
                    });
                };
            };
        }
    }
   
    /// <summary>
    /// Registered on the zone's move at the end of the stars. Each branch ends in
    /// C2GSRequestExtraAward, directly or through the finish handlers.
    /// </summary>
    private void onBeginStutyCaculate(UITweener tween)
    {
        
        // Order after the stars land: skill bonus first, then the star percent bonus, otherwise
        // slide the zone away and request the extra award immediately.
        if (SkillPercent > 0)
        {
            // The skill panels move to (-440, -500).
            float dis_x = 440;
            float dis_y = 500;
            BattleTrigger bt = AllSubjectZone.GetComponent<BattleTrigger>();
            if (bt == null)
            {
                bt = AllSubjectZone.AddComponent<BattleTrigger>();
            }
            // The trigger box sits where the bonus panel is moved to. Contact fires
            // OnTriggerEnterEvents, which applies the percentage.
            bt.center = new Vector3(-378, 645, 0);
            bt.BoxSize = new Vector3(1197, 237, 10);
            bt.colliderStyle = ColliderStyle.BOX;

            Rigidbody ridigBody = PropertyObj2.GetComponent<Rigidbody>();
            if (ridigBody == null)
            {
                ridigBody = PropertyObj2.AddComponent<Rigidbody>();
            }
            // The kinematic, gravity-free rigidbody is needed for Unity to report trigger contacts
            // for the moved panel without physics moving it.
            if (ridigBody)
            {
                ridigBody.useGravity = false;
                ridigBody.isKinematic = true;
            }
            // PropertyObj2 reaches the trigger in 0.6 s, and PropertyObj3 follows it when shown.
            iTween.MoveTo(PropertyObj2, iTween.Hash("isLocal", true, "position", new Vector3(-dis_x, -dis_y, PropertyObj2.transform.localPosition.z), "time", 0.6f));
            if (NGUITools.GetActive(PropertyObj3.gameObject))
            {
                iTween.MoveTo(PropertyObj3, iTween.Hash("isLocal", true, "position", new Vector3(-dis_x, -dis_y, PropertyObj3.transform.localPosition.z), "time", 0.6f));
            }
            bt.TriggerEnterEvents += OnTriggerEnterEvents;

        }
        else if (mBigPropertyPercent1 > 0)
        {
            StarPercent();

        }
        else
        {
            // From (440, -300) this lands at (440, -1100), the spot the skip path jumps to.
            TweenPosition TweenMove = TweenPosition.Begin(AllSubjectZone, 0.6f, new Vector3(AllSubjectZone.transform.localPosition.x, AllSubjectZone.transform.localPosition.y - 800, AllSubjectZone.transform.localPosition.z));
            TweenMove.method = UITweener.Method.Linear;
            TweenMove.delay = 0f;
            TweenMove.onFinished = delegate(UITweener tweenImditaly)
            {
                NGUITools.SetActive(AllSubjectZoneMine, true);
                mChangeMineValueCount = 0;
                mLastOneMine = 7;
                NetSender.Instance.C2GSRequestExtraAward(mCurrentSubjectData.subjectId, playSelectedAwardListInfo);
                for (int i = 0; i < EffectParticleMine.Length; i++)
                {
                    ParticleSystem mParticle = EffectParticleMine[i].GetComponent<ParticleSystem>();
                    mParticle.Stop(true);
                }
            };
        }

    }

    /// <summary>
    /// Applies the skill bonus. first is searched for the BattleTrigger and other is hidden, and
    /// after a 0.8 s shake the six subject counters scale by SkillPercent and report to
    /// OnSkillFinishendEvent.
    /// </summary>
    private void OnTriggerEnterEvents(GameObject first, GameObject other)
    {
        BattleTrigger bt = first.GetComponentInChildren(typeof(BattleTrigger)) as BattleTrigger;
        if (bt == null)
        {
            return;
        }
        // Unhooks at once so a second contact cannot apply the skill percent twice.
        bt.TriggerEnterEvents -= OnTriggerEnterEvents;
        NGUITools.SetActive(other, false);
        NGUITools.SetActive(PropertyObj3.gameObject, false);

        iTween.ShakePosition(first, new Vector3(10, 10, 10), 0.8f, delegate
        {
            // Length - 1 leaves out the energy counter.
            for (int i = 0; i < watchEncounters.Length - 1; i++)
            {
                watchEncounters[i].FinishedEnterEvents += OnSkillFinishendEvent;
                watchEncounters[i].increaseByFloatTimes(SkillPercent);
            }
            // Cleared so OnSkillFinishendEvent's check sees only the star bonus.
            SkillPercent = 0;
        });

    }
    /// <summary>
    /// Same trigger setup as the skill step, but moves PropertyObj1 to (-440, -300).
    /// onBeginStutyCaculate calls it when there is no skill bonus, and OnSkillFinishendEvent after
    /// the skill bonus.
    /// </summary>
    private void StarPercent()
    {
        float dis_x = 440;//窗口X的偏移
        float dis_y = 300;//窗口Y的偏移

        BattleTrigger bt = AllSubjectZone.GetComponent<BattleTrigger>();
        if (bt == null)
        {
            bt = AllSubjectZone.AddComponent<BattleTrigger>();
        }
        bt.center = new Vector3(-378, 645, 0);
        bt.BoxSize = new Vector3(1197, 237, 10);
        bt.colliderStyle = ColliderStyle.BOX;
        // A rigidbody is added on every call. If one is already present, AddComponent returns null
        // and the existing one is left as is.
        Rigidbody ridigBody = PropertyObj1.AddComponent<Rigidbody>();
        if (ridigBody)
        {
            ridigBody.useGravity = false;
            ridigBody.isKinematic = true;
        }
        iTween.MoveTo(PropertyObj1, iTween.Hash("isLocal", true, "position", new Vector3(-dis_x, -dis_y, PropertyObj1.transform.localPosition.z), "time", 0.6f));
        // Added on each call. OnStarTriggerEnterEvents removes it on the first contact.
        bt.TriggerEnterEvents += OnStarTriggerEnterEvents;
    }

    /// <summary>
    /// Applies the big-star fraction after a 0.6 s shake. Type 0 scales the six subject counters
    /// and reports to OnIncreaseOrDecreaseFinishendEvent. Type 3 scales the energy counter alone
    /// and reports to OnJingLiBigPropertyFinishendEvent.
    /// </summary>
    private void OnStarTriggerEnterEvents(GameObject first, GameObject other)
    {
        BattleTrigger bt = first.GetComponentInChildren(typeof(BattleTrigger)) as BattleTrigger;
        if (bt != null)
        {
            bt.TriggerEnterEvents -= OnStarTriggerEnterEvents;
        }
        NGUITools.SetActive(other, false);
        iTween.ShakePosition(first, new Vector3(10, 10, 10), 0.6f, delegate
        {
            if (mBigPropertyType == 0)
            {
                for (int i = 0; i < watchEncounters.Length - 1; i++)
                {
                    watchEncounters[i].FinishedEnterEvents += OnIncreaseOrDecreaseFinishendEvent;
                    watchEncounters[i].increaseByFloatTimes(mBigPropertyPercent1);
                }
            }
            else if (mBigPropertyType == 3)
            {
                watchEncounters[watchEncounters.GetLength(0) - 1].FinishedEnterEvents += OnJingLiBigPropertyFinishendEvent;
                watchEncounters[watchEncounters.GetLength(0) - 1].increaseByFloatTimes(mBigPropertyPercent1);
            }

            // Cleared so the bonus is not applied again on a later study round.
            mBigPropertyPercent1 = 0;
        });

    }

    /// <summary>
    /// Unhooks itself from all six counters at the count of 6. Here the count is zeroed only before
    /// StarPercent, and resetUI zeroes it too.
    /// </summary>
    private void OnSkillFinishendEvent(GameObject gameObj)
    {
        mSkillChangeValueCount++;
        Debug.Log("skill " + mSkillChangeValueCount);
        // Six subject counters are scaled by the skill percent, and energy is excluded. Only after
        // all six finish does the star bonus or the exit slide run.
        if (mSkillChangeValueCount == 6)
        {
            for (int i = 0; i < watchEncounters.Length - 1; i++)
            {
                watchEncounters[i].FinishedEnterEvents -= OnSkillFinishendEvent;
            }
            if (mBigPropertyPercent1 > 0)
            {
                mSkillChangeValueCount = 0;
                StarPercent();
            }
            else
            {
                TweenPosition TweenMove = TweenPosition.Begin(AllSubjectZone, 0.6f, new Vector3(AllSubjectZone.transform.localPosition.x, AllSubjectZone.transform.localPosition.y - 800, AllSubjectZone.transform.localPosition.z));
                TweenMove.method = UITweener.Method.Linear;
                TweenMove.onFinished = delegate(UITweener tween)
                {
                    NGUITools.SetActive(AllSubjectZoneMine, true);
                    mChangeMineValueCount = 0;
                    mLastOneMine = 7;
                    NetSender.Instance.C2GSRequestExtraAward(mCurrentSubjectData.subjectId, playSelectedAwardListInfo);
                    for (int i = 0; i < EffectParticleMine.Length; i++)
                    {
                        ParticleSystem mParticle = EffectParticleMine[i].GetComponent<ParticleSystem>();
                        mParticle.Stop(true);
                    }
                };
            }
        }
    }

    /// <summary>
    /// These handlers stay hooked after firing. resetUI removes them and zeroes the count.
    /// </summary>
    private void OnIncreaseOrDecreaseFinishendEvent(GameObject gameObj)
    {
        mBigPropertyChangeValueCount++;
        Debug.Log("");
        // Fires once all six subject counters have finished the star percent scaling.
        if (mBigPropertyChangeValueCount == 6)
        {
            TweenPosition TweenMove = TweenPosition.Begin(AllSubjectZone, 0.6f, new Vector3(AllSubjectZone.transform.localPosition.x, AllSubjectZone.transform.localPosition.y - 800, AllSubjectZone.transform.localPosition.z));
            TweenMove.method = UITweener.Method.Linear;
            TweenMove.onFinished = delegate(UITweener tween)
            {
                NGUITools.SetActive(AllSubjectZoneMine, true);
                mChangeMineValueCount = 0;
                mLastOneMine = 7;
                NetSender.Instance.C2GSRequestExtraAward(mCurrentSubjectData.subjectId, playSelectedAwardListInfo);
                for (int i = 0; i < EffectParticleMine.Length; i++)
                {
                    ParticleSystem mParticle = EffectParticleMine[i].GetComponent<ParticleSystem>();
                    mParticle.Stop(true);
                }
            };
        }
    }

    /// <summary>
    /// Only the energy counter reports here, so one event starts the slide-away and the request.
    /// The handler unhooks from the counter that raised it.
    /// </summary>
    void OnJingLiBigPropertyFinishendEvent(GameObject aGameObj)
    {
        WatchEncounter mWatch = aGameObj.transform.GetComponent<WatchEncounter>();
        mWatch.FinishedEnterEvents -= OnJingLiBigPropertyFinishendEvent;

        TweenPosition TweenMove = TweenPosition.Begin(AllSubjectZone, 0.6f, new Vector3(AllSubjectZone.transform.localPosition.x, AllSubjectZone.transform.localPosition.y - 800, AllSubjectZone.transform.localPosition.z));
        TweenMove.method = UITweener.Method.Linear;
        TweenMove.onFinished = delegate(UITweener tween)
        {
            NGUITools.SetActive(AllSubjectZoneMine, true);
            mChangeMineValueCount = 0;
            mLastOneMine = 7;
            NetSender.Instance.C2GSRequestExtraAward(mCurrentSubjectData.subjectId, playSelectedAwardListInfo);
            for (int i = 0; i < EffectParticleMine.Length; i++)
            {
                ParticleSystem mParticle = EffectParticleMine[i].GetComponent<ParticleSystem>();
                mParticle.Stop(true);
            }
        };
    }

    /// <summary>
    /// Moves one slot's gain to the player's side and advances mChangeMineValueCount. The path
    /// shifts 150 in x per slot; for example, slot 6 starts at (406, -224) and ends at (415, 77).
    /// </summary>
    private void playChangeMineValueAnimation()
    {
        Vector3[] watchEncountermMinePaths = new Vector3[]{ 
            new Vector3(-494+(mChangeMineValueCount*150), -224, -4), 
            new Vector3(-795+(mChangeMineValueCount*150), 197, -4), 
            new Vector3(-485+(mChangeMineValueCount*150), 418, -4),
            new Vector3(-485+(mChangeMineValueCount*150),77, -4)};
        // A zero gain still registers the finish callback, so
        // OnIncreaseOrDecreaseFinishendEventMine can reach its count of 7.
        if (watchEncounters[mChangeMineValueCount].getWatchValue() == 0)
        {
            watchEncountersMine[mChangeMineValueCount].FinishedEnterEvents += OnIncreaseOrDecreaseFinishendEventMine;
            watchEncountersMine[mChangeMineValueCount].increaseValue(watchEncounters[mChangeMineValueCount].getWatchValue());
            mChangeMineValueCount++;
            return;
        }
        GameObject startBaiObj = MonoBehaviour.Instantiate(ChangeMineValueStarPrefab) as GameObject;
        startBaiObj.transform.parent = StudyResultObj.transform;
        startBaiObj.transform.localPosition = watchEncountermMinePaths[0];
        startBaiObj.transform.localScale = Vector3.one;
        UIButton btnComponent = (UIButton)startBaiObj.transform.GetComponent<UIButton>();
        // The index is captured in the button data because mChangeMineValueCount has already
        // advanced by the time the path finishes.
        btnComponent.Data = mChangeMineValueCount;
        // The path's last point is passed as the target position.
        iTween.MoveTo(startBaiObj, iTween.Hash("islocal", true, "position", watchEncountermMinePaths[3], "time", 0.5f, "easetype", iTween.EaseType.linear, "path", watchEncountermMinePaths), null, delegate
        {
            int id = (int)btnComponent.Data;
            Destroy(startBaiObj);
            ParticleSystem mParticle = EffectParticleMine[id].GetComponent<ParticleSystem>();
            mParticle.Play(true);

            watchEncountersMine[id].FinishedEnterEvents += OnIncreaseOrDecreaseFinishendEventMine;
            // The player's counter pops from 1.8 times its size over 1 s as the gain arrives.
            iTween.ScaleFrom(watchEncountersMine[id].gameObject, new Vector3(1.8f, 1.8f, 1), 1f);
            if (id == 6)
            {
                watchEncountersMine[id].decreaseValue(Mathf.Abs(watchEncounters[id].getWatchValue()));
            }
            else
            {
                watchEncountersMine[id].increaseValue(watchEncounters[id].getWatchValue());
            }
        });

        mChangeMineValueCount++;

    }

    /// <summary>
    /// Once all seven finish, it hides the gain zone and animates the course bar with the new score
    /// from mSubjectList and the old one from mCurrentSubjectData. The bar's ReMainingTimer then
    /// calls ReMainingTime.
    /// </summary>
    private void OnIncreaseOrDecreaseFinishendEventMine(GameObject gameObj)
    {
        mWatchCangeValueMineCount++;
        // Waits for all seven counters before showing the course progress and level bars.
        if (mWatchCangeValueMineCount == 7)
        {
            NGUITools.SetActive(AllSubjectZone, false);

            GS2C_Subject_Get_Res.Subject subjectItem = getSubjectItem(mCurrentSubjectData.subjectId);
            
            programBarXuexi.ReMainingTimer += this.ReMainingTime;
 
            programBarXuexi.SetValue(subjectItem.score, mCurrentSubjectData.score, 1);
            programLabel.text = subjectItem.score.ToString() + "/" + subjectItem.totalScore.ToString();

            PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;

            playerLevelProgressBar.SetMaxValue(playerData.BasicData.NextLevelExp);
            // PreCurrentExp is passed as the second value, so the bar shows the experience gained
            // this round.
            playerLevelProgressBar.SetValue(playerData.BasicData.CurrentExp, playerData.BasicData.PreCurrentExp, 1);
            playerLevel.text = playerData.BasicData.Level.ToString();
        }
    }


    /// <summary>
    /// Called through the course bar's ReMainingTimer. A completed course shows the finished panel
    /// with its name and icon. The method then enables the finish button and replays any buffered
    /// level-up.
    /// </summary>
    public void ReMainingTime(bool Remain)
    {
        GS2C_Subject_Get_Res.Subject subjectItem = getSubjectItem(mCurrentSubjectData.subjectId);
        
        if (subjectItem.score >= subjectItem.totalScore)  // 完成 学业
        {
            NGUITools.SetActive(SubjectFinishedObj, true);
            SubjectConfig subjectConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectConfig>();
            SubjectConfig.SubjectElement subjectElement = null;
            bool getItem = subjectConfig.GetItemElement(mCurrentSubjectData.subjectId, out subjectElement);
            if (!getItem)
            {
                return;
            }
            string subjectName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(subjectElement.SubjectNameID);
            SubjectFinishedLevel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(9034), subjectName);
            
            string icon = "Icon/ItemIcon/" + subjectElement.SubjectIcon;
            SubjectFinishedTexture.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
            StampBaojiPass.Stamp(0.6f);
        }

        mCanFinishedEnabled = true;
        // A buffered level-up is replayed only after the study result has been shown.
        if (null != Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket)
        {
            Singleton<NetReceiver>.Instance.ReceiveLevelUpInfo(Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket);
            Singleton<Globals>.Instance.MTeachManager.m_bufferRoleLevelUpPacket = null;
        }
    }


    /// <summary>
    /// Returns the screen to the course list for another round. It restores panel positions, zeroes
    /// the counters, reloads the player's values, clears per-round state, then redraws the list
    /// through UpdateData.
    /// </summary>
    private void resetUI()
    {
        NGUITools.SetActive(StudyItemObj, true);
        NGUITools.SetActive(exitBtn.gameObject, true);
        NGUITools.SetActive(StudyResultObj, false);
        NGUITools.SetActive(ItemDetailObj, false);
        NGUITools.SetActive(ItemRightObj, false);
        NGUITools.SetActive(AllSubjectZoneMine, false);
        // Resets the zone and any TweenPosition target on it, so a replayed tween can't move it
        // back to the result position.
        AllSubjectZone.transform.localPosition = new Vector3(0, 0, -1);

        TweenPosition tweenPos=AllSubjectZone.GetComponent<TweenPosition>();
        if (tweenPos != null)
        {
            tweenPos.to = new Vector3(0, 0, 0);
        }

        NGUITools.SetActive(PropertyObj1, false);
        // Fixed resting positions for the three bonus panels: (340, 678), (568, 679) and (820,
        // 679). Leftover iTween components are removed so an old move can't carry on.
        PropertyObj1.transform.localPosition = new Vector3(340, 678, -1);
        iTween tween = (iTween)PropertyObj1.transform.GetComponent<iTween>();
        if (tween != null)
        {
            Destroy(tween);
        }

        IsShakeEnd = false;

        PropertyObj2.transform.localPosition = new Vector3(568, 679, -1);
        iTween tween2 = (iTween)PropertyObj2.transform.GetComponent<iTween>();
        if (tween2 != null)
        {
            Destroy(tween2);
        }
        mSkillChangeValueCount = 0;
        NGUITools.SetActive(PropertyObj2, false);

        PropertyObj3.transform.localPosition = new Vector3(820, 679, -1);
        iTween tween3 = (iTween)PropertyObj3.transform.GetComponent<iTween>();
        if (tween3 != null)
        {
            Destroy(tween3);
        }
        NGUITools.SetActive(PropertyObj3.gameObject, false);

        StarAwardList.Clear();
        // Restores full alpha in case StudyResultObj was faded.
        TweenAlpha.Begin(StudyResultObj, 0.001f, 1);

        // The gain counters go back to 0 with their slot colours.
        for (int i = 0; i < watchEncounters.GetLength(0); i++)
        {
            watchEncounters[i].setColorName(ColorNameConfig[i]);
            if (i == watchEncounters.GetLength(0) - 1)
            {
                watchEncounters[i].setInitValue(0);
            }
            else
            {
                watchEncounters[i].setInitValue(0);
            }
        }

        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;

        // Reloads the player's values, which may have changed this round, before the player's
        // counters are reset to them.
        mSubjectPropertyValue.Clear();
        mSubjectPropertyValue.Add(playerData.SubjectData.Literature);
        mSubjectPropertyValue.Add(playerData.SubjectData.Math);
        mSubjectPropertyValue.Add(playerData.SubjectData.Language);
        mSubjectPropertyValue.Add(playerData.SubjectData.Technology);
        mSubjectPropertyValue.Add(playerData.SubjectData.Sports);
        mSubjectPropertyValue.Add(playerData.SubjectData.Art);
        mSubjectPropertyValue.Add(playerData.WealthData.Oil);

        for (int i = 0; i < watchEncountersMine.GetLength(0); i++)
        {
            watchEncountersMine[i].setColorName(ColorNameConfig[i]);
            watchEncountersMine[i].setInitValue(mSubjectPropertyValue[i]);
        }


        // Clears the flags and counts that gate each stage, so the next round's callbacks count
        // from zero.
        mBigPropertyChangeValueCount = 0;
        mWatchCangeValueMineCount = 0;
        mBeginChangeMineValue = false;
        mLastOne = 0;
        mLastOneMine = 0;
        mBigPropertyPercent1 = 0f;
        mBigPropertyType = 0;
        mCanFinishedEnabled = false;
        JumpmBigPropertyType = 0;
        for (int i = 0; i < 7; i++)
        {
            NumBer[i] = 0;
        }
        // Only the first six are unhooked. Index 6 keeps any handler added during the transfer.
        for (int i = 0; i < 6; i++)
        {
            watchEncountersMine[i].FinishedEnterEvents -= OnIncreaseOrDecreaseFinishendEventMine;
        }
        // Removes the star-bonus handlers. The skill handlers are already removed by
        // OnSkillFinishendEvent itself.
        for (int i = 0; i < watchEncounters.Length - 1; i++)
        {
            watchEncounters[i].FinishedEnterEvents -= OnIncreaseOrDecreaseFinishendEvent;
        }
        DelList.Clear();
        NumBase = 0;
        NGUITools.SetActive(HappyExpression, false);
        NGUITools.SetActive(JumpOverButton.gameObject, false);
        NGUITools.SetActive(JumpFreeButton.gameObject, false);
        NGUITools.SetActive(CountDownShow.gameObject, false);
        DelList.Clear();
        CountDownNum = 6;
        // Redraws the list from mSubjectList, which updateStudyProgram has already refreshed with
        // the new scores.
        UpdateData(mSubjectList);

       


    }



    /// <summary>
    /// Selects a course. mCurrentSubjectData is set before the config lookup, so the selection
    /// holds even when the detail panel can't be filled.
    /// </summary>
    private void OnItemClick(GameObject gameObject)
    {
        UICheckbox checkBoxBtn = gameObject.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
        checkBoxBtn.enabled = true;
        checkBoxBtn.isChecked = true;


        mCurrentSubjectData = (GS2C_Subject_Get_Res.Subject)checkBoxBtn.Data;

        NGUITools.SetActive(ItemDetailObj, true);

        SubjectConfig subjectConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectConfig>();
        SubjectConfig.SubjectElement subjectElement = null;
        bool getItem = subjectConfig.GetItemElement(mCurrentSubjectData.subjectId, out subjectElement);
        if (!getItem)
        {
            return;
        }
        itemName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(subjectElement.SubjectNameID);
        itemTips.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(subjectElement.SubjectTipsID);
        itemCostJingli.text = "-"+subjectElement.EnergyNeed.ToString();

        itemXuexiJinduProgressBar.SetMaxValue(mCurrentSubjectData.totalScore);
        // The result bar starts at the same score, so the later animation runs from here.
        itemXuexiJinduProgressBar.SetValue(mCurrentSubjectData.score, mCurrentSubjectData.score, 1f);
        itemXuexiJindu.text = mCurrentSubjectData.score.ToString() + "/" + mCurrentSubjectData.totalScore.ToString();


        programLabel.text = mCurrentSubjectData.score.ToString() + "/" + mCurrentSubjectData.totalScore.ToString();
        programBarXuexi.SetMaxValue(mCurrentSubjectData.totalScore);
        programBarXuexi.SetValue(mCurrentSubjectData.score, mCurrentSubjectData.score, 1f);

        bool isNew = null == Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.SUBJECT_PUSH, mCurrentSubjectData.subjectId) ? false : true; //是否是新课程

        // Opening a new course clears its push flag and removes its badge from the row.
        if (isNew)
        {
            Transform newTip = gameObject.transform.FindChild("PushDataUISprite");
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.SUBJECT_PUSH, mCurrentSubjectData.subjectId);
            if (newTip != null)
            {
                Destroy(newTip.gameObject);
            }
        }

        if (subjectElement.MustSelect==1)
        {
            NGUITools.SetActive(itemBiXiu.gameObject, true);
            NGUITools.SetActive(itemXuanXiu.gameObject, false);
        }
        else if (subjectElement.MustSelect == 0)
        {
            NGUITools.SetActive(itemBiXiu.gameObject, false);
            NGUITools.SetActive(itemXuanXiu.gameObject, true);
        }

    }

    /// <summary>
    /// Marks the row checked. For levels below 2 it logs event "10056".
    /// </summary>
    private void OnFriendItemClick(GameObject obj)
    {
        UICheckbox checkBoxBtn = obj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
        checkBoxBtn.enabled = true;
        checkBoxBtn.isChecked = true;

        int Level = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
        if (Level < 2)
        {
            AndroidSDKAgent.printMBIEventLog("10056");
        }

    }

    private void OnClickExitBtn(GameObject obj)
    {
        Close();
    }

    /// <summary>
    /// A completed course shows tip 9016 for 3 s. Otherwise it shows the scan and requests the
    /// buddy list for the selected course.
    /// </summary>
    private void OnClickStudyBtn(GameObject obj)
    {
        if (mCurrentSubjectData.score >= mCurrentSubjectData.totalScore)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(9016, 3f);
        }
        else
        {
            GUIRadarScan.Show();
            NetSender.Instance.C2GSRequestGetFriendList(mCurrentSubjectData.subjectId);
            int Level = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
            if (Level < 2)
            {
                AndroidSDKAgent.printMBIEventLog("10055");
            }
        }
    }

    /// <summary>
    /// Sends the study request with the course id and the buddy's id, type, reward type and reward
    /// parameter.
    /// </summary>
    private void OnClickInviteStudyBtn(GameObject obj)
    {
        UIImageButton inviteBtn = obj.GetComponent<UIImageButton>();
        // The button stays disabled so that only one study request is in flight.
        inviteBtn.isEnabled = false;   //一定要禁用按钮，保证一次只能一个请求
        mCurrentInviteFriendData = (GS2C_Subject_Get_Buddy_Res.Buddy)inviteBtn.Data;
        GUIRadarScan.Show();
        NetSender.Instance.C2GSRequestStudy(mCurrentSubjectData.subjectId
            , mCurrentInviteFriendData.buddyId
            , mCurrentInviteFriendData.buddyType
            , mCurrentInviteFriendData.rewardType
            , mCurrentInviteFriendData.rewardParam);

        int Level = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
        if (Level < 2)
        {
            AndroidSDKAgent.printMBIEventLog("10057");
        }
    }


    // 结束学习，获取学习奖励
    private void OnClickFinishedBtn(GameObject obj)
    {
        // With TermStudyEnd set, the window closes and the course list is requested again instead
        // of resetting in place.
        if (Singleton<Globals>.Instance.mShopDataManager.TermStudyEnd)
        {
            Close();
            NetSender.Instance.C2GSRequestStudySubjectList(Singleton<Globals>.Instance.mShopDataManager.InStudy);
        }
        else
        {
            // Only after the final bars have finished (ReMainingTime) may the screen reset for
            // another round.
            if (mCanFinishedEnabled)
            {
                resetUI();
                //如果是在学习教学就打开下一步
                Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUIStudy");
            }
        }
        
    }

    /// <summary>
    /// Requests the list of finished courses.
    /// </summary>
    private void OnClickGetAllFinishedSubjectBtn(GameObject obj)
    {
        NetSender.Instance.C2GSRequestSubjectFinishedList();
    }

    private void OnClickSubjectFinishedCloseBtn(GameObject obj)
    {
        NGUITools.SetActive(SubjectFinishedObj, false);
    }


    /// <summary>
    /// Replaces the matching entry with a new Subject holding only id, score and totalScore.
    /// mCurrentSubjectData still points at the old entry and keeps the previous score.
    /// </summary>
    public void updateStudyProgram(GS2C_Subject_RewardExtra_Res res)
    {
        for (int i = 0; i < mSubjectList.Count; ++i)
        {
            if (mSubjectList[i].subjectId == res.subjectId)
            {
                GS2C_Subject_Get_Res.Subject changeItem = new GS2C_Subject_Get_Res.Subject();
                changeItem.subjectId = res.subjectId;
                changeItem.score = res.score;
                // 这里不需要显示动画了  双方都会显示动画、
                changeItem.totalScore = res.totalScore;
                mSubjectList[i] = changeItem;

            }
        }
        // The server has confirmed the result, so Update may now start moving the gains into the
        // player's counters.
        mBeginChangeMineValue = true;

    }

    /// <summary>
    /// Linear search that returns the first match, or null when the id isn't in mSubjectList.
    /// </summary>
    public GS2C_Subject_Get_Res.Subject getSubjectItem(int subjectID)
    {
        for (int i = 0; i < mSubjectList.Count; i++)
        {
            if (mSubjectList[i].subjectId == subjectID)
            {
                return mSubjectList[i];
            }
        }
        return null;
    }


    /// <summary>
    /// 事件广播
    /// </summary>

    ISubscriber _mInfoUpdate;


    /// <summary>
    /// Reloads the seven player values whenever the worth-update event fires. The player's counters
    /// pick them up the next time showStudyFriend or resetUI runs.
    /// </summary>
    void RegisterSubscribers()
    {
        _mInfoUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        _mInfoUpdate.Handler = delegate(object[] args)
        {
            PlayerData data = (PlayerData)args[0];
            Debug.Log(data.BasicData.Name + " PlayerName");
            mSubjectPropertyValue.Clear();
            mSubjectPropertyValue.Add(data.SubjectData.Literature);
            mSubjectPropertyValue.Add(data.SubjectData.Math);
            mSubjectPropertyValue.Add(data.SubjectData.Language);
            mSubjectPropertyValue.Add(data.SubjectData.Technology);
            mSubjectPropertyValue.Add(data.SubjectData.Sports);
            mSubjectPropertyValue.Add(data.SubjectData.Art);
            mSubjectPropertyValue.Add(data.WealthData.Oil);
        };
    }

    /// <summary>
    /// Nulls the subscriber, so calling it twice is harmless.
    /// </summary>
    void UnregisterSubscribers()
    {
        if (_mInfoUpdate != null)
        {
            _mInfoUpdate.Unsubscribe();
        }
        _mInfoUpdate = null;
    }



    /// <summary>
    /// Reuses the course grid for finished courses. Each row shows TotalScore/TotalScore with the
    /// pass marker, and its icons use names without the "2" suffix. Clicks go to
    /// OnFinishedItemClick.
    /// </summary>
    public void showAllFinishedSubject(List<GS2C_Finish_Subject_List_Res.PlayerSubject> subjectList)
    {
        SubjectConfig subjectConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SubjectConfig>();
        SubjectConfig.SubjectElement subjectElement = null;

        HelpUtil.DelListInfo(gsScrollListItem.transform);  // remove grid children
        for (int i = 0; i < subjectList.Count; ++i)
        {
            GameObject itemObj = MonoBehaviour.Instantiate(ItemPrefab) as GameObject;
            itemObj.name = "ItemPrefab" + i.ToString();
            itemObj.transform.parent = gsScrollListItem.transform;
            itemObj.transform.localPosition = new Vector3(0, 0, -2);
            itemObj.transform.localScale = Vector3.one;

            UICheckbox checkBoxBtn = itemObj.transform.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
            UILabel lableName = itemObj.transform.FindChild("UILableName").GetComponent<UILabel>();

            bool getItem = subjectConfig.GetItemElement(subjectList[i].subjectId, out subjectElement);
            if (!getItem)
            {
                continue;
            }
            lableName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(subjectElement.SubjectNameID);
            // The same variable is reused for the progress label.
            lableName = itemObj.transform.FindChild("UILableJinDu").GetComponent<UILabel>();
            lableName.text = subjectElement.TotalScore.ToString() + "/" + subjectElement.TotalScore.ToString();

            UISprite spriteKeMu = itemObj.transform.FindChild("SpriteKeMu").GetComponent<UISprite>();
            UISprite spriteKeMu1 = itemObj.transform.FindChild("SpriteKeMu1").GetComponent<UISprite>();
            UISprite spritePass = itemObj.transform.FindChild("SpritePass").GetComponent<UISprite>();
            UILabel lableAdd = itemObj.transform.FindChild("UILableAdd").GetComponent<UILabel>();
            UILabel lableAdd1 = itemObj.transform.FindChild("UILableAdd1").GetComponent<UILabel>();


            NGUITools.SetActive(spritePass.gameObject, true);

            string spriteName = string.Empty;
            string spriteName1 = string.Empty;
            int valueInt = 0;
            int valueInt1 = 0;
            int isTwoCount = 0;
            for (int j = 0; j < subjectElement.PropertyValueList.Count; ++j)
            {
                int value = subjectElement.PropertyValueList[j];
                if (value > 0)
                {
                    isTwoCount++;
                }
                if (isTwoCount == 1 && spriteName == string.Empty)
                {
                    spriteName = "Icon" + ColorNameConfig[j];
                    valueInt = value;
                }
                if (isTwoCount == 2 && spriteName1 == string.Empty)
                {
                    spriteName1 = "Icon" + ColorNameConfig[j];
                    valueInt1 = value;
                }
            }
            if (spriteName != string.Empty)
            {
                spriteKeMu.spriteName = spriteName;
                lableAdd.text = "+" + valueInt.ToString();
            }

            if (spriteName1 != string.Empty)
            {
                spriteKeMu1.spriteName = spriteName1;
                lableAdd1.text = "+" + valueInt1.ToString();
            }
            else
            {
                NGUITools.SetActive(spriteKeMu1.gameObject, false);
                NGUITools.SetActive(lableAdd1.gameObject, false);
            }

            checkBoxBtn.radioButtonRoot = gsScrollListItem.transform;
            checkBoxBtn.Data = subjectList[i];

            UIEventListener.Get(itemObj).onClick = OnFinishedItemClick;
        }
        gsScrollListItem.repositionNow = true;
        gsScrollListPanelItem.ResetPosition();


    }

    /// <summary>
    /// Asks for confirmation with text 18018, and on OK sends RequestAddFriend with the buddy's
    /// name and id.
    /// </summary>
    private void OnClickAddFriendBtn(GameObject obj)
    {
        UIButton btn = obj.transform.GetComponent<UIButton>();
        GS2C_Subject_Get_Buddy_Res.Buddy Friend = (GS2C_Subject_Get_Buddy_Res.Buddy)btn.Data;
        if (Friend != null)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18018);
                gui.SetText(text);
            }, EDialogStyle.DialogOkCancel, delegate()
            {

                NetSender.Instance.RequestAddFriend(Friend.buddyName, Friend.buddyId);
            });
        }
    }

    private void OnFinishedItemClick(GameObject aGameObj)
    { 
    }

    /// <summary>
    /// Lets other code see whether the round has reached its finished state.
    /// </summary>
    public bool getCanFinishedState()
    {
        return mCanFinishedEnabled;
    }

    #region [清空最新的课业]
    /// <summary>
    /// Removes the push flags of the last draw's new courses, refreshes the push display on
    /// "GUIMain", and empties the list.
    /// </summary>
    private void ClearNewItem()
    {
        // Ids are ints, widened to long for RemoveItemData.
        foreach (long i in NewItemList)
        {
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.SUBJECT_PUSH, i);
        }
        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
        NewItemList.Clear();
    }
    #endregion
    #region [过度新手引导时，获得子项的具体信息]
    /// <summary>
    /// Used by the tutorial to find the row of a given course.
    /// </summary>
    public Transform getSubjectTransformFromItemID(int itemID)
    {
        // Scans the grid rows in order and returns the first whose checkbox data has the id, or
        // null.
        for (int i = 0; i < gsScrollListItem.transform.childCount; i++)
        {
            Transform child = gsScrollListItem.transform.GetChild(i);
            UICheckbox checkBox = child.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
            GS2C_Subject_Get_Res.Subject data = (GS2C_Subject_Get_Res.Subject)checkBox.Data;
            if (data.subjectId == itemID)
            {
                return child;
            }
        }
        return null;
    }

    public Transform getGirlTransformFromLogicID(int logicID)
    {
        // Maps each row's buddy id to girl data and compares LogicID. Rows with no girl data are
        // skipped.
        for (int i = 0; i < FriendScrollList.transform.childCount; i++)
        {
            Transform child = FriendScrollList.transform.GetChild(i);
            if (child != null)
            {
                UICheckbox checkBox = child.FindChild("ItemCheckBtn").GetComponent<UICheckbox>();
                if (checkBox != null)
                {
                    GS2C_Subject_Get_Buddy_Res.Buddy temp = (GS2C_Subject_Get_Buddy_Res.Buddy)checkBox.Data;
                    GirlData data = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(temp.buddyId);
                    if (data != null && data.BasicData.LogicID == logicID)
                    {
                        return child;
                    }
                }
            }
        }
        return null;
    }
    #endregion
}
