/*
 * Runs a staged posing round. It loads a background scene, poses one or two characters with
 * animations, a camera animation and music, and polls the lead animator every 0.1 s to take photos
 * at configured times and to detect the end. Four judges then reveal server-given scores one at a
 * time with a rolling counter, followed by a pass or fail panel. InitializeGUI must parse the
 * theme config before ActorModelReady starts play. CameraDetection and PhotographEnd take turns
 * pausing and resuming through GameState, then CommentProcess, RatingInformation and AddScore run
 * the judging. OnDestroy restores the task camera and destroys what the round created.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using System.Collections;

public class GUIActorModelDare : GUIWindowForm {

	#region Camera constant
	/// <summary>
	/// Task camera pose captured in ActorModelReady before any camera animation moves it, and
	/// written back in OnDestroy.
	/// </summary>
	private Vector3 TaskCameraPosition;
	private Vector3 TaskCameraRotation;
	private float TaskCameraFieldOfView;
	#endregion
	
	#region CheckPoint constant
	/// <summary>
	/// Target score for the round, copied from checkpointsInfo.needScore; JuryComment splits it
	/// into four per-judge shares.
	/// </summary>
	private int MuBiaoFenShu;
	/// <summary>
	/// Amount added to the rolling score on each AddScore tick, recomputed for every judge.
	/// </summary>
	private int AddRate;
	/// <summary>
	/// Running sum of the scores of all judges revealed so far; the rolling counter stops when it
	/// reaches this.
	/// </summary>
	private int TotalNum;
	private bool TotalBool;
	/// <summary>
	/// Score currently shown by the rolling counter; it is never reset between judges, so it climbs
	/// across all four.
	/// </summary>
	private int nScoreNum;
	/// <summary>
	/// Index of the judge being revealed: -1 before the first, then 0 to 3 into Score and
	/// randomNum.
	/// </summary>
	private int mCurCanJudgeIndex;
	#endregion
	
	private bool ScoreBoll;
	private bool RatingEnd;
	private bool isSuc;
	
	public CharacterCustomizeOne gCharacterCustomizeOne;
	public CharacterCustomizeOne gCharacterCustomizeTwo;
	
	public InfoProgressBar programBar;

	public GameObject PhotosTexObj;
	public UITexture TexUp;
	public UITexture TexDown;
	public UITexture PhotoTexture;

	private AudioSource CurrentMusic;
	
	private Texture2D tex2D;

	private Animator animatorOne;
	private Animator animatorTwo;
	private Animation TaskCharacterOneAnimition;
	private Animation TaskCharacterTwoAnimition;
	private Animation TaskCameraAnimation;
	
	private string TaskCharacterOneAnimitionName = string.Empty;
	private string TaskCharacterTwoAnimitionName = string.Empty;
	private string TaskCameraAnimationName = string.Empty;
	
	private GameObject SceneBackGround;

	/// <summary>
	/// Photo trigger times keyed by elapsed milliseconds across the action sequence; the value
	/// turns true once that photo has been taken, so each time fires once.
	/// </summary>
	private Dictionary<int,bool> photoTimeList = new Dictionary<int, bool>();

	/// <summary>
	/// Action sequence keyed by order index 0, 1, 2…; each value is one Act_Len entry split on ':',
	/// with [0] the animator state name and [1] its length in milliseconds.
	/// </summary>
	private Dictionary<int,string[]> PosActLenList = new Dictionary<int, string[]>(); 
	
	public GameObject ScoreProgress;
	public UILabel CurrentScoreLabel;
	public UILabel TargetScoreLabel;
	public GameObject Judges;

	private int CurrentAddScore;

	private AudioSource AddScoreEffect;
	private AudioSource AddApplause;
	
	/// <summary>
	/// Four distinct numbers from 1 to 4 in random order, choosing which head texture each judge
	/// shows.
	/// </summary>
	private List<int> randomNum = new List<int>();

	/// <summary>
	/// Per-judge scores from the server response, read in judge order.
	/// </summary>
	private int[] Score = new int[4];
	
	public GameObject NoPass;
	public GameObject Pass;

	public GameObject AdImage;
	public UITexture AdImageTexture;
	public UIImageButton AdImageBackBtn;
	public UIImageButton AdImageSaveBtn;
	public UIImageButton AdImageShareBtn;

	private GUIActorModelReady.CheckPointsInfo checkpointsInfo;

	private ModelRoundThemeActionConfig.ModelRoundThemeActionObject modelRoundThemeAction;

	public UIImageButton ButtonExit;
	
	public UIButton SkipBtn;

	private Camera UICamera;

	/// <summary>
	/// Every photo captured during play; OnClickCheckBtn shows one of them at random.
	/// </summary>
	private List<Texture2D> SavePhoto = new List<Texture2D>();

	/// <summary>
	/// Rewards from a successful response; AddScore shows one panel entry per matching reward type.
	/// </summary>
	private List<Complete> CompleteList = new List<Complete>();

	public enum JudgesState{
			NotRated = 0,//没评分状态
			ReadiNess = 1,//准备评分状态
			ReviewStatus = 2,//点评中状态
			RatedStatus = 3,//点评完成状态
			EndStatus = 4,//评分结束状态
	}
	
	private class JudgesStruct{
		public int WhichJudges;//哪个评审
		public int WhichState;//处于什么状态
		public GameObject WhichJudgeGameObj;//哪个评委Obj
	}

	/// <summary>
	/// Reward entry copied from the server response; rewardType is compared with
	/// ModelRoundRewardEnum values.
	/// </summary>
	public class Complete{
		public int rewardType;
		public int rewardNum;
	}

	private enum SaveAndShareEnum{
		SAVE = 0,
		SHARE = 1,
	}
	
	public enum ModelRoundRewardEnum{
		MONEY = 1,
		EXP = 2,
		DIAMOND = 3,
	}

	/// <summary>
	/// Compared with checkpointsInfo.roundType through a sbyte cast to choose the background scene,
	/// whether a second character appears, and which result labels show. Any other value takes none
	/// of these branches.
	/// </summary>
	private enum RoundType{
		YINGSHIYANYUAN = 4,
		GUANGGAOMOTE = 3,
	}

	/// <summary>
	/// Does nothing, not even base setup or button wiring, when the GUI manager is missing.
	/// Otherwise it stops the hall music, switches the scene display mode, hooks up the exit,
	/// ad-image and skip buttons and hides the radar scan overlay.
	/// </summary>
	protected override void Awake(){
		if(null == Singleton<Globals>.Instance.MGUIManager){
			return ;
		}
		
		base.Awake();
		
		//停止大厅主界面的背景音乐
		if(SoundManager.CurrentPlayingMusicAudio != null){
			// Destroying the music object and clearing the shared reference keeps the hall track
			// from resuming under this round's own music.
			Destroy(SoundManager.CurrentPlayingMusicAudio.gameObject);
			SoundManager.CurrentPlayingMusicAudio = null;	
		}
		
		//设置场景类型为显示ui界面
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
	
		//系统通知显示在中上方
		SystemNotifyText.SetNotifyPosition(2);
		
		UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickButtonExit;

		UIEventListener.Get (AdImageBackBtn.gameObject).onClick += delegate(GameObject go) {
			NGUITools.SetActive(AdImage,false);
		};

		UIEventListener.Get (AdImageSaveBtn.gameObject).onClick += OnClickSaveBtn;

		UIEventListener.Get (AdImageShareBtn.gameObject).onClick += OnClickShareBtn;

		UIEventListener.Get (SkipBtn.gameObject).onClick += OnClickSkipBtn;

		GUIRadarScan.Hide();
	}

	/// <summary>
	/// The skip button stays hidden during play; CommentProcess shows it once judging begins.
	/// </summary>
	protected virtual void Start() {
		base.Start ();
		//屏蔽跳过图标
		NGUITools.SetActive (SkipBtn.gameObject, false);
	}
	
	
	
	/// <summary>
	/// Runs however the window closes. It destroys the additively loaded background, the characters
	/// and any sound objects this window made, then puts the task camera back to the pose saved in
	/// ActorModelReady, because the camera animation moves it.
	/// </summary>
	protected override void OnDestroy(){		
		base.OnDestroy();
		
		if(null != SceneBackGround){
			Destroy(SceneBackGround.gameObject);
		}

		if(null != gCharacterCustomizeTwo){
			Destroy(gCharacterCustomizeTwo.gameObject);
		}

		// Unlike the second character, the first is destroyed without a null check, so this
		// assumes it is always assigned.
		Destroy(this.gCharacterCustomizeOne.gameObject);
		
		if(AddScoreEffect != null){
			Destroy(AddScoreEffect.gameObject);
			AddScoreEffect = null;
		}
		
		if(AddApplause != null){
			Destroy(AddApplause.gameObject);
			AddApplause = null;
		}

		if(CurrentMusic != null){
			Destroy(CurrentMusic.gameObject);
			CurrentMusic = null;	
		}
		
		//这里进行摄像机移动恢复，不管退出的是正常或者奇怪的方式.
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = TaskCameraPosition;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = TaskCameraRotation;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = TaskCameraFieldOfView;

		// Unloading and collecting after these destroys frees the animation clips, photos and
		// scene assets the round loaded.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}

	/// <summary>
	/// Reads the round's checkpoint info, starts loading the matching background scene and parses
	/// the theme's photo times and action list. If the theme id is not found it returns early and
	/// both lists stay empty.
	/// </summary>
	public override void InitializeGUI()
	{		
		this.GUILevel = 15;
		
		//设定不可碰撞建筑物
		if(null != Singleton<Globals>.Instance.MTeachManager){
			// Building colliders are turned off here and turned back on in OnClickButtonExit.
			Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
		}

		checkpointsInfo = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;

		if(checkpointsInfo.roundType == (sbyte)RoundType.GUANGGAOMOTE){
			StartCoroutine(DoLoadBackroundScene("SceneYanboshi"));
		}else if(checkpointsInfo.roundType == (sbyte)RoundType.YINGSHIYANYUAN){
			StartCoroutine(DoLoadBackroundScene("SceneYanboshi3"));
		}

		this.UICamera = GameObject.Find("UICamera").GetComponent<Camera>();

		ModelRoundThemeActionConfig modelRoundThemeActionConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeActionConfig>();

		bool bTitle = modelRoundThemeActionConfig.GetModelRoundThemeObject(checkpointsInfo.themeId,out modelRoundThemeAction);

		if(false == bTitle){
			return;
		}

		//填充拍照列表
		photoTimeList.Clear();

		// Photograph_Node is a comma-separated list of millisecond times. A part that fails to
		// parse becomes -1, which is at or below any elapsed time, so that photo fires on the
		// first matching poll. Dictionary.Add throws on a repeated time, including two unparseable
		// parts.
		string[] photographNode = modelRoundThemeAction.Photograph_Node.Split(new char[] {','});

		for(int i = 0 ; i < photographNode.Length ; i++){
			photoTimeList.Add(StrParser.ParseDecInt(photographNode[i],-1),false);
		}
		//填充动作时间

		PosActLenList.Clear();

		// Act_Len is a comma-separated list of "state:length" pairs kept in order. For example
		// "Walk:3000,Turn:2000" gives 0 → [Walk, 3000] and 1 → [Turn, 2000].
		string[] ActLen = modelRoundThemeAction.Act_Len.Split(new char[]{','});

		for(int i = 0 ; i < ActLen.Length ; i++){
			string[] param = ActLen[i].Split(new char[]{':'});
			PosActLenList.Add(i,param);
		}
	}

	/// <summary>
	/// Adds the named scene on top of the current one, yields once per frame until loading is done,
	/// then keeps its root object, found by the same name, so OnDestroy can remove it.
	/// </summary>
	private IEnumerator DoLoadBackroundScene(string levelName){
		AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
		
		while(!ao.isDone){
			yield return null;
		}
		
		SceneBackGround = GameObject.Find(levelName);
	}

	/// <summary>
	/// Called with the server's challenge result after InitializeGUI. It stores the scores, outcome
	/// and rewards, switches rendering to the task camera, builds and poses the characters, starts
	/// animation and music, and begins polling CameraDetection.
	/// </summary>
	public void ActorModelReady (GS2C_Model_Round_Challenge_Res res)
	{
		MuBiaoFenShu = checkpointsInfo.needScore;

		TargetScoreLabel.text = MuBiaoFenShu.ToString();

		// Scores are copied by position into the four-slot array; judge i shows Score[i].
		for (int i = 0; i < res.score.Count; i++) {
			Score[i] = res.score[i];
		}

		Singleton<Globals>.Instance.MPageantManager.canChallengeNum = res.canChallengeNum;

		isSuc = res.isSuc;

		// Rewards are only kept on success, so the fail path never sees any.
		if(isSuc){
			foreach (GS2C_Model_Round_Challenge_Res.ModelRoundReward item in res.rewards) {
				Complete complete = new Complete();
				complete.rewardType = item.rewardType;
				complete.rewardNum = item.rewardNum;

				CompleteList.Add(complete);
			}
		}

		// Turning on the task camera with no target texture makes it render straight to the screen
		// while the main camera is off.
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;

		// Saved here, before the camera animation plays, so OnDestroy can undo whatever the
		// animation does.
		TaskCameraPosition = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition;
		TaskCameraRotation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles;
		TaskCameraFieldOfView = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView;

		GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
		gCharacterCustomizeOne.generageCharacterFormGirlData(girlData);
		gCharacterCustomizeOne.transform.localPosition = StrParser.ParseVec3(modelRoundThemeAction.Pos1_Position);
		gCharacterCustomizeOne.transform.localEulerAngles = StrParser.ParseVec3(modelRoundThemeAction.Pos1_Rotation);

		// An optional legacy Animation clip is added beside the Animator. It is played but held at
		// speed 0, so it stays on its first frame until GameState(true) runs after a photo.
		if(modelRoundThemeAction.Pos1_Animition != string.Empty){
			TaskCharacterOneAnimitionName = modelRoundThemeAction.Pos1_Animition;
			TaskCharacterOneAnimition = gCharacterCustomizeOne.gameObject.AddComponent<Animation>();

			UnityEngine.Object MeshAnimationResource = Resources.Load("Character/Animation/" + TaskCharacterOneAnimitionName,typeof(UnityEngine.Object));

			AnimationClip anim = (Instantiate (MeshAnimationResource, Vector3.one, Quaternion.identity) as AnimationClip);

			TaskCharacterOneAnimition.AddClip(anim,TaskCharacterOneAnimitionName);

			TaskCharacterOneAnimition.playAutomatically = false;
			TaskCharacterOneAnimition.Play(TaskCharacterOneAnimitionName);
			TaskCharacterOneAnimition[TaskCharacterOneAnimitionName].speed = 0;
		}

		// The Animator driven by Pos1_Action is the one CameraDetection reads to time photos and
		// detect the end, so the state names in Act_Len must match its Base Layer states.
		gCharacterCustomizeOne.changeCharacterAnimationController(modelRoundThemeAction.Pos1_Action);
	
		animatorOne = gCharacterCustomizeOne.getCharacterAnimator();
		animatorOne.speed = 1;

		// A second, friend's character takes part only in round type 4, with the same pose and
		// animation setup as the first.
		if(checkpointsInfo.roundType == (sbyte)RoundType.YINGSHIYANYUAN){
			NGUITools.SetActive(gCharacterCustomizeTwo.gameObject,true);

			gCharacterCustomizeTwo.generageCharacterFormServerLogicID(checkpointsInfo.friendgirlId,checkpointsInfo.friendgirlCloth,false);
			gCharacterCustomizeTwo.transform.localPosition = StrParser.ParseVec3(modelRoundThemeAction.Pos2_Position);
			gCharacterCustomizeTwo.transform.localEulerAngles = StrParser.ParseVec3(modelRoundThemeAction.Pos2_Rotation);
			
			if(modelRoundThemeAction.Pos2_Animition != string.Empty){
				TaskCharacterTwoAnimitionName = modelRoundThemeAction.Pos2_Animition;
				TaskCharacterTwoAnimition = gCharacterCustomizeTwo.gameObject.AddComponent<Animation>();
				
				UnityEngine.Object MeshAnimationResource = Resources.Load("Character/Animation/" + TaskCharacterTwoAnimitionName,typeof(UnityEngine.Object));

				AnimationClip anim = (Instantiate (MeshAnimationResource, Vector3.one, Quaternion.identity) as AnimationClip);

				TaskCharacterTwoAnimition.AddClip(anim,TaskCharacterTwoAnimitionName);

				TaskCharacterTwoAnimition.playAutomatically = false;
				TaskCharacterTwoAnimition.Play(TaskCharacterTwoAnimitionName);
				TaskCharacterTwoAnimition[TaskCharacterTwoAnimitionName].speed = 0;
			}

			gCharacterCustomizeTwo.changeCharacterAnimationController(modelRoundThemeAction.Pos2_Action);
			
			animatorTwo = gCharacterCustomizeTwo.getCharacterAnimator();
			animatorTwo.speed = 1;
		}

		// The camera clip is added to the Animation component the task camera already has and
		// plays at full speed from the start.
		if(modelRoundThemeAction.CameraAnimition != string.Empty){
			TaskCameraAnimationName = modelRoundThemeAction.CameraAnimition;

			TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.gameObject.GetComponent<Animation>();

			UnityEngine.Object MeshAnimationResource = Resources.Load("CameraAnimation/" + TaskCameraAnimationName,typeof(UnityEngine.Object));

			AnimationClip anim = (Instantiate (MeshAnimationResource, Vector3.one, Quaternion.identity) as AnimationClip);

			TaskCameraAnimation.AddClip(anim,TaskCameraAnimationName);

			TaskCameraAnimation.Play(TaskCameraAnimationName);
			TaskCameraAnimation[TaskCameraAnimationName].speed = 1;
		}

		if(modelRoundThemeAction.MusicName != string.Empty){

			// BuildAudioObj returns null when the clip is missing, and the round then plays
			// without music.
			CurrentMusic = BuildAudioObj("Sounds/" + modelRoundThemeAction.MusicName,false);
			if(CurrentMusic != null){
				CurrentMusic.playOnAwake = true;
				CurrentMusic.Play();
			}

		}

		// Polling starts at once and repeats every 0.1 s; it is cancelled for each photo and for
		// the end of the sequence.
		InvokeRepeating("CameraDetection",0,0.1f);
	}

	/// <summary>
	/// Turns the lead animator's position into elapsed milliseconds over the whole action sequence
	/// and compares it with the pending photo times.
	/// </summary>
	private void CameraDetection(){
		AnimatorStateInfo currentAnimatorClip = animatorOne.GetCurrentAnimatorStateInfo(0);

		// Ending check runs before the photo scan: once the last configured action reaches 98% of
		// its length, polling stops, playback pauses and judging starts. The scan below is then
		// skipped for this tick.
		if(currentAnimatorClip.nameHash == Animator.StringToHash("Base Layer." + PosActLenList[PosActLenList.Count-1][0]) && currentAnimatorClip.normalizedTime >= 0.98f){
			CancelInvoke("CameraDetection");
			GameState(false);

			CommentProcess();
			return;
		}

		// Worked example with Act_Len "Walk:3000,Turn:2000": in state Turn (i = 1), the loop adds
		// 3000 for Walk, then normalizedTime 0.5 × a 2 s clip × 1000 adds 1000, giving 4000 ms.
		// That fires any untaken photo time up to 4000.
		float PhotographActionTimeLength = 0;

		for(int i = 0 ; i < PosActLenList.Count ; i++){
			string tmpActionType = "Base Layer." + PosActLenList[i][0];

			if(currentAnimatorClip.nameHash == Animator.StringToHash(tmpActionType)){

				for(int j = 0 ; j < i ; j++){
					PhotographActionTimeLength += StrParser.ParseFloat(PosActLenList[j][1],0f);
				}

				PhotographActionTimeLength += currentAnimatorClip.normalizedTime * currentAnimatorClip.length * 1000;

				// Only the first pending time that has been reached is handled per poll; any
				// others that are also due fire on later polls after PhotographEnd resumes.
				foreach(KeyValuePair<int,bool> nameKV in photoTimeList){
					if(nameKV.Value == false && PhotographActionTimeLength >= nameKV.Key){
						NGUITools.SetActive(PhotosTexObj.gameObject,true);

						// Each strip gets two tweens that start together. The first slides it to
						// the centre in 0.1 s; the second, delayed 0.3 s, slides it back out. The
						// upper and lower strips mirror each other.
						TweenPosition tpU1 = TexUp.gameObject.AddComponent<TweenPosition>();
						tpU1.from = new Vector3(0,1400,0);
						tpU1.to = new Vector3(0,450,0);
						tpU1.duration = 0.1f;

						TweenPosition tpU2 = TexUp.gameObject.AddComponent<TweenPosition>();
						tpU2.from = new Vector3(0,450,0);
						tpU2.to = new Vector3(0,1400,0);
						tpU2.duration = 0.1f;
						tpU2.delay = 0.3f;

						TweenPosition tpD1 = TexDown.gameObject.AddComponent<TweenPosition>();
						tpD1.from = new Vector3(0,-1400,0);
						tpD1.to = new Vector3(0,-450,0);
						tpD1.duration = 0.1f;

						TweenPosition tpD2 = TexDown.gameObject.AddComponent<TweenPosition>();
						tpD2.from = new Vector3(0,-450,0);
						tpD2.to = new Vector3(0,-1400,0);
						tpD2.duration = 0.1f;
						tpD2.delay = 0.3f;

						// The photo is captured from the task camera into a texture of half the
						// screen's width and height, shown at once and kept for the ad image.
						tex2D = GUIDormitory.CaptureCamera(Singleton<Globals>.Instance.MSceneManager.mTaskCamera, new Rect(0,0,Screen.width / 2,Screen.height / 2));
						PhotoTexture.mainTexture = tex2D;

						SavePhoto.Add(tex2D);

						// Polling stops and play pauses, so the animation cannot move past further
						// photo times while this photo is on screen.
						CancelInvoke("CameraDetection");
						GameState(false);

						photoTimeList[nameKV.Key] = true;

						StartCoroutine(PhotographEnd());

						// The break leaves the foreach right after the dictionary was changed, so
						// the enumeration never continues over the modified collection.
						break;

					}
				}

			}
		}
	}

	/// <summary>
	/// After two seconds on screen, it removes the two tweens added to each strip, hides the photo
	/// overlay, resumes play and restarts polling from the current position.
	/// </summary>
	private IEnumerator PhotographEnd(){
		yield return new WaitForSeconds(2);

		TweenPosition[] tweenUp = TexUp.transform.GetComponents<TweenPosition>();
		TweenPosition[] tweenDown = TexDown.transform.GetComponents<TweenPosition>();

		for(int i = 0 ; i < 2 ; i++){
			if(tweenUp[i] != null){
				Destroy(tweenUp[i]);
			}
			
			if(tweenDown[i] != null){
				Destroy(tweenDown[i]);
			}
		}
		
		NGUITools.SetActive(PhotosTexObj.gameObject,false);
		
		GameState(true);
		
		InvokeRepeating("CameraDetection",0,0.1f);
	}
	
	/// <summary>
	/// Shows the score bar and judge panel, draws the judge head order, and starts the first judge.
	/// The skip button is shown only now.
	/// </summary>
	private void CommentProcess(){
		
		NGUITools.SetActive(ScoreProgress.gameObject,true);
			
		NGUITools.SetActive(Judges.gameObject,true);
		
		programBar.MainProgressBarHeader.fillAmount = 0;
		
		// Random.Range with int bounds excludes the upper bound, so the draws are 1 to 4. Repeats
		// are rejected until all four appear, giving a shuffle of 1 to 4.
		while(randomNum.Count < 4){
			int randNum = UnityEngine.Random.Range(1,5);
			if (!randomNum.Contains(randNum)){
				randomNum.Add(randNum);
			}
		}
	
		mCurCanJudgeIndex = -1;
		
		RatingInformation();
		
		NGUITools.SetActive(SkipBtn.gameObject,true);

	}
	
	/// <summary>
	/// 评分系统的ui处理和其他杂七杂八
	/// </summary>
	private void RatingInformation()
	{
		// Moves to the next judge, from -1 to 0 on the first call. It sets that judge's head and
		// comment, adds the score to the target total, and starts the rolling counter after a 3 s
		// pause.
		mCurCanJudgeIndex += 1;
		
		UITexture tex = ((Component)Judges.transform.FindChild("HeadTex")).GetComponent<UITexture>();
		UILabel label = ((Component)Judges.transform.FindChild("AssessLabel")).GetComponent<UILabel>();
			
		tex.mainTexture = Resources.Load("UINoAtlas/Touxiang" + randomNum[mCurCanJudgeIndex], typeof(Texture2D)) as Texture2D;
		label.text = JuryComment();

		TotalNum += Score[mCurCanJudgeIndex];

		// Integer step of one hundredth of the judge's score, at least 1. A score of 450 rolls up
		// 4 per tick; a score of 80 rolls up 1 per tick.
		AddRate = (Score[mCurCanJudgeIndex] / 100) > 0 ? Score[mCurCanJudgeIndex] / 100 : 1;

		if(AddApplause == null){
			// Applause plays once per judge during the 3 s pause; the first AddScore tick swaps it
			// for the looping rolling sound.
			AddApplause = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundApplause",false,true);
		}
		
		InvokeRepeating("AddScore",3f,0.01f);
	}
	
	/// <summary>
	/// 返回评语语句
	/// </summary>
	private string JuryComment(){
		// The level is chosen against a quarter of the target. With a target of 2000 the share is
		// 500: below 375 gives level 1, 375 to 625 gives level 2, above 625 gives level 3. The
		// text is the judge's line for that level, then word text 21007, then the score.
		int commentLevel = 0;
		
		if(Score[mCurCanJudgeIndex] < MuBiaoFenShu / 4f * 0.75f){
			commentLevel = 1;
		} 
		
		if(Score[mCurCanJudgeIndex] >= MuBiaoFenShu / 4f * 0.75f && Score[mCurCanJudgeIndex] <= MuBiaoFenShu / 4f * 1.25f){
			commentLevel = 2;
		}
		
		if(Score[mCurCanJudgeIndex] > MuBiaoFenShu / 4f * 1.25f){
			commentLevel = 3;
		}
		
		JuryTalk jt = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JuryTalk>();
		
		return jt.GetJuryObjectByID(mCurCanJudgeIndex + 1,commentLevel) + Singleton<Globals>.Instance.MDataTableManager.GetWordText(21007) + Score[mCurCanJudgeIndex].ToString();
	}
	
	/// <summary>
	/// 刷新评语分数
	/// </summary>
	private void AddScore(){
		nScoreNum += AddRate;

		if(AddApplause != null){
			Destroy(AddApplause.gameObject);
			AddApplause = null;

			if(AddScoreEffect == null){
				AddScoreEffect = Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundDigitalScroll",true,true);
			}
		}
		
		if(nScoreNum >= TotalNum){

			if(AddScoreEffect != null){
				Destroy(AddScoreEffect.gameObject);
				AddScoreEffect = null;
			}

			CancelInvoke("AddScore");

			nScoreNum = TotalNum;

			CurrentScoreLabel.text = nScoreNum.ToString();
			
			// The bar fills as a fraction of the target: 1500 of 2000 gives 0.75. It can pass 1
			// when the scores exceed the target.
			programBar.MainProgressBarHeader.fillAmount = nScoreNum / (float)checkpointsInfo.needScore;
			
			// Reaching the end of the fourth judge ends scoring; the outcome shown comes from the
			// server's isSuc, not from comparing the total with the target.
			if(mCurCanJudgeIndex >= 3){
				if(this.TaskCameraAnimation != null){
					this.TaskCameraAnimation.RemoveClip(TaskCameraAnimationName);
				}

				if(isSuc){
					Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");

					NGUITools.SetActive(Pass,true);

					NGUITools.SetActive(ScoreProgress,false);
					NGUITools.SetActive(Judges,false);

					GameObject ExpReward = Pass.transform.FindChild("ExpReward").gameObject;
					GameObject MoneyReward = Pass.transform.FindChild("MoneyReward").gameObject;
					GameObject DiamondReward = Pass.transform.FindChild("DiamondReward").gameObject;
					UIImageButton CkeckBtn = Pass.transform.FindChild("CheckBtn").GetComponent<UIImageButton>();
					UIImageButton ExitBtn = Pass.transform.FindChild("ExitBtn").GetComponent<UIImageButton>();

					NGUITools.SetActive(ExpReward,false);
					NGUITools.SetActive(DiamondReward,false);
					NGUITools.SetActive(MoneyReward,false);

					// Each reward type turns on its own panel entry with its amount; types with no
					// matching reward stay hidden.
					foreach(Complete com in CompleteList){
						if(com.rewardType == (sbyte)ModelRoundRewardEnum.EXP){
							NGUITools.SetActive(ExpReward,true);

							UILabel ExpLabel = ExpReward.transform.FindChild("ExpLabel").GetComponent<UILabel>();
							ExpLabel.text = com.rewardNum.ToString();
						}else if(com.rewardType == (sbyte)ModelRoundRewardEnum.DIAMOND){
							NGUITools.SetActive(DiamondReward,true);

							UILabel DiamondLabel = DiamondReward.transform.FindChild("DiamondLabel").GetComponent<UILabel>();
							DiamondLabel.text = com.rewardNum.ToString();
						}else if(com.rewardType == (sbyte)ModelRoundRewardEnum.MONEY){
							NGUITools.SetActive(MoneyReward,true);

							UILabel MoneyLabel = MoneyReward.transform.FindChild("MoneyLabel").GetComponent<UILabel>();
							MoneyLabel.text = com.rewardNum.ToString();
						}
					}

					UILabel AdLabel = CkeckBtn.transform.FindChild("AdLabel").GetComponent<UILabel>();
					UILabel MovieLabel = CkeckBtn.transform.FindChild("MovieLabel").GetComponent<UILabel>();

					// Round type 3 shows the ad label and round type 4 the movie label on the
					// check button.
					if(checkpointsInfo.roundType == (sbyte)RoundType.GUANGGAOMOTE){
						NGUITools.SetActive(AdLabel.gameObject,true);
						NGUITools.SetActive(MovieLabel.gameObject,false);
					}else if(checkpointsInfo.roundType == (sbyte)RoundType.YINGSHIYANYUAN){
						NGUITools.SetActive(AdLabel.gameObject,false);
						NGUITools.SetActive(MovieLabel.gameObject,true);
					}

					UIEventListener.Get(CkeckBtn.gameObject).onClick += OnClickCheckBtn;

					UIEventListener.Get(ExitBtn.gameObject).onClick += OnClickButtonExit;
				}else{

					Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");

					NGUITools.SetActive(NoPass,true);

					GameObject Ad = NoPass.transform.FindChild("Ad").gameObject;
					GameObject Movie = NoPass.transform.FindChild("Movie").gameObject;

					if(checkpointsInfo.roundType == (sbyte)RoundType.GUANGGAOMOTE){
						NGUITools.SetActive(Movie,false);
						NGUITools.SetActive(Ad,true);
					}else if(checkpointsInfo.roundType == (sbyte)RoundType.YINGSHIYANYUAN){
						NGUITools.SetActive(Movie,true);
						NGUITools.SetActive(Ad,false);
					}

					UIImageButton ExitBtn = NoPass.transform.FindChild("ExitBtn").GetComponent<UIImageButton>();

					UIEventListener.Get(ExitBtn.gameObject).onClick += OnClickButtonExit;
				}
			}else{
				// Not the last judge yet, so the next one starts with its own 3 s pause.
				RatingInformation();
			}
		}else{
			CurrentScoreLabel.text = nScoreNum.ToString();
		
			programBar.MainProgressBarHeader.fillAmount = nScoreNum / (float)checkpointsInfo.needScore;
		}
	}

	/// <summary>
	/// Setting the counter to the total makes the next AddScore tick finish the current judge at
	/// once. Cancelling inside that call also drops the pending timer if skip comes during the 3 s
	/// pause.
	/// </summary>
	private void OnClickSkipBtn(GameObject obj){
		nScoreNum = TotalNum;

		AddScore ();
	}
	
	/// <summary>
	/// Pauses or resumes every moving part together: music, both animators, both legacy character
	/// clips and the camera clip. Speed is either 0 or 1, and parts that were not set up are
	/// skipped.
	/// </summary>
	private void GameState(bool isPlay){
		int animSpeed = 0;
		
		if(isPlay){
			animSpeed = 1;
			if(CurrentMusic != null){
				CurrentMusic.Play();
			}
		}else if(CurrentMusic != null){
			CurrentMusic.Pause();
		}

		animatorOne.speed = animSpeed; 

		if(animatorTwo != null){
			animatorTwo.speed = animSpeed; 
		}
		
		if(TaskCharacterOneAnimitionName != string.Empty){
			TaskCharacterOneAnimition[TaskCharacterOneAnimitionName].speed = animSpeed;	
		}
		
		if(TaskCharacterTwoAnimitionName != string.Empty){
			TaskCharacterTwoAnimition[TaskCharacterTwoAnimitionName].speed = animSpeed;	
		}
		
		if(TaskCameraAnimationName != string.Empty){
			TaskCameraAnimation[TaskCameraAnimationName].speed = animSpeed;	
		}
	}

	/// <summary>
	/// Shows the ad image with the background for the round type and one captured photo picked at
	/// random. It needs at least one photo in SavePhoto.
	/// </summary>
	private void OnClickCheckBtn(GameObject obj){

		NGUITools.SetActive(AdImage.gameObject,true);

		UITexture BgTexture = AdImage.transform.FindChild("BgTexture").GetComponent<UITexture>();

		if(checkpointsInfo.roundType == (sbyte)RoundType.GUANGGAOMOTE){
			BgTexture.mainTexture = Resources.Load ("UIAtlas/BG-93", typeof(Texture2D)) as Texture2D;
		}else if(checkpointsInfo.roundType == (sbyte)RoundType.YINGSHIYANYUAN){
			BgTexture.mainTexture = Resources.Load ("UIAtlas/BG-94", typeof(Texture2D)) as Texture2D;
		}

		int num = UnityEngine.Random.Range (0,SavePhoto.Count);

		AdImageTexture.mainTexture = SavePhoto[num];
	}

	/// <summary>
	/// Hides the buttons and notices first so the screenshot taken by the coroutine does not
	/// include them.
	/// </summary>
	private void OnClickSaveBtn(GameObject Obj)
	{
		NGUITools.SetActive(AdImageBackBtn.gameObject, false);
		NGUITools.SetActive(AdImageSaveBtn.gameObject, false);
		NGUITools.SetActive(AdImageShareBtn.gameObject, false);
		SystemNotifyText.ConcealNotifyObj(false);

		StartCoroutine(InvokeAndroidCameraSaveDelegate((int)SaveAndShareEnum.SAVE));
	}

	/// <summary>
	/// Yields once so the hidden buttons disappear before the UI camera is captured at half screen
	/// size as PNG. It writes the PNG to persistent storage and hands it to the platform's save or
	/// share call for the output version. Any failure hides the scan overlay and shows tip 10015
	/// for 3 s. The buttons and notices come back either way.
	/// </summary>
	IEnumerator InvokeAndroidCameraSaveDelegate(int TypeID)
	{
		yield return new WaitForSeconds(0f);
		
		byte[] bytes = GUIDormitory.CaptureCamera(this.UICamera, new Rect(0, 0, Screen.width / 2, Screen.height / 2)).EncodeToPNG();

		// Only the seconds field of the current time goes into the name, so the file name is one
		// of 60 values and a later capture with the same seconds value writes the same file.
		string cptrAddr = "Screenshot" + System.DateTime.Now.Second + ".png";
		
		string filename = Application.persistentDataPath + "/" + cptrAddr;

		try {
			System.IO.File.WriteAllBytes(filename, bytes);

			if (TypeID == (sbyte)SaveAndShareEnum.SAVE) {

				if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore) {
					GUIRadarScan.Show();
					GUIRadarScan.showInfo(22008);
					U3dAppStoreSender.AppSavePhoth(filename);
				} else if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay) {
					GUIRadarScan.Show();
					GUIRadarScan.showInfo(22008);
					AndroidSDKAgent.SavePhoto(filename, cptrAddr);
				}
			} else if (TypeID == (sbyte)SaveAndShareEnum.SHARE) {
				if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore) {
					U3dAppStoreSender.ShareMyPhoto(filename);
				} else if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay) {
					AndroidSDKAgent.showShare(filename);
				}
			}
		}
		catch
		{
			GUIRadarScan.Hide();
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(10015, 3f);
		}
		
		NGUITools.SetActive(AdImageBackBtn.gameObject, true);
		NGUITools.SetActive(AdImageSaveBtn.gameObject, true);
		NGUITools.SetActive(AdImageShareBtn.gameObject, true);
		SystemNotifyText.ConcealNotifyObj(true);
		yield return 0;
	}

	/// <summary>
	/// Public entry that sends the share request with this round's type.
	/// </summary>
	public void ShareSuccess(){
		NetSender.Instance.ModelRoundShareReq(checkpointsInfo.roundType);
	}

	/// <summary>
	/// Same flow as saving, but the coroutine passes the file to the share call instead of the save
	/// call.
	/// </summary>
	private void OnClickShareBtn(GameObject obj)
	{
		NGUITools.SetActive(AdImageBackBtn.gameObject, false);
		NGUITools.SetActive(AdImageSaveBtn.gameObject, false);
		NGUITools.SetActive(AdImageShareBtn.gameObject, false);
		SystemNotifyText.ConcealNotifyObj(false);
		StartCoroutine(InvokeAndroidCameraSaveDelegate((int)SaveAndShareEnum.SHARE));
	}

	/// <summary>
	/// Shows the scan overlay, turns building colliders back on, and asks the server to re-enter
	/// the round with the same level, theme and round type.
	/// </summary>
	protected void OnClickButtonExit(GameObject Obj)	{
		
		GUIRadarScan.Show();
		
		if(null != Singleton<Globals>.Instance.MTeachManager){
			Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
		}
		
		NetSender.Instance.RequestModelRoundenter(checkpointsInfo.levelId,checkpointsInfo.themeId,checkpointsInfo.roundType);
	}
	
	/// <summary>
	/// Loads an audio clip from Resources and places it on a new AudioSource object with the given
	/// loop flag; the caller starts playback and owns the object. It returns null only when the
	/// clip is missing. A clip that is not ready to play is logged but still used.
	/// </summary>
	private AudioSource BuildAudioObj(string name, bool loop) {
		AudioClip prefab = Resources.Load(name) as AudioClip;
		
		if(null == prefab) {
			Debug.Log("Cann't search the sound resource " + name);
			return null;
		}
		
		if(!prefab.isReadyToPlay) {
			Debug.Log("Cann't decompress the sound resource " + name);
		}
		
		prefab.name = name;
		
		GameObject sound = new GameObject();
		sound.name = name;
		AudioSource contentAudio = sound.AddComponent<AudioSource>();
		contentAudio.clip = prefab;
		contentAudio.loop = loop;
		return contentAudio;
	}
}
