/*
 * Plays back an arena battle result received from the server as a staged show, then shows the
 * settlement screen. InitializeGUI prepares the cameras and loads the arena background.
 * ArenaInformation then takes the GS2C_Arena_Battle_Res, builds both characters and starts a chain
 * of tweens and coroutines. FristAddScore runs first, then judgeScore and CameraMove alternate for
 * each round, while AddScoreRoll, CreateArenaAddScore and Update animate each side's score into
 * its progress bar. The shared fields mScoreState, mRecordState and CurrentCoundsNumber carry the
 * chain's position from one callback to the next. The skip button sets isSkip, which the waiting
 * coroutines check, and jumps straight to the settlement panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class GUIArenaDare : GUIWindowForm
{
    /// <summary>
    /// Character models built in LoadTheGirl. The six GameObjects below hold ParticleSystems that
    /// SetParticleStation plays for each side: Xianshou at the Hello moment, Paopao at the Pose and
    /// Shengli at the win.
    /// </summary>
    public CharacterCustomizeOne MyCharacterCustomize;
    public CharacterCustomizeOne OpponentCharacterCustomize;
    public GameObject MyCharacterCustomizePaopao;
    public GameObject MyCharacterCustomizeXianshou;
    public GameObject MyCharacterCustomizeShengli;
    public GameObject OpponentCharacterCustomizePaopao;
	public GameObject OpponentCharacterCustomizeXianshou;
	public GameObject OpponentCharacterCustomizeShengli;

    /// <summary>
    /// The xingxing objects play when a side's total reaches mMaximumScore. The shake objects play
    /// when score pop-ups land on a score panel.
    /// </summary>
    public GameObject MyScore_xingxing;
    public GameObject OpponentScore_xingxing;
	public GameObject MyScore_shake;
	public GameObject OpponentScore_shake;
    public GameObject AllInformation;
    public UILabel MyGirlName;
    public UILabel MyName;
    public UILabel OpponentName;
    public UILabel OpponentGirlName;
    public GameObject Judges;
    public UITexture HeadTex;
    public UILabel AssessLabel;
    public GameObject Process;
    public GameObject RoundsNumber;
    public UILabel RoundsNumberLabel;
    public GameObject MyScore;
    public UILabel MyScoreLabel;
    public UISprite MyProgress;
    public GameObject OpponentScore;
    public UILabel OpponentScoreLabel;
    public UISprite OpponentProgress;
    public UITexture BeginTexture;
    public UITexture Winner;
    public GameObject ArenaAddScore;

    public GameObject SingleInformation;
    public UILabel SingleGirlName;
    public UILabel SinglePlayerName;
    public GameObject SettlementSurface;
    public UILabel LastLabel;
    public UILabel CurrentLabel;
    public UILabel SettlementGirlName;
    public UILabel AddPopularity;
    public GameObject WinSurface;
    public GameObject FailSurface;
	/// <summary>
	/// Set in the inspector. This field hides the inherited transform, so this.transform in
	/// CreateArenaAddScore refers to it, and it becomes the parent of the score pop-ups.
	/// </summary>
	public Transform transform;

    public UIImageButton SettlementOkBtn;
    public UIImageButton SkipBtn;
    public UISprite MuBuSprite;
    /// <summary>
    /// Set only by SkipProcess. The coroutines recheck it after their waits, so once skipping
    /// starts the show stops at its next step.
    /// </summary>
    private bool isSkip;
    private GameObject SceneBackGround;

    private GirlData mMyGirlData;
    private PlayerData mMyPlayData;

    /// <summary>
    /// Rounds of the current battle in server order, with null entries dropped. CurrentCoundsNumber
    /// indexes this list.
    /// </summary>
    private List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> mBattleRounds = new List<rennotia.GS2C_Arena_Battle_Res.Battle_Round>();

    private string mOpponentGirlName;
    private string mOpponentName;
    /// <summary>
    /// Role ID of the side that scores first in every round. FristAddScore compares it with the
    /// player's PlayerID.
    /// </summary>
    private long mFristAddScoreRoleID;

    /// <summary>
    /// Rank before and after the battle. A value of -2 or lower shows word text 25023 instead of a
    /// formatted rank.
    /// </summary>
    private int mRewardRankLast;
    private int mRewardRankNow;
    /// <summary>
    /// Reward amount, shown after word text 24001 on the settlement panel.
    /// </summary>
    private int mRewardContact;
    private bool isWin;

    /// <summary>
    /// Zero-based index of the round being shown. Update sets it to mBattleRounds.Count when a
    /// total reaches mMaximumScore, which makes the next judgeScore end the show.
    /// </summary>
    private int CurrentCoundsNumber;
    private bool isMyFrist;
    /// <summary>
    /// Picks the step CameraMove runs next and the camera spot it uses in mPosition. 0 scores my
    /// side, 1 scores the opponent, and 2 returns to the overview and advances the round.
    /// </summary>
    private int mScoreState;

    /// <summary>
    /// Score panel that iTween shakes when pop-ups land. AddScoreRoll chooses it.
    /// </summary>
    private GameObject ShakeGameObject;

    /// <summary>
    /// Progress-bar animation state read by Update. mProgressValue climbs by addProgressSpeed each
    /// frame until it reaches addProgressMaxValue, the side's new total. addProgressXingxing is the
    /// particle object played once that total reaches mMaximumScore.
    /// </summary>
    private float addProgressSpeed = 1;
    private UISprite addProgressSprite;
    private int addProgressValue;
    private bool addProgressOpen;
    private float mProgressValue;
    private int addProgressMaxValue;
    private GameObject addProgressXingxing;
    /// <summary>
    /// Camera targets parsed with StrParser.ParseVec3 and indexed by mScoreState. They are near my
    /// character (x -180), near the opponent (x 180), and the centre spot that InitializeGUI and
    /// SkipProcess also use.
    /// </summary>
    string[] mPosition = new string[] { "-180,290,-240", "180,290,-240", "0,290,-450" };
    /// <summary>
    /// Score at which a bar is full and the battle ends early. A bar's fillAmount is its total
    /// divided by this value.
    /// </summary>
    float mMaximumScore = 100;
    int mMyTotalScore;
    int mOpponentTotalScore;

    /// <summary>
    /// Action names from WarshipConfig for each girl. They are built into animation names such as
    /// Arena_&lt;name&gt;_Pose.
    /// </summary>
    private string myGrilAction;
    private string opponentGirlAction;
    /// <summary>
    /// Counts the CameraMove steps within a round. judgeScore resets it to -1 and each CameraMove
    /// adds one, so it is 0 after the first side scores and 1 after the second; Update uses the 1
    /// to choose state 2.
    /// </summary>
    private int mRecordState = -1;
    /// <summary>
    /// Used to name the two body parts in type-3 round texts.
    /// </summary>
    private DressSlotConfig mDressSlotConfig;
    private DressSlotConfig.DressSlotObject mDressSlotElement;

    /// <summary>
    /// Wires the settlement OK button to show GUIRadarScan and ask the server for arena info, and
    /// wires the skip button. enabled = true keeps Update running for the progress bar.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        enabled = true;
        UIEventListener.Get(SettlementOkBtn.gameObject).onClick += delegate(GameObject go) {
            GUIRadarScan.Show();
            NetSender.Instance.RequestArenaInfo();
        };
        UIEventListener.Get(SkipBtn.gameObject).onClick += SkipProcess;
        mDressSlotConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<DressSlotConfig>();
    }

    /// <summary>
    /// After the base close, hides GUIMain and disables the main camera, but only when that window
    /// exists.
    /// </summary>
    public void Close()
    {
        base.Close();
        GUIMain mmain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (mmain != null)
        {
            mmain.SetVisible(false);
            Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        }
    }

    /// <summary>
    /// Stops any running bar animation and sets isSkip so pending coroutines stop at their next
    /// check. It then returns the task camera to the centre spot, hides the show's panels and puts
    /// both characters back to General_Idle.
    /// </summary>
    void SkipProcess(GameObject obj)
    {
        this.addProgressOpen = false;
        this.isSkip = true;
        NGUITools.SetActive(this.SingleInformation.gameObject, false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 290, -450);
        NGUITools.SetActive(this.AllInformation.gameObject, false);
        NGUITools.SetActive(this.Process.gameObject, false);
        NGUITools.SetActive(this.Judges.gameObject, false);
        NGUITools.SetActive(this.SkipBtn.gameObject, false);
        this.MyCharacterCustomize.changeCharacterAnimationController("General_Idle");
        this.OpponentCharacterCustomize.changeCharacterAnimationController("General_Idle");

        NGUITools.SetActive(this.MuBuSprite.gameObject, true);
        // Drops MuBuSprite to (0,0,-30) over 2 seconds. The settlement panel is filled only when
        // this tween ends, with the same texts RewardSurface writes.
        TweenPosition tw = TweenPosition.Begin(this.MuBuSprite.gameObject, 2, new Vector3(0, 0, -30));
        tw.onFinished += delegate(UITweener tween)
        {
            // Removes the finished tween component from the sprite, so the handler added here does
            // not stay attached to it.
            Destroy(tw);
            NGUITools.SetActive(this.SettlementSurface.gameObject, true);
            if (isWin)
            {
                NGUITools.SetActive(WinSurface.gameObject, true);
                NGUITools.SetActive(FailSurface.gameObject, false);
                // A rank of -2 or lower shows word text 25023; any other rank is filled into word
                // text 25012. A win colours the labels with the NGUI tag [46b746], a loss with
                // [ff0000].
                if (mRewardRankLast <= -2)
                {
                    this.LastLabel.text = "[46b746]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.LastLabel.text = "[46b746]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankLast) + "[-]";
                }

                if (mRewardRankNow <= -2)
                {
                    this.CurrentLabel.text = "[46b746]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.CurrentLabel.text = "[46b746]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankNow) + "[-]";
                }
            }
            else
            {
                NGUITools.SetActive(FailSurface.gameObject, true);
                NGUITools.SetActive(WinSurface.gameObject, false);
                if (mRewardRankLast <= -2)
                {
                    this.LastLabel.text = "[ff0000]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.LastLabel.text = "[ff0000]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankLast) + "[-]";
                }

                if (mRewardRankNow <= -2)
                {
                    this.CurrentLabel.text = "[ff0000]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.CurrentLabel.text = "[ff0000]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankNow) + "[-]";
                }
            }

            // The settlement panel always names my girl, and shows the reward after word text
            // 24001.
            this.SettlementGirlName.text = string.Empty + mMyGirlData.BasicData.Name;
            this.AddPopularity.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24001) + " + " + mRewardContact;
        };
    }

    /// <summary>
    /// Prepares the arena view before ArenaInformation arrives. It disables building colliders
    /// through MTeachManager when that exists, switches rendering to the task camera at the centre
    /// spot with a 40-degree field of view, and hides all panels. It also starts loading
    /// SceneJingji additively and resets both bars to 0/100.
    /// </summary>
    public override void InitializeGUI()
    {
        this.GUILevel = 15;
        if (Singleton<Globals>.Instance.MTeachManager != null)
        {
            Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        }
        mMyPlayData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        // A null targetTexture makes the task camera render to the screen instead of a texture.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        NGUITools.SetActive(this.AllInformation.gameObject, false);
        NGUITools.SetActive(this.SingleInformation.gameObject, false);
        NGUITools.SetActive(this.SettlementSurface.gameObject, false);
        NGUITools.SetActive(this.Process.gameObject, false);
        NGUITools.SetActive(this.Judges.gameObject, false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 290, -450);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 40;
        StartCoroutine(DoLoadBackroundScene("SceneJingji"));
        this.MyProgress.fillAmount = 0;
        this.OpponentProgress.fillAmount = 0;
        this.MyScoreLabel.text = "0/" + mMaximumScore;
        this.OpponentScoreLabel.text = "0/" + mMaximumScore;
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound("SceneJingji");
    }

    /// <summary>
    /// Loads the level additively and waits until it is done. It then keeps the GameObject named
    /// after the level so OnDestroy can remove it; SceneBackGround stays null if no such object
    /// exists.
    /// </summary>
    private IEnumerator DoLoadBackroundScene(string levelName)
    {
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);

        while (!ao.isDone)
        {
            yield return null;
        }
        this.SceneBackGround = GameObject.Find(levelName);
    }

    protected virtual void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Animates the active score bar. Each frame adds addProgressSpeed to mProgressValue until it
    /// reaches addProgressMaxValue, then picks the next step and starts CameraMove. Skipping, or
    /// clearing addProgressOpen, stops it.
    /// </summary>
    void Update()
    {
        if (this.addProgressOpen && !isSkip && addProgressSprite != null && addProgressValue >= 0)
        {
            mProgressValue += addProgressSpeed;
            if (mProgressValue >= addProgressMaxValue)
            {
                mProgressValue = addProgressMaxValue;
                addProgressOpen = false;
                if (mRecordState == 1)
                {
                    mScoreState = 2;
                }
                else
                {
                    mScoreState = isMyFrist ? 1 : 0;
                }

                // A total at or above mMaximumScore ends the battle. For example, with 10 rounds
                // the count is set to 10, state 2 raises it to 11, and judgeScore takes its end
                // branch.
                if (mProgressValue >= mMaximumScore)
                {
                    mScoreState = 2;
                    CurrentCoundsNumber = mBattleRounds.Count;
                }

                StartCoroutine(CameraMove());
            }
            // This runs in the same frame the bar is clamped, and addProgressOpen is already false
            // by then, so the star effect starts once per full bar.
            if (mProgressValue >= mMaximumScore)
            {
                StartCoroutine(SetParticleStation(addProgressXingxing));
            }
            // The fill is the bar's value over the maximum, for example 45 gives 0.45.
            addProgressSprite.fillAmount = mProgressValue / mMaximumScore;
        }
    }

    /// <summary>
    /// Entry point for a battle result. It reads mMyPlayData, which InitializeGUI sets, so
    /// InitializeGUI must run first. It sets up both characters and labels, stores the rounds and
    /// the result, then raises MuBuSprite to begin the show.
    /// </summary>
    public void ArenaInformation(GS2C_Arena_Battle_Res res)
    {
        mMyGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlDataByLogicID(res.attackGirlId);
        LoadTheGirl(res.attackGirlId, res.defenseGirlId, res.defenseCloth);
        NGUITools.SetActive(this.AllInformation.gameObject, true);
        this.MyGirlName.text = mMyGirlData.BasicData.Name;
        this.MyName.text = mMyPlayData.BasicData.Name;
        this.OpponentGirlName.text = res.defenseGirlName;
        this.OpponentName.text = res.defenseRoleName;

        this.mOpponentGirlName = res.defenseGirlName;
        this.mOpponentName = res.defenseRoleName;
        this.mFristAddScoreRoleID = res.natureWinner;

        // Rounds are rebuilt from the response on each call and null entries are skipped, so round
        // indices refer to the filtered list.
        mBattleRounds.Clear();
        foreach (GS2C_Arena_Battle_Res.Battle_Round element in res.rounds)
        {
            if (element != null)
            {
                mBattleRounds.Add(element);
            }
        }
        GirlAction(res.attackGirlId, res.defenseGirlId);
        this.isWin = res.isWin;
        this.mRewardRankLast = res.rankLast;
        this.mRewardRankNow = res.rankNow;
        this.mRewardContact = res.rewardContact;
        // Moves MuBuSprite up to y 1700 over one second. The end of that tween starts
        // FristAddScore.
        MuBuEffect(true, new Vector3(0, 1700, -30));
    }

    /// <summary>
    /// Tweens MuBuSprite to the given position over one second. With isStart, the end hides the
    /// sprite and starts FristAddScore. Otherwise the tween waits 3 seconds first, and its end runs
    /// RewardSurface after one more second.
    /// </summary>
    void MuBuEffect(bool isStart, Vector3 position)
    {
        NGUITools.SetActive(this.MuBuSprite.gameObject, true);
        TweenPosition tw = TweenPosition.Begin(this.MuBuSprite.gameObject, 1, position);
        if (!isStart)
        {
            tw.delay = 3.0f;
        }
        tw.onFinished += delegate(UITweener tween)
        {
            Destroy(tw);
            if (isStart)
            {
                StartCoroutine(FristAddScore());
                NGUITools.SetActive(this.MuBuSprite.gameObject, false);
            }
            else
            {
                StartCoroutine(RewardSurface(1.0f));
            }
        };
    }

    /// <summary>
    /// Builds my character from mMyGirlData, so ArenaInformation sets that field first, and builds
    /// the opponent from the server's girl ID and clothing list. It places them at x -200 and x 200
    /// and sets both to General_Idle.
    /// </summary>
    private void LoadTheGirl(int attackGirlId, int defenseGirlId, List<int> defenseCloth)
    {
        MyCharacterCustomize.generageCharacterFormGirlData(mMyGirlData);
        MyCharacterCustomize.changeCharacterAnimationController("General_Idle");

        MyCharacterCustomize.transform.localPosition = new Vector3(-200f, 160, 440);

        OpponentCharacterCustomize.generageCharacterFormServerLogicID(defenseGirlId, defenseCloth, false);
        this.OpponentCharacterCustomize.changeCharacterAnimationController("General_Idle");

        OpponentCharacterCustomize.transform.localPosition = new Vector3(200f, 160, 440);
    }

    /// <summary>
    /// Looks up each girl's action name in WarshipConfig. These names form the
    /// Arena_&lt;action&gt;_Hello, _Pose, _Win and _Lose animations.
    /// </summary>
    void GirlAction(int myGirlID, int defenseGirlId)
    {
        WarshipConfig warshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        myGrilAction = warshipConfig.GetgirlobjectByID(myGirlID);
        opponentGirlAction = warshipConfig.GetgirlobjectByID(defenseGirlId);
    }

    /// <summary>
    /// Opening sequence in two-second steps. It announces with word text 25004 which side scores
    /// first and plays that side's Hello animation, then shows the Process panel, then calls
    /// judgeScore for round 0. isSkip is checked after each wait.
    /// </summary>
    IEnumerator FristAddScore()
    {
        yield return new WaitForSeconds(2.0f);
        if (!isSkip)
        {
            NGUITools.SetActive(this.Judges.gameObject, true);
            // Any natureWinner other than my PlayerID counts as the opponent going first.
            if (mFristAddScoreRoleID == mMyPlayData.PlayerID)
            {
                AssessLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25004), mMyGirlData.BasicData.Name);
                this.isMyFrist = true;
                this.MyCharacterCustomize.changeCharacterAnimationController("Arena_" + myGrilAction + "_Hello");
                StartCoroutine(SetParticleStation(MyCharacterCustomizeXianshou));
            }
            else
            {
                this.isMyFrist = false;
                AssessLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25004), mOpponentGirlName);
                this.OpponentCharacterCustomize.changeCharacterAnimationController("Arena_" + opponentGirlAction + "_Hello");
                StartCoroutine(SetParticleStation(OpponentCharacterCustomizeXianshou));
            }
            yield return new WaitForSeconds(2.0f);

            if (!isSkip)
            {
                NGUITools.SetActive(this.Judges.gameObject, false);
                NGUITools.SetActive(Process.gameObject, true);
                NGUITools.SetActive(Winner.gameObject, false);
                NGUITools.SetActive(RoundsNumber.gameObject, false);
            }
            yield return new WaitForSeconds(2.0f);

            if (!isSkip)
            {
                judgeScore();
            }
        }
    }

    /// <summary>
    /// Starts a round, or ends the show once CurrentCoundsNumber has passed the last round. For a
    /// round it shows the counter and round text, sets mScoreState to the first scorer and starts
    /// CameraMove. At the end it shows the winner on the winning side, plays the Win and Lose
    /// animations, hides skip and lowers MuBuSprite on the way to RewardSurface.
    /// </summary>
    private void judgeScore()
    {
        // Reset so that this round's two CameraMove steps bring it to 0 and then 1.
        mRecordState = -1;
        NGUITools.SetActive(this.RoundsNumber.gameObject, true);
        NGUITools.SetActive(this.Judges.gameObject, true);
        NGUITools.SetActive(BeginTexture.gameObject, false);
        // An empty mBattleRounds also lands here, so a result with no rounds goes straight to the
        // winner display.
        if (CurrentCoundsNumber >= mBattleRounds.Count)
        {
            NGUITools.SetActive(Winner.gameObject, true);
            if (isWin)
            {
                AssessLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25011), mMyGirlData.BasicData.Name);
                // The winner texture sits at x -470 over my side, or at x 470 over the opponent's
                // side.
                Winner.transform.localPosition = new Vector3(-470f, 140, -1);
                MyCharacterCustomize.changeCharacterAnimationController("Arena_" + myGrilAction + "_Win");
                OpponentCharacterCustomize.changeCharacterAnimationController("Arena_" + opponentGirlAction + "_Lose");
                StartCoroutine(SetParticleStation(MyCharacterCustomizeShengli));
            }
            else
            {
                AssessLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25011), mOpponentGirlName);
                Winner.transform.localPosition = new Vector3(470f, 140, -1);
                OpponentCharacterCustomize.changeCharacterAnimationController("Arena_" + opponentGirlAction + "_Win");
                MyCharacterCustomize.changeCharacterAnimationController("Arena_" + myGrilAction + "_Lose");
                StartCoroutine(SetParticleStation(OpponentCharacterCustomizeShengli));
            }
            NGUITools.SetActive(this.SkipBtn.gameObject, false);
            MuBuEffect(false, new Vector3(0, 0, -30));
        }
        else
        {
            RoundsNumberLabel.text = CurrentCoundsNumber + "/10";
            // Shown one-based against a fixed ten: index 0 reads 1/10.
            RoundsNumberLabel.text = (CurrentCoundsNumber + 1) + "/10";
            // roundType 1 and 2 use the fixed texts 25005 and 25006, and type 3 names the two body
            // parts from DressSlotConfig. Any other type leaves the previous text in place.
            if (mBattleRounds[CurrentCoundsNumber].roundType == 1)
            {
                AssessLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(25005);
            }
            else if (mBattleRounds[CurrentCoundsNumber].roundType == 2)
            {
                AssessLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(25006);
            }
            else if (mBattleRounds[CurrentCoundsNumber].roundType == 3)
            {
                AssessLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25007)
                , mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart1), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart2));
            }

            // Every round's first scorer follows the opening order: 0 for me, 1 for the opponent.
            if (isMyFrist)
            {
                mScoreState = 0;
            }
            else
            {
                mScoreState = 1;
            }
            StartCoroutine(CameraMove());
        }
    }

    /// <summary>
    /// After waitTime seconds, unless skipped, hides the show panels and fills the settlement
    /// panel. It shows the win or lose surface, the previous and current rank, the girl name and
    /// the reward.
    /// </summary>
    IEnumerator RewardSurface(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        if (!isSkip)
        {
            NGUITools.SetActive(this.AllInformation.gameObject, false);
            NGUITools.SetActive(this.Process.gameObject, false);
            NGUITools.SetActive(this.Judges.gameObject, false);
            NGUITools.SetActive(this.SkipBtn.gameObject, false);
            NGUITools.SetActive(this.SettlementSurface.gameObject, true);
            if (isWin)
            {
                NGUITools.SetActive(WinSurface.gameObject, true);
                NGUITools.SetActive(FailSurface.gameObject, false);
                if (mRewardRankLast <= -2)
                {
                    this.LastLabel.text = "[46b746]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.LastLabel.text = "[46b746]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankLast) + "[-]";
                }

                if (mRewardRankNow <= -2)
                {
                    this.CurrentLabel.text = "[46b746]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.CurrentLabel.text = "[46b746]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankNow) + "[-]";
                }
            }
            else
            {
                NGUITools.SetActive(FailSurface.gameObject, true);
                NGUITools.SetActive(WinSurface.gameObject, false);
                if (mRewardRankLast <= -2)
                {
                    this.LastLabel.text = "[ff0000]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.LastLabel.text = "[ff0000]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankLast) + "[-]";
                }

                if (mRewardRankNow <= -2)
                {
                    this.CurrentLabel.text = "[ff0000]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    this.CurrentLabel.text = "[ff0000]" + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25012), mRewardRankNow) + "[-]";
                }
            }

            this.SettlementGirlName.text = string.Empty + mMyGirlData.BasicData.Name;
            this.AddPopularity.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24001) + " + " + mRewardContact;
        }
    }

    /// <summary>
    /// Two seconds after it starts, unless skipped, counts a step in mRecordState, hides the HUD
    /// and moves the task camera linearly over one second to mPosition[mScoreState]. When the move
    /// ends, state 0 or 1 shows that side's evaluation text and Pose animation and starts
    /// AddScoreRoll. State 2 restores the two-bar overview, advances the round and calls
    /// judgeScore.
    /// </summary>
    IEnumerator CameraMove()
    {
        yield return new WaitForSeconds(2.0f);
        if (!isSkip)
        {
            mRecordState++;
            NGUITools.SetActive(this.Process.gameObject, false);
            NGUITools.SetActive(this.Judges.gameObject, false);
            NGUITools.SetActive(this.AllInformation.gameObject, false);
            NGUITools.SetActive(this.RoundsNumber.gameObject, false);
            NGUITools.SetActive(this.SkipBtn.gameObject, false);
            TweenPosition movePos = TweenPosition.Begin(Singleton<Globals>.Instance.MSceneManager.mTaskCamera.gameObject, 1, StrParser.ParseVec3(mPosition[mScoreState]));
            movePos.method = UITweener.Method.Linear;
            movePos.onFinished = delegate(UITweener tween)
            {
                NGUITools.SetActive(this.Process.gameObject, true);
                NGUITools.SetActive(this.SkipBtn.gameObject, true);
                if (mScoreState == 0)
                {
                    NGUITools.SetActive(RoundsNumber.gameObject, true);
                    NGUITools.SetActive(OpponentScore.gameObject, false);
                    NGUITools.SetActive(MyScore.gameObject, true);
                    // The scoring side's panel moves to the single-side spot at x 300. State 2
                    // moves the panels back to x -200 and x 200.
                    MyScore.transform.localPosition = new Vector3(300, 446, -1);
                    NGUITools.SetActive(this.SingleInformation.gameObject, true);
                    SingleGirlName.text = mMyGirlData.BasicData.Name;
                    SinglePlayerName.text = mMyPlayData.BasicData.Name;
                    NGUITools.SetActive(Judges.gameObject, true);
                    // Type-3 rounds are judged from attackNature. Other round types compare the
                    // two scores with mine passed first.
                    if (mBattleRounds[CurrentCoundsNumber].roundType == 3)
                    {
                        AssessLabel.text = ApparelEvaluation(mBattleRounds[CurrentCoundsNumber].attackNature);
                    }
                    else
                    {
                        AssessLabel.text = KnowledgeEvaluation(mBattleRounds[CurrentCoundsNumber].roundType, mBattleRounds[CurrentCoundsNumber].attackScore, mBattleRounds[CurrentCoundsNumber].defenseScore, mMyGirlData.BasicData.Name);
                    }
                    MyCharacterCustomize.changeCharacterAnimationController("Arena_" + myGrilAction + "_Pose");
                    OpponentCharacterCustomize.changeCharacterAnimationController("General_Idle");
                    StartCoroutine(SetParticleStation(MyCharacterCustomizePaopao));
                    StartCoroutine(AddScoreRoll());
                }
                else if (mScoreState == 1)
                {
                    NGUITools.SetActive(RoundsNumber.gameObject, true);
                    NGUITools.SetActive(Process.gameObject, true);
                    NGUITools.SetActive(OpponentScore.gameObject, true);
                    NGUITools.SetActive(MyScore.gameObject, false);
                    OpponentScore.transform.localPosition = new Vector3(300, 446, -1);
                    NGUITools.SetActive(this.SingleInformation.gameObject, true);
                    SingleGirlName.text = mOpponentGirlName;
                    SinglePlayerName.text = mOpponentName;
                    NGUITools.SetActive(Judges.gameObject, true);
                    if (mBattleRounds[CurrentCoundsNumber].roundType == 3)
                    {
                        AssessLabel.text = ApparelEvaluation(mBattleRounds[CurrentCoundsNumber].defenseNature);
                    }
                    else
                    {
                        // The arguments are swapped, so the opponent's score is compared as the
                        // first value and is the number put in the text.
                        AssessLabel.text = KnowledgeEvaluation(mBattleRounds[CurrentCoundsNumber].roundType, mBattleRounds[CurrentCoundsNumber].defenseScore, mBattleRounds[CurrentCoundsNumber].attackScore, mOpponentGirlName);
                    }
                    OpponentCharacterCustomize.changeCharacterAnimationController("Arena_" + opponentGirlAction + "_Pose");
                    MyCharacterCustomize.changeCharacterAnimationController("General_Idle");
                    StartCoroutine(SetParticleStation(OpponentCharacterCustomizePaopao));
                    StartCoroutine(AddScoreRoll());
                }
                else if (mScoreState == 2)
                {
                    NGUITools.SetActive(Process.gameObject, true);
                    NGUITools.SetActive(OpponentScore.gameObject, true);
                    NGUITools.SetActive(MyScore.gameObject, true);
                    NGUITools.SetActive(AllInformation.gameObject, true);
                    NGUITools.SetActive(SingleInformation.gameObject, false);
                    MyScore.transform.localPosition = new Vector3(-200, 446, -1);
                    OpponentScore.transform.localPosition = new Vector3(200, 446, -1);
                    // Advances before judgeScore runs. After the early end set it to Count, this
                    // makes it Count+1, which still takes the end branch.
                    CurrentCoundsNumber++;
                    judgeScore();
                }
                // Both shake effects are switched off at the end of every camera move.
                NGUITools.SetActive(MyScore_shake, false);
                NGUITools.SetActive(OpponentScore_shake, false);
            };
        }
    }

    /// <summary>
    /// One second after the camera settles, points ShakeGameObject and addProgressSprite at the
    /// scoring side. It takes that side's round score and hands it to CreateArenaAddScore. State 2
    /// does nothing here.
    /// </summary>
    IEnumerator AddScoreRoll()
    {
        yield return new WaitForSeconds(1.0f);
        if (!isSkip)
        {
            if (mScoreState == 0)
            {
                ShakeGameObject = MyScore;
                addProgressSprite = MyProgress;
                addProgressValue = mBattleRounds[CurrentCoundsNumber].attackScore;
                CreateArenaAddScore(AddArenaAddScore(addProgressValue), mScoreState);
            }
            else if (mScoreState == 1)
            {
                ShakeGameObject = OpponentScore;
                addProgressSprite = OpponentProgress;
                addProgressValue = mBattleRounds[CurrentCoundsNumber].defenseScore;
                CreateArenaAddScore(AddArenaAddScore(addProgressValue), mScoreState);
            }
        }
    }

    /// <summary>
    /// Wraps the score in a one-item list when it is positive. Zero or a negative score gives an
    /// empty list, which CreateArenaAddScore treats as no pop-up.
    /// </summary>
    private List<int> AddArenaAddScore(int addScore)
    {
        List<int> arenaAddScor = new List<int>();
        arenaAddScor.Clear();
        if (addScore > 0)
        {
            arenaAddScor.Add(addScore);
        }
        return arenaAddScor;
    }

    /// <summary>
    /// The mScoreState parameter shadows the field of the same name inside this method and its
    /// callbacks. With an empty list, addProgressValue becomes 0 and both start and target are set
    /// to the current total, so Update finishes on its first frame and moves on. Otherwise each
    /// value becomes a pop-up that scales in, rises to y 0, flies to (150,240) and is destroyed.
    /// When the last one lands, the panel shakes and the side's total grows by its round score
    /// before the bar opens.
    /// </summary>
    private void CreateArenaAddScore(List<int> arenaAddScoreList, int mScoreState)
    {
        if (arenaAddScoreList.Count <= 0)
        {
            if (mScoreState == 0)
            {
                addProgressValue = 0;
                mProgressValue = mMyTotalScore;
                mMyTotalScore += addProgressValue;
                addProgressMaxValue = mMyTotalScore;
                if (mMyTotalScore >= mMaximumScore)
                {
                    addProgressXingxing = MyScore_xingxing;
                }
                MyScoreLabel.text = mMyTotalScore + "/ " + mMaximumScore;
            }
            else if (mScoreState == 1)
            {
                addProgressValue = 0;
                mProgressValue = mOpponentTotalScore;
                mOpponentTotalScore += addProgressValue;
                addProgressMaxValue = mOpponentTotalScore;
                if (mOpponentTotalScore >= mMaximumScore)
                {
                    addProgressXingxing = OpponentScore_xingxing;
                }
                OpponentScoreLabel.text = mOpponentTotalScore + "/" + mMaximumScore;
            }
            // Gains of 40 or less move the bar 1 per frame. Above 40 the step is the gain divided
            // by 100, so a gain of 80 moves 0.8 per frame and takes about 100 frames.
            this.addProgressSpeed = addProgressValue / 40f > 1 ? ((float)addProgressValue) / mMaximumScore : 1;
            addProgressOpen = true;
        }
        else
        {
            // Counts the pop-ups that have landed, so only the last one triggers the big shake and
            // the score update. The callbacks capture this counter.
            int mAwardNumber = 0;
            for (int i = 0; i < arenaAddScoreList.Count; i++)
            {
                GameObject singleobj = Instantiate(ArenaAddScore) as GameObject;
                singleobj.transform.parent = this.transform;
                singleobj.transform.localScale = Vector3.zero;
                // Each pop-up starts at a random x between -400 and 400, at y -300.
                singleobj.transform.localPosition = new Vector3(UnityEngine.Random.Range(-400.0f, 400.0f), -300, -5);
                UIButton ButtonData = singleobj.transform.GetComponent<UIButton>();
                // The value is stored in the pop-up's UIButton Data and shown in its ScoreLabel
                // child.
                ButtonData.Data = arenaAddScoreList[i];
                UILabel LabelData = singleobj.transform.FindChild("ScoreLabel").GetComponent<UILabel>();
                LabelData.text = arenaAddScoreList[i].ToString();
                TweenScale tween = TweenScale.Begin(singleobj, 0.2f, Vector3.one);
                tween.method = UITweener.Method.EaseInOut;
                // Pop-ups start 0.4 seconds apart, so the third one (i 2) begins scaling after 0.8
                // seconds.
                tween.delay = i * 0.4f;
                tween.onFinished = delegate(UITweener  tween1)
                {
                    TweenPosition movePos = TweenPosition.Begin(singleobj, 0.3f, new Vector3(
                    singleobj.transform.localPosition.x, 0, singleobj.transform.localPosition.z));
                    movePos.method = UITweener.Method.Linear;
                    movePos.onFinished = delegate(UITweener tweenpos)
                    {
                        TweenPosition movePos1 = TweenPosition.Begin(singleobj, 0.3f, new Vector3(
                        150, 240, singleobj.transform.localPosition.z));
                        movePos1.method = UITweener.Method.Linear;
                        movePos1.onFinished = delegate(UITweener   tweenx)
                        {
                            mAwardNumber++;
                            if (mAwardNumber >= arenaAddScoreList.Count)
                            {
                                if (mScoreState == 0)
                                {
                                    StartCoroutine(SetParticleStation(MyScore_shake));
                                }
                                else if (mScoreState == 1)
                                {
                                    StartCoroutine(SetParticleStation(OpponentScore_shake));
                                }

                                // The larger shake (5 units for 0.3 seconds) marks the last
                                // landing. The callback passed here applies the round score and
                                // opens the bar.
                                iTween.ShakePosition(ShakeGameObject.gameObject
                                , iTween.Hash("amount", new Vector3(5, 5, 0), "time", 0.3f)
                                , delegate()
                                {
                                    if (mScoreState == 0)
                                    {
                                        // Re-reads the round score from mBattleRounds rather than
                                        // the list. The bar then starts at the old total and
                                        // targets the new one: a total of 30 plus 25 animates from
                                        // 30 to 55.
                                        addProgressValue = mBattleRounds[CurrentCoundsNumber].attackScore;
                                        mProgressValue = mMyTotalScore;
                                        mMyTotalScore += addProgressValue;
                                        addProgressMaxValue = mMyTotalScore;
                                        if (mMyTotalScore >= mMaximumScore)
                                        {
                                            addProgressXingxing = MyScore_xingxing;
                                        }
                                        MyScoreLabel.text = mMyTotalScore + "/ " + mMaximumScore;
                                    }
                                    else if (mScoreState == 1)
                                    {
                                        addProgressValue = mBattleRounds[CurrentCoundsNumber].defenseScore;
                                        mProgressValue = mOpponentTotalScore;
                                        mOpponentTotalScore += addProgressValue;
                                        addProgressMaxValue = mOpponentTotalScore;
                                        if (mOpponentTotalScore >= mMaximumScore)
                                        {
                                            addProgressXingxing = OpponentScore_xingxing;
                                        }
                                        OpponentScoreLabel.text = mOpponentTotalScore + "/" + mMaximumScore;
                                    }
                                    this.addProgressSpeed = addProgressValue / 40f > 1 ? ((float)addProgressValue) / mMaximumScore : 1;
                                    addProgressOpen = true;
                                }
                                );
                            }
                            else
                            {
                                // Earlier pop-ups give only a small shake of 3 units for 0.2
                                // seconds.
                                iTween.ShakePosition(ShakeGameObject.gameObject
                               , iTween.Hash("amount", new Vector3(3, 3, 0), "time", 0.2f), null);
                            }
                            // Each pop-up is destroyed once its flight ends.
                            Destroy(singleobj.gameObject);
                        };
                    };
                };
            }
        }
    }

    /// <summary>
    /// Picks a text for round types 1 and 2 by comparing the speaking side's score (attackScore)
    /// with the other side's: tie, at least double, higher, or lower, with one word ID per type for
    /// each. For example, 10 against 5 counts as double, any positive score against 0 also counts
    /// as double, and 0 against 0 is a tie. The text is formatted with myName and attackScore. Any
    /// other type returns null and writes a debug log.
    /// </summary>
    private string KnowledgeEvaluation(int type, int attackScore, int defenseScore, string myName)
    {
        int wordID = 0;
        if (attackScore == defenseScore)
        {
            if (type == 1)
            {
                wordID = 25022;
            }
            else if (type == 2)
            {
                wordID = 25018;
            }
        }
        else if (attackScore > defenseScore)
        {
            if (attackScore >= defenseScore * 2)
            {
                if (type == 1)
                {
                    wordID = 25019;
                }
                else if (type == 2)
                {
                    wordID = 25015;
                }
            }
            else
            {
                if (type == 1)
                {
                    wordID = 25021;
                }
                else if (type == 2)
                {
                    wordID = 25017;
                }
            }
        }
        else
        {
            if (type == 1)
            {
                wordID = 25020;
            }
            else if (type == 2)
            {
                wordID = 25016;
            }
        }
        if (wordID != 0)
        {
            return string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(wordID), myName, attackScore);
        }
        else
        {
            Debug.Log("wordID  ==  Null  myName = " + myName + "    attackScore = " + attackScore + "     type = " + type);
            return null;
        }
    }

    /// <summary>
    /// Grades natureValue for the current round when it is type 3. A value of 7 or more uses 25008,
    /// 4 to 6 uses 25009, and anything lower, negatives included, uses 25010, each formatted with
    /// the two body-part names. Any other round type returns null.
    /// </summary>
    private string ApparelEvaluation(int natureValue)
    {
        if (mBattleRounds[CurrentCoundsNumber].roundType == 3)
        {
            if (natureValue >= 7)
            {
                return string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25008), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart1), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart2));
            }
            else if (natureValue >= 4 && natureValue < 7)
            {
                return string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25009), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart1), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart2));
            }
            else
            {
                return string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(25010), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart1), mDressSlotConfig.GetSlotName(mBattleRounds[CurrentCoundsNumber].bodyPart2));
            }
        }
        return null;
    }

    /// <summary>
    /// Plays the object's ParticleSystem, shows the object for the system's duration, then hides it
    /// again. obj must carry a ParticleSystem.
    /// </summary>
    IEnumerator SetParticleStation(GameObject obj)
    {
        ParticleSystem mPart = obj.GetComponent<ParticleSystem>();
        mPart.Play();
        NGUITools.SetActive(obj, true);
        yield return new WaitForSeconds(mPart.duration);
        NGUITools.SetActive(obj, false);
    }

    /// <summary>
    /// Removes the additively loaded background and both character models. It then plays the sound
    /// of the scene the scene manager reports, unloads unused assets and forces a garbage
    /// collection.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (this.SceneBackGround != null)
        {
            Destroy(this.SceneBackGround.gameObject);
        }
        Destroy(this.MyCharacterCustomize.gameObject);
        Destroy(this.OpponentCharacterCustomize.gameObject);
        string sceneName = Singleton<Globals>.Instance.MSceneManager.GetSceneName();
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(sceneName);
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
}
