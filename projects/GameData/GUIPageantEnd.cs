/*
 * Shows a pageant reward result and lets the player claim it, read the rules, or go on to the rank
 * ceremony. ShowWnd takes a reward response, or builds one from PageantManager fields when given
 * only an audition number. For rewardType 1 or 2 it picks one of five panels by rewardType,
 * auditionNum and rank, then fills that panel's labels and sets up the shared claim button. RoleID
 * is the state kept between showing and claiming: ShowWnd(res) sets it, and OnImgBtnAward sends it
 * with the claim request. Awake wires the exit button and sets the scene display type, Start wires
 * the other buttons, and OnDestroy restores the defaults.
 */
using UnityEngine;

public class GUIPageantEnd : GUIWindowForm
{
    public GameObject GameObjectHadJoined;
    public GameObject GameObjectNotJoined;
    public GameObject GameObjectHadJoinedFinal;
    public GameObject GameObjectNotJoinedFinal;
    public GameObject GameObjectVoteOtherGirlFinal;
    public GameObject mGeAward;
    public UILabel mNoAward;

    public UIImageButton mImgBtnExit;
    public UIImageButton mImgBtnAward;
    public UIImageButton mImgBtnCeremony;

    public UILabel mLBTitle;
    public UILabel mLBFlag;

    public UILabel mLBAwardTitle;
    public UILabel mLBAwardDiamond;
    public UILabel mLBAwardMoney;

    public UILabel mLBDesc;
    public UILabel mLBpiaoshuVal;
    public UILabel mLBpaimingVal;
    public UILabel mLBGirlName;

    public UILabel LabelDesc;


    public UIImageButton btnRule;
    public UIImageButton btnRuleReturn;
    public GameObject RulePanel;

    public GameObject mGameObjHadJoined;
    public GameObject mGameObjNotHadJoined;

    /// <summary>
    /// Holds the role sent with the next claim; only ShowWnd(res) changes it, so a claim made
    /// before any ShowWnd call sends the initial -1.
    /// </summary>
    private long RoleID = -1;

    protected override void Awake()
    {
		// In edit mode, or before the GUI manager exists, the exit handler and the display type
		// are never set, but OnDestroy still resets the display type to 0.
		if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
			return;
        base.Awake();

        enabled = true;
        // This uses assignment, not +=, so it replaces any earlier click handler on the exit
        // button.
        UIEventListener.Get(mImgBtnExit.gameObject).onClick = OnImgBtnExit;
        // DisplayType 1 and notify position 1 hold while this window is alive; OnDestroy resets
        // both to 0.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 1;

        SystemNotifyText.SetNotifyPosition(1);
    }
    
    void Start()
    {
        base.Start();
        // The other four handlers are attached here, after Awake, with += so they add to any
        // handler already on those buttons.
        UIEventListener.Get(mImgBtnAward.gameObject).onClick += OnImgBtnAward;
        UIEventListener.Get(mImgBtnCeremony.gameObject).onClick += OnImgBtnCeremony;
        UIEventListener.Get(btnRule.gameObject).onClick += OnBtnRule;
        UIEventListener.Get(btnRuleReturn.gameObject).onClick += OnBtnRuleReturn;
    }

    void OnImgBtnExit(GameObject obj)
    {
        Close();
    }

    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Restores the defaults that Awake set to 1, whether the window left through the exit
        // button or through the ceremony button's callback.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
    }

    void OnBtnRule(GameObject obj)
    {
        // The panel is activated first, then slid to the origin over one second from wherever the
        // return button left it.
        NGUITools.SetActive(RulePanel.gameObject, true);
        TweenPosition.Begin(RulePanel, 1f, new Vector3(0, 0, -20));
    }

    void OnBtnRuleReturn(GameObject obj)
    {
        // The panel is hidden and sent to x -2500, so the next open slides it in from the left.
        NGUITools.SetActive(RulePanel.gameObject, false);
        TweenPosition.Begin(RulePanel, 1f, new Vector3(-2500, 0, -20));
    }

    void OnImgBtnAward(GameObject obj)
    {
        // RoleID is -1 except for vote rewards (rewardType 1), where it names the voted role.
        NetSender.Instance.RequestBeautyFourthReceiveReward(Globals.Instance.MPageantManager.auditionNum, Globals.Instance.MPageantManager.nSession, RoleID, Globals.Instance.MPageantManager.AwardStageNum);

        UILabel Label;
        // The button's text label is found by the child name "Label"; if no such child exists,
        // FindChild returns null and GetComponent throws.
        Label = mImgBtnAward.transform.FindChild("Label").GetComponent<UILabel>();
        // The button is disabled right after the request so one claim cannot be sent twice.
        mImgBtnAward.isEnabled = false;
        // After the request, the button shows word 14122, the same text the Initial methods show
        // when there is nothing to claim.
        Label.text = Globals.Instance.MDataTableManager.GetWordText(14122);
    }

    void OnImgBtnCeremony(GameObject obj)
    {
        // EndRankList is read from PageantManager here, so the ceremony depends on that list
        // already being filled.
        int count = Globals.Instance.MPageantManager.EndRankList.Count;
        // With no end ranking, the ceremony cannot open, and tip 14129 is shown.
        if (count <= 0)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(14129, 3f);
            return;
        }
        GUIRadarScan.Show();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantRankEnd>(delegate(GUIPageantRankEnd pUI)
        {
            // This window is looked up through the manager and closed inside the callback, so its
            // OnDestroy resets the display type before the rank window is shown.
            GUIPageantEnd ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantEnd>();
		    if (ui != null)
		    {
			    ui.Close();
		    }
            GUIMain mainUI = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		    if (mainUI != null)
		    {
			    mainUI.SetVisible(false);
		    }
            pUI.ShowWnd();
		});
    }

    /// <summary>
    /// The _mIsLoaded flag makes the setup run once; later calls return at once and leave GUILevel
    /// and position as they are.
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        // Only z is changed, to 100; x and y keep their current values.
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100f);

    }

    void Update()
    {
    }

    // Opened by the final ranking's handler with an audition number: the reward is the one that handler
    // stored in PageantManager.
    public void ShowWnd(int auditionNum)
    {
        // The built response always has rewardType 2, so it goes down the rank branch; for example
        // auditionNum 1 with nRank2 2 opens the podium panel with the second-place title.
        rennotia.GS2C_Beauty_Second_Reward_Res res = new rennotia.GS2C_Beauty_Second_Reward_Res();
        res.rewardType = 2;
        res.auditionNum = auditionNum;
        res.rank = Globals.Instance.MPageantManager.nRank2;
        res.rewardIngot = Globals.Instance.MPageantManager.nAwardDiamond;
        // Both popularityNum and rewardIngot take nAwardDiamond, so here the diamond label and the
        // zero-reward checks read the same number.
        res.popularityNum = Globals.Instance.MPageantManager.nAwardDiamond;
        res.rewardMoney = Globals.Instance.MPageantManager.nAwardMoney;
        res.score = Globals.Instance.MPageantManager.AwardStageScore;
        res.girlName = Globals.Instance.MPageantManager.AwardStagegirlName;
        // The claim sends the audition number of the reward on show.
        Globals.Instance.MPageantManager.auditionNum = auditionNum;
        ShowWnd(res);
    }

    public void ShowWnd(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        // A rewardType other than 1 or 2 changes no panel, leaves the button as it was and keeps
        // the old RoleID.
        if (res.rewardType == 1)
        {
            RoleID = res.voteRoleId;
            ShowPanel(GameObjectVoteOtherGirlFinal);
            NGUITools.SetActive(mImgBtnAward.gameObject, true);
            InitialGameObjectVoteOtherGirlFinal(res);
        }
        else if (res.rewardType == 2)
        {
            RoleID = -1;
            // Audition 1 is the final: ranks 1 to 3 get the podium panel, and all other ranks get
            // the non-podium final panel.
            if (res.auditionNum == 1)
            {
                // Example: rank 3 gives the podium panel, while rank 0 or rank 4 gives the
                // non-podium final panel; in both cases the claim button stays visible.
                if (res.rank > 0 && res.rank <= 3)
                {
                    ShowPanel(GameObjectHadJoinedFinal);
                    NGUITools.SetActive(mImgBtnAward.gameObject, true);
                    InitialGameObjectHadJoinedFinal(res);
                }
                else
                {
                    ShowPanel(GameObjectNotJoinedFinal);
                    NGUITools.SetActive(mImgBtnAward.gameObject, true);
                    InitialGameObjectNotJoinedFinal(res);
                }
            }
            else
            {
                // A rank of 0 or less means the player did not take part, so the claim button is
                // hidden.
                if (res.rank > 0)
                {
                    ShowPanel(GameObjectHadJoined);
                    NGUITools.SetActive(mImgBtnAward.gameObject, true);
                    InitialGameObjectHadJoined(res);
                }
                else
                {
                    ShowPanel(GameObjectNotJoined);
                    NGUITools.SetActive(mImgBtnAward.gameObject, false);
                    InitialGameObjectNotJoined(res);
                }
            }
        }
    }

    /// <summary>
    /// Panels are matched by GameObject name, so a renamed scene object will never be shown.
    /// </summary>
    private void ShowPanel(GameObject obj)
    {
        // Every one of the five panels is switched in one pass, so when obj is one of these fields
        // exactly that panel is active and the other four are hidden.
        NGUITools.SetActive(GameObjectHadJoined.gameObject, obj.name == "GameObjectHadJoined" ? true : false);
        NGUITools.SetActive(GameObjectNotJoined.gameObject, obj.name == "GameObjectNotJoined" ? true : false);

        NGUITools.SetActive(GameObjectHadJoinedFinal.gameObject, obj.name == "GameObjectHadJoinedFinal" ? true : false);
        NGUITools.SetActive(GameObjectNotJoinedFinal.gameObject, obj.name == "GameObjectNotJoinedFinal" ? true : false);
        NGUITools.SetActive(GameObjectVoteOtherGirlFinal.gameObject, obj.name == "GameObjectVoteOtherGirlFinal" ? true : false);
    }

    void InitialGameObjectHadJoined(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        UILabel Label;
        // Each Initial method first disables the button, and enables it again only when some
        // reward is non-zero.
        Label = mImgBtnAward.transform.FindChild("Label").GetComponent<UILabel>();
        mImgBtnAward.isEnabled = false;

        // The sound plays whenever a joined panel is filled, even when both rewards are zero.
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
        // With no ingot and no money, the button shows text 14122 and stays disabled; otherwise
        // text 14135 enables claiming.
        if (res.rewardIngot == 0 && res.rewardMoney == 0)
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14122);
            mImgBtnAward.isEnabled = false;
        }
        else
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14135);
            mImgBtnAward.isEnabled = true;
        }
        // The diamond label shows popularityNum, while the zero-reward check above uses
        // rewardIngot.
        mLBAwardDiamond.text = res.popularityNum.ToString();
        // This panel uses the window's own label fields, while the final panels look up their
        // labels by child name under the panel object.
        mLBAwardMoney.text = res.rewardMoney.ToString(); ;
        mLBpiaoshuVal.text = res.score.ToString();
        mLBpaimingVal.text = res.rank.ToString();
        mLBGirlName.text = res.girlName;

    }

    void InitialGameObjectNotJoined(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        NGUITools.SetActive(mImgBtnAward.gameObject, false);
    }

    void InitialGameObjectHadJoinedFinal(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        UILabel Label;
        Label = mImgBtnAward.transform.FindChild("Label").GetComponent<UILabel>();
        mImgBtnAward.isEnabled = false;

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
        if (res.rewardIngot == 0 && res.rewardMoney == 0)
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14122);
            mImgBtnAward.isEnabled = false;
        }
        else
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14135);
            mImgBtnAward.isEnabled = true;
        }
        // Like the non-final panel, the diamond text comes from popularityNum, while the claim
        // check above it reads rewardIngot.
        GameObjectHadJoinedFinal.transform.FindChild("LabelAwardDiamond").GetComponent<UILabel>().text = res.popularityNum.ToString();
        GameObjectHadJoinedFinal.transform.FindChild("LabelAwardMoney").GetComponent<UILabel>().text = res.rewardMoney.ToString();

        // num is used only to pick the podium title below.
        int num = res.rank;

        // The prize pool comes from totalJackpotNum, a field that the ShowWnd(int) path never
        // sets.
        GameObjectHadJoinedFinal.transform.FindChild("LabelJiangChi").GetComponent<UILabel>().text = res.totalJackpotNum.ToString();
        // Only one podium title shows, for ranks 1 to 3; any other rank hides all three.
        NGUITools.SetActive(GameObjectHadJoinedFinal.transform.FindChild("LabelTitleChampion").gameObject, (num == 1) ? true : false);
        NGUITools.SetActive(GameObjectHadJoinedFinal.transform.FindChild("LabelTitleSecondPlace").gameObject, (num == 2) ? true : false);
        NGUITools.SetActive(GameObjectHadJoinedFinal.transform.FindChild("LabelTitleThidPlace").gameObject, (num == 3) ? true : false);
    }

    void InitialGameObjectNotJoinedFinal(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        UILabel Label;
        Label = mImgBtnAward.transform.FindChild("Label").GetComponent<UILabel>();
        mImgBtnAward.isEnabled = false;

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
        // This panel checks popularityNum instead of rewardIngot to decide whether anything can be
        // claimed.
        if (res.popularityNum == 0 && res.rewardMoney == 0)
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14122);
            mImgBtnAward.isEnabled = false;
        }
        else
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14135);
            mImgBtnAward.isEnabled = true;
        }
        GameObjectNotJoinedFinal.transform.FindChild("LabelAwardMoney").GetComponent<UILabel>().text = res.rewardMoney.ToString();
        // The rank is printed as received; a rank of 0 or 7 would show as is on this panel.
        GameObjectNotJoinedFinal.transform.FindChild("LabelJueSaiRank").GetComponent<UILabel>().text = res.rank.ToString();
        // The jackpot label on this panel is found under the child name "JackpotNum", not
        // "LabelJiangChi" as on the podium panel.
        GameObjectNotJoinedFinal.transform.FindChild("JackpotNum").GetComponent<UILabel>().text = res.totalJackpotNum.ToString();
    }

    void InitialGameObjectVoteOtherGirlFinal(rennotia.GS2C_Beauty_Second_Reward_Res res)
    {
        UILabel Label;
        Label = mImgBtnAward.transform.FindChild("Label").GetComponent<UILabel>();
        mImgBtnAward.isEnabled = false;

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
        if (res.rewardIngot == 0 && res.rewardMoney == 0)
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14122);
            mImgBtnAward.isEnabled = false;
        }
        else
        {
            Label.text = Globals.Instance.MDataTableManager.GetWordText(14135);
            mImgBtnAward.isEnabled = true;
        }
        
        GameObjectVoteOtherGirlFinal.transform.FindChild("LabelAwardMoney").GetComponent<UILabel>().text = res.rewardMoney.ToString();

        // res.rank picks the podium title on the vote panel with the same rule as the podium
        // panel: 1, 2 or 3 show one title, and any other value shows none.
        int num = res.rank;

        GameObjectVoteOtherGirlFinal.transform.FindChild("JackpotNum").GetComponent<UILabel>().text = res.totalJackpotNum.ToString();
        // Shown as the player's score over the total votes for the girl.
        GameObjectVoteOtherGirlFinal.transform.FindChild("MyVote").GetComponent<UILabel>().text = res.score.ToString() + "/" + res.totalVoteGirl.ToString();
        // Word 14151 is used as a format string with voteRoleName as argument {0}; if the text has
        // no {0}, the name does not appear.
        GameObjectVoteOtherGirlFinal.transform.FindChild("LabelTitle01").GetComponent<UILabel>().text = string.Format( Globals.Instance.MDataTableManager.GetWordText(14151), res.voteRoleName);
        NGUITools.SetActive(GameObjectVoteOtherGirlFinal.transform.FindChild("LabelTitleChampion").gameObject, (num == 1) ? true : false);
        NGUITools.SetActive(GameObjectVoteOtherGirlFinal.transform.FindChild("LabelTitleSecondPlace").gameObject, (num == 2) ? true : false);
        NGUITools.SetActive(GameObjectVoteOtherGirlFinal.transform.FindChild("LabelTitleThidPlace").gameObject, (num == 3) ? true : false);
    }

}
