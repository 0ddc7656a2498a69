/*
 * Shows pageant results on a 3D stage. InitializeGUI loads the SceneYanboshi scene additively, and
 * Start hands rendering from the main camera to the task camera and saves that camera's pose.
 * ShowWnd then reverses the manager's BillList into NewBillList and presents entry 0 with a camera
 * clip, a pose and a typed caption. For two or three entrants, timed invokes bring in entry 1
 * through TimeLeftPlay, which for three in turn schedules TimeRightPlay for entry 2. OnDestroy
 * cancels those invokes, destroys the characters, light and scene, and restores both cameras and
 * the task camera's pose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class GUIBillBoardStageOne : GUIWindowForm
{
    public UIImageButton mImgBtnExit;
    public UIImageButton mImgBtnJoin;
    public UILabel mLBText;

    public CharacterCustomizeOne CharacterCustomizeLeft;
    public CharacterCustomizeOne CharacterCustomizeCenter;
    public CharacterCustomizeOne CharacterCustomizeRight;

    /// <summary>
    /// Animation component of the task camera that ShowWnd adds a clip to; OnDestroy removes that
    /// clip again by TaskCameraAnimationName.
    /// </summary>
    private Animation TaskCameraAnimation;
    /// <summary>
    /// Task camera local position, rotation and field of view are captured in Start and written
    /// back in OnDestroy, so the camera clip's movement does not persist after the window closes.
    /// </summary>
    private Vector3 TaskCameraPosition;
    private Vector3 TaskCameraRotation;
    private float TaskCameraFieldOfView;
    /// <summary>
    /// Name of the clip most recently added to TaskCameraAnimation, e.g. Model_Banjiang2Camera for
    /// two entrants; it is the key RemoveClip uses.
    /// </summary>
    private String TaskCameraAnimationName = string.Empty;

    public UITexture mUITextureCh;

    public TypewriterEffect mTypewriterEffect;

    /// <summary>
    /// Set to true by TimeLeftPlay and TimeRightPlay after their first run, so the next repeat of
    /// the InvokeRepeating schedule cancels itself instead of showing the entrant again. Nothing in
    /// this class reads or sets mCenterPlay.
    /// </summary>
    public bool mLeftPlay = false;
    public bool mRightPlay = false;
    public bool mCenterPlay = false;

    public GameObject mLight;

    /// <summary>
    /// Stage number passed to ShowWnd and read again by the timed callbacks seconds later; 5
    /// selects a different set of caption words than any other value. It is -1 until ShowWnd runs.
    /// </summary>
    int StageNow = -1;

    protected override void Awake()
    {
        if (!Application.isPlaying || (null == Singleton<Globals>.Instance.MGUIManager))
            return;

        base.Awake();

        enabled = true;

        // Switches the display type to HadAdd and moves system notifications to the Guild position
        // while the window is open; OnImgBtnExit sets both back to Normal.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = (uint)GlobalDefine.GameDisplayType.HadAdd;

        SystemNotifyText.SetNotifyPosition((int)GlobalDefine.SystemNotifyPosition.Guild);

    }

    void Start()
    {
        base.Start();

        UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(mImgBtnJoin.gameObject).onClick += OnImgBtnJoin;

        // The task camera takes over: with targetTexture null it renders to the screen instead of
        // a texture, and the main camera stays off until OnDestroy re-enables it.
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        //保存当前的摄像机属性
        TaskCameraPosition = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition;
        TaskCameraRotation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles;
        TaskCameraFieldOfView = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView;

        // Falls back to the label's own TypewriterEffect when none is assigned; ShowWnd and the
        // timed callbacks repeat this check before each use.
        if (mTypewriterEffect == null)
        {
            mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
        }
    }

    #region 事件响应
    public void OnImgBtnExit(GameObject obj)
    {
        // Undoes the display type and notify position set in Awake before closing.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = (uint)GlobalDefine.GameDisplayType.Normal;

        SystemNotifyText.SetNotifyPosition((int)GlobalDefine.SystemNotifyPosition.Normal);
        Close();
    }
    public void OnImgBtnJoin(GameObject obj)
    {
        NetSender.Instance.RequestPageant();
    }
    void Update()
    {

    }
    #endregion

    public override void InitializeGUI()
    {
        // _mIsLoaded makes repeated calls no-ops, so the showcase scene is requested only once per
        // window.
        if (_mIsLoaded) { return; }

        _mIsLoaded = true;

        this.GUILevel = 10;
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100.0f);
        //展示场景
        StartCoroutine(DoLoadScene("SceneYanboshi"));
    }

    IEnumerator DoLoadScene(String levelName)
    {
        // Additive loading keeps the current scene and adds SceneYanboshi's objects; OnDestroy
        // later finds the root by that name and destroys it. The coroutine only waits for
        // completion and does nothing afterwards.
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
        //等待场景加载完
        while (!ao.isDone)
        {
            yield return null;
        }

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Stops any timed reveal still scheduled by name. For example, closing 10 seconds after a
        // two-entrant ShowWnd leaves the 15-second TimeLeftPlay call pending until this point.
        CancelInvoke("TimeLeftPlay");
        CancelInvoke("TimeRightPlay");

        // The three character slots, the texture widget and the light are destroyed together with
        // the window.
        GameObject.Destroy(CharacterCustomizeLeft.gameObject);
        GameObject.Destroy(CharacterCustomizeCenter.gameObject);
        GameObject.Destroy(CharacterCustomizeRight.gameObject);

        GameObject.Destroy(mUITextureCh.gameObject);
        GameObject.Destroy(mLight.gameObject);

        // Hands rendering back to the main camera, reversing the switch made in Start.
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;

        // GameObject.Find returns null if the showcase root has not loaded yet or has a different
        // name.
        GameObject gameObject = GameObject.Find("SceneYanboshi");
        if (gameObject != null)
            GameObject.Destroy(gameObject.gameObject);
        // TaskCameraAnimation is assigned only in ShowWnd, so it is null if the window is
        // destroyed before ShowWnd runs.
        if (TaskCameraAnimation != null)
            TaskCameraAnimation.RemoveClip(TaskCameraAnimationName);

        // Puts back the pose saved in Start, since the clip played in ShowWnd may have moved the
        // camera.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = TaskCameraPosition;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = TaskCameraRotation;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = TaskCameraFieldOfView;
    }

    public void ShowWnd(int stage)
    {
        // Stored so the timed callbacks, which run seconds later, use the same stage.
        StageNow = stage;
        string TextDefault = string.Empty;
        Singleton<Globals>.Instance.MPageantManager.NewBillList.Clear();
        // Copies BillList into NewBillList in reverse: with BillList [A, B, C] the loop adds C, B,
        // A, so NewBillList[0] is the last BillList entry. Clearing first keeps repeated calls
        // from appending to an old list.
        for (int i = Singleton<Globals>.Instance.MPageantManager.BillList.Count; i > 0; i--)
        {
            Singleton<Globals>.Instance.MPageantManager.NewBillList.Add(Singleton<Globals>.Instance.MPageantManager.BillList[i - 1]);
        }
        // Entry 0 is read unconditionally, so at least one bill entry must exist before ShowWnd is
        // called.
        string BillRoleName = Singleton<Globals>.Instance.MPageantManager.NewBillList[0].StrRoleName;
        string BillGirlName = Singleton<Globals>.Instance.MPageantManager.NewBillList[0].StrGirlName;
        TextDefault = string.Empty;
        // TextDefault holds word 14093, which goes inside the parentheses after the role name;
        // Text later holds the stage-dependent sentence appended after them.
        TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093);
        string Text = string.Empty;
        int girlID = Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nGirlID;
        WarshipConfig mWarshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string girlObject = mWarshipConfig.GetgirlobjectByID(girlID);

        // The entrant count picks the layout: 1 gives a solo centre pose, 2 a pair, 3 a trio. Four
        // or more match none of the three, so no pose and no camera clip is set.
        if (Singleton<Globals>.Instance.MPageantManager.NewBillList.Count != 3)
        {
            if (Singleton<Globals>.Instance.MPageantManager.NewBillList.Count == 1)
            {
                //加载展示场景
                String defaultAnimationControllerName = "Model_Baipai";
                // Integer Random.Range excludes the upper bound, so defaultBoardRandom is 1, 2 or
                // 3. A roll of 2 yields camera clip Model_Baipai2Camera and controller
                // Model_Baipai2, which keeps the camera move and the pose matched.
                Int32 defaultBoardRandom = UnityEngine.Random.Range(1, 4);
                TaskCameraAnimationName = "Model_Baipai" + defaultBoardRandom + "Camera";

                TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
                // The clip is loaded from Resources under CameraAnimation, instantiated as a copy,
                // and added to the task camera under its own name. playAutomatically is cleared
                // and the clip is started explicitly at normal speed.
                UnityEngine.Object TaskCameraAnimationTemp = Resources.Load("CameraAnimation/" + TaskCameraAnimationName, typeof(UnityEngine.Object));
                AnimationClip TaskCameraAnimationClip = GameObject.Instantiate(TaskCameraAnimationTemp, Vector3.one, Quaternion.identity) as AnimationClip;
                TaskCameraAnimation.AddClip(TaskCameraAnimationClip, TaskCameraAnimationName);
                TaskCameraAnimation.playAutomatically = false;
                TaskCameraAnimation.Play(TaskCameraAnimationName);
                TaskCameraAnimation[TaskCameraAnimationName].speed = 1.0f;

                // Stage 5 picks one caption entry and every other stage another; the same split
                // recurs in each branch and each timed callback, with different word IDs.
                if (StageNow == 5)
                {
                    Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14112);
                }
                else
                {
                    Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14158);
                }

                //正常大小，且摆正
                CharacterCustomizeCenter.gameObject.transform.localPosition = new Vector3(0, 15, 840);
                // The solo entrant stands in the centre slot at x 0, turned 180 degrees around y;
                // the other layouts set position only.
                CharacterCustomizeCenter.gameObject.transform.localEulerAngles = new Vector3(0, 180, 0);
                //根据id设置模型
                bool IsMy = false;
                // IsMy is true when the entrant's role ID equals the local player's ID; it is
                // passed to the character builder along with the girl ID and item list.
                if (Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
                {
                    IsMy = true;
                }

                CharacterCustomizeCenter.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nItemList, IsMy);

                CharacterCustomizeCenter.changeCharacterAnimationController(defaultAnimationControllerName + defaultBoardRandom);

                // Caption format is the girl name, then the role name and word 14093 in
                // parentheses, then the stage sentence; girl X and role Y give X(Y followed by
                // that word) followed by the sentence.
                mLBText.text = BillGirlName + "(" + BillRoleName + TextDefault + ")" + Text;

                if (mTypewriterEffect == null)
                {
                    mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
                }

                mTypewriterEffect.EnabledTypewriter();
            }

            else if (Singleton<Globals>.Instance.MPageantManager.NewBillList.Count == 2)
            {
                // Same clip setup as the solo case, but with the fixed two-entrant camera clip and
                // no random roll.
                TaskCameraAnimationName = "Model_Banjiang2Camera";
                TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
                UnityEngine.Object TaskCameraAnimationTemp = Resources.Load("CameraAnimation/" + TaskCameraAnimationName, typeof(UnityEngine.Object));
                AnimationClip TaskCameraAnimationClip = GameObject.Instantiate(TaskCameraAnimationTemp, Vector3.one, Quaternion.identity) as AnimationClip;
                TaskCameraAnimation.AddClip(TaskCameraAnimationClip, TaskCameraAnimationName);
                TaskCameraAnimation.playAutomatically = false;
                TaskCameraAnimation.Play(TaskCameraAnimationName);
                TaskCameraAnimation[TaskCameraAnimationName].speed = 1.0f;

                //加载展示场景
                String defaultAnimationControllerName = "Model_Banjiang2a";
                if (StageNow == 5)
                {
                    Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14113);
                }
                else
                {
                    Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14159);
                }

                //正常大小，且摆正
                CharacterCustomizeLeft.gameObject.transform.localPosition = new Vector3(150, 15, 840);
                //根据id设置模型
                bool IsMy = false;
                if (Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
                {
                    IsMy = true;
                }
                // In the pair layout entry 0 goes to the left slot at x 150; TimeLeftPlay later
                // puts entry 1 into the centre slot at x -150.
                CharacterCustomizeLeft.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nItemList, IsMy);

                CharacterCustomizeLeft.changeCharacterAnimationController(defaultAnimationControllerName);

                // The first TimeLeftPlay call comes after 15 seconds and then repeats every 5.
                // Because TimeLeftPlay sets mLeftPlay, the repeat at 20 seconds only cancels the
                // schedule, so entry 1 appears once.
                InvokeRepeating("TimeLeftPlay", 15.0f, 5.0f);
            }
        }
        else
        {
            // Trio layout: entry 0 goes to the right slot at x 250 with controller
            // Model_Banjiang3a. Entry 1 goes to the left slot at x -250 via TimeLeftPlay, and
            // entry 2 goes to the centre via TimeRightPlay.
            TaskCameraAnimationName = "Model_Banjiang3Camera";
            TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
            UnityEngine.Object TaskCameraAnimationTemp = Resources.Load("CameraAnimation/" + TaskCameraAnimationName, typeof(UnityEngine.Object));
            AnimationClip TaskCameraAnimationClip = GameObject.Instantiate(TaskCameraAnimationTemp, Vector3.one, Quaternion.identity) as AnimationClip;
            TaskCameraAnimation.AddClip(TaskCameraAnimationClip, TaskCameraAnimationName);
            TaskCameraAnimation.playAutomatically = false;
            TaskCameraAnimation.Play(TaskCameraAnimationName);
            TaskCameraAnimation[TaskCameraAnimationName].speed = 1.0f;

            //加载展示场景
            String defaultAnimationControllerName = "Model_Banjiang3a";
            if (StageNow == 5)
            {
                Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14114);
            }
            else
            {
                Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14160);
            }

            //正常大小，且摆正
            CharacterCustomizeRight.gameObject.transform.localPosition = new Vector3(250, 15, 840);
            //根据id设置模型
            bool IsMy = false;
            if (Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                IsMy = true;
            }
            CharacterCustomizeRight.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[0].nItemList, IsMy);

            CharacterCustomizeRight.changeCharacterAnimationController(defaultAnimationControllerName);

            // Same 15-second schedule as the pair layout; in the trio case TimeLeftPlay also
            // schedules TimeRightPlay.
            InvokeRepeating("TimeLeftPlay", 15.0f, 5.0f);
        }
        // Runs after every branch, including four or more entrants where no model or clip is set,
        // so the caption for entry 0 is shown in every case.
        mLBText.text = BillGirlName + "(" + BillRoleName + TextDefault + ")" + Text;

        if (mTypewriterEffect == null)
        {
            mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
        }

        mTypewriterEffect.EnabledTypewriter();

        // The award sound plays once for entry 0; each timed reveal plays it again.
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
    }

    /// <summary>
    /// Reveals NewBillList entry 1 as the second entrant, chosen by the current NewBillList.Count.
    /// A count of 2 uses the centre slot with controller Model_Banjiang2b; any other count uses the
    /// left slot with Model_Banjiang3b and schedules TimeRightPlay.
    /// </summary>
    void TimeLeftPlay()
    {
        if (mLeftPlay)
        {
            CancelInvoke("TimeLeftPlay");
            return;
        }

        string Text = string.Empty;
        // Reads entry 1, so it needs at least two entries; ShowWnd schedules it only for two or
        // three.
        string BillRoleName = Singleton<Globals>.Instance.MPageantManager.NewBillList[1].StrRoleName;
        string BillGirlName = Singleton<Globals>.Instance.MPageantManager.NewBillList[1].StrGirlName;

        Text = string.Empty;
        // Here the names swap roles: Text holds word 14093 for inside the parentheses, and
        // TextDefault holds the stage sentence. At stage 5 the sentence IDs step down by one per
        // later entrant: in a trio, entry 0 uses 14114, entry 1 uses 14113 and entry 2 uses 14112.
        Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093);

        string TextDefault = string.Empty;
        int girlID = Singleton<Globals>.Instance.MPageantManager.NewBillList[1].nGirlID;
        WarshipConfig mWarshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string girlObject = mWarshipConfig.GetgirlobjectByID(girlID);

        if (Singleton<Globals>.Instance.MPageantManager.NewBillList.Count == 2)
        {
            //加载展示场景
            String defaultAnimationControllerName = "Model_Banjiang2b";
            if (StageNow == 5)
            {
                TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14112);
            }
            else
            {
                TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14158);
            }

            //正常大小，且摆正
            CharacterCustomizeCenter.gameObject.transform.localPosition = new Vector3(-150, 15, 840);
            //根据id设置模型
            bool IsMy = false;
            if (Singleton<Globals>.Instance.MPageantManager.NewBillList[1].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                IsMy = true;
            }
            CharacterCustomizeCenter.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[1].nItemList, IsMy);

            CharacterCustomizeCenter.changeCharacterAnimationController(defaultAnimationControllerName);

            mLBText.text = BillGirlName + "(" + BillRoleName + Text + ")" + TextDefault;

            if (mTypewriterEffect == null)
            {
                mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
            }

            mTypewriterEffect.EnabledTypewriter();
        }
        else
        {
            //加载展示场景
            String defaultAnimationControllerName = "Model_Banjiang3b";
            if (StageNow == 5)
            {
                TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14113);
            }
            else
            {
                TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14159);
            }

            //正常大小，且摆正
            CharacterCustomizeLeft.gameObject.transform.localPosition = new Vector3(-250, 15, 840);
            //根据id设置模型
            bool IsMy = false;
            if (Singleton<Globals>.Instance.MPageantManager.NewBillList[1].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                IsMy = true;
            }
            CharacterCustomizeLeft.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[1].nItemList, IsMy);

            CharacterCustomizeLeft.changeCharacterAnimationController(defaultAnimationControllerName);

            // Schedules entry 2 with a first call 13 seconds after this one, which is 28 seconds
            // after ShowWnd. It repeats every 7 seconds, and the repeat at 35 seconds cancels
            // itself through mRightPlay.
            InvokeRepeating("TimeRightPlay", 13.0f, 7.0f);
        }

        mLBText.text = BillGirlName + "(" + BillRoleName + Text + ")" + TextDefault;

        if (mTypewriterEffect == null)
        {
            mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
        }

        mTypewriterEffect.EnabledTypewriter();

        // Set only after the reveal, so the next scheduled repeat cancels instead of showing entry
        // 1 again.
        mLeftPlay = true;

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
    }

    /// <summary>
    /// Reveals NewBillList entry 2 in the centre slot at x 0 with controller Model_Banjiang3c. It
    /// is scheduled only from TimeLeftPlay's non-pair branch, which ShowWnd reaches only for three
    /// entrants. After the first run mRightPlay is set, and the next repeat cancels the schedule.
    /// </summary>
    void TimeRightPlay()
    {
        if (mRightPlay)
        {
            CancelInvoke("TimeRightPlay");
            return;
        }

        string Text = string.Empty;
        string BillRoleName = Singleton<Globals>.Instance.MPageantManager.NewBillList[2].StrRoleName;
        string BillGirlName = Singleton<Globals>.Instance.MPageantManager.NewBillList[2].StrGirlName;

        Text = string.Empty;
        Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093);

        string TextDefault = string.Empty;
        if (StageNow == 5)
        {
            TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14112);
        }
        else
        {
            TextDefault = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14158);
        }

        // Caption is built from entry 2's names the same way as for entry 1, with the stage
        // sentence after the parentheses.
        mLBText.text = BillGirlName + "(" + BillRoleName + Text + ")" + TextDefault;

        if (mTypewriterEffect == null)
        {
            mTypewriterEffect = mLBText.gameObject.GetComponent<TypewriterEffect>();
        }

        mTypewriterEffect.EnabledTypewriter();

        int girlID = Singleton<Globals>.Instance.MPageantManager.NewBillList[2].nGirlID;
        bool IsMy = false;
        if (Singleton<Globals>.Instance.MPageantManager.NewBillList[2].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
        {
            IsMy = true;
        }
        CharacterCustomizeCenter.generageCharacterFormServerLogicID(girlID, Singleton<Globals>.Instance.MPageantManager.NewBillList[2].nItemList, IsMy);

        //正常大小，且摆正
        CharacterCustomizeCenter.gameObject.transform.localPosition = new Vector3(0, 15, 840);

        WarshipConfig mWarshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string girlObject = mWarshipConfig.GetgirlobjectByID(girlID);
        String defaultAnimationControllerName = "Model_Banjiang3c";
        CharacterCustomizeCenter.changeCharacterAnimationController(defaultAnimationControllerName);

        mRightPlay = true;

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
    }
}
