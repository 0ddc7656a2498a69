/*
 * Builds the end-of-pageant ranking list and hands a picked entry on to the ceremony window.
 * ShowWnd turns each entry of the pageant manager's EndRankList into a checkbox row under the
 * grid. It stores the Rank object on the row so the click handler can read it back. ShowWnd also
 * switches building colliders off, and OnDestroy switches them back on. Clicking a row opens
 * GUIPageantCeremony; only inside that window's creation callback does this window close, the main
 * GUI hide, the main camera switch off and the chosen rank get shown.
 */
using UnityEngine;

public class GUIPageantRankEnd : GUIWindowForm
{
	public UIDraggablePanel mAutionDragPanel;
	public UIGrid mAutionGrid;
	public GameObject ItemAution;
	public UIImageButton mImgBtnReturn;

	protected override void Awake ()
	{
		// Skips setup outside play mode or before a GUI manager exists, so base.Awake and the
		// display-type change only happen in a running game.
		if(!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;	
		}
		
		base.Awake();
		enabled = true;
		
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 1;
		
		SystemNotifyText.SetNotifyPosition(1);
	}
	
	// Use this for initialization
	void Start ()
	{
		// 这句代码一定得写在最前边
		base.Start();

		UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;
	}

	private void OnImgBtnReturn(GameObject obj)
	{
		// Return only asks the server for pageant data again; this window does not close itself
		// here.
		NetSender.Instance.RequestPageant();
	}
	
	public override void InitializeGUI ()
	{
		// The _mIsLoaded flag makes the setup below run once per window, however often
		// InitializeGUI is called.
		if(_mIsLoaded)//如果已经初始化过
		{
			return;
		}
		
		//初始化
		_mIsLoaded = true;
		
		GUILevel = 10;
		 transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100.0f);
	}
	
	protected override void OnDestroy ()
	{
		base.OnDestroy ();
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	public void ShowWnd()
	{
		// Building colliders stay off while the list is up; OnDestroy turns them back on.
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
		//判断排序集合内容
		int count = Singleton<Globals>.Instance.MPageantManager.EndRankList.Count;
		for(int i = 0; i < count; i ++)
		{
			PageantManager.Rank rank= new PageantManager.Rank();
			rank = Singleton<Globals>.Instance.MPageantManager.EndRankList[i];
			//实例出排序预设
			GameObject ItemAuction = Instantiate(ItemAution) as GameObject;
			ItemAuction.name = ItemAution.name + i.ToString();
			ItemAuction.transform.parent = mAutionGrid.transform;
			ItemAuction.transform.localPosition = new Vector3(0.0f,0.0f,0.5f);
			ItemAuction.transform.localScale = Vector3.one;

			//对象
			UICheckbox checkboxAuction = ItemAuction.transform.GetComponent<UICheckbox>();
			// Sharing the grid as radio root keeps at most one row of the list checked at a time.
			checkboxAuction.radioButtonRoot = mAutionGrid.transform;
			// The Rank stored here is what OnCheckBoxItemPre casts back out of the clicked
			// checkbox.
			checkboxAuction.data = rank;
			UIEventListener.Get(checkboxAuction.gameObject).onClick += OnCheckBoxItemPre;

			//以下为赋值


			string str1 = string.Empty;
			//排名
			UILabel LabRank = null;
			//名次
			LabRank =  ItemAuction.transform.FindChild("LabelRound").GetComponent<UILabel>();
			str1 =  string.Format (Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092),rank.nRoleRank);
			LabRank.text = str1;

			//主题
			str1 = string.Empty;
			str1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093); // 的护航队
			UILabel LabName =  ItemAuction.transform.FindChild("LabelTheme").GetComponent<UILabel>();
			LabName.text = rank.StrRoleName + str1 + rank.StrGirlName;
			//总分
			UILabel closeButtonZF =  ItemAuction.transform.FindChild("LabelScore").GetComponent<UILabel>();
			closeButtonZF.text = rank.nScore.ToString();
			
		}
		//重新刷新列表
		mAutionGrid.repositionNow = true;
		//重置滚动条位置
		mAutionDragPanel.ResetPosition();
	}

	private void OnCheckBoxItemPre(GameObject obj)
	{
		UICheckbox temp = obj.transform.GetComponent<UICheckbox>();
		PageantManager.Rank rank = (PageantManager.Rank)temp.Data;
		//在此实现展示舰娘动作
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantCeremony>(delegate (GUIPageantCeremony pUI)
		{
			//关闭Auction界面
			GUIPageantRankEnd ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
			if(ui != null)
			{
				ui.Close();
			}

			GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if(gui != null)
			{
				gui.SetVisible(false);
			}
			
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
			pUI.ShowGirl(rank);
		});
	}


}
