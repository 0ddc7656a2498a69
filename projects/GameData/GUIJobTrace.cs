/*
 * Shows one button per job from the job manager's list as a horizontal row of prefab copies, each
 * with its remaining time and its job icon. UpdateData destroys the old row and builds a new one.
 * Each item is named JobItemObjPrefab plus its index, and its button holds the job ID in Data.
 * OnItemClick reads that ID back and sends either a salary request or an industry-list request.
 * updateTimeUI and OnTimeLeftZero later find items by the same names and IDs to rewrite their time
 * labels, and Start hides the window until it is needed.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Timers;
public class GUIJobTrace:GUIWindow
{
     public GameObject WorkingItemPrefab;
	public GameObject MoreWorkItemPrefab;
	/// <summary>
	/// Holds the copies created by the last UpdateData call, so the next call can destroy them
	/// before building the row again.
	/// </summary>
	List<GameObject> GameObjList=new List<GameObject>();

	public GUIJobTrace()
		{

		}
	protected override void Awake ()
	{
		// In the editor, or before the GUI manager exists, Awake returns without running
		// base.Awake or enabling the component.
		if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager) {
			return;
		}
		base.Awake ();
		enabled=true;
	}


	protected override void OnDestroy ()
	{
		base.OnDestroy ();
	}
	public override void InitializeGUI ()
	{
		
			// The loaded flag turns repeat calls into no-ops, so GUILevel is set only once.
			if (_mIsLoaded) {
				return;
			}
			_mIsLoaded = true;
		    GUILevel = 30;
	}
	
	protected override void OnClose (GameObject obj)
	{	
		base.OnClose(obj);
	}
	protected virtual void Start ()
	{
			base.Start();
         SetVisible(false);
		
	}
	public void UpdateData()
	{
		// Clearing old items first keeps repeated calls from stacking rows; Unity's Destroy takes
		// effect at frame end, while the list is emptied at once.
		for(int i=0;i<GameObjList.Count;i++)
		{
			Destroy(GameObjList[i]);
		}
		
		GameObjList.Clear();
		
		JobConfig tmpConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<JobConfig> ();
		JobConfig.JobElement jelement=null;
		
		List<JobManager.JobItemInfo> tmpList=Singleton<Globals>.Instance.MJobManager.getJobItemInfoList();
		int index=0;
		bool _hasWorking=false;
		for(index=0;index<tmpList.Count;index++)
		{
			_hasWorking=true;
			JobManager.JobItemInfo ji=tmpList[index];
			GameObject go=Instantiate(WorkingItemPrefab)as GameObject;
			go.name="JobItemObjPrefab"+index.ToString();		
			go.transform.parent=gameObject.transform;
			float dd=0f;
			// dd is the smaller of the two screen ratios, so dd/widthRatio is 1 when width is the
			// tighter side and below 1 otherwise.
			if( Singleton<Globals>.Instance.MGUIManager.widthRatio>Singleton<Globals>.Instance.MGUIManager.heightRatio)
			{
				dd=Singleton<Globals>.Instance.MGUIManager.heightRatio;
			}
			else
			{
				dd=Singleton<Globals>.Instance.MGUIManager.widthRatio;
			}
			// Items run right to left from x = 1024. With a factor of 1, index 0 sits at 959 and
			// index 1 at 829, 130 units apart; a smaller factor shrinks both the margin and the
			// spacing.
			go.transform.localPosition=new Vector3(1024-65*(dd/Singleton<Globals>.Instance.MGUIManager.widthRatio)-index*130*(dd/Singleton<Globals>.Instance.MGUIManager.widthRatio),370,-2f);
			go.transform.localScale=Vector3.one;
			UILabel _uiLabelTime=go.transform.FindChild("UILableTime").GetComponent<UILabel>();
			UISprite _uiSprite=go.transform.FindChild("SpriteBG").GetComponent<UISprite>();
			
			
			tmpConfig.GetItemElement(ji.JobID,out jelement);
			
			// The cast truncates, so a remaining time below 1 already shows word 8042 in place of
			// a countdown.
			if((int)ji.JobLeftTime>0)
			{
				string leftStr = GUIJob.converterToLeftTimeStr ((int)ji.JobLeftTime);
				_uiLabelTime.text = string.Format (Singleton<Globals>.Instance.MDataTableManager.GetWordText (8002), leftStr);
			}
			else
			{

			   _uiLabelTime.text=	Singleton<Globals>.Instance.MDataTableManager.GetWordText (8042);
			}
			
			_uiSprite.spriteName=jelement.JobIcon;
			
				UIButton _btn=go.transform.Find("ButtonWorking").GetComponent<UIButton>();
			// OnItemClick, updateTimeUI and OnTimeLeftZero read this job ID back to tell which job
			// an item belongs to.
			_btn.Data=ji.JobID;
			UIEventListener.Get(_btn.gameObject).onClick += OnItemClick;
		GameObjList.Add(go);
		

		}
		
		

	}
	

	void OnItemClick(GameObject gameObject)
	{
		
		// While the NPC manager's getSuoPingState returns true, clicks are ignored.
		if(Singleton<Globals>.Instance.MNpcManager.getSuoPingState())
		{
			return ;
		}
		
		
		UIButton _uibtn=gameObject.transform.GetComponent<UIButton>();
		int jobID=(int)_uibtn.Data;
		
	
		int findex=(int)_uibtn.Data;
		JobManager.JobItemInfo jobItem=Singleton<Globals>.Instance.MJobManager.getJobItemInfo(jobID);
		// The clicked job is recorded as current before any request is sent, whatever its state.
		Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID=jobID;
		// State 1 sets ToOpenFinishJobUI to 2 and then requests the salary, state 0 asks for the
		// industry list, and any other state sends nothing.
		if(jobItem.JobState==1)///完成状态
		{
			
			
			Singleton<Globals>.Instance.MJobManager.ToOpenFinishJobUI=2;
			NetSender.Instance.C2GSRequestGetJobSalary(jobID,findex);
		}
		
		else if (jobItem.JobState==0)//0为空闲状态
		{
			NetSender.Instance.C2GSRequestIndustryList(0);//行业类
		}
	}
	void PressedZengjiaJobItemButton(GameObject aGameObj)
	{
		
	}

	public void updateTimeUI(int jobID)
	{
		// The text is built once, before the loop, from the job manager's current left time for
		// this job.
		string leftStr =GUIJob.converterToLeftTimeStr(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(jobID));
		string timeLeft = string.Format (Singleton<Globals>.Instance.MDataTableManager.GetWordText (8002), leftStr);
		for(int i=0;i<gameObject.transform.childCount;i++)
		{
			// Children are expected to be named JobItemObjPrefab0, 1, 2 and so on, as UpdateData
			// creates them; only the item whose button Data equals jobID gets new text.
			GameObject gameObj= gameObject.transform.FindChild("JobItemObjPrefab"+i.ToString()).gameObject;
			UIButton _btn=gameObj.transform.FindChild("ButtonWorking").GetComponent<UIButton>();
			int index=(int)_btn.Data;
			UILabel _uiLabelTime=gameObj.transform.FindChild("UILableTime").GetComponent<UILabel>();
			if(index==jobID)
			{
			_uiLabelTime.text=timeLeft;
			}
				
		}
	}


	public void OnTimeLeftZero(int jobID)
	{
		for(int i=0;i<gameObject.transform.childCount;i++)
		{
			GameObject gameObj= gameObject.transform.FindChild("JobItemObjPrefab"+i.ToString()).gameObject;
			UIButton _btn=gameObj.transform.FindChild("ButtonWorking").GetComponent<UIButton>();
			int index=(int)_btn.Data;
			UILabel _uiLabelTime=gameObj.transform.FindChild("UILableTime").GetComponent<UILabel>();
			if(index==jobID)
			{
			// Sets the same word 8042 that UpdateData uses when the time is not positive.
			_uiLabelTime.text=Singleton<Globals>.Instance.MDataTableManager.GetWordText (8042);
			}
				
		}
	}

}
