/*
 * Shows one contestant from the pageant's second-stage rank data. The labels are filled from the
 * PageantManager.DyRank entry whose key is mCurRankIndex, and a 3D character is built from that
 * entry's girl and item list. Start hands rendering to the task camera, and OnDestroy gives it
 * back and re-enables the building colliders that ShowWnd turns off. Voting stores the target's
 * role ID, names and vote kind on PageantManager before sending a request, so OnCreatDialogVote
 * can resend the same vote with its last flag set to true once the player confirms the cost.
 * ReFreshVotesAndRank updates the counts and plays a short two-stage animation.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;

public class GUIPageantShowGirl : GUIWindowForm
{
    public override void InitializeGUI()
    {

        // Setting the flag first makes later calls return at once, so the level and depth are
        // applied only once per instance.
        if (_mIsLoaded) return;
        _mIsLoaded = true;
        GUILevel = 10;

        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100);
    }

    protected override void Awake()
    {
        // In edit mode, or while no GUI manager exists, the base setup is skipped and the
        // component is left as it was.
        if (!Application.isPlaying || Globals.Instance.MGUIManager == null) return;
        base.Awake();
        enabled = true;
    }
    public CharacterCustomizeOne GCharacterCustomizeOne;
    public UITexture mTexWndBG;

    public UILabel mLBName;
    public UILabel mLBRank;
    public UILabel mLBRankVal;
    public UILabel mLBVote;
    public UILabel mLBVoteVal;
    public UILabel mLBZhuTi;
    public UILabel mLBZhuTiVal;
    public UILabel mLBNanYou;
    public UILabel mLBNanYouVal;

    public UIImageButton mImgBtnReturn;
    public UIImageButton mImgBtnVote;

    public UILabel HaveCastNum;

    public GameObject GirlVote;
    public UILabel GirlVoteLabel;

    public GameObject AddVote;

    void Start()
    {
        base.Start();
        // The task camera draws straight to the screen because its target texture is cleared,
        // while the main camera is switched off; OnDestroy reverses both.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;

        Globals.Instance.MSceneManager.mMainCamera.enabled = false;

        UIEventListener.Get(mImgBtnVote.gameObject).onClick += OnImgBtnVote;
        UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Teardown removes the background and character objects, restores the camera pair and
        // re-enables the building colliders that ShowWnd disabled.
        Destroy(mTexWndBG.gameObject);
        Destroy(GCharacterCustomizeOne.gameObject);
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mMainCamera.enabled = true;
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
    }

    #region 按钮事件
    //离开
    void OnImgBtnReturn(GameObject obj)
    {

        // Leaving only sends a request for the second-stage score ranking of the manager's current
        // page; this handler closes nothing itself.
        NetSender.Instance.RequestBeautySecondRank(Globals.Instance.MPageantManager.nCurPage, 1, (int)PageantManager.BeautyDataType.ScoreRank, (int)PageantManager.BeautyViewType.SecondStage);
        

    }
    public void ReFreshVotesAndRank(int votes, int nRank)
    {
        HaveCastNum.text = Globals.Instance.MPageantManager.RemainVotingNum.ToString();
        // With no votes left, the vote button's child "Label" gets word text 14134, and nothing in
        // this class sets it back.
        if (Globals.Instance.MPageantManager.RemainVotingNum <= 0)
        {
            UILabel voteLabel = mImgBtnVote.transform.FindChild("Label").GetComponent<UILabel>();
            voteLabel.text = Globals.Instance.MDataTableManager.GetWordText(14134);
        }

        mLBRankVal.text = nRank.ToString();
        mLBVoteVal.text = votes.ToString();
        NGUITools.SetActive(AddVote, true);
        GirlVoteLabel.text = votes.ToString();
        // AddVote is put back at y = -500, so every refresh plays the same 500-unit rise to the
        // origin over 0.8 seconds.
        AddVote.transform.localPosition = new Vector3(0, -500, 0);
        TweenPosition ap = TweenPosition.Begin(AddVote, 0.8f, new Vector3(0, 0, 0));
        ap.onFinished += delegate(UITweener tween)
        {
            NGUITools.SetActive(AddVote, false);
            NGUITools.SetActive(GirlVote, true);
            GirlVote.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            TweenScale v = TweenScale.Begin(GirlVote, 0.6f, Vector3.one);
            v.method = UITweener.Method.BounceIn;
            v.style = UITweener.Style.Once;
            // Reset starts as the 0.6-second bounce begins, so its one-second wait leaves the
            // enlarged GirlVote on screen for about 0.4 seconds after the bounce ends.
            StartCoroutine(Reset());
        };

    }
    /// <summary>
    /// Returns both animated objects to their hidden starting position and scale, so the next
    /// refresh begins from the same state.
    /// </summary>
    IEnumerator Reset()
    {
        yield return new WaitForSeconds(1);
        NGUITools.SetActive(GirlVote, false);
        NGUITools.SetActive(AddVote, false);
        AddVote.transform.localPosition = new Vector3(0, -500, 0);
        GirlVote.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
    }
    //投票
    void OnImgBtnVote(GameObject obj)
    {
        // mCurRankIndex holds a role ID here: it is compared with the player's ID and used as the
        // DyRank key.
        int TRoleID = Globals.Instance.MPageantManager.mCurRankIndex;
        // A vote for oneself is refused with a three-second tip, and no request is sent.
        if (Globals.Instance.MGameDataManager.MActorData.PlayerID == TRoleID)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(14154), 3);
            return;
        }
        PageantManager.Rank _mRank = new PageantManager.Rank();
        Globals.Instance.MPageantManager.DyRank.TryGetValue(TRoleID, out _mRank);
        // The names and target ID are kept on the manager so the confirmation dialog in
        // OnCreatDialogVote can resend this vote without looking them up again.
        Globals.Instance.MPageantManager.strCurVoteName = _mRank.StrRoleName;
        Globals.Instance.MPageantManager.strCurGirlName = _mRank.StrGirlName;
        Globals.Instance.MPageantManager.nTarRoleID = TRoleID;
        
        Globals.Instance.MPageantManager.mEnumVote = PageantManager.EnumVote.UIVOTE;
       
        // Stopping coroutines cancels a pending Reset, so it cannot hide GirlVote in the middle of
        // the next animation.
        StopAllCoroutines();
        NGUITools.SetActive(GirlVote, false);
        // The last argument is false here; the path confirmed in OnCreatDialogVote sends true.
        NetSender.Instance.RequestBeautySecondVote(TRoleID, (int)Globals.Instance.MPageantManager.mEnumVote, false);
    }
 
    public void OnCreatDialogVote(int paymoney)
    {
           // paymoney is formatted into word text 14110; the request and the effect below run only
           // when the player presses OK.
           string text = string.Format(Globals.Instance.MDataTableManager.GetWordText(14110), paymoney);
          Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui) { gui.SetText(text); }, EDialogStyle.DialogOkCancel
          , delegate() {
              StopAllCoroutines();
              NGUITools.SetActive(GirlVote,false);
              NetSender.Instance.RequestBeautySecondVote(Globals.Instance.MPageantManager.nTarRoleID,(int)Globals.Instance.MPageantManager.mEnumVote,true);
              GameObject obj = Resources.Load("3DEffectRes/Prefabs/Eff_PageantVote", typeof(GameObject)) as GameObject;
              GameObject obj2 = Object.Instantiate(obj) as GameObject;
              // The effect is parented to the character at its local origin with unit scale, so it
              // plays on the model.
              obj2.transform.parent = GCharacterCustomizeOne.transform;
              obj2.transform.localScale = Vector3.one;
              obj2.transform.localPosition = Vector3.zero;
              ParticleSystem particle = obj2.transform.GetComponent<ParticleSystem>();
              // The instance is destroyed after one particle-system duration.
              Destroy(obj2.gameObject, particle.duration);
          });
    }
    #endregion
    void Update()
    {

   }
    //表现形式
    public void ShowWnd()
    {
        HaveCastNum.text = Globals.Instance.MPageantManager.RemainVotingNum.ToString();
        if (Globals.Instance.MPageantManager.RemainVotingNum <= 0)
        {
            UILabel voteLabel = mImgBtnVote.transform.FindChild("Label").GetComponent<UILabel>();
            voteLabel.text = Globals.Instance.MDataTableManager.GetWordText(14134);
        }


        // This one DyRank entry, keyed by mCurRankIndex, drives every label and the character
        // model below.
        int RoleID = Globals.Instance.MPageantManager.mCurRankIndex;

        PageantManager.Rank _mRank = new PageantManager.Rank();
        Globals.Instance.MPageantManager.DyRank.TryGetValue(RoleID, out _mRank);
        string GirlName = string.Empty;
        string RoleName = Globals.Instance.MDataTableManager.GetWordText(14093);

        GirlName = _mRank.StrGirlName;
        mLBName.text = GirlName;

        mLBZhuTi.text = Globals.Instance.MDataTableManager.GetWordText(14056);
        mLBZhuTiVal.text = Globals.Instance.MPageantManager.strThemName;

        mLBRank.text = Globals.Instance.MDataTableManager.GetWordText(14044);
        mLBRankVal.text = _mRank.nRoleRank.ToString();

        mLBVote.text = Globals.Instance.MDataTableManager.GetWordText(14034);
        mLBVoteVal.text = _mRank.nScore.ToString();

        mLBNanYou.text = Globals.Instance.MDataTableManager.GetWordText(14118);
        mLBNanYouVal.text = _mRank.StrRoleName;

        bool isSelf = false;
        // isSelf is true only when the shown entry belongs to the local player; the character
        // builder receives it.
        if (_mRank.nRoleID == Globals.Instance.MGameDataManager.MActorData.PlayerID)
            isSelf = true;
        GCharacterCustomizeOne.generageCharacterFormServerLogicID(_mRank.nGirlID, _mRank.nItemList, isSelf);

        WarshipConfig config =Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string objectString = config.GetgirlobjectByID(_mRank.nGirlID);
        // The controller name is the girl's object string from WarshipConfig followed by
        // "_Clothes".
        GCharacterCustomizeOne.changeCharacterAnimationController(objectString + "_Clothes");
        // Building colliders stay off while this window is open; OnDestroy turns them back on.
        Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
     }
}
