/*
 * Presents past pageant records as a 3D character on the task camera, either champion records or
 * the player's own. Start switches to the task camera, clears only depth, raises the camera's
 * depth and pushes its near clip plane out. On high-performance builds outside the editor it also
 * turns FastBloom off. OnDestroy undoes these camera changes and destroys the character. Champion
 * browsing moves the shared nChampionRecordCount in the pageant manager, self browsing moves the
 * private Index field, and both wrap at the list ends. ShowChampionList and ShowSelfList fill the
 * labels from the selected record, rebuild the character and pick one of two animation controllers
 * at random.
 */
using System;
using UnityEngine;

public class GUIPageantRecord : GUIWindowForm
{
	// 角色
	public CharacterCustomizeOne GCharacterCustomizeOne;
	
	// 切换左
	public UIButton mBtnLeft;
	
	// 切换右
	public UIButton mBtnRight;
	
	// 冠军
	public UICheckbox mCBChampion;
	
	// 自己
	public UICheckbox mCBSelf;
	
	// 返回
	public UIImageButton mImgBtnReturn;
	
	// 晋级时间
	public UILabel mLBDate;

	// 打手的名字
	public UILabel mLBName;
	
	// 排名
	public UILabel mLBRank;
	
	// 排名
	public UILabel mLBRankVal;
	
	// 人气
	public UILabel mLBVote;
	
	// 人气
	public UILabel mLBVoteVal;
	
	// 记录节点
	public GameObject mRecord;
	
    // 无冠军
    public GameObject NoChampion;
    
    // 无自己
    public GameObject NoSelf;

	// 晋级时间
	public UILabel mJieshu;
    
    //宣言的文本
	public UILabel mLBnyToLBrank;
    
    // 任务摄像机遮罩
	private int mTaskCameraCullMask;

	/// <summary>
	/// Bloom intensity saved in Start so OnDestroy can put it back; it is only written when bloom
	/// was switched off.
	/// </summary>
	private float mFastBloomIntensity;

    //摄像机中心点标识
    public MeshRenderer mRenderMeshRender;

    //次数衡量
    private int Index;
	
	protected override void Awake ()
	{
		// Same early-out as the other pageant windows; here display type and notification position
		// become 2, and OnDestroy resets them to 0.
		if(!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;	
		}
		
		base.Awake();
		enabled = true;
		
		Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
		
		SystemNotifyText.SetNotifyPosition(2);
	}
	
	// Use this for initialization
	void Start ()
	{
		// 这句代码一定得写在最前边
		base.Start();
		
		FastBloom fastBloom = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<FastBloom>();
		// Bloom is saved and switched off under the same three conditions OnDestroy checks before
		// switching it back on, so the two stay paired.
		if(GameDefines.HighPerformenceSystem && Application.isEditor == false && fastBloom != null)
		{
			mFastBloomIntensity = fastBloom.intensity;
			fastBloom.intensity = 0.0f;
			fastBloom.enabled = false;
		}
		
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
		// Clearing only depth lets the task camera draw over what is already rendered, and depth 2
		// below places it after lower-depth cameras; OnDestroy restores Skybox and depth -1.
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.clearFlags = CameraClearFlags.Depth;
		// 记录任务摄像机遮罩
		mTaskCameraCullMask = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.cullingMask;
		//从活动过来设为0
		Singleton<Globals>.Instance.MPageantManager.mCurChampionIndex = 0;
		//层级加深
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.depth = 2.0f;

        //镜头裁切面推远(场景的加载取决于裁切面)
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.nearClipPlane = 40.0f;
		
		UIEventListener.Get(mBtnLeft.gameObject).onClick += OnBtnLeft;
		UIEventListener.Get(mBtnRight.gameObject).onClick += OnBtnRight;
		UIEventListener.Get(mCBChampion.gameObject).onClick += OnCBChampion;
		UIEventListener.Get(mCBSelf.gameObject).onClick += OnCBSelf;
		UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;
       
		
		// Both placeholders start hidden; the Show methods turn one on when its list is empty.
		NGUITools.SetActive(NoChampion.gameObject, false);
		NGUITools.SetActive(NoSelf.gameObject, false);
	}
	
	protected override void OnDestroy ()
	{
		base.OnDestroy ();

		Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;

		SystemNotifyText.SetNotifyPosition(0);
		
		Destroy(GCharacterCustomizeOne.gameObject);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.clearFlags = CameraClearFlags.Skybox;
		//将层级还原
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.depth = -1.0f;
        
        //镜头裁切面还原
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.nearClipPlane = 1.0f;

		// Hands rendering back to the main camera and switches the task camera off, reversing
		// Start.
		Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		
		
		FastBloom fastBloom = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<FastBloom>();
		if(GameDefines.HighPerformenceSystem && Application.isEditor == false && fastBloom != null)
		{
			fastBloom.enabled = true;
			fastBloom.intensity = mFastBloomIntensity;
		}
	}
	
	//向右一位
	private void OnBtnLeft(GameObject obj)
	{
        //找到自己后的切换左键
        if(mCBSelf.isChecked)
        {
            // Self records wrap forward: with 3 records, Index 2 goes back to 0.
            if (Index >= Singleton<Globals>.Instance.MPageantManager.RecordSelfList.Count-1)
            {
                Index = 0;
                ShowSelfList();
                return;
            }
            Index += 1;
            ShowSelfList();
            return;
        }
		//1.小于第一名时，转到末尾记录
        if (mCBChampion.isChecked)//冠军记录的切换左键
        {
            // This local Index reads the shared nChampionRecordCount and hides the field of the
            // same name. Champion records wrap backward, so at 0 with 4 records it becomes 3. If
            // neither checkbox is checked, the left button does nothing.
            int Index = Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount;
            if (Index <= 0)
            {
                Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount = Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Count-1;
                ShowWnd();
                return;
            }

            //2.非以上情况
            Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount -= 1;
            ShowWnd();
        }
	}
	
	//向左一位
	private void OnBtnRight(GameObject obj)
	{
		
        //找到自己后的切换右键
        if(mCBSelf.isChecked)
        {
            // Self records wrap backward: at 0 with 3 records, Index becomes 2.
            if (Index <= 0)
            {
            
                Index = Singleton<Globals>.Instance.MPageantManager.RecordSelfList.Count-1;
                ShowSelfList();
                return;
            }
            Index -= 1;
            ShowSelfList();
        }
        //1.大于最后一名时，转到第一名
        else
        {

            // This else runs whenever self is unchecked, so the right button moves champion
            // records even when the champion box is not checked; at the last record it wraps to 0.
            int Index = Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount;
            int temp = Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Count;
            if (Index >= Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Count-1)
            {
                Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount = 0;
                ShowWnd();
                return;
            }

            //2.非以上情况
            Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount += 1;
            ShowWnd();
        }
	}
	
	private void OnCBChampion(GameObject obj)
	{
		// Re-enables the task camera after showing the list, since ShowSelfList switches it off
		// when the player has no records.
		ShowChampionList();
        //开启摄像机
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
	}

	//我的活动显示
	private void OnCBSelf(GameObject obj)
	{
		ShowSelfList();
	}
	//点击回到老逼活动
	private void OnImgBtnReturn(GameObject obj)
	{
		//此处显式一次活动
		NetSender.Instance.RequestPageant();
	}
	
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
	
	// Update is called once per frame
	void Update ()
	{

	}

	public void ShowChampionList()
	{
		NGUITools.SetActive(mRecord, true);
		NGUITools.SetActive(NoSelf.gameObject, false);
        UISprite spriteBGOne = transform.Find("SpriteBGOne").GetComponent<UISprite>();
        UISprite spriteDesc = transform.Find("SpriteDesc").GetComponent<UISprite>();
        UISprite spriteBGTwo = transform.Find("SpriteBGTwo").GetComponent<UISprite>();
        NGUITools.SetActive(spriteBGOne.gameObject, true);
        NGUITools.SetActive(spriteDesc.gameObject, true);
        NGUITools.SetActive(spriteBGTwo.gameObject, true); 
        // The background sprites are shown first because ShowSelfList hides them when it finds no
        // records.
        int count = Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Count;
        //无有记录回应
		if(count <= 0)
		{
			NGUITools.SetActive(mRecord, false);
			NGUITools.SetActive(NoChampion.gameObject, true);
            return;
		}
		
		// The index comes from nChampionRecordCount, which the arrow handlers keep within 0 to
		// Count-1 whenever they move it.
		int index = Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount;
		
        int temp = Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Count;
        int nSession = Singleton<Globals>.Instance.MPageantManager.RecordChampionList[index].nSession;
        mJieshu.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14001),nSession);
        PageantManager.Record newrecord = Singleton<Globals>.Instance.MPageantManager.RecordChampionList[index];
        string name1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093); // 的护航队
        string namestr = newrecord.strGirlName;
        mLBName.text = namestr;
        mLBRankVal.text = newrecord.strRoleName;

        //切换 ‘的护航队’ 为 ‘宣言：’
        mLBnyToLBrank.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14118);


        mLBRank.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14056);
        bool isMe = false;
        // A champion counts as the player when the role name equals the player's name; that flag
        // is passed to character generation.
        if(newrecord.strRoleName == Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name)
        {
            isMe = true;
        }
        GCharacterCustomizeOne.generageCharacterFormServerLogicID(newrecord.nGirlID, newrecord.nItemList, isMe);
		//播放动作
		//动作状态机赋值
		WarshipConfig excel = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        string girlObject = excel.GetgirlobjectByID(newrecord.nGirlID);
		string str = "Pageant_"+ girlObject +"0";
		// Random.Range with int bounds excludes the upper one, so num is 1 or 2 and the controller
		// name ends in 01 or 02 after the girl object name.
		int num = UnityEngine.Random.Range(1,3);
		str +=  num.ToString();
		GCharacterCustomizeOne.changeCharacterAnimationController(str);
	}

	//显示自己的活动
	public void ShowSelfList()
	{
		NGUITools.SetActive(mRecord, true);
		NGUITools.SetActive(NoChampion.gameObject, false);
		int count = Singleton<Globals>.Instance.MPageantManager.RecordSelfList.Count;
		//无有记录回应
		if(count <= 0)
		{
			//关闭任务摄像机
			Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
			// With no self records, the task camera, record panel and background sprites are all
			// hidden and only the NoSelf placeholder shows.
			NGUITools.SetActive(NoSelf.gameObject, true);
			NGUITools.SetActive(mRecord, false);
		    UISprite spriteBGOne = transform.Find("SpriteBGOne").GetComponent<UISprite>();
		    UISprite spriteDesc = transform.Find("SpriteDesc").GetComponent<UISprite>();
		    UISprite spriteBGTwo = transform.Find("SpriteBGTwo").GetComponent<UISprite>();
		    NGUITools.SetActive(spriteBGOne.gameObject, false);
		    NGUITools.SetActive(spriteDesc.gameObject, false);
		    NGUITools.SetActive(spriteBGTwo.gameObject, false);
			return;
		}
		
		// Index is the private field moved by the arrows; ShowSelfList does not reset it when the
		// list is shown again.
		int nSession = Singleton<Globals>.Instance.MPageantManager.RecordSelfList[Index].nSession;
        mJieshu.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(14001),nSession);
		
		PageantManager.Record newrecord = Singleton<Globals>.Instance.MPageantManager.RecordSelfList[Index];
        string name1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14093); // 的护航队
        string namestr = newrecord.strGirlName;
        mLBName.text = namestr;

        //切换 ‘的护航队’ 为 ‘第’  
        mLBnyToLBrank.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(14044);;
        
        mLBRankVal.text = newrecord.nRank.ToString();

        // Self records always build the character with the player flag set to true.
        GCharacterCustomizeOne.generageCharacterFormServerLogicID(newrecord.nGirlID, newrecord.nItemList, true);
		//播放动作
		//动作状态机赋值
		WarshipConfig excel = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
		string girlObject = excel.GetgirlobjectByID (newrecord.nGirlID);
		string str = "Pageant_" + girlObject + "0";
		int num = UnityEngine.Random.Range(1,3);
		str +=  num.ToString();
		GCharacterCustomizeOne.changeCharacterAnimationController(str);

	}
	
	// 显示排行榜
	public void ShowWnd()
	{
 
		// ShowWnd only shows the champion view, so the window opens on champion records.
		ShowChampionList();

	}
}
