/*
 * Shows the player's profile window: avatar, name, school and grade, level, experience, fortune
 * and ID, plus a job panel and a grid of girl portraits. Awake wires the four buttons and asks the
 * server for job data, and Start fills the girl grid. UpdateAllLabel and UpdateJobLabel read the
 * actor data from the game data manager. The work and return buttons switch between the player
 * notes panel and the work notes panel, and the skill button closes this window and opens the
 * skill window.
 */
using System.Timers;
using UnityEngine;

public class GUIPlayer : GUIWindowForm
{
	public const int KnowledgeLabelNum = 6;
	public const int AttributeLabelNum = 13;
	public const float MaxAttributeValue = 10000;
	
	/// <summary>
	/// The girl grid always shows at least this many slots; slots without a girl get a placeholder.
	/// </summary>
	private const int MaxGirlNum = 9;
	
	public UIImageButton ButtonExit;
	public UIImageButton SkillBtn;
	public UIImageButton WorkBtn;
	public UIImageButton ReturnBtn;
	public UILabel Fortune;
	public UILabel[] KnowledgeLabel;
	public UILabel[] JobLabel;
	public UISprite[] Bar;
	public UISprite YunShiBar;
	public UILabel MyName;
	public UILabel[] AttributeLabel;
	public GameObject PlayerNotesObj;
	public GameObject WorkNotesObj;
	public GameObject GuiGirlItemObj;
	public UIGrid GirlGrid;
	public UIDraggablePanel GirlDraggablePanel;
	
	public UILabel NameLabel;
	public UILabel GradeLabel;
	public UILabel LevelLabel;
	public UILabel ExpLabel;
	public UILabel FortuneLabel;
	public UILabel IDLabel;
	public UITexture PlayerTexture;
	
	private ISubscriber netUpdatePackageItemSub;
	private ISubscriber netOpenPackageSlotSub;

	public GUIPlayer()
	{
	}

	protected override void Awake()
	{
		 // Outside play mode or without a GUI manager, no handlers are registered and no job data
		 // is requested.
		 if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager) {
			return;
		}
		base.Awake();
		enabled=true;
		
		UIEventListener.Get(SkillBtn.gameObject).onClick += OnClickSkillBtn;
		UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickButtonExit;
		UIEventListener.Get(WorkBtn.gameObject).onClick += OnClickWorkBtn;
		UIEventListener.Get(ReturnBtn.gameObject).onClick += OnClickReturnBtn;
		
		NetSender.Instance.C2GSRequestJobData();
	}
	protected void OnClickSkillBtn(GameObject obj)
	{
		// This window closes, and a radar scan indicator stays up until the skill window's
		// creation callback runs. The callback sends the skill request, hides the indicator, then
		// calls DisplayMySkill with 1 and DisplaySkillNotes with null.
		Close();
		GUIRadarScan.Show();
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISkill>((gui)=>{
		
        NetSender.Instance.RequestSkillMessage();
		GUIRadarScan.Hide();
        gui.DisplayMySkill(1);
		gui.DisplaySkillNotes(null);
		});
	}

			
	protected override void OnDestroy ()
	{
		base.OnDestroy ();
	}

	public override void InitializeGUI()
	{
		if(_mIsLoaded)
		{
			return;
		}
		_mIsLoaded = true;
		GUILevel = 10;
		
		transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, transform.localPosition.y, 100);//permit the uiwindow not to be covered by it's son's object
	}

	protected override void OnClose(GameObject obj)
	{	
		base.OnClose(obj);
	}

	protected virtual void Start()
	{
		base.Start();
		// The girl grid is built here; no other code in this class builds it again.
		DisplayMygirl ();
	}

	void OnClickButtonExit(GameObject obj)
	{
		Close();
	}
	
	void OnClickWorkBtn(GameObject obj)
	{
		// Opening the work panel refreshes the job labels each time.
		NGUITools.SetActive(PlayerNotesObj, false);
		NGUITools.SetActive(WorkNotesObj, true);
		
		UpdateJobLabel();
	}
	
	void OnClickReturnBtn(GameObject obj)
	{
		NGUITools.SetActive(PlayerNotesObj, true);
		NGUITools.SetActive(WorkNotesObj, false);
	}
	
	public void UpdateAllLabel()
	{
		PlayerData roleData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		IdentityConfig IdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
		IdentityConfig.IdentityElement IdentityItem = null;
		// IdentityItem comes from the identity table, keyed by the girl's Family. It gives both
		// the fallback avatar path and the name suffix.
		IdentityConfig.GetItemElement(roleData.RoleGirl.Family, out IdentityItem);
	
		// A texture from the task manager takes priority and is placed and scaled here. Otherwise
		// the avatar loads from Resources under Icon/AvatarIcon/.
		if(Singleton<Globals>.Instance.MTaskManager.urlTexture!=null)
		{
			PlayerTexture.mainTexture=Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
			PlayerTexture.transform.localPosition=new Vector3(-340,200,-10);
			PlayerTexture.transform.localScale=new Vector3(350,350,1);
			
		}
		else
		{
		string icon = "Icon/AvatarIcon/" + IdentityItem.StrIcon;
		PlayerTexture.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
		}
		// [49E688] and [-] are NGUI colour markup around the identity name.
		NameLabel.text = roleData.BasicData.Name + "    ([49E688]" + IdentityItem.StrName + "[-])";
		
		// Two terms make one grade, rounded up: TermID 1 or 2 gives 1, 3 gives 2, and 0 gives 0,
		// which leaves out the suffix below.
		int grade = Mathf.CeilToInt(roleData.RoleGirl.TermID / 2f);
		GradeLabel.text = roleData.RoleGirl.SchoolName + " " + Singleton<Globals>.Instance.MDataTableManager.GetWordText(roleData.RoleGirl.FacultyID + 9035);
		if(grade > 0)
		{
			// Grade 1 maps to word 9042 and grade 2 to 9043; the faculty word above is FacultyID +
			// 9035.
			GradeLabel.text += "-" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(grade + 9042 - 1);
		}
		
		LevelLabel.text = roleData.BasicData.Level.ToString();
		ExpLabel.text = roleData.BasicData.CurrentExp.ToString() + "/" + roleData.BasicData.NextLevelExp.ToString();
		FortuneLabel.text = roleData.RoleGirl.GirlNowFortune.ToString() + "/100";
		
		IDLabel.text = roleData.PlayerID.ToString();
		
		// After the labels are set, push markers registered under the name GUIPlayer are
		// refreshed.
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIPlayer");
   }
	
	public void UpdateJobLabel()
	{
		PlayerData roleData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		MyName.text = roleData.BasicData.Name;
		
		var dataList = roleData.JobData.MJobDataList;
		int index = 0;
		// Entries fill JobLabel and Bar in the dictionary's order, so both arrays need at least as
		// many elements as MJobDataList has values.
		foreach(PlayerJobData.JobHangyeData jobData in dataList.Values)
		{
			JobLabel[index].text = jobData.JobLevel.ToString();
			// The float casts keep the fill fractional: a value of 30 out of 120 gives 0.25.
			Bar[index].fillAmount = (float)jobData.JobValue / (float)jobData.JobMaxExp;
			index++;
		}
	}
	
	private void DisplayMygirl()
	{
		// Old grid children are removed first so the grid does not grow when it is built again.
		HelpUtil.DelListInfo(GirlGrid.transform);
		
		var warshipDataList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
		int cnt = 0;
		foreach(GirlData girlData in warshipDataList.Values)
		{
			GameObject tmpobj = Instantiate(GuiGirlItemObj) as GameObject;
			tmpobj.transform.parent = GirlGrid.transform;
			UIDraggablePanel _uiScrollPanel = tmpobj.transform.GetComponent<UIDraggablePanel>();
			_uiScrollPanel = GirlDraggablePanel;
			
			tmpobj.transform.localScale = Vector3.one;
			tmpobj.transform.localPosition = new Vector3(0, 0, -5f);
			
			UITexture iconTexture = tmpobj.transform.FindChild("GirlTexture").GetComponent<UITexture>();
			string icon = "Icon/AvatarIcon/" + girlData.BasicData.Icon;
			iconTexture.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
			NGUITools.SetActive(iconTexture.gameObject, true);
			
			UISprite intimateSprite = tmpobj.transform.FindChild("IntimateSprite").GetComponent<UISprite>();
			// IntimateLevel is used 1-based: level 1 reads index 0 of both intimacy tables.
			intimateSprite.spriteName = GUILevelUp.IntimacyLevelConfig[girlData.PropertyData.IntimateLevel - 1];
			NGUITools.SetActive(intimateSprite.gameObject, true);
			
			UILabel intimateLabel = tmpobj.transform.FindChild("InimateLabel").GetComponent<UILabel>();
			intimateLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(GUILevelUp.IntimacyLevelWordIDConfig[girlData.PropertyData.IntimateLevel - 1]);
			
			++cnt;
		}
		
		// Pads with placeholder slots up to MaxGirlNum: 4 girls add 5 placeholders, and 9 or more
		// add none.
		for(; cnt < MaxGirlNum; ++cnt)
		{
			GameObject tmpobj = Instantiate(GuiGirlItemObj) as GameObject;
			tmpobj.transform.parent = GirlGrid.transform;
			UIDraggablePanel _uiScrollPanel = tmpobj.transform.GetComponent<UIDraggablePanel>();
			_uiScrollPanel = GirlDraggablePanel;
			tmpobj.transform.localScale = Vector3.one;
			tmpobj.transform.localPosition = new Vector3(0, 0, -5f);
			
			UITexture unknownSprite = tmpobj.transform.FindChild("UnknownSprite").GetComponent<UITexture>();
			NGUITools.SetActive(unknownSprite.gameObject, true);
		}
		
		// The grid lays out its new children again, and the draggable panel resets its scroll
		// position.
		GirlGrid.repositionNow = true;
		GirlDraggablePanel.ResetPosition();
	}
}
