using UnityEngine;

public class GUICreateRole : GUIWindow
{
    public GameObject mRoleNamed;
    public GameObject RoleSchool;
    public UIImageButton mImgBtnNamedOK;
    public UIImageButton mImgBtnRand;
    public UIImageButton mImgBtnSchoolOK;
    public UIImageButton mImgBtnSchoolRand;
    public UIInput mInputNamed;
    public UILabel mInputLableNamed;
    public UILabel mInputLableSchool;

    public GameObject mRoleRebg;
    public GameObject mCareerChoice;
    public UIImageButton mImgBtnCareerOK;
    public UIImageButton mImgBtnCareerBuy;
    public UILabel mLBCareerDesc;
    public UILabel mLBCareer;

    public GameObject NPayObj;
    public UILabel mLBPay;
    public UILabel mSpritePay;
    public UISprite mSpritePayIcon;

    public GameObject mRoleInfo;
    public GameObject mRoleNameInfo;
    public UILabel mLBRoleName;
    public UILabel mLBRoleSchoolName;

    private string mStrName = null;

    private string[] FamilyNameList;
    private string[] GivenNameList;
    private string[] SchoolNameList;

    private int nMonth;
    private int nDay;
    private string StrConstellation;
    private string StrIdentity;

    private int eIdentype = 3;
    public IPSpritePicker IPSpritePickerObj;

    protected override void Awake()
    {
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();
        enabled = true;
    }

    private void Start()
    {
        base.Start();

        Singleton<Globals>.Instance.MResourceManager.Load("Config/Family_name", (obj, error) =>
        {
            if (obj != null)
            {
                TextAsset textAssttes = (TextAsset)obj;
                FamilyNameList = textAssttes.text.Split(new char[] { ',' });
            }
        });

        Singleton<Globals>.Instance.MResourceManager.Load("Config/Chn_given_name_boy", (obj, error) =>
        {
            if (obj != null)
            {
                TextAsset textAssttes = (TextAsset)obj;
                GivenNameList = textAssttes.text.Split(new char[] { ',' });
            }
        });

        Singleton<Globals>.Instance.MResourceManager.Load("Config/SchoolName", (obj, error) =>
        {
            if (obj != null)
            {
                TextAsset textAssttes = (TextAsset)obj;
                SchoolNameList = textAssttes.text.Split(new char[] { ',' });
            }
        });

        NGUITools.SetActive(mRoleNamed, false);
        NGUITools.SetActive(RoleSchool, false);
        NGUITools.SetActive(mRoleRebg, false);
        NGUITools.SetActive(mCareerChoice, false);
        NGUITools.SetActive(mRoleInfo, false);
        NGUITools.SetActive(mRoleNameInfo, false);

        UIEventListener.Get(mImgBtnNamedOK.gameObject).onClick += OnImgBtnNamedOK;
        UIEventListener.Get(mImgBtnSchoolOK.gameObject).onClick += OnImgBtnSchoolOK;
        UIEventListener.Get(mImgBtnCareerOK.gameObject).onClick += OnImgBtnCareerOK;
        UIEventListener.Get(mImgBtnCareerBuy.gameObject).onClick += OnImgBtnCareerBuy;
        UIEventListener.Get(mImgBtnRand.gameObject).onClick += OnImgBtnRand;
        UIEventListener.Get(mImgBtnSchoolRand.gameObject).onClick += OnImgBtnSchoolRand;
        UIEventListener.Get(mRoleNameInfo).onClick += OnRoleNameInfo;
    }

    private void Update()
    {

    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;

        GUILevel = 4;

        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100);
    }


    private void OnRoleNameInfo(GameObject obj)
    {
        int taskId = Singleton<Globals>.Instance.MTaskManager.mReqTaskChoiceNewId;

        if (!Singleton<Globals>.Instance.MTaskManager.requestTasking)
        {
            GUIRadarScan.Show();

            NetSender.Instance.RequestTaskComplete(taskId, -1);
            Singleton<Globals>.Instance.MTaskManager.requestTasking = true;
        }
    }

    private void OnImgBtnNamedOK(GameObject obj)
    {
        mStrName = mInputLableNamed.text;

        Singleton<Globals>.Instance.MTaskManager.mStrRoleName = mStrName;

        GUIRadarScan.Show();
        NetSender.Instance.RequestUpdateFleetName(mStrName);

        NetSender.Instance.RequestPayIdentityList();

    }

    private void OnImgBtnSchoolOK(GameObject obj)
    {
        mStrName = mInputLableSchool.text;

        GUIRadarScan.Show();
        NetSender.Instance.RequestUpdateSchoolName(mStrName);
    }

    public void SchoolTweenPosition()
    {
        TweenPosition tPos = TweenPosition.Begin(RoleSchool, .5f, new Vector3(1800, 0, 0));
        tPos.method = UITweener.Method.Linear;
        tPos.onFinished = (a) =>
        {
            UpdateFirstStep();
        };
    }
    private void SetCareerState(string avatarIconName)
    {
        IdentityConfig cfgInfo = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
        IdentityConfig.IdentityElement info = null;
        if (cfgInfo.GetItemElement(avatarIconName, out info))
        {
            mLBCareerDesc.text = info.StrDesc;
            mLBCareer.text = info.StrName;
            eIdentype = info.nID;

            if (Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.ContainsKey(eIdentype))
            {
                NGUITools.SetActive(NPayObj, true);

                mImgBtnCareerBuy.transform.localScale = new Vector3(1, 1, 1);
                mImgBtnCareerOK.transform.localScale = new Vector3(0, 0, 0);

                string strOriPrice = string.Empty;

                var comList = ShopDataManager.GetCommodityList(CommodityType.GameInner);
                if (comList != null)
                {
                    for (int i = 0; i < comList.Count; i++)
                    {
                        CommodityData data = comList[i];
                        var itemId = StrParser.ParseDecInt(Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic[eIdentype], 0);
                        if (data.ItemID == itemId)
                        {
                            strOriPrice = data.originalPrice.ToString();
                            break;
                        }
                    }
                    mLBPay.text = strOriPrice.ToString();
                }

            }
            else
            {
                
                mImgBtnCareerBuy.transform.localScale = new Vector3(0, 0, 0);
                mImgBtnCareerOK.transform.localScale = new Vector3(1, 1, 1);
                NGUITools.SetActive(NPayObj, false);
            }
        }
    }

    private void OnImgBtnCareerOK(GameObject obj)
    {
        Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.Family = eIdentype;

        GUIRadarScan.Show();
        NetSender.Instance.RequestUpdateRoleFamilyName(eIdentype);
    }

    private void OnImgBtnCareerBuy(GameObject obj)
    {
        if (Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.ContainsKey(eIdentype))
        {
            var comList = ShopDataManager.GetCommodityList(CommodityType.GameInner);
            for (int i = 0; i < comList.Count; i++)
            {
                CommodityData data = comList[i];

                var itemId = StrParser.ParseDecInt(Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic[eIdentype], 0);
                if (data.ItemID == itemId)
                {
                    ShopDataManager.PayCommodityData.ItemID = data.ItemID;
                    NetSender.Instance.RequestPayAddOrder(data, 12, "googleplay");
                }
            }
        }
    }

    #region 随机名字
    private void SetSchoolRandName()
    {
        string SchoolName = SchoolNameList[Random.Range(0, SchoolNameList.Length)];
        mInputLableSchool.text = SchoolName;
    }

    private void SetRandName()
    {
        string familyName = FamilyNameList[Random.Range(0, FamilyNameList.Length)];
        string ioriGivenName = GivenNameList[Random.Range(0, GivenNameList.Length)];
        mInputLableNamed.text = familyName + ioriGivenName;
    }


    private void OnImgBtnRand(GameObject obj)
    {
        SetRandName();
    }

    private void OnImgBtnSchoolRand(GameObject obj)
    {
        SetSchoolRandName();
    }
    #endregion

    public void UpdateFirstStep()
    {
        string schoolName = Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.SchoolName;

        if (schoolName == string.Empty)
        {
            NGUITools.SetActive(RoleSchool, true);
            SetSchoolRandName();

            #if UNITY_ANDROID
            AndroidSDKAgent.printMBIEventLog("10014");
            #endif
        }

        else
        {
            NGUITools.SetActive(RoleSchool, false);

            NGUITools.SetActive(mRoleNamed, true);
            SetRandName();

            #if UNITY_ANDROID
            AndroidSDKAgent.printMBIEventLog("10016");
            #endif
        }
    }

    public void UpdateThirdStep()
    {
        GUIRadarScan.Show();

        NGUITools.SetActive(mCareerChoice, true);

        GameObject pickerCycler = IPSpritePickerObj.transform.FindChild("Cycler").gameObject;

        TweenPosition tweenPos = pickerCycler.GetComponent<TweenPosition>();
        tweenPos.onFinished = (a) =>
        {
            GUIRadarScan.Hide();

            #if UNITY_ANDROID
            AndroidSDKAgent.printMBIEventLog("10018");
            #endif
        };
    }

    public void UpdateFourthExStep()
    {
        NGUITools.SetActive(mCareerChoice, false);
        NGUITools.SetActive(mRoleNameInfo, true);

        mLBRoleName.text = Singleton<Globals>.Instance.MTaskManager.mStrRoleName;
        if (Singleton<Globals>.Instance.MTaskManager.mStrRoleName == string.Empty)
        {
            mLBRoleName.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name;
        }

        mLBRoleSchoolName.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.SchoolName;
    }

    public void UpdateCurrent()
    {
        string spriteNameString = IPSpritePickerObj.CurrentSpriteName;
        SetCareerState(spriteNameString);
        
    }

}
