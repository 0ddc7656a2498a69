/*
 * Shows a paged pageant leaderboard together with the player's own entry. The paging state
 * (nCurPage, nTotalpage, nchartType) lives in the pageant manager. Drag gestures and the sort
 * checkbox change that state and send RequestBeautySecondRank, and UpdateRanking, reached through
 * ShowWnd, rebuilds the rows from the manager's RankList. Clicking a row records it in DyRank and
 * opens GUIPageantShowGirl, whose callback closes this window and hides the main GUI. Exit clears
 * the friend-sort flags and restores display settings before Close.
 */
using UnityEngine;

public class GUIPageantRanking : GUIWindowForm
{
	public UIImageButton mImgBtnExit;

	//标题标签
	public UILabel mLBTitle;

	//你的排行
	public GameObject mRankSelf;
	
	//你的奖品
	public UIInput mInputRank;
	public UILabel mInputRankLabel;

	//排行
	public GameObject mItemRank;
	public UIDraggablePanel mDragPanelRank;
	public UIGrid mGridRank;
	//排行提示文本
	public UILabel mLBTiShi;
	
	//通宵单选的
	public UICheckbox mCheckBoxBtn;

	//奖品数
	public UILabel mLabelPageNum;

	//当前是否在老逼的排行榜中
	public bool isInRank;

	protected override void Awake ()
	{
		// Returns early outside play mode or before a GUI manager exists; otherwise display type
		// and notification position become 1, which OnImgBtnExit puts back to 0.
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
	public override void InitializeGUI ()
	{
		if(_mIsLoaded)//如果已经初始化过
		{
			return;
		}
		
		//初始化
		_mIsLoaded = true;
		
		GUILevel = 10;
		
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100.0f);
	}
	
	void Start ()
	{
		// 这句代码一定得写在最前边
		base.Start();

		// The sort checkbox is wired as a button: each click re-requests page 1 in the mode it now
		// shows.
		UIEventListener.Get(mCheckBoxBtn.gameObject).onClick += OnImgBtnFind;
		UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
		mDragPanelRank.onDragFinished = OnDragPanelFinished;

		//如果选择按钮为true
		mCheckBoxBtn.startsChecked = Singleton<Globals>.Instance.MPageantManager.ischacked;
	}

	//滑动下一页
	void OnDragPanelFinished()
	{
		//如果当前页大于1页,且已经到达页尽头
		if(Singleton<Globals>.Instance.MPageantManager.nCurPage < Singleton<Globals>.Instance.MPageantManager.nTotalpage && mDragPanelRank.ShouldMoveEndDownY)
		{
			// The two checks below are independent. Pulling past the bottom while pages remain
			// advances one page, so on page 3 of 5 the request is for page 4.
			Singleton<Globals>.Instance.MPageantManager.nCurPage++;

			int Curpage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int Totalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;

			NetSender.Instance.RequestBeautySecondRank(Curpage,Singleton<Globals>.Instance.MPageantManager.nchartType,1,1);
		}

		//如果当前页数大于零,下滑到最后一页
		if(Singleton<Globals>.Instance.MPageantManager.nCurPage > 0 && mDragPanelRank.ShouldMoveEndUpY)
		{
			int Curpage = Singleton<Globals>.Instance.MPageantManager.nCurPage;
			int Totalpage = Singleton<Globals>.Instance.MPageantManager.nTotalpage;

			// Pulling past the top never goes below page 1, yet the request is still sent: on page
			// 1 the same page is fetched again, on page 4 page 3 is fetched.
			if(Curpage > 1){

				Singleton<Globals>.Instance.MPageantManager.nCurPage--;
			}
			//加载后一页的内容

			NetSender.Instance.RequestBeautySecondRank(Singleton<Globals>.Instance.MPageantManager.nCurPage,Singleton<Globals>.Instance.MPageantManager.nchartType,1,1);

		}

	}

	// 查找按钮(查找自己的排行)
	private void OnImgBtnFind(GameObject obj)
	{
		// Unchecked selects chart type 1; checked selects type 2 and sets ischacked. Either way
		// the list restarts from page 1.
		int temp = Singleton<Globals>.Instance.MPageantManager.nCurPage;
		//未选中
		if(!mCheckBoxBtn.isChecked)
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 1;
			Singleton<Globals>.Instance.MPageantManager.chackstate = false;
		}
		else
		{
			Singleton<Globals>.Instance.MPageantManager.nchartType = 2;
			Singleton<Globals>.Instance.MPageantManager.ischacked = true;
			Singleton<Globals>.Instance.MPageantManager.chackstate = true;
		}
		NetSender.Instance.RequestBeautySecondRank(1,Singleton<Globals>.Instance.MPageantManager.nchartType,1,1);
	}

	//退出按钮
	private void OnImgBtnExit(GameObject obj)
	{
		//状态变成非好友排序
		Singleton<Globals>.Instance.MPageantManager.ischacked = false;
		Singleton<Globals>.Instance.MPageantManager.chackstate = false;

		// Puts display type and notification position back to 0, undoing Awake, before the window
		// closes.
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
		SystemNotifyText.SetNotifyPosition(0);
		Close();
	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	
	public void ShowWnd()
	{
		string str = string.Empty;
		int Sessiondata = Singleton<Globals>.Instance.MPageantManager.nSession;

		//标题
		str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14044); 
		mLBTitle.text = str;

		int temp = Singleton<Globals>.Instance.MPageantManager.nCurPage;
		int total = Singleton<Globals>.Instance.MPageantManager.nTotalpage;



		//排行
		UpdateRanking();


	}
	
	//刷新排行榜
	public void UpdateRanking()
	{
		//先隐藏自己
		NGUITools.SetActive(mRankSelf.gameObject, false);
		//清空排行榜字典
		Singleton<Globals>.Instance.MPageantManager.DyRank.Clear();
		string str = string.Empty;
		//清除列表内容
		HelpUtil.DelListInfo(mGridRank.transform);
		// One row is built per RankList entry; each row's checkbox carries its Rank object and
		// uses the grid as radio root.
		for (int i = 0, max = Singleton<Globals>.Instance.MPageantManager.RankList.Count; i != max; i++)
		{
			PageantManager.Rank rank = Singleton<Globals>.Instance.MPageantManager.RankList[i];
			int Rank = Singleton<Globals>.Instance.MPageantManager.RankList[i].nRoleRank;
			int score = Singleton<Globals>.Instance.MPageantManager.RankList[i].nScore;
			string RoleName = Singleton<Globals>.Instance.MPageantManager.RankList[i].StrRoleName;
			string girlshipName = Singleton<Globals>.Instance.MPageantManager.RankList[i].StrGirlName;
			long Roleid = Singleton<Globals>.Instance.MPageantManager.RankList[i].nRoleID;
			GameObject tempobj = Instantiate(mItemRank) as GameObject;
			tempobj.name = mItemRank.name + i.ToString();
			tempobj.transform.parent = mGridRank.transform;
			tempobj.transform.localPosition =  new Vector3(0.0f,0.0f,0.5f);
			tempobj.transform.localScale = Vector3.one;
			
			UICheckbox boxRank = tempobj.transform.GetComponent<UICheckbox>();
			boxRank.radioButtonRoot = mGridRank.transform;
			boxRank.data = rank;
			UIEventListener.Get(boxRank.gameObject).onClick += OnCheckBoxBtn;
			
			UILabel LabRank =  tempobj.transform.FindChild("LabelRank").GetComponent<UILabel>();
			LabRank.text = string.Format (Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092),Rank);  //第{0}届
			
			UILabel LabName =  tempobj.transform.FindChild("Labelname").GetComponent<UILabel>();
			str = string.Empty;
			string name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093); // 的护航队
			LabName.text = girlshipName + "(" +RoleName+ name + ")";
			UILabel LabVote =  tempobj.transform.FindChild("LabelVote").GetComponent<UILabel>();
			LabVote.text = score.ToString();

			//如果是好友排序才显示好友标志

			if(!rank.isFriend)
			{

				// Rows for non-friends hide the friend label and logo; friend rows keep them as
				// laid out in the prefab.
				UILabel LabFriend =  tempobj.transform.FindChild("LabelFriend").GetComponent<UILabel>();
				NGUITools.SetActive(LabFriend.gameObject, false);
				UISprite SpriteLogo =  tempobj.transform.FindChild("SpriteLogo").GetComponent<UISprite>();
				NGUITools.SetActive(SpriteLogo.gameObject, false);
			}

			// This test compares the player ID with myRankID and does not depend on i, so it gives
			// the same answer for every row; with an empty RankList it is never reached.
			if(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID == Singleton<Globals>.Instance.MPageantManager.myRankID)
			{
				NGUITools.SetActive(mRankSelf.gameObject, true);
				NGUITools.SetActive(mItemRank.gameObject, true);
				NGUITools.SetActive(mLBTiShi.gameObject, false);
				PageantManager.Rank rankself = Singleton<Globals>.Instance.MPageantManager.mRankSelf;
				//排名
				str = string.Empty;
				UILabel LabRankSelf =  mRankSelf.transform.FindChild("LabelRank").GetComponent<UILabel>();
				str = string.Format (Singleton<Globals>.Instance.MDataTableManager.GetWordText(14092),rankself.nRoleRank);
				LabRankSelf.text = str;
				//名称
				str = string.Empty;
				UILabel LabNameSelf =  mRankSelf.transform.FindChild("Labelname").GetComponent<UILabel>();
				string name1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14086); // - 
				str = name1 + rankself.StrGirlName;
				LabNameSelf.text = str;
				//得票数
				UILabel LabVoteSelf =  mRankSelf.transform.FindChild("LabelVote").GetComponent<UILabel>();
				LabVoteSelf.text = rankself.nScore.ToString();

				//绑定点击事件
				UICheckbox boxRankSelf = mRankSelf.transform.GetComponent<UICheckbox>();
				boxRankSelf.radioButtonRoot = mGridRank.transform;
				boxRankSelf.data = rankself;
				// Removing before adding keeps a single click handler on the self row, which is
				// reused across refreshes rather than instantiated.
				UIEventListener.Get(boxRankSelf.gameObject).onClick -= OnCheckBoxBtn;
				UIEventListener.Get(boxRankSelf.gameObject).onClick += OnCheckBoxBtn;
				// isInRank is set to true here; the else branch and the final SetActive use
				// whatever value it already holds, which may come from an earlier refresh.
				isInRank = true;
			}
			else
			{
				NGUITools.SetActive(mLBTiShi.gameObject, true);
				NGUITools.SetActive(mRankSelf.gameObject, isInRank);
				mLBTiShi.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14120); //该排行榜还没有你的名字哦，请继续努力吧~
			}

		}


		//排序排行说
		mGridRank.repositionNow = true;
		//刷新是否显示自己的请看
		NGUITools.SetActive(mRankSelf.gameObject, isInRank);
		// Resetting after repositioning scrolls the list back to its start on each rebuild.
		mDragPanelRank.ResetPosition();
	}

	//点其他使刷新显示
	private void OnCheckBoxBtn(GameObject obj)
	{
		UICheckbox temp = obj.GetComponent<UICheckbox>();
		PageantManager.Rank rank = (PageantManager.Rank)temp.data;
		// The role ID is cast to int for the current index, and the rank is added to DyRank, which
		// UpdateRanking clears on each rebuild.
		Singleton<Globals>.Instance.MPageantManager.mCurRankIndex = (int)rank.nRoleID;
		Singleton<Globals>.Instance.MPageantManager.DyRank.Add(rank.nRoleID,rank);

		// The new window's callback closes this ranking, hides the main GUI and turns off the main
		// camera before showing the girl.
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantShowGirl>(delegate (GUIPageantShowGirl ui)
		{
			GUIPageantRanking execUI = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRanking>();
			if(execUI != null)
			{
				execUI.Close();
			}

			GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if(gui != null)
			{
				gui.SetVisible(false);
			}

			Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
			ui.ShowWnd();

		});


	}
}
