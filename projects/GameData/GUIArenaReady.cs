/*
 * Runs an arena screen. It fills the reward panel, the remaining challenge count, the ranking list
 * and the battle history from server responses, and renders the chosen girl character through the
 * scene's task camera into a render texture shown on GirlTexture. Button handlers send reward,
 * battle-log, buy-count and battle requests through NetSender, and the matching Update methods are
 * called back with the responses. currentGirl, mChallengeNum and mBuyNumber carry state between
 * those calls: a challenge is sent only once a girl is set, and when no challenges remain the
 * chosen target waits in mRecordInformation until UpdateArenaNum reports new challenges.
 * InitializeGUI swaps the main camera for the task camera, and the exit button and Close swap them
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class GUIArenaReady : GUIWindowForm
{
    /// <summary>
    /// Warship ID of the girl shown on the stage, or -1 while none is set; challenges and the
    /// clothes window both refuse to run at -1.
    /// </summary>
    long currentGirl = -1;
    /// <summary>
    /// Player rank from the last arena info response, kept so GetRewardNetReceive can rebuild the
    /// reward panel; a negative value means unranked.
    /// </summary>
    int mCurrentRank = -1;
    public CharacterCustomizeOne MyCharacterCustomize;
    public UITexture GirlTexture;
    
    //Rule UI
    public GameObject RulePanelObj;
    public UIImageButton ImgBtnRulesReturn;
	public UIImageButton ImgBtnRules;
    
    //Main
    public GameObject DareSurface;         
    public GameObject ShowReward;           
    public UIImageButton GetReward;        
    public UILabel MoneyLabel;              
    public UILabel DiamondLabel;            
    public UILabel RankLabel;              
    public UILabel ContactLabel;       
    /// <summary>
    /// Countdown shown in place of the claim button while no earlier reward is waiting.
    /// </summary>
    public TimeRefresh GetRewardTime;       
    public UILabel NoRank;                  
    public UIButton InvitationBtn;        
    public UIImageButton ChangeCloth;      
    public UIImageButton AddNumber;        
    public UILabel SurplusNumber;         
    public UIDraggablePanel RankDraggable; 
    public UIGrid RankGrid;             
    public GameObject RankingPrefab;      
	public UIImageButton HistoryRecordBtn; 
    
    //history
    public GameObject HistoryRecord;        
	public UIDraggablePanel HistoryRecordDraggable; 
    public UIGrid HistoryRecordGrid;        
    public GameObject HistoryRecordPerfab;  
	public UIImageButton BackBtn;           
    
    //others
    public WealthGroup wealthGroup;         
    public UIImageButton ButtonExit;        
    public GirlInviteSlot mGirlInviteSlot; 
    public UIButton mGirlInviteBtnNull;  
	/// <summary>
	/// Loaded once from Resources and shared by the task camera's target and GirlTexture, so the
	/// camera output appears inside the UI.
	/// </summary>
	RenderTexture mRenderTextureArena;
    /// <summary>
    /// Count of earlier challenge purchases, used in the price the buy dialogs show: 20 plus 5 per
    /// earlier purchase.
    /// </summary>
    int mBuyNumber;                         
    /// <summary>
    /// Remaining challenges; at zero or below, a challenge click opens the buy dialog instead of
    /// sending a battle request.
    /// </summary>
    int mChallengeNum; 
	
	// Data
    GS2C_Arena_Info_Res.Arena_Role_Ranking mRecordInformation;
    
    /// <summary>
    /// Wires every button once. The two rule buttons assign onClick outright, replacing any handler
    /// already on those listeners, while the others add to theirs.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        enabled = true;
        mGirlInviteSlot.GirlSelcectEvents += new GirlInviteSlot.OnGirlSelectEvent(OnGirlSelectEvent);
        UIEventListener.Get(GetReward.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickGetReward);
        UIEventListener.Get(InvitationBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickInvitationBtn);
        UIEventListener.Get(ChangeCloth.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickChangeCloth);
        UIEventListener.Get(AddNumber.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickAddNumber);
        UIEventListener.Get(HistoryRecordBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickHistoryRecordBtn);
        UIEventListener.Get(mGirlInviteBtnNull.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickGirlInviteBtnNull);
        UIEventListener.Get(ImgBtnRulesReturn.gameObject).onClick = OnClickRulesReturnBtn;
        UIEventListener.Get(ImgBtnRules.gameObject).onClick = OnClickRulesBtn;
        // Leaves the history view and returns to the main arena view.
        UIEventListener.Get(BackBtn.gameObject).onClick += delegate(GameObject go)
        {
            NGUITools.SetActive(HistoryRecord.gameObject, false);
            NGUITools.SetActive(DareSurface.gameObject, true);
        };
        // Close() turns the task camera on and the main camera off, so the lines after it reverse
        // that: the task camera goes off with its target cleared, the main camera comes back on,
        // and building colliders are re-enabled.
        UIEventListener.Get(ButtonExit.gameObject).onClick += delegate(GameObject go)
        {
            Close();
            if (Globals.Instance.MTeachManager != null)
            {
                Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
            }
            Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
            Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
            Globals.Instance.MSceneManager.mMainCamera.enabled = true;
        };
    }

    /// <summary>
    /// Activates the rule panel and slides it to the centre over 1.25 seconds, keeping its depth.
    /// </summary>
    void OnClickRulesBtn(GameObject obj)
    {
        NGUITools.SetActive(RulePanelObj.gameObject, true);
        TweenPosition.Begin(RulePanelObj, 1.25f, new Vector3(0, 0, RulePanelObj.transform.localPosition.z));
    }

    /// <summary>
    /// Hides the rules by moving the still-active panel far off to the left rather than
    /// deactivating it, so the next open tweens in from there.
    /// </summary>
    void OnClickRulesReturnBtn(GameObject obj)
    {
        NGUITools.SetActive(RulePanelObj.gameObject, true);
        RulePanelObj.transform.localPosition = new Vector3(-3000f, 0f, RulePanelObj.transform.localPosition.z);
    }
	
	
	/// <summary>
	/// Disables building colliders while the window is open and gives the task camera a narrow
	/// 20-degree field of view at its parent's origin, ready to film the character.
	/// </summary>
	public override void InitializeGUI()
    {
        GUILevel = 15;
        if (Globals.Instance.MTeachManager != null)
        {
            Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        }
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mMainCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 20;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = Vector3.zero;
    }


	/// <summary>
	/// Once the window starts, shows the wealth bar in the mode that showJingLi selects.
	/// </summary>
	protected virtual void Start()
	{
		base.Start();
		wealthGroup.showJingLi();
	}
	
    /// <summary>
    /// Fills the whole main view from an arena info response. It also points the task camera at the
    /// render texture, so call it after InitializeGUI, which enables that camera.
    /// </summary>
    public void UpdateArenaInfo(GS2C_Arena_Info_Res res)
    {
        mBuyNumber = res.buyNum;                         
        mChallengeNum = res.challengeNum;                 

        mCurrentRank = res.roleRank;
        // A negative rank shows the no-rank notice in place of the reward panel.
        if (res.roleRank < 0)
        {
            NGUITools.SetActive(NoRank.gameObject, true);       
            NGUITools.SetActive(ShowReward.gameObject, false);  
        }
        else
        {
            NGUITools.SetActive(NoRank.gameObject, false);      
            NGUITools.SetActive(ShowReward.gameObject, true);   
            // A non-null lastReward means an earlier reward is waiting: the claim button replaces
            // the countdown, and the labels show that reward's own rank and amounts.
            if (res.lastReward != null)
            { 
                NGUITools.SetActive(GetRewardTime.gameObject, false);  
                NGUITools.SetActive(GetReward.gameObject, true);        
                RankLabel.text = res.lastReward.rank.ToString();
                MoneyLabel.text = res.lastReward.arenaMoney.ToString();
                DiamondLabel.text = res.lastReward.arenaDiamond.ToString();
                ContactLabel.text = res.lastReward.addContact.ToString();
            }
            else
            {
                // With no pending reward, the countdown runs for remainTime and the labels preview
                // what the current rank would earn, looked up in the reward table by rank.
                NGUITools.SetActive(GetRewardTime.gameObject, true);    
                NGUITools.SetActive(GetReward.gameObject, false);       
                GetRewardTime.setRefreshTimeLength(res.remainTime);     
                RankLabel.text = res.roleRank.ToString();
                ArenaRewardConfig mArenaRewardConfig = Globals.Instance.MDataTableManager.GetConfig<ArenaRewardConfig>();
                ArenaRewardConfig.ArenaRewardElement mReward = null;
                mArenaRewardConfig.GetItemElement(res.roleRank, out mReward);

                MoneyLabel.text = mReward.Money.ToString();
                DiamondLabel.text = mReward.Diamond.ToString();
                ContactLabel.text = mReward.Contact.ToString();
            }
        }


        SurplusNumber.text = res.challengeNum.ToString();
        // The buy-more button appears only when no challenges are left; for example, challengeNum
        // 0 shows it and 3 hides it.
        if (res.challengeNum <= 0)
        {
            NGUITools.SetActive(AddNumber.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(AddNumber.gameObject, false);
        }
        //ranking
        UpdateRanking(res.playerRanking);
        // A positive girlId means a girl is already registered for the arena: her model is built
        // and posed idle, and her warship ID becomes currentGirl.
        if (res.girlId > 0)
        {
            GirlData mGirl = Globals.Instance.MGameDataManager.MActorData.GetGirlDataByLogicID(res.girlId);
            currentGirl = mGirl.WarShipID;
            MyCharacterCustomize.generageCharacterFormGirlData(mGirl);
			MyCharacterCustomize.changeCharacterAnimationController("General_Idle");
            MyCharacterCustomize.transform.localPosition = new Vector3(0, -160, 1000f);
        }
        else
        {
            // With no girl registered, the invitation button shows its first label instead of the
            // second; OnGirlSelectEvent switches to the second.
            UILabel mOneLabel = InvitationBtn.transform.FindChild("OneLabel").GetComponent<UILabel>();
            UILabel mTwoLabel = InvitationBtn.transform.FindChild("TwoLabel").GetComponent<UILabel>();
            NGUITools.SetActive(mOneLabel.gameObject, true);
            NGUITools.SetActive(mTwoLabel.gameObject, false);
        }
		
		// Bloom on the task camera is turned off on high-performance devices outside the editor,
		// and OnDestroy turns it back on under the same condition.
		if(GameDefines.HighPerformenceSystem && !Application.isEditor)
		{
        	Globals.Instance.MSceneManager.mTaskCamera.GetComponent<FastBloom>().enabled = false;
		}
		if (!mRenderTextureArena) 
		{
			mRenderTextureArena = Resources.Load("RenderTextureArena", typeof(RenderTexture)) as RenderTexture;
		}
		// Routing the camera into the texture and putting that same texture on GirlTexture is what
		// makes the character visible inside the UI.
		Globals.Instance.MSceneManager.mTaskCamera.targetTexture = mRenderTextureArena;
		GirlTexture.mainTexture = mRenderTextureArena;
    }

    /// <summary>
    /// ranking
    /// </summary>
    public void UpdateRanking(List<GS2C_Arena_Info_Res.Arena_Role_Ranking> ranking)
    {
        // Rebuilds the ranking list: the old rows are removed, then one prefab row per entry is
        // added in list order, and an empty list leaves the grid empty.
        IdentityConfig mIdentityConfig = Globals.Instance.MDataTableManager.GetConfig<IdentityConfig>();
        IdentityConfig.IdentityElement mIdentityElement = null;
        HelpUtil.DelListInfo(RankGrid.transform);
        for (int i = 0; i < ranking.Count; i++)
        {
            GameObject mPerfab = Instantiate(RankingPrefab) as GameObject;
            mPerfab.transform.parent = RankGrid.transform;
            mPerfab.transform.localScale = Vector3.one;
            mPerfab.transform.localPosition = new Vector3(0f, 0f, -5);
            UICheckbox mCheckbox = mPerfab.transform.GetComponent<UICheckbox>();
            // Ties each row's checkbox to the grid so that the rows act as one radio group.
            mCheckbox.radioButtonRoot = RankGrid.transform;

            UILabel mRankLabel = mPerfab.transform.FindChild("RankLabel").GetComponent<UILabel>();
            UITexture mGirlIcon = mPerfab.transform.FindChild("GirlIcon").GetComponent<UITexture>();
            UITexture mKtplayIcon = mPerfab.transform.FindChild("KtplayIcon").GetComponent<UITexture>();
            UILabel mNameLabel = mPerfab.transform.FindChild("NameLabel").GetComponent<UILabel>();
            UILabel mPositionLabel = mPerfab.transform.FindChild("PositionLabel").GetComponent<UILabel>();
            UIImageButton mChangeBtn = mPerfab.transform.FindChild("changeBtn").GetComponent<UIImageButton>();


            mRankLabel.text = ranking[i].ranking.ToString();
            // Avatars containing "http" are remote images: the local icon is hidden and the image
            // is fetched with "_50x50" appended to the address. NPC avatars name an icon file
            // directly. Other players' avatars are parsed as an integer ID (-1 if unparsable) and
            // looked up in the identity table, whose StrIcon names the file.
            if (ranking[i].admiralAvatar.Contains("http"))
            {
                NGUITools.SetActive(mGirlIcon.gameObject, false);
                string url = ranking[i].admiralAvatar + "_50x50";
                StartCoroutine(URLTexture(url, mKtplayIcon));
            }
            else if (ranking[i].isNpc)
            {
                NGUITools.SetActive(mKtplayIcon.gameObject, false);
                mGirlIcon.mainTexture = Resources.Load("Icon/AvatarIcon/" + ranking[i].admiralAvatar, typeof(Texture)) as Texture;
            }
            else
            {
                NGUITools.SetActive(mKtplayIcon.gameObject, false);
                mIdentityConfig.GetItemElement(StrParser.ParseDecInt(ranking[i].admiralAvatar, -1), out mIdentityElement);
                mGirlIcon.mainTexture = Resources.Load("Icon/AvatarIcon/" + mIdentityElement.StrIcon, typeof(Texture)) as Texture;
            }

            // The player's own row hides its challenge button.
            if (ranking[i].roleId == Globals.Instance.MGameDataManager.MActorData.PlayerID)
            {
                NGUITools.SetActive(mChangeBtn.gameObject, false);
            }

            mNameLabel.text = ranking[i].admiralName;
            mPositionLabel.text = ranking[i].roleAddress;

            // The row's entry rides on the button so that OnClickChangeBtn knows which opponent
            // was picked.
            mChangeBtn.Data = ranking[i];
            UIEventListener.Get(mChangeBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickChangeBtn);
        }
        // After filling, the grid is told to lay out the new rows and the scroll panel is reset to
        // its start position.
        RankGrid.repositionNow = true;
        RankDraggable.ResetPosition();
    }

    /// <summary>
    /// Coroutine that waits for the download to finish, then puts the received texture on the given
    /// UITexture.
    /// </summary>
    private IEnumerator URLTexture(string url, UITexture destTex)
    {
        WWW www = new WWW(url);
        yield return www;
        destTex.mainTexture = www.texture;
    }


    /// <summary>
    /// history
    /// </summary>
    public void UpdateHistoryRecord(GS2C_Arena_Battle_Log_Res res)
    {
        // Switches from the main view to the history view, then rebuilds the history list with one
        // row per battle log entry.
        NGUITools.SetActive(DareSurface.gameObject, false);
        NGUITools.SetActive(HistoryRecord.gameObject, true);
        HelpUtil.DelListInfo(HistoryRecordGrid.transform);
        for (int i = 0; i < res.battleLog.Count; i++)
        {
            GameObject mPerfab = Instantiate(HistoryRecordPerfab) as GameObject;
            mPerfab.transform.parent = HistoryRecordGrid.transform;
            mPerfab.transform.localScale = Vector3.one;
            mPerfab.transform.localPosition = new Vector3(0f, 0f, -5);
            UICheckbox mCheckbox = mPerfab.transform.GetComponent<UICheckbox>();
            mCheckbox.radioButtonRoot = HistoryRecordGrid.transform;

            UITexture mWinTexture = mPerfab.transform.FindChild("WinTexture").GetComponent<UITexture>();
            UITexture mFailTexture = mPerfab.transform.FindChild("FailTexture").GetComponent<UITexture>();
            UILabel mTimeLabel = mPerfab.transform.FindChild("TimeLabel").GetComponent<UILabel>();
            UILabel mOpponentName = mPerfab.transform.FindChild("OpponentName").GetComponent<UILabel>();
            UILabel mMyLabel = mPerfab.transform.FindChild("MyLabel").GetComponent<UILabel>();
            UILabel mLastRank = mPerfab.transform.FindChild("LastRank").GetComponent<UILabel>();
            UILabel mCurrentRank = mPerfab.transform.FindChild("CurrentRank").GetComponent<UILabel>();
            UILabel mCjiantou = mPerfab.transform.FindChild("jiantou").GetComponent<UILabel>();

            // When the player attacked, the opponent label gets the defender's name; otherwise the
            // player defended, and the attacker's name goes into MyLabel.
            if (res.battleLog[i].attackRoleId == Globals.Instance.MGameDataManager.MActorData.PlayerID)
            {
                mOpponentName.text = res.battleLog[i].defenseName;
            }
            else
            {
                mMyLabel.text = res.battleLog[i].attackName;
            }
            // Rank labels are wrapped in NGUI color tags: one color for wins, another for losses
            // that changed rank, and a third for losses that kept it. The arrow label is tinted
            // separately in each case.
            if (res.battleLog[i].isWinner)
            {
                NGUITools.SetActive(mWinTexture.gameObject, true);
                NGUITools.SetActive(mFailTexture.gameObject, false);
                // A rank of -2 or lower shows text entry 25023 instead of a number; any other rank
                // is formatted into entry 25012, so rankNumLast 15, for example, is passed as the
                // format argument.
                if (res.battleLog[i].rankNumLast <= -2)
                {
                    mLastRank.text = "[46cd35]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    mLastRank.text = "[46cd35]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumLast) + "[-]";
                }

                if (res.battleLog[i].rankNumNow <= -2)
                {
                    mCurrentRank.text = "[46cd35]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                }
                else
                {
                    mCurrentRank.text = "[46cd35]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumNow) + "[-]";
                }
                mCjiantou.color = new Color(0.275f, 0.8f, 0.21f);
            }
            else
            {
                NGUITools.SetActive(mWinTexture.gameObject, false);
                NGUITools.SetActive(mFailTexture.gameObject, true);
                // A loss counts as rank-changing only when the last and current ranks differ.
                if (res.battleLog[i].rankNumLast != res.battleLog[i].rankNumNow)
                {
                    if (res.battleLog[i].rankNumLast <= -2)
                    {
                        mLastRank.text = "[cd3535]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                    }
                    else
                    {
                        mLastRank.text = "[cd3535]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumLast) + "[-]";
                    }

                    if (res.battleLog[i].rankNumNow <= -2)
                    {
                        mCurrentRank.text = "[cd3535]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                    }
                    else
                    {
                        mCurrentRank.text = "[cd3535]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumNow) + "[-]";
                    }
                    mCjiantou.color = new Color(255f / 255f, 0, 0);
                }
                else
                {
                    if (res.battleLog[i].rankNumLast <= -2)
                    {
                        mLastRank.text = "[6b6b6b]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                    }
                    else
                    {
                        mLastRank.text = "[6b6b6b]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumLast) + "[-]";
                    }

                    if (res.battleLog[i].rankNumNow <= -2)
                    {
                        mCurrentRank.text = "[6b6b6b]" + Globals.Instance.MDataTableManager.GetWordText(25023) + "[-]";
                    }
                    else
                    {
                        mCurrentRank.text = "[6b6b6b]" + string.Format(Globals.Instance.MDataTableManager.GetWordText(25012), res.battleLog[i].rankNumNow) + "[-]";
                    }
                    mCjiantou.color = new Color(0.42f, 0.42f, 0.42f);
                }
            }
            // The battle time is converted into a displayed time without seconds.
            mTimeLabel.text = HelpUtil.JsTime2CSharpWithoutSeconds(res.battleLog[i].battleTime);
        }
        HistoryRecordGrid.repositionNow = true;
        HistoryRecordDraggable.ResetPosition();
    }

    /// <summary>
    /// Handles a girl picked in the invite slot. It closes the slot, records her ID as currentGirl,
    /// rebuilds the model with a change effect and the clothes animation, and flips the invitation
    /// button to its second label.
    /// </summary>
    void OnGirlSelectEvent(long girlID)
    {
        NGUITools.SetActive(mGirlInviteSlot.gameObject, false);
        currentGirl = girlID;
        GirlData mGirlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(girlID);
        MyCharacterCustomize.generageCharacterFormGirlData(mGirlData);
		MyCharacterCustomize.playeChangeParticle();
	    MyCharacterCustomize.changeCharacterAnimationController("Shenjiayi_Clothes");
        MyCharacterCustomize.transform.localPosition = new Vector3(0, -160, 1000f);
        UILabel mOneLabel = InvitationBtn.transform.FindChild("OneLabel").GetComponent<UILabel>();
        UILabel mTwoLabel = InvitationBtn.transform.FindChild("TwoLabel").GetComponent<UILabel>();
        NGUITools.SetActive(mOneLabel.gameObject, false);
        NGUITools.SetActive(mTwoLabel.gameObject, true);
    }

    /// <summary>
    /// Only sends the claim request; GetRewardNetReceive redraws the panel when the reply arrives.
    /// </summary>
    void OnClickGetReward(GameObject obj)
    {
        NetSender.Instance.RequestRankingReward();      
    }

    void OnClickInvitationBtn(GameObject obj)
    {
        NGUITools.SetActive(mGirlInviteSlot.gameObject, true);
    }

    /// <summary>
    /// Opens the clothes window for the current girl. The camera target is cleared first, and this
    /// window and the model stay hidden while the clothes window is open. When it closes, both are
    /// shown again, the camera is pointed back at the arena texture, the model is rebuilt from the
    /// returned girl ID, and the main window is kept hidden with the main camera off.
    /// </summary>
    void OnClickChangeCloth(GameObject obj)
    {
        if (currentGirl != -1)
        {
			Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
            Globals.Instance.MGUIManager.CreateWindow<GUIChangeCloth>(delegate(GUIChangeCloth gui)
            {
                NGUITools.SetActive(gameObject, false);
                NGUITools.SetActive(MyCharacterCustomize.gameObject, false);
                gui.UpdateGirlOutSide(currentGirl);
                gui.CloseEvents += delegate(long id)
                {
                    NGUITools.SetActive(MyCharacterCustomize.gameObject, true);
                    NGUITools.SetActive(gameObject, true);
					Globals.Instance.MSceneManager.mTaskCamera.targetTexture = mRenderTextureArena;
                    GirlData currentGirlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(id);
                    MyCharacterCustomize.generageCharacterFormGirlData(currentGirlData);
					GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
					if(main != null)
					{
						main.SetVisible(false);
						Globals.Instance.MSceneManager.mMainCamera.enabled = false;
					}
                };
            });
        }
        else
        {
            // No girl is set yet, so a tip shows for 2 seconds instead.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(25013), 2f);
        }
    }
    
    /// <summary>
    /// Rebuilds the model from the girl data for the given ID without changing currentGirl.
    /// </summary>
    public void ResetGirl(long id)
    {
        GirlData mGirlData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(id);
        MyCharacterCustomize.generageCharacterFormGirlData(mGirlData);
    }

    /// <summary>
    /// Asks for confirmation with the price; for example, mBuyNumber 2 gives 20 + 2 * 5 = 30. On OK
    /// it shows the wait indicator and sends the buy request.
    /// </summary>
    void OnClickAddNumber(GameObject obj)
    {
        Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetDialogType(EDialogType.CommonType, null);
            gui.SetText(string.Format(Globals.Instance.MDataTableManager.GetWordText(25001), 20 + mBuyNumber * 5));//buy  number
        }, EDialogStyle.DialogOkCancel, delegate
        {
            GUIRadarScan.Show();
            NetSender.Instance.RequestArenaBuyBattleNumReq();
        });
    }

    /// <summary>
    /// Handles the buy response. It stores the new counts, and if challenges are now available and
    /// OnClickChangeBtn parked a target, it sends that challenge right away.
    /// </summary>
    public void UpdateArenaNum(GS2C_Arena_Buy_Battle_Num_Res res)
    {
        mBuyNumber = res.buyNum;
        mChallengeNum = res.battleNum;
        if (res.battleNum > 0)
        {
            SurplusNumber.text = res.battleNum.ToString();
            NGUITools.SetActive(AddNumber.gameObject, false);
            if (mRecordInformation != null)
            {
                if (currentGirl != -1)
                {
                    GirlData mGirl = Globals.Instance.MGameDataManager.MActorData.GetGirlData(currentGirl);
                    NetSender.Instance.RequestArenaBattleReq(mRecordInformation.ranking, mRecordInformation.roleId, mGirl.BasicData.LogicID, StringCloth(mGirl));//发送数据
                }
                else
                {
                    Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(25002), 2f);
                }
                // The parked target is cleared whether or not the battle request was sent, so it
                // fires at most once.
                mRecordInformation = null;
            }
        }
        else
        {
            // Still no challenges, so the buy button stays visible and any parked target is kept.
            NGUITools.SetActive(AddNumber.gameObject, true);
        }
    }

    /// <summary>
    /// Shows the wait indicator and asks for the battle log; UpdateHistoryRecord receives it.
    /// </summary>
    void OnClickHistoryRecordBtn(GameObject obj)
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestArenaBattleLog();   
    }

    /// <summary>
    /// Challenges the opponent stored on the clicked row's button.
    /// </summary>
    void OnClickChangeBtn(GameObject obj)
    {
        UIImageButton mBtn = obj.transform.GetComponent<UIImageButton>();
        GS2C_Arena_Info_Res.Arena_Role_Ranking info = (GS2C_Arena_Info_Res.Arena_Role_Ranking)mBtn.Data;
        // With no challenges left, the buy dialog opens with the same price as OnClickAddNumber.
        // The target is parked only once the player confirms, for UpdateArenaNum to send later.
        if (mChallengeNum <= 0)
        {
            Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.CommonType, null);
                gui.SetText(string.Format(Globals.Instance.MDataTableManager.GetWordText(25014), 20 + mBuyNumber * 5));//buy  number
            }, EDialogStyle.DialogOkCancel, delegate
            {
                GUIRadarScan.Show();
                NetSender.Instance.RequestArenaBuyBattleNumReq();
                mRecordInformation = info;
            });
        }
        else
        {
            // A battle request carries the opponent's rank and role ID, the girl's logic ID and
            // the IDs of the clothes she wears.
            if (currentGirl != -1)
            {
                GirlData mGirl = Globals.Instance.MGameDataManager.MActorData.GetGirlData(currentGirl);
                NetSender.Instance.RequestArenaBattleReq(info.ranking, info.roleId, mGirl.BasicData.LogicID, StringCloth(mGirl));//发送数据
            }
            else
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(Globals.Instance.MDataTableManager.GetWordText(25002), 2f);
            }
        }
    }

    /// <summary>
    /// Collects the logic IDs of the items in the girl's cloth slots, skipping empty slots, in the
    /// dictionary's value order.
    /// </summary>
    private List<int> StringCloth(GirlData wsData)
    {
        List<int> clothData = new List<int>();
        foreach (ItemSlotData itemSlot in wsData.ClothDatas.Values)
        {
            if (itemSlot.MItemData == null)
            {
                continue;
            }
            else
            {
                clothData.Add(itemSlot.MItemData.BasicData.LogicID);
            }
        }
        return clothData;
    }

    /// <summary>
    /// Closes the invite slot without choosing a girl.
    /// </summary>
    private void OnClickGirlInviteBtnNull(GameObject obj)
    {
        NGUITools.SetActive(mGirlInviteSlot.gameObject, false);
    }

    /// <summary>
    /// Redraws the reward panel after a reward claim: an unranked player sees the no-rank notice;
    /// otherwise the countdown returns and the labels preview the reward for the stored
    /// mCurrentRank.
    /// </summary>
    public void GetRewardNetReceive()
    {
        if (mCurrentRank < 0)
        {
            NGUITools.SetActive(NoRank.gameObject, true);       //没有排名的情况下
            NGUITools.SetActive(ShowReward.gameObject, false);  //排名奖励
        }
        else
        {
            NGUITools.SetActive(NoRank.gameObject, false);      
            NGUITools.SetActive(ShowReward.gameObject, true);   
            {
                NGUITools.SetActive(GetRewardTime.gameObject, true);    
                NGUITools.SetActive(GetReward.gameObject, false);       
                RankLabel.text = mCurrentRank.ToString();
                ArenaRewardConfig mArenaRewardConfig = Globals.Instance.MDataTableManager.GetConfig<ArenaRewardConfig>();
                ArenaRewardConfig.ArenaRewardElement mReward = null;
                mArenaRewardConfig.GetItemElement(mCurrentRank, out mReward);
                
                MoneyLabel.text = mReward.Money.ToString();
                DiamondLabel.text = mReward.Diamond.ToString();
                ContactLabel.text = mReward.Contact.ToString();
            }
        }
    }

	/// <summary>
	/// Declared with new, so calls through a base-typed reference skip these steps. After closing,
	/// it disables building colliders, enables the task camera with its target cleared, and
	/// disables the main camera.
	/// </summary>
	public new void Close()
	{
		base.Close();
		if (Globals.Instance.MTeachManager != null)
		{
			Globals.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
		}
		Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
		Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
		Globals.Instance.MSceneManager.mMainCamera.enabled = false;
	}

	/// <summary>
	/// Destroys the character model, turns bloom back on under the same condition that turned it
	/// off, then unloads unused assets and forces a garbage collection.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
		if(MyCharacterCustomize != null)
		{
			GameObject.Destroy(MyCharacterCustomize.gameObject);
		}
		if(GameDefines.HighPerformenceSystem && !Application.isEditor)
		{
			Globals.Instance.MSceneManager.mTaskCamera.GetComponent<FastBloom>().enabled = true;
		}
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
}
