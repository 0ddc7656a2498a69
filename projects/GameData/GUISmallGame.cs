/*
 * Runs a timed tap-and-slide mini game on a customized 3D character, and sends the resulting
 * intimacy points and charm to the server. The player picks a girl, then a pose, then pays and
 * starts. Play then alternates between two phases. In the spawn phase, Update creates tap and
 * slide items, and hitting them moves points and energy. Once energy is full, the Rou phase
 * begins, where dragging the mouse fills RouSprite for a bigger reward. All of these handlers
 * share one set of fields, chiefly mEnergy, mRou, mIsCreateItem and the point and charm totals.
 * Nothing advances until OnClikGFPlayGameBtn sets mStartPlay.
 */
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using UnityEngine;

public class GUISmallGame : GUIWindowForm
{
	public CharacterCustomizeOne characterCustomizeOne;
	public GameObject SmallGroundBG;
	public UIImageButton ButtonExit;
	
	/// <summary>
	/// Stored in each tap item's button Data. A RED tap adds energy and points, and a BLUE tap
	/// removes them.
	/// </summary>
	private enum StarColor
	{
		RED = 1,
		BLUE = 2,
	}
	
	public delegate void OnTimeFinshedEvent(UITweener tween);
	
	[HideInInspector]
	public event OnTimeFinshedEvent TimeFinshedEvent;

	/// <summary>
	/// Lowest IntimateLevel a girl needs before OnClickLittleBtn will select her.
	/// </summary>
	private readonly int mInviteMinLv = 3;
	private readonly int mFaceUpMinLv = 4;

	/// <summary>
	/// Set only through SetPlayTimes. mMaxPlayTimes keeps its last value whenever the caller passes
	/// -1.
	/// </summary>
	private int mPlayTimes = 0;
	private int mMaxPlayTimes = 0;
	/// <summary>
	/// Girls already used. Choosing one of them again only shows a tip. The list-taking overload of
	/// SetInvitedList replaces this reference with the caller's list.
	/// </summary>
	private List<long> mInvitedList = new List<long>();
	private GirlData mGirlData;
	private long mCurrentGirlID = -1;

	/// <summary>
	/// Pose index and resource name, both overwritten by OnclickPose. The index picks the character
	/// offset and rotation, and the name prefixes the animator controller and state paths.
	/// </summary>
	private int zishiId_=1;
	private string ziShiName_ = "Spring_3_Free";
	/// <summary>
	/// Seconds left in a round. TimerTickNotify lowers it by one each second, and InitialGame puts
	/// it back to 60.
	/// </summary>
	private float mPlayTime = 60;
	private float mMaxPlayTime = 60;
	/// <summary>
	/// Seconds between item spawns. TimerTickNotify shortens it to 1 and then 0.5 as time runs out.
	/// </summary>
	private float mTimeSpace = 2;
	/// <summary>
	/// Energy cap. Reaching it switches play into the Rou phase.
	/// </summary>
	private float mMaxEnergy = 10;
	private bool mIsCreateItem = true;
	private float mMaxRouTime = 10;
	/// <summary>
	/// Divisor in the drag fill, so a larger value needs more mouse movement. InitialGame sets 0.5
	/// rather than this starting 0.3.
	/// </summary>
	private float difficulty = 0.3f;
	/// <summary>
	/// Animator speeds, indexed by how much time is left: index 0 from 50 seconds up, 1 from 20 to
	/// 49, 2 from 10 to 19.
	/// </summary>
	private float[] AnimatorSpeed = new float[3] {1, 2, 3};

	private enum Posture
	{
		FACEUP = 1,
		FACEDOWN = 2,
	}

	public GameObject NoteFrame;
	public UIButton ExitNoteBtn;
	public GameObject StartFrame;
	public UIImageButton SFButtonExit;
	public UIImageButton SFButtonToGirl;
	public UILabel PlayTimesLabel;
	public GameObject GirlFrame;
	public UIImageButton GFButtonExit;
	private UIImageButton mCurrentImgBtnDia;
	public UIImageButton GFButtonToBack;
	public GirlInviteSlot girlInviteSlot;
	public GameObject EndFrame;
	public UIImageButton EFButtonExit;
	public GameObject GameDescriptionFrame;
	public UIImageButton GDFButtonExit;
	public UIImageButton GDFButtonToBack;

	private bool isTimeCountOut = false;

	public UIImageButton GFPlayGameBtn;

	private Posture mPosture;


	public GameObject GameFrame;
	public GameObject SmallGameItemObj;
	public GameObject ItemFatherObj;
	public GameObject BGTexture;
	public GameObject DestinationObj;
	public UILabel IntimatPointLabel;

	public GameObject CharmDestinationObj;

	public UILabel CharmLabel;

	public GameObject RewardObject;
	public GameObject ReduceRewardObject;
	public GameObject AddCharmObject;
	public GameObject Effect_TeXiao;
	public GameObject SmallGameSlideItem;

	
	
	public UILabel RewardLabel;
	public UILabel charmRewardLabel;
	public UILabel charmAddRewardLabel;
	public GameObject noCharmDescObj;
	public GameObject charmDescObj;
	public UILabel charmAddPecentLabel;
	
	/// <summary>
	/// Seconds gathered since the last spawn, compared against mTimeSpace in Update.
	/// </summary>
	private float mLimitTime = 0;
	private int mIntimatPoint = 0;
	private int mCharm = 0;
	
	private bool mIsSlid = false;

	

	public UISprite RouSprite;
	public UISprite NoteSprite;
	public GameObject RouObj;
	public UITexture ChestFGirlPic;

	public GameObject GFChangeClothmask; 
	public GameObject GFStartSpringBtnMask;
	public UIImageButton GFChangeClothBtn; 
	public UIImageButton GFStartSpringBtn; 


	public GameObject postScrollViewMask;
	public GameObject postScrollViewObj;
	/// <summary>
	/// Ingot cost of the chosen pose, from needIngot, and ticket cost, from a non-positive play
	/// count. OnClickStartSpring sums both.
	/// </summary>
	private int ziShiCost_ = 0;
	private int ticketCost_=0;

	/// <summary>
	/// Kept between 0 and mMaxEnergy by AddEnergy, and shown as EnergySprite's fill ratio.
	/// </summary>
	private float mEnergy = 0;   
	public UISprite EnergySprite;

	/// <summary>
	/// True during the Rou phase. While set, items stop spawning, the drag fill is live and each
	/// tick drains one energy.
	/// </summary>
	private bool mRou = false;
	/// <summary>
	/// Extra Rou rounds still owed once time is up. TimerTickNotify grants one, and AddEnergy uses
	/// it up before ending the game.
	/// </summary>
	private int mReward = 0;

	
	/// <summary>
	/// mEndPlay makes the time-up step run once. mStartPlay gates both Update and TimerTickNotify.
	/// </summary>
	private bool mEndPlay = false;
	private bool mStartPlay = false;

	public InfoProgressBar ProgramPlayGame;

	public GameObject spriteTimesObj;
	public GameObject ticketCostObj;

	public GameObject notChoice;
	public GameObject chartFreeObj;
	public GameObject chartCostObj;
	public UILabel ticketCost;
	public UILabel charmCost;

	/// <summary>
	/// Task camera state saved in Awake, before it is forced on, and restored in OnDestroy.
	/// </summary>
	private bool TaskCameraStatus = false;
	
	/// <summary>
	/// Looping countdown sound started at 10 seconds left and destroyed when time runs out.
	/// </summary>
	private AudioSource AddEffectCountDown;
	
	/// <summary>
	/// Makes GetPoseNotOpen build the lock grid only once.
	/// </summary>
	private bool isInit=false;
	public UIGrid gridPoseLock;
	public GameObject poseLockPrefab;
	
	/// <summary>
	/// Count and summed RoleIntimacyValue of the qualifying worn clothes, filled by GetCharmInfo
	/// and used in RouReward's charm formula.
	/// </summary>
	private int clothCount_=0;
	private int clothAddCharm_ = 0;
	
	public UIGrid gridPose;
	public GameObject posePrefab;
	public UIDraggablePanel poseScrollView;
	
	private bool isWearYongYi=false;

	/// <summary>
	/// Stays null until OnclickPose accepts an unlocked pose. Both OnClikExitNoteBtn and the end
	/// screen in AddEnergy read its charmPercent.
	/// </summary>
	private ActivityPose.ActivityPoseElement pose_;


	public void OnClikGFButtonToBack(GameObject obj)
	{
		NGUITools.SetActive(GirlFrame,false);
		NGUITools.SetActive(StartFrame,true);
	}
	
	public void OnClikGDFButtonToBack(GameObject obj)
	{
		NGUITools.SetActive(GameDescriptionFrame,false);
		NGUITools.SetActive(StartFrame,true);
	}
	
	/// <summary>
	/// Sends the round's results. Charm gets the pose bonus added, truncated: with mCharm 40 and
	/// charmPercent 0.25 it sends 40 + 10 = 50.
	/// </summary>
	public void OnClikExitNoteBtn(GameObject Obj)
	{
		NGUITools.SetActive(BGTexture,true);

		NetSender.Instance.RequestActivitySPA(1,mGirlData.WarShipID,mIntimatPoint,mCharm+(int)(pose_.charmPercent*mCharm));

	}
	
	/// <summary>
	/// Public reset path. It hides the note and game frames, shows the start frame, and restores
	/// the round values through InitialGame.
	/// </summary>
	public void RetrunToStartAndInitialGame()
	{
		NGUITools.SetActive(NoteFrame,false);
		NGUITools.SetActive(GameFrame,false);
		NGUITools.SetActive(StartFrame,true);
		InitialGame();

	}
	
	/// <summary>
	/// Places the character for the chosen pose. These are separate ifs, but at most one can match
	/// a given id, and ids outside 1 to 10 keep the first default offset and rotation.
	/// </summary>
	private void OnClikGFPlayGameBtn(GameObject Obj)
	{
		Vector3 rotio = new Vector3(0, 0, 680);
		Vector3 rotio_1 = new Vector3(340, 90, 270);
		if (zishiId_ == 1) {
			rotio = new Vector3(10, 4.0f, 520);
			rotio_1 = new Vector3(345.4f, 90, 270);
		} if (zishiId_ == 2) {
			rotio = new Vector3(10, 2f, 520);
			rotio_1 = new Vector3(333, 90, 270);
		} if (zishiId_ == 3) {
			rotio = new Vector3(7, 1f, 520);
			rotio_1 = new Vector3(30, 271f, 102.5f);
		} if (zishiId_ == 4) {
			rotio = new Vector3(-6, 10f, 520);
			rotio_1 = new Vector3(357.6f, 92.4f, 269f);
		} if (zishiId_ == 5) {
			rotio = new Vector3(13, -0.25f, 520);
			rotio_1 = new Vector3(356f, 174.6f, 353.65f);
		} if (zishiId_ == 6) {
			rotio = new Vector3(-1f, -6f, 520);
			rotio_1 = new Vector3(0.79f, 167.7f, 357.6f);
		} if (zishiId_ == 7) {
			rotio = new Vector3(-7, 7f, 520);
			rotio_1 = new Vector3(322.2f, 90, 270);
		} if (zishiId_ == 8) {
			rotio = new Vector3(11.3f, 2.70f, 520);
			rotio_1 = new Vector3(4.43f,82.2f,267.6f);
		}if (zishiId_ == 9) {
			rotio = new Vector3(-3f, 7f, 520);
			rotio_1 = new Vector3(295.7f, 71.9f, 284.5f);
		}if (zishiId_ == 10) {
			rotio = new Vector3(-18f, -3.0f, 520);
			rotio_1 = new Vector3(355.5f, 265.2f, 89.4f);
		}

		characterCustomizeOne.transform.localPosition = rotio;
		characterCustomizeOne.transform.localEulerAngles = rotio_1;
		// The controller name joins the pose resource name and the girl's WarshipIcon. Update
		// builds its Happy, Sad and Exciting state paths from the same ziShiName_.
		string animatorName = ziShiName_+ "_" + mGirlData.BasicData.shipElement.WarshipIcon;
		characterCustomizeOne.changeCharacterAnimationController (animatorName);

		mPosture = Posture.FACEUP;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		// Reset comes before rebuilding, so the previous girl's look is cleared before mGirlData
		// is applied.
		characterCustomizeOne.ResetCharacter();
		characterCustomizeOne.generageCharacterFormGirlData(mGirlData);

		NGUITools.SetActive(BGTexture,false);
		NGUITools.SetActive(characterCustomizeOne.gameObject,true);

		NGUITools.SetActive(GameDescriptionFrame,false);
		NGUITools.SetActive(GameFrame,true);

		// From here, Update spawns items and TimerTickNotify starts counting down.
		mStartPlay = true;

	}
	
	private void OnClickGirl(long GirlId)
	{
	}


	#region 初始化部分

	/// <summary>
	/// _mIsLoaded makes the body run once. A default character is built from config and then hidden
	/// until a game starts.
	/// </summary>
	public override void InitializeGUI()
	{
		if (_mIsLoaded)
		{
			return;
		}
		
		_mIsLoaded = true;
		GUILevel = 10;
		
		characterCustomizeOne.generateCharacterFromConfig(1217001000,"D0101");
		NGUITools.SetActive(characterCustomizeOne.gameObject,false);
	}
	
	/// <summary>
	/// Restores the per-round values ahead of the next play. The animator goes back to speed 1, and
	/// the character is hidden until OnClikGFPlayGameBtn shows it.
	/// </summary>
	private void InitialGame()
	{
		mPlayTime = 60;
		mMaxPlayTime = 60;
		mTimeSpace = 2;
		mEnergy = 0;
		mMaxEnergy = 10;
		mIsCreateItem = true;
		mRou = false;
		mMaxRouTime = 10;
		mReward = 0;
		mEndPlay = false;
		difficulty = 0.5f;
		mStartPlay = false;
		mIntimatPoint = 0;
		mCharm = 0;
		
		Animator animator = characterCustomizeOne.getCharacterAnimator();
		animator.speed = AnimatorSpeed[0];
		NGUITools.SetActive(characterCustomizeOne.gameObject,false);
		IntimatPointLabel.text = "0";
		CharmLabel.text = "0";
		
	}
	

	/// <summary>
	/// 唤醒MONO脚本进行窗体初始化 
	/// </summary>
	protected override void Awake() 
	{
		// In edit mode, or without a GUI manager, it returns before base.Awake, so no handlers are
		// wired and no timer starts.
		if(!Application.isPlaying ||
		   null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;
		}
		base.Awake();
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false; 
		// Camera state is saved before being forced on, so OnDestroy can put it back.
		TaskCameraStatus = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true; 
		// The one-second tick runs for the window's whole life. TimerTickNotify returns at once
		// until mStartPlay is set.
		InvokeRepeating("TimerTickNotify", 0, 1.0F);
		
		// The progress bar spans the full 60-second round, and TimerTickNotify then lowers it each
		// tick.
		ProgramPlayGame.SetMaxValue((long)(mMaxPlayTime));
		ProgramPlayGame.setProgressBarValue(mMaxPlayTime );
		
		//1.退出按价
		UIEventListener.Get(ButtonExit.gameObject).onClick += OnClikButtonExit;
		
		UIEventListener.Get(SFButtonExit.gameObject).onClick += OnClikButtonExit;
		UIEventListener.Get(GFButtonExit.gameObject).onClick += OnClikButtonExit;
		UIEventListener.Get(GDFButtonExit.gameObject).onClick += OnClikButtonExit;
		UIEventListener.Get(EFButtonExit.gameObject).onClick += OnClikButtonExit;
		
		//1.1 跳转到选秘书页面
		UIEventListener.Get(SFButtonToGirl.gameObject).onClick += OnClikSFButtonToGirl;
		UIEventListener.Get(GFPlayGameBtn.gameObject).onClick += OnClikGFPlayGameBtn;
		
		//1.2 退出记事本
		UIEventListener.Get(ExitNoteBtn.gameObject).onClick += OnClikExitNoteBtn;
		
		//1.3 回退
		UIEventListener.Get(GFButtonToBack.gameObject).onClick += OnClikGFButtonToBack;
		
		//1.4 回退
		UIEventListener.Get(GDFButtonToBack.gameObject).onClick += OnClikGDFButtonToBack;

		UIEventListener.Get(GFChangeClothBtn.gameObject).onClick += OnClickDisplayCHANGECLOTHES;
		UIEventListener.Get(GFStartSpringBtn.gameObject).onClick += OnClickStartSpring;

		// Selecting a girl runs through OnClickLittleBtn, which applies the level, repeat and lock
		// checks.
		girlInviteSlot.LittleBtnEvents += new GirlInviteSlot.OnLittleBtn(OnClickLittleBtn);
		girlInviteSlot.GirlSelcectEvents +=  new GirlInviteSlot.OnGirlSelectEvent(OnClickGirl);




	}


	/// <summary>
	/// Builds the static pose lock grid after Awake has run.
	/// </summary>
	protected virtual void Start() {
		base.Start ();

		GetPoseNotOpen();
	}

	
	
	/// <summary>
	/// Adds one lock entry for each pose in the ActivityPose config, showing only its icon. It does
	/// not wire any clicks.
	/// </summary>
	private void GetPoseNotOpen()
	{
		if(isInit)
			return;
		ActivityPose temp = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ActivityPose>();
		
		foreach( var item in temp.poseElementList.Values)
		{
			GameObject obj1 = Instantiate(poseLockPrefab) as GameObject;
			obj1.transform.parent = gridPoseLock.transform;
			obj1.transform.localPosition = new Vector3(0 ,0,-5);
			obj1.transform.localScale = Vector3.one;
			UISprite poseImage = obj1.transform.FindChild("poseImage").GetComponent<UISprite>();
			poseImage.spriteName = item.poseIcon;

		
		}
		
		gridPoseLock.repositionNow = true;
		isInit = true;
		
	}

	/// <summary>
	/// Re-enables the building colliders, destroys the character and background this window owns,
	/// and restores the saved task camera state.
	/// </summary>
	protected override void OnDestroy()
	{
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
		base.OnDestroy();
		if (null != characterCustomizeOne && null != characterCustomizeOne.gameObject)
		{
			Destroy(characterCustomizeOne.gameObject);
		}
		
		Destroy(SmallGroundBG);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = TaskCameraStatus;
	}

	#endregion

	#region GirlFrame
	
	/// <summary>
	/// Checks run in order: sound, then level at least mInviteMinLv, then not already invited, then
	/// an OK/Cancel confirmation if intimacy is locked. Only the OK branch, or the unlocked branch,
	/// stores mGirlData and builds the pose list.
	/// </summary>
	private void OnClickLittleBtn(long GirlId)
	{

		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGoIn");

		GirlData tempdata = Globals.Instance.MGameDataManager.MActorData.GetGirlData(GirlId);
		if(tempdata.PropertyData.IntimateLevel < mInviteMinLv)
		{
			//提示小于3级
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips((int)(20009), 3.0f);
			return ;
		}
		
		
		if (mInvitedList.Contains(GirlId))
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText((int)(20010)), tempdata.BasicData.Name), 3.0f);
			return ;
		}
		if(tempdata.PropertyData.IntimacyLock)
		{
			Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui) {
				gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
				gui.SetDialogType(EDialogType.CommonType, null);
				
				string ss = Singleton<Globals>.Instance.MDataTableManager.GetWordText( 20017);
				ss = string.Format(ss,tempdata.BasicData.Name);
				gui.SetText(ss);
			}, EDialogStyle.DialogOkCancel,delegate(){
				mGirlData = tempdata;
				NGUITools.SetActive(StartFrame,true);
				NGUITools.SetActive(GirlFrame,false);
				NGUITools.SetActive(GFChangeClothmask,false);
				GetPoseInfo();
			});
		}else
		{
			mGirlData = tempdata;
			NGUITools.SetActive(StartFrame,true);
			NGUITools.SetActive(GirlFrame,false);
			NGUITools.SetActive(GFChangeClothmask,false);
			GetPoseInfo();
		}
		// Reached by both the locked and unlocked branches, so the avatar texture loads even while
		// the confirmation dialog is still open.
		string Path = "Icon/AvatarIcon/"+tempdata.BasicData.shipElement.WarshipIcon;
		ChestFGirlPic.mainTexture = Resources.Load(Path,typeof(Texture2D)) as Texture2D;
	}
	
	
	/// <summary>
	/// Marks the count as used up once use reaches the max. For example, max 3 with use 3 blocks
	/// OnClickStartSpring.
	/// </summary>
	public void SetTimeCount(int totalMaxCount, int totalUseCount) 
	{
		if (totalUseCount >= totalMaxCount)
		{
			isTimeCountOut = true;
		}
		else
		{
			isTimeCountOut = false;
		}
	}
	
	/// <summary>
	/// A count of zero or below means play must be paid with tickets, at the negated count. For
	/// example, -2 shows a ticket cost of 2 and sets ticketCost_ to 2.
	/// </summary>
	public void SetPlayTimes(int CurrentTimes,int MaxTimes)
	{
		mPlayTimes = CurrentTimes;
		if (MaxTimes != -1)
		{
			mMaxPlayTimes = MaxTimes;
		}
		PlayTimesLabel.text = CurrentTimes.ToString() + "/" + mMaxPlayTimes.ToString();
		if(CurrentTimes <= 0)
		{
			NGUITools.SetActive(spriteTimesObj,false);
			NGUITools.SetActive(ticketCostObj,true);
			ticketCost.text = (-CurrentTimes).ToString();
			ticketCost_ = -CurrentTimes;
		}
	}

	public void SetInvitedList(List<long> InvitedList)
	{
		mInvitedList = InvitedList;
	}

	public void SetInvitedList(long girlID)
	{
		mInvitedList.Add(girlID);
	}
	
	/// <summary>
	/// Rebuilds the pose list for mGirlData. Each entry is a checkbox sharing gridPose as its radio
	/// root, with the pose element as its Data.
	/// </summary>
	private void GetPoseInfo()
	{
		NGUITools.SetActive(postScrollViewObj,true);
		NGUITools.SetActive(postScrollViewMask,false);
		
		NGUITools.SetActive(GFStartSpringBtnMask,false);
		NGUITools.SetActive(GFStartSpringBtn.gameObject,true);
		
		// Destroy is deferred until the end of the frame, so indexing by childCount still reaches
		// every old entry.
		for(int i = 0; i < gridPose.transform.childCount; i++)
		{
			DestroyObject(gridPose.transform.GetChild(i).gameObject);
		}
		
		
		
		
		ActivityPose temp = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ActivityPose>();
		int times = 0;
		foreach( var item in temp.poseElementList.Values)
		{
			times++;
			GameObject obj1 = Instantiate(posePrefab) as GameObject;
			obj1.transform.parent = gridPose.transform;
			obj1.transform.localPosition = new Vector3(0 ,0,-5);
			obj1.transform.localScale = Vector3.one;
			UICheckbox check= obj1.transform.FindChild("checkbox").GetComponent<UICheckbox>();
			check.radioButtonRoot = gridPose.transform;
			check.Data = item;
			
			
			UIEventListener.Get(obj1).onClick += OnclickPose;
			// The first entry is auto-selected through OnclickPose, which ignores it if it is
			// locked for this girl.
			if(times == 1)
			{
				OnclickPose(obj1);
			}
			
			UISprite poseImage = obj1.transform.FindChild("poseImage").GetComponent<UISprite>();
			poseImage.spriteName = item.poseIcon;
			GameObject lockObj = obj1.transform.FindChild("Lock").gameObject;
			GameObject unLockObj = obj1.transform.FindChild("UnLock").gameObject;
			// A pose is locked while the girl's IntimateLevel is below rankLimit. Its caption is a
			// word id offset by rankLimit.
			if(mGirlData.PropertyData.IntimateLevel < item.rankLimit )
			{
				NGUITools.SetActive(lockObj,true);
				NGUITools.SetActive(unLockObj,false);
				UILabel relationLabel = obj1.transform.FindChild("Lock").FindChild("relationtext").GetComponent<UILabel>();
				relationLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText((int)(6006+item.rankLimit-1));

			}else
			{
				NGUITools.SetActive(lockObj,false);
				NGUITools.SetActive(unLockObj,true);
				GameObject charmTextObj = obj1.transform.FindChild("UnLock").FindChild("charmText").gameObject;
				GameObject freeObj = obj1.transform.FindChild("UnLock").FindChild("Cost").FindChild("free").gameObject;
				GameObject costObj = obj1.transform.FindChild("UnLock").FindChild("Cost").FindChild("cost").gameObject;
				if(item.charmPercent <=0)
				{
					NGUITools.SetActive(charmTextObj,false);
				}else
				{
					NGUITools.SetActive(charmTextObj,true);
					UILabel charmCountLabel = obj1.transform.FindChild("UnLock").FindChild("charmText").FindChild("charmcount").GetComponent<UILabel>();
					// The percent is truncated to an integer, so 0.25 shows as "25%".
					charmCountLabel.text = ((int)(item.charmPercent*100)).ToString() + "%";
				}
				
				
				// A needIngot of zero or below marks the pose as free.
				if(item.needIngot <= 0)
				{
					
					NGUITools.SetActive(freeObj,true);
					NGUITools.SetActive(costObj,false);
				}else
				{
					NGUITools.SetActive(freeObj,false);
					NGUITools.SetActive(costObj,true);
					UILabel ticketValue = costObj.transform.FindChild("freeText").GetComponent<UILabel>();
					ticketValue.text ="x"+ item.needIngot.ToString() ;
				}
				
			}
		}
		
		gridPose.repositionNow = true;
		
	}
	
	/// <summary>
	/// A locked pose is ignored: pose_ and its cost, name and id fields change only for an unlocked pose.
	/// </summary>
	private void OnclickPose(GameObject obj)
	{
		ActivityPose.ActivityPoseElement data;
		UICheckbox temp = obj.transform.FindChild("checkbox").GetComponent<UICheckbox>();
		// Data is the pose element that GetPoseInfo attached to this entry's checkbox.
		data= temp.Data as ActivityPose.ActivityPoseElement;
	
		if(mGirlData.PropertyData.IntimateLevel < data.rankLimit )
		{
			return ;
		}
		pose_ = data;
		NGUITools.SetActive(notChoice,false);
		temp.isChecked = true;
		if(data.needIngot<=0)
		{
			NGUITools.SetActive(chartFreeObj,true);
			NGUITools.SetActive(chartCostObj,false);
		}else
		{
			NGUITools.SetActive(chartFreeObj,false);
			NGUITools.SetActive(chartCostObj,true);
			charmCost.text = data.needIngot.ToString();
		}
		ziShiCost_ = data.needIngot;
		ziShiName_ = data.resIndex;
		zishiId_ = data.poseIndex;
	}
	
	
	/// <summary>
	/// Recomputes clothCount_, clothAddCharm_ and isWearYongYi from the clothes slots. Empty slots
	/// are skipped.
	/// </summary>
	private void GetCharmInfo()
	{
		clothCount_ = 0;
		clothAddCharm_ = 0;
		
		isWearYongYi = false;
		foreach(ItemSlotData temp in mGirlData.ClothDatas.Values)
		{
			if(temp.MItemData == null)
				continue;
			// Only items with JuniorType 12 and nItemMaterial 2 count. Any one of them sets
			// isWearYongYi, and each adds its RoleIntimacyValue.
			if(temp.MItemData.BasicData.JuniorType != 12 || temp.MItemData.BasicData.nItemMaterial != 2){
				continue;
			}
			
			
			if(temp.MItemData.BasicData.JuniorType == 12 && temp.MItemData.BasicData.nItemMaterial == 2){
				isWearYongYi = true;
				
			}
			
			clothCount_ ++;
			clothAddCharm_ += temp.MItemData.BasicData.RoleIntimacyValue;
		}
	}
	
	private void OnClickImgBtnDia(GameObject Obj)
	{
		UIImageButton temp = Obj.transform.GetComponent<UIImageButton>();
		GirlData tempdata = (GirlData)temp.Data;
		if(tempdata.PropertyData.IntimateLevel < 3)
		{
		}
		
		
		NGUITools.SetActive(GirlFrame,false);
		NGUITools.SetActive(StartFrame,true);
		
		
	}

	private void OnClikButtonExit(GameObject obj)
	{
		Close();
	}
	

	#region 页面跳转

	private void OnClikSFButtonToGirl(GameObject Obj)
	{
		NGUITools.SetActive(StartFrame,false);
		NGUITools.SetActive(GirlFrame,true);
	}

	#endregion
	#endregion

	#region 秘书换装
	
	/// <summary>
	/// Opens the cloth window with GUIRadarScan shown while it loads. This window and its
	/// background stay hidden until the cloth window's CloseEvents shows them again.
	/// </summary>
	private void OnClickDisplayCHANGECLOTHES(GameObject obj)
	{
		GUIRadarScan.Show();
		
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChangeCloth>((gui) => 
		{
			
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
			
			NGUITools.SetActive(SmallGroundBG,false);
			
			GUIRadarScan.Hide();

			NGUITools.SetActive(gameObject,false);
			gui.UpdateGirlOutSide(mGirlData.WarShipID);
			
			// On close, both scene cameras are off and GUIMain is hidden before this window comes
			// back.
			gui.CloseEvents += delegate(long id) {
				Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
				Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
				
				GUIMain temp = Singleton<Globals>. Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (null != temp)
				{
					NGUITools.SetActive(temp.gameObject,false);
				}
				NGUITools.SetActive(SmallGroundBG,true);
				NGUITools.SetActive(gameObject,true);
			};
		});
		
	}



	
	#endregion
	
	#region 开始玩游戏
	
	/// <summary>
	/// Refreshes the clothing data first, because the isWearYongYi check depends on it. The checks
	/// run in order: play count, then ingots against pose plus ticket cost, then qualifying
	/// clothing.
	/// </summary>
	private void OnClickStartSpring(GameObject obj)
	{
		GetCharmInfo();
		if (isTimeCountOut)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(71001);
		}
		///元宝不足要先充值
		else if(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.GoldIngot < ziShiCost_+ticketCost_)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips((int)(5042),3.0f);
		}else if(!isWearYongYi)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips((int)(20024),3.0f);

		}
		else 
		{
			// For example, a pose cost of 5 plus a ticket cost of 2 gives 7, which asks for
			// confirmation first. A total of 0 sends the request straight away.
			int ingot = ziShiCost_+ticketCost_;
			if(ingot > 0)
			{
				Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog (delegate (GUIDialog guiPage) 
				{
					guiPage.SetTextAnchor(ETextAnchor.MiddleLeft, false);
					guiPage.SetText(	string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText((int)(20025)),ingot,mGirlData.BasicData.Name));
				}, EDialogStyle.DialogOkCancel,delegate(){
					NetSender.Instance.RequestBuyZiShiSPA(1,mGirlData.WarShipID,zishiId_, ingot);
				});
			}else{
				NetSender.Instance.RequestBuyZiShiSPA(1,mGirlData.WarShipID,zishiId_, ingot);
			}
			
		}
		
	}
	
	
	
	/// <summary>
	/// Public step that moves from the start frame to the game description frame.
	/// OnClikGFPlayGameBtn begins play from there.
	/// </summary>
	public void StartSpring()
	{
		NGUITools.SetActive(GameDescriptionFrame,true);
		NGUITools.SetActive(StartFrame,false);
	}

	/// <summary>
	/// Runs every second once play has started. When time first reaches zero, it stops spawning,
	/// clears the items, forces a Rou phase and owes one more reward round. mEndPlay keeps this
	/// from repeating.
	/// </summary>
	private void TimerTickNotify()
	{
		if(!mStartPlay){return;}
		mPlayTime --;
		ProgramPlayGame.setProgressBarValue(mPlayTime);
		
		if(mPlayTime <= 0 && !mEndPlay)
		{
			mIsCreateItem = false;
			mRou = true;
			HelpUtil.DelListInfo(ItemFatherObj.transform);
			mPlayTime = 0;
			mReward ++;
			mEndPlay = true;
			if (AddEffectCountDown != null)
			{
				Destroy (AddEffectCountDown.gameObject);
			}
		}
		
		// The mTimeSpace comparisons make the animator speed change once per tier rather than on
		// every tick. Below 10 seconds the last tier stays.
		if(mPlayTime >= 50 && mTimeSpace != 2)
		{
			mTimeSpace = 2;
			Animator animator = characterCustomizeOne.getCharacterAnimator();
			animator.speed = AnimatorSpeed[0];
		}else if(mPlayTime >= 20 && mPlayTime < 50 && mTimeSpace != 1)
		{
			mTimeSpace = 1;
			Animator animator = characterCustomizeOne.getCharacterAnimator();
			animator.speed = AnimatorSpeed[1];
		}else if(mPlayTime >= 10 && mPlayTime <20 && mTimeSpace != 0.5f)
		{
			mTimeSpace = 0.5f;
			Animator animator = characterCustomizeOne.getCharacterAnimator();
			animator.speed = AnimatorSpeed[2];
		}
		
		
		// Starts the looping countdown exactly at 10 seconds left. It is destroyed when time runs
		// out.
		if(mPlayTime == 10)
		{
			AddEffectCountDown = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundCountdown", true, true);
		}
		
		
		
		
		
		
		// During Rou, each tick drains one energy. A full bar of 10 therefore ends the phase after
		// 10 ticks unless the drag completes first.
		if(mRou)
		{
			NGUITools.SetActive(NoteSprite.gameObject,true);
			iTween.ShakePosition(NoteSprite.gameObject, new Vector3(5.0f, 5.0f, 0f), 60.0f, delegate {
				//背景动画完成
			});
			
			AddEnergy (-1);
		}
	}

	#endregion
	
	#region Mono函数部分
	
	/// <summary>
	/// Handles per-frame spawning, animator state control and the Rou drag fill. Nothing happens
	/// before play starts.
	/// </summary>
	private void Update()
	{
		if(!mStartPlay){return;}
		
		if(mIsCreateItem)
		{
			
			// mLimitTime is checked before it grows, so each spawn comes once more than mTimeSpace
			// seconds have gathered.
			if(mLimitTime > mTimeSpace)
			{
				CreatItem();
				mLimitTime = 0;
			}
			mLimitTime += Time.deltaTime;
			
		}
		
		Animator temAnim = characterCustomizeOne.getCharacterAnimator();
		if(null == temAnim)
		{
			return;
		}

		AnimatorStateInfo temAnimInfo = temAnim.GetCurrentAnimatorStateInfo(0);
		//SHI FOU zai rou
		if(mRou)
		{
			// SmallGameInt 3 holds the Rou animation while RouSprite's fill is at least 0.02, and
			// drops to 0 once the fill decays below that.
			if (temAnim.GetInteger("SmallGameInt") != 3 && RouSprite.fillAmount >= 0.02f)
			{
				temAnim.SetInteger("SmallGameInt", 3);
			}
			else if (RouSprite.fillAmount < 0.02f)
			{
				temAnim.SetInteger("SmallGameInt", 0);
			}
		}
		/// 身体朝上
		else if (mPosture == Posture.FACEUP)
		{
			//如果在开心，难过，惊喜
			string HappyPath = "Base Layer." + ziShiName_ + "_Happy";
			string SadPath = "Base Layer." + ziShiName_ + "_Sad";
			string ExcitingPath = "Base Layer." + ziShiName_ + "_Exciting";
			// Clearing SmallGameInt after entering Happy or Sad makes those reactions play once.
			// Exciting is cleared only while the int is non-zero.
			if (temAnimInfo.nameHash == Animator.StringToHash(HappyPath) ||
			     temAnimInfo.nameHash == Animator.StringToHash(SadPath) ||
			     (temAnimInfo.nameHash == Animator.StringToHash(ExcitingPath) &&
			    temAnim.GetInteger("SmallGameInt") != 0))
			{
				temAnim.SetInteger("SmallGameInt", 0);
			}
		}
		///按下事件
		if(Input.GetMouseButton(0) && mRou)
		{
			// For example, Mouse X 3 and Mouse Y 0 at a deltaTime of 0.02 gives Diff 0.3. Divided
			// by difficulty 0.5 that is a target of 0.6, which the fill approaches at rate
			// deltaTime × 0.8.
			float ratio = Input.GetAxis ("Mouse X") * Time.deltaTime * 5;
			float ratio2 = Input.GetAxis ("Mouse Y") * Time.deltaTime * 5;
			float Diff = Mathf.Sqrt((ratio)*(ratio) + (ratio2)*(ratio2));
			float value = Diff / difficulty > 1 ? 1 : (Diff / difficulty);
			RouSprite.fillAmount = Mathf.Lerp(RouSprite.fillAmount, value, Time.deltaTime * 0.8f);
			
			// A fill of 0.88 or more counts as complete. The reward is paid and all energy is
			// drained, which sends AddEnergy into its empty-energy branch.
			if(Mathf.Abs(RouSprite.fillAmount - 1) < 0.12f)
			{
				RouReward();
				AddEnergy(-mMaxEnergy);
			}
		}else
		{
			// With the button released, or outside Rou, the fill eases back toward zero.
			RouSprite.fillAmount = Mathf.Lerp(RouSprite.fillAmount, 0, Time.deltaTime * 0.8f);
		}
		
		//显示或者隐藏揉所在窗体
		if(mRou)
		{
			// RouObj is toggled only when its state differs from mRou.
			if(!NGUITools.GetActive(RouObj))
			{
				NGUITools.SetActive(RouObj,true);
			}
		}else
		{
			if(NGUITools.GetActive(RouObj))
			{
				NGUITools.SetActive(RouObj,false);
			}
		}
	}

	#region 揉特效
	
	/// <summary>
	/// Pays one completed Rou. Intimacy points are (IntimateLevel − 2) × 20 with a floor of zero,
	/// so level 5 gives 60.
	/// </summary>
	void RouReward()
	{
		
		int temp = (mGirlData.PropertyData.IntimateLevel - 2) * 20;
		if(temp <0)
		{
			temp = 0;
		}
		mIntimatPoint += temp;
		IntimatPointLabel.text = mIntimatPoint.ToString();
		
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundKnead");
		
		
		GameObject itemObj1 = Instantiate(Effect_TeXiao) as GameObject;
		itemObj1.transform.parent = GameFrame.transform;
		itemObj1.transform.localPosition = new Vector3(-870f,460f,-6f);
		itemObj1.transform.localScale = Vector3.one;
		
		NGUITools.SetActive(NoteSprite.gameObject,false);
		
		GameObject itemObj = Instantiate(AddCharmObject) as GameObject;
		itemObj.transform.parent = GameFrame.transform;
		itemObj.transform.localPosition = new Vector3(-870f,460f,-6f);
		itemObj.transform.localScale = Vector3.one;
		UILabel tempLabel = itemObj.transform.FindChild("Label").GetComponent<UILabel>();

		int charmValue = 0;

		if(clothCount_ != 0)
			charmValue = (int)(clothAddCharm_ / clothCount_ * mGirlData.PropertyData.IntimateLevel *(7.5f/30f) /7.0f +0.5f);
		if(charmValue<0)
		{
			charmValue = 0;
		}
		tempLabel.text = charmValue.ToString();
		// mCharm is updated at once, but the label catches up only when the fly-in tween ends.
		mCharm += charmValue;

		TweenPosition.Begin(itemObj, 1f, CharmDestinationObj.transform.localPosition).onFinished =delegate(UITweener tween) {

			CharmLabel.text = mCharm.ToString();
			Destroy(itemObj);
			Destroy(itemObj1);
		};
	}
	#endregion
	/// <summary>
	/// Adds energy and then picks the phase. At the cap it enters Rou and clears all items. At zero
	/// or below it resumes spawning if time is left, or else uses a pending reward round, or else
	/// ends the game.
	/// </summary>
	private void AddEnergy(float energy)
	{
		mEnergy += energy;
		
		if(mEnergy >= mMaxEnergy)
		{
			mEnergy = mMaxEnergy;
			mIsCreateItem = false;
			mRou = true;
			HelpUtil.DelListInfo(ItemFatherObj.transform);
		}else if(mEnergy <=0)
		{
			if(mPlayTime > 0)
			{
				mIsCreateItem = true;
				mRou = false;
				mEnergy = 0;
			}else{
				if(mReward > 0)
				{
					mIsCreateItem = false;
					mRou = true;
					mEnergy = mMaxEnergy;
					mReward --;
					// A pending reward round starts a fresh Rou with full energy and an empty
					// fill.
					RouSprite.fillAmount = 0;
				}else
				{
					mIsCreateItem = false;
					mRou = false;
					mEnergy = 0;
					
					// The result note is filled in only on the first time it is shown.
					if(!NGUITools.GetActive(NoteFrame))
					{
						NGUITools.SetActive(NoteFrame,true);
						RewardLabel.text = mIntimatPoint.ToString();
						Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
						charmRewardLabel.text = mCharm.ToString();
						if(pose_.charmPercent>0)
						{
							NGUITools.SetActive(noCharmDescObj,false);
							NGUITools.SetActive(charmDescObj,true);
							
							charmAddPecentLabel.text = ((int)(pose_.charmPercent*100)).ToString()+"%";
							// Bonus charm is truncated. For example, charmPercent 0.25 with mCharm
							// 40 shows "25%" and "(+10)", which matches what OnClikExitNoteBtn
							// sends.
							charmAddRewardLabel.text = "(+"+ ((int)(pose_.charmPercent*mCharm)).ToString()+")";
						}else{
							NGUITools.SetActive(noCharmDescObj,true);
							NGUITools.SetActive(charmDescObj,false);
							
							charmAddRewardLabel.text = "(+"+ 0+")";
						}
					}
				}
			}
		}
		EnergySprite.fillAmount = mEnergy/mMaxEnergy;
	}
	
	/// <summary>
	/// 道具结束
	/// </summary>
	/// <param name='Obj'>
	/// Object.
	/// </param>
	/// <param name='isautoJump'>
	/// Is auto jump.
	/// </param>
	void OnTweenGroupFinishedEvent(GameObject Obj,bool isautoJump)
	{
		TweenGroup temp = Obj.GetComponent<TweenGroup>();
		// Unsubscribing before destroying leaves no handler on the group.
		temp.TweenFinishedEvents -= OnTweenGroupFinishedEvent;
		DestroyObject(Obj);
	}

	/// <summary>
	/// Wraps Destroy, which removes the object at the end of the current frame.
	/// </summary>
	void DestroyObject(GameObject obj)
	{
		Destroy(obj);
	}
	
	#region 游戏模块
	
	public void CreatItem()
	{
		// Range(0,100) returns 0 to 99. Values above 50, 49 in 100, give a tap item, and the other
		// 51 in 100 give a slide item.
		int RandomNum = Random.Range(0,100);
		if(RandomNum >50)
		{
			RandomNum =1;
		}else{
			RandomNum =2;
		}
		switch(RandomNum)
		{
		case 1:
			
			Vector3 createPos;
			bool tempBoo = false;
			// Positions are drawn at random until one keeps its spacing. A new tap item stays 140
			// units from other taps and 250 from slides. A new slide item stays 250 from taps and
			// 360 from slides. The thresholds are those distances squared.
			while (true)
			{
				createPos = new Vector3(Random.Range(-400f, 400f), Random.Range(-400f, 200f), -2);
				tempBoo = false;
				foreach (Transform i in ItemFatherObj.transform)
				{
					if (i.gameObject.name.CompareTo("MyTouch2") == 0)
					{
						if ((createPos - i.localPosition).sqrMagnitude < 62500)
						{
							tempBoo = true;
							break;
						}
					}
					else if (i.gameObject.name.CompareTo("MyTouch1") == 0)
					{
						if ((createPos - i.localPosition).sqrMagnitude < 19600)
						{
							tempBoo = true;
							break;
						}
					}
				}
				if (!tempBoo)
				{
					break;
				}
			}
			
			GameObject itemObj = Instantiate(SmallGameItemObj) as GameObject;
			itemObj.transform.parent = ItemFatherObj.transform;
			// The names MyTouch1 and MyTouch2 are what the spacing checks use to tell item kinds
			// apart.
			itemObj.name = "MyTouch1";
			itemObj.transform.localScale = Vector3.one;
			itemObj.transform.localPosition = createPos;
			TweenScale tme = itemObj.transform.FindChild("ClickSprite").GetComponent<TweenScale>();
			tme.duration = 1;
			// If the item is not tapped, its one-second scale tween ends with ItemFinished
			// destroying it.
			tme.onFinished +=ItemFinished;
			UIButton temp = itemObj.transform.FindChild("ButtonClick").GetComponent<UIButton>();
			
			// Again 49 in 100 items are RED and get the red sprite and extra highlight. The rest
			// are BLUE.
			if(Random.Range(0,100) > 50)
			{
				UISprite tempSprite = itemObj.transform.FindChild("Sprite").GetComponent<UISprite>();
				UISprite sp2 = itemObj.transform.FindChild("ClickSprite2").GetComponent<UISprite>();
				
				tempSprite.spriteName = "ButtonHongquan";
				NGUITools.SetActive(sp2.gameObject,true);
				temp.Data = StarColor.RED;
			}else{
				temp.Data = StarColor.BLUE;
			}
			
			UIEventListener.Get(temp.gameObject).onClick += OnClickButtonClick;
			break;
		case 2:
			Vector3 createPos1;
			bool tempBoo1 = false;
			while (true)
			{
				createPos1 = new Vector3(Random.Range(-400f, 400f), Random.Range(-400f, 200f), -2);
				tempBoo1 = false;
				foreach (Transform i in ItemFatherObj.transform) 
				{
					if (i.gameObject.name.CompareTo("MyTouch2") == 0) 
					{
						if ((createPos1 - i.localPosition).sqrMagnitude < 129600) 
						{
							tempBoo1 = true;
							break;
						}
					} 
					else if (i.gameObject.name.CompareTo("MyTouch1") == 0) 
					{
						if ((createPos1 - i.localPosition).sqrMagnitude < 62500) 
						{
							tempBoo1 = true;
							break;
						}
					}
				}
				if (!tempBoo1) 
				{
					break;
				}
			}
			
			GameObject itemObj1 = Instantiate(SmallGameSlideItem) as GameObject;
			itemObj1.transform.parent = ItemFatherObj.transform;
			itemObj1.name = "MyTouch2";
			
			
			UISprite endSprite = itemObj1.transform.FindChild("End").FindChild("ButtonClick").FindChild("Sprite").GetComponent<UISprite>();
			UISprite startSprite = itemObj1.transform.FindChild("Start").FindChild("ButtonClick").FindChild("Sprite").GetComponent<UISprite>();
			UILabel end1 = itemObj1.transform.FindChild("Label").GetComponent<UILabel>();
			
			Vector3 temp3 = endSprite.transform.eulerAngles;
			Vector3 temp4 = end1.transform.eulerAngles;
			Vector3 temp6 = startSprite.transform.eulerAngles;
			
			itemObj1.transform.localScale = Vector3.one;
			itemObj1.transform.localPosition = createPos1;
			// Random z-rotation from 0 to 179. The sprites' and label's world angles are saved
			// first and restored afterwards, so they keep their original orientation.
			itemObj1.transform.localEulerAngles = new Vector3(itemObj1.transform.localEulerAngles.x, itemObj1.transform.localEulerAngles.y, Random.Range(0, 180));
			//调整

			endSprite.transform.eulerAngles = temp3;
			end1.transform.eulerAngles = temp4;
			startSprite.transform.eulerAngles = temp6;
			
			
			SmallGameSlid temp2 = itemObj1.transform.GetComponent<SmallGameSlid>();
			temp2.TimeFinshedEvent += SlidFailed;
			temp2.Succeed += SlidSucceed;
			temp2.SlidStart += SlidStart;
			temp2.OperateSlidFail += OperateSlidFail;
			break;
		}
		
	}
	
	void SlidStart(GameObject obj,bool pressed)
	{
		
		mIsSlid = pressed;
		
	}
	
	/// <summary>
	/// Sets SmallGameInt 2, the same reaction as a blue tap.
	/// </summary>
	void OperateSlidFail()
	{
		Animator temAnim = characterCustomizeOne.getCharacterAnimator();
		if(null == temAnim)
		{
			return;
		}
		
		temAnim.SetInteger("SmallGameInt",2);
		//滑动失败
	}
	
	void HandleSmallGameSlidSlidStart(GameObject obj, bool pressed)
	{
	}
	
	void SlidFailed(Vector3 pos)
	{	
		Animator temAnim = characterCustomizeOne.getCharacterAnimator();
		if(null == temAnim)
		{
			return;
		}
	}
	
	/// <summary>
	/// For a finished slide, each effect is placed at the item's position. Points are
	/// (IntimateLevel − 2) × 2, so level 5 adds 6 when the tween ends. Points, energy and sound all
	/// follow the animator check.
	/// </summary>
	void SlidSucceed(Vector3 pos)
	{
		
		GameObject itemObj1 = Instantiate(Effect_TeXiao) as GameObject;
		itemObj1.transform.parent = GameFrame.transform;
		itemObj1.transform.localPosition = new Vector3(pos.x,pos.y,-6f);
		itemObj1.transform.localScale = Vector3.one;
		
		
		GameObject itemObj = Instantiate(RewardObject) as GameObject;
		itemObj.transform.parent = GameFrame.transform;
		itemObj.transform.localPosition = pos;
		itemObj.transform.localScale = Vector3.one;
		UILabel temp = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
		int temp1 = (mGirlData.PropertyData.IntimateLevel - 2) * 2;
		temp.text = temp1.ToString();
		Animator temAnim = characterCustomizeOne.getCharacterAnimator();
		
		if(null == temAnim)
		{
			return;
		}
		
		temAnim.SetInteger("SmallGameInt",1);
		TweenPosition.Begin(itemObj, 1f, DestinationObj.transform.localPosition).onFinished =delegate(UITweener tween) {
			mIntimatPoint += temp1;
			IntimatPointLabel.text = mIntimatPoint.ToString();
			Destroy(itemObj);
			Destroy(itemObj1);
		};
		// Each successful slide adds 2 energy, so five of them fill a 10-energy bar.
		AddEnergy(2);
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDrag");
	}
	
	/// <summary>
	/// The tween sits on the ClickSprite child, so its parent is the whole tap item.
	/// </summary>
	void ItemFinished(UITweener tween)
	{
		Destroy(tween.transform.parent.gameObject);
	}
	
	/// <summary>
	/// 点击事件
	/// </summary>
	/// <param name='Obj'>
	/// Object.
	/// </param>
	void OnClickButtonClick(GameObject Obj)
	{
		if(null != Obj)
		{
			UIButton temp = Obj.GetComponent<UIButton>();
			StarColor tempColor = (StarColor)temp.Data;
			if (tempColor ==  StarColor.RED)
			{
				AddEnergy(1);
				Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundRedButton");
				GameObject itemObj1 = Instantiate(Effect_TeXiao) as GameObject;
				itemObj1.transform.parent = GameFrame.transform;
				itemObj1.transform.localPosition = Obj.transform.parent.localPosition;
				itemObj1.transform.localScale = Vector3.one;
				
				
				GameObject itemObj = Instantiate(RewardObject) as GameObject;
				itemObj.transform.parent = GameFrame.transform;
				itemObj.transform.localPosition = Obj.transform.parent.localPosition;
				itemObj.transform.localScale = Vector3.one;
				UILabel temp2 = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
				int temp1 = (mGirlData.PropertyData.IntimateLevel - 2) * 1;
				temp2.text = temp1.ToString();
				
				Animator temAnim = characterCustomizeOne.getCharacterAnimator();
				
				if(null == temAnim)
				{
					return;
				}
				
				temAnim.SetInteger("SmallGameInt",1);
				//新增数量
				TweenPosition.Begin(itemObj, 1f, DestinationObj.transform.localPosition).onFinished =delegate(UITweener tween) {
					
					mIntimatPoint += temp1;
					IntimatPointLabel.text = mIntimatPoint.ToString();
					Destroy(itemObj);
					Destroy(itemObj1);
				};
				
			}
			else
			{
				AddEnergy(-1);
				Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundBlueButton");
				GameObject itemObj1 = Instantiate(Effect_TeXiao) as GameObject;
				itemObj1.transform.parent = GameFrame.transform;
				itemObj1.transform.localPosition = Obj.transform.parent.localPosition;
				itemObj1.transform.localScale = Vector3.one;
				
				
				GameObject itemObj = Instantiate(ReduceRewardObject) as GameObject;
				itemObj.transform.parent = GameFrame.transform;
				itemObj.transform.localPosition = Obj.transform.parent.localPosition;
				itemObj.transform.localScale = Vector3.one;
				UILabel temp2 = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
				int temp1 = (mGirlData.PropertyData.IntimateLevel - 2) * 1;
				temp2.text = temp1.ToString();
				
				Animator temAnim = characterCustomizeOne.getCharacterAnimator();
				
				if(null == temAnim)
				{
					return;
				}
				
				temAnim.SetInteger("SmallGameInt",2);
				TweenPosition.Begin(itemObj, 1f, DestinationObj.transform.localPosition).onFinished =delegate(UITweener tween) {
					mIntimatPoint -= temp1;
					if(mIntimatPoint < 0)
					{
						mIntimatPoint = 0;
					}
					IntimatPointLabel.text = mIntimatPoint.ToString();
					
					Destroy(itemObj);
					Destroy(itemObj1);
					
				};
				
			}
			// Removes the tapped item right away, so it cannot be hit twice.
			Destroy(Obj.transform.parent.gameObject);
		}
	}
	
	#endregion
	
	#endregion
}
