/*
 * A ranking window with five tabs: rank types 1–3 use the girl row layout and header, and types
 * 4–5 use the boy layout. A tab click draws the list stored in AllList if there is one; otherwise
 * it asks the server through RequestSvrRank. The response reaches DisplayRankListInfo, which draws
 * the list and stores it by rankType. For types 1–3 it also restarts the medal countdown. When the
 * countdown ends, a type-1 request goes out with isRefreshTime_ set, and its response only updates
 * the timer and medal label. Each draw moves the player's own entries into a separate grid. Row
 * buttons open a dress view or a friend window.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// 排行榜界面
/// </summary>
public class GUIRankingList : GUIWindowForm
{
    public UICheckbox mPopularityBtn;
    public UICheckbox mCharismaBtn;
    public UICheckbox mVerstandBtn;
    public UICheckbox mLocaltyrantManBtn;
    public UICheckbox mFlowerHeartManBtn;
    public UIImageButton mExitBtn;

    public UIImageButton ImgBtnRulesReturn;
    public UIImageButton ImgBtnRules;
    public UIImageButton BtnMedalShop;

    public GameObject RulePanelObj;
    public GameObject GirlLabelObj;
    public GameObject BoyLabelObj;

    public GameObject BoyFriendItem;
    public GameObject GirlFriendItem;

    public GameObject MyRankItem;
    public GameObject MyGirlItem;

    public UIDraggablePanel mRankScroll;
    public UIGrid mRankGrid;

    public UIDraggablePanel MyRankScroll;
    public UIGrid MyRankGrid;

    public UILabel mGirlRankVlue; //女生 名次排名 
    public UILabel mBoyRankVlue; //男生 荣誉排名
    public UILabel mineMedalLabel; //玩家身上的勋章数量

    public TimeRefresh medalFreshTime;  //积分刷新时间

    /// <summary>
    /// Rebuilt on every draw from the response entries whose roleID equals the player's PlayerID.
    /// </summary>
    private List<Rank_Detail> MyRankList = new List<Rank_Detail>();  //自己的排名情况


    /// <summary>
    /// Only DisplayGirlRankList sets this; OnclickViewDresBtn sends it with the dress request.
    /// </summary>
    private int RankType;

    /// <summary>
    /// Keyed by rankType 1–5. Once a type is stored, tab clicks reuse it without a request. It is
    /// overwritten whenever a response of that type is drawn normally.
    /// </summary>
    private Dictionary<int, GS2C_Rank_List_Res> AllList = new Dictionary<int, GS2C_Rank_List_Res>();  //保存查看过的数据

    /// <summary>
    /// Set when a dress button is clicked and read by ViewGirlDress when it opens the pageant view.
    /// </summary>
    private long mCurrentCheckPlayerRoleID; //当前的打开的玩家roleID

    /// <summary>
    /// Set by OnMedalFreshTimeEnd. The next DisplayRankListInfo call with type 1, 2 or 3 clears it
    /// and returns early, whatever type that response carries.
    /// </summary>
    private bool isRefreshTime_ = false; //是否是刷新时间请求

    public GUIRankingList()
        : base()
    {
    }
    #region 初始化生命周期

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        // The task and main cameras and the building colliders are turned off so the scene behind
        // stops responding. OnDestroy turns the colliders back on but does not touch the cameras.
        GUILevel = 4;
        // 关闭场景里面的响应
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
    }

    protected void OnDestroy()
    {
        base.OnDestroy();

        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
    }


    void Start()
    {

        base.Start();

        // Listeners are added in Start, which Unity runs once per component, so each handler is
        // subscribed once.
        UIEventListener.Get(mPopularityBtn.gameObject).onClick += OnClickPopularityBtn;  //人气排名
        UIEventListener.Get(mCharismaBtn.gameObject).onClick += OnClickCharismaBtn;   //魅力排名
        UIEventListener.Get(mVerstandBtn.gameObject).onClick += OnClickVerstandBtn;    //智明德排名
        UIEventListener.Get(mLocaltyrantManBtn.gameObject).onClick += OnClickLocaltyrantManBtn;  //土豪排名
        UIEventListener.Get(mFlowerHeartManBtn.gameObject).onClick += OnClickFlowerHeartManBtn;   //情圣排名

        UIEventListener.Get(mExitBtn.gameObject).onClick += OnClickExitBtn;   //排名页关闭按钮

        UIEventListener.Get(ImgBtnRulesReturn.gameObject).onClick += OnClickRulesReturnBtn;
        UIEventListener.Get(ImgBtnRules.gameObject).onClick += OnClickRulesBtn;
        UIEventListener.Get(BtnMedalShop.gameObject).onClick += OnClickMedalShopBtn;
    }
    #endregion

    private void OnClickMedalShopBtn(GameObject obj)
    {
        // Inside the creation callback this window closes itself, asks for shop items with list ID
        // 5501, and requests rank type 1 again when the shop closes.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShop>(delegate(GUIShop gui)
        {
            Close();
            NetSender.Instance.C2GSRequestShopItems(5501, -1);
            gui.CloseEvents += delegate()
            {
                NetSender.Instance.RequestSvrRank(1);
            };
        });
    }

    private void OnClickRulesBtn(GameObject obj)
    {
        // The rules panel is shown and hidden by activation, and its return button undoes this.
        NGUITools.SetActive(RulePanelObj, true);
    }


    private void OnClickRulesReturnBtn(GameObject obj)
    {
        NGUITools.SetActive(RulePanelObj, false);
    }


    void Update()
    {

    }

    /// <summary>
    /// 人气排名按钮操作
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickPopularityBtn(GameObject obj)
    {
        // Tabs 1–3 show the girl header and hide the boy one, and each takes its header text from
        // its own word-text ID.
        NGUITools.SetActive(GirlLabelObj.gameObject, true);
        NGUITools.SetActive(BoyLabelObj.gameObject, false);
        mGirlRankVlue.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24001);
        // A stored list is drawn at once. Otherwise nothing is drawn until DisplayRankListInfo
        // receives the server response.
        if (AllList.ContainsKey(1))
        {
            DisplayGirlRankList(AllList[1]);
        }
        else
        {
            NetSender.Instance.RequestSvrRank(1);
        }
    }

    /// <summary>
    /// 魅力排名
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickCharismaBtn(GameObject obj)
    {
        NGUITools.SetActive(GirlLabelObj.gameObject, true);
        NGUITools.SetActive(BoyLabelObj.gameObject, false);
        // Same pattern as the first tab, with type 2.
        mGirlRankVlue.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24002);
        if (AllList.ContainsKey(2))
        {
            DisplayGirlRankList(AllList[2]);
        }
        else
        {
            NetSender.Instance.RequestSvrRank(2);
        }
    }

    /// <summary>
    /// 智明德
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickVerstandBtn(GameObject obj)
    {
        NGUITools.SetActive(GirlLabelObj.gameObject, true);
        NGUITools.SetActive(BoyLabelObj.gameObject, false);
        // Same pattern, with type 3.
        mGirlRankVlue.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24003);
        if (AllList.ContainsKey(3))
        {
            DisplayGirlRankList(AllList[3]);
        }
        else
        {
            NetSender.Instance.RequestSvrRank(3);
        }
    }

    /// <summary>
    /// 土豪男
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickLocaltyrantManBtn(GameObject obj)
    {
        // Tabs 4–5 swap the headers the other way and draw with the boy layout.
        NGUITools.SetActive(GirlLabelObj.gameObject, false);
        NGUITools.SetActive(BoyLabelObj.gameObject, true);
        mBoyRankVlue.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24004);
        if (AllList.ContainsKey(4))
        {
            DisplayBoyRankList(AllList[4]);
        }
        else
        {
            NetSender.Instance.RequestSvrRank(4);
        }
    }

    /// <summary>
    /// 情圣
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickFlowerHeartManBtn(GameObject obj)
    {
        NGUITools.SetActive(GirlLabelObj.gameObject, false);
        NGUITools.SetActive(BoyLabelObj.gameObject, true);
        // Same pattern as tab 4, with type 5.
        mBoyRankVlue.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24005);
        if (AllList.ContainsKey(5))
        {
            DisplayBoyRankList(AllList[5]);
        }
        else
        {
            NetSender.Instance.RequestSvrRank(5);
        }
    }

    /// <summary>
    /// 展示不同类型的排名
    /// </summary>
    /// <param name="RankList"></param>
    public void DisplayRankListInfo(GS2C_Rank_List_Res RankList)
    {
        //积分请求单独处理
        if (RankList.rankType == 1 || RankList.rankType == 2 || RankList.rankType == 3)
        {
            // The server value is scaled by 1000 before it is passed on; for example, 90 becomes
            // 90000.
            medalFreshTime.setRefreshTimeLength(RankList.nextRefreshTime * 1000);  //设置时间

            // The handler is removed before it is added, so one expiry sends one request.
            medalFreshTime.ReMainingTimer -= OnMedalFreshTimeEnd;
            medalFreshTime.ReMainingTimer += OnMedalFreshTimeEnd;  //倒计时结束

            // Shows the player's current RankScore, read from local actor data rather than from
            // the response.
            mineMedalLabel.text = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.RankScore.ToString();

            // On the countdown path the list is neither redrawn nor stored, so the visible tab
            // stays as it was.
            if (isRefreshTime_)
            {
                this.isRefreshTime_ = false;
                return; //如果是倒计时刷新,则不往下走
            }
        }


        // Each list is drawn before it is stored. Unknown types are neither drawn nor stored.
        switch (RankList.rankType)
        {
            case 1:
                DisplayGirlRankList(RankList);
                AllList[1] = RankList;
                break;
            case 2:
                DisplayGirlRankList(RankList);
                AllList[2] = RankList;
                break;
            case 3:
                DisplayGirlRankList(RankList);
                AllList[3] = RankList;
                break;
            case 4:
                DisplayBoyRankList(RankList);
                AllList[4] = RankList;
                break;
            case 5:
                DisplayBoyRankList(RankList);
                AllList[5] = RankList;
                break;
            default:

                break;
        }
    }

    /// <summary>
    /// Always asks for type 1, whatever tab is open. The flag makes that response skip the redraw.
    /// </summary>
    private void OnMedalFreshTimeEnd()
    {
        isRefreshTime_ = true;
        NetSender.Instance.RequestSvrRank(1);
    }

    /// <summary>
    /// 绘制美女的排名列表
    /// </summary>
    /// <param name="RankList"></param>
    public void DisplayGirlRankList(GS2C_Rank_List_Res RankList)
    {
        // Records the type so a later dress request names the list it came from.
        RankType = RankList.rankType;
        MyRankList.Clear();
        // Both grids are emptied first, so every draw replaces the previous rows entirely.
        HelpUtil.DelListInfo(mRankGrid.transform);
        HelpUtil.DelListInfo(MyRankGrid.transform);

        //区分出自己排名情况
        for (int i = 0; i < RankList.rankDetail.Count; i++)
        {
            // Every matching entry is collected, so the own grid gets one row per match.
            if (RankList.rankDetail[i].roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                MyRankList.Add(RankList.rankDetail[i]);
            }
        }

        //生成自己的排名情况
        for (int k = 0; k < MyRankList.Count; k++)
        {
            GameObject RankSingleInfror = Instantiate(MyGirlItem) as GameObject;
            RankSingleInfror.transform.parent = MyRankGrid.transform;
            // The row is cloned from MyGirlItem but named from GirlFriendItem.name plus k.
            RankSingleInfror.transform.name = GirlFriendItem.name + k.ToString();
            RankSingleInfror.transform.localScale = Vector3.one;
            RankSingleInfror.transform.localPosition = new Vector3(0, -k, 0);

            UILabel rankLabel = RankSingleInfror.transform.FindChild("LabelRank").GetComponent<UILabel>();
            UILabel ZhimingduLabel = RankSingleInfror.transform.FindChild("LabelZhimingdu").GetComponent<UILabel>();
            UILabel GirlNameLabel = RankSingleInfror.transform.FindChild("GirlName").GetComponent<UILabel>();
            UILabel BoyNameLabel = RankSingleInfror.transform.FindChild("BoyName").GetComponent<UILabel>();
            UILabel MedalCountLabel = RankSingleInfror.transform.FindChild("MedalCount").GetComponent<UILabel>();


            // A rankID of -1 marks an unranked entry, which shows "---" instead of a number.
            if (MyRankList[k].rankID == -1)
            {
                rankLabel.text = "---";
            }
            else
            {
                rankLabel.text = MyRankList[k].rankID.ToString();
            }

            // The medal column shows addRankScore, and the second column shows rankValue1.
            MedalCountLabel.text = MyRankList[k].addRankScore.ToString();  //勋章数量
            ZhimingduLabel.text = MyRankList[k].rankValue1.ToString();
            GirlNameLabel.text = MyRankList[k].roleGirlName;
            BoyNameLabel.text = MyRankList[k].admiralName;
        }
        // The grid is told to re-lay its children before the scroll panel is reset to the top.
        MyRankGrid.repositionNow = true;
        MyRankScroll.ResetPosition();

        //排列其他人的排名情况
        for (int i = 0; i < RankList.rankDetail.Count; i++)
        {

            //自己的排名没有上榜,但是i == 0的时候,找到的头部之外的第一个元素,是自己的排名情况就会跳过
            // 因为没有排名,所以不显示
            if (RankList.rankDetail[i].roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID
                && RankList.rankDetail[i].rankID == -1)
            {
                continue;
            }

            GameObject GirlRankInfor = Instantiate(GirlFriendItem) as GameObject;
            GirlRankInfor.transform.parent = mRankGrid.transform;
            // "D3" zero-pads the index; for example, 7 becomes "007", so names stay the same
            // length up to 999 rows.
            GirlRankInfor.transform.name = GirlFriendItem.name + i.ToString("D3");
            GirlRankInfor.transform.localScale = Vector3.one;
            // The y position uses the response index i, which still counts skipped entries.
            GirlRankInfor.transform.localPosition = new Vector3(0, -i, 0);

            UILabel rankLabel = GirlRankInfor.transform.FindChild("LabelRank").GetComponent<UILabel>();
            UILabel GirlNameLabel = GirlRankInfor.transform.FindChild("GirlName").GetComponent<UILabel>();
            UILabel BoyNameLabel = GirlRankInfor.transform.FindChild("BoyName").GetComponent<UILabel>();
            UILabel ZhimingduLabel = GirlRankInfor.transform.FindChild("LabelZhimingdu").GetComponent<UILabel>();
            rankLabel.text = RankList.rankDetail[i].rankID.ToString();
            GirlNameLabel.text = RankList.rankDetail[i].roleGirlName;
            BoyNameLabel.text = RankList.rankDetail[i].admiralName;
            ZhimingduLabel.text = RankList.rankDetail[i].rankValue1.ToString();

            UIImageButton ViewDressBtn = GirlRankInfor.transform.FindChild("ViewDressBtn").GetComponent<UIImageButton>();
            // The button carries its Rank_Detail, which OnclickViewDresBtn reads back from it.
            ViewDressBtn.Data = RankList.rankDetail[i];
            // Listeners are added to freshly cloned rows, and the rows from the previous draw were
            // destroyed above.
            UIEventListener.Get(ViewDressBtn.gameObject).onClick += OnclickViewDresBtn;
        }
        mRankGrid.repositionNow = true;
        mRankScroll.ResetPosition();
    }

    /// <summary>
    /// 查看美女装扮
    /// </summary>
    /// <param name="obj"></param>
    private void OnclickViewDresBtn(GameObject obj)
    {
        UIImageButton MyButtoon = obj.transform.GetComponent<UIImageButton>();
        Rank_Detail rankD = (Rank_Detail)MyButtoon.data;
        // Shows the wait window and sends the current RankType with the role and girl IDs.
        // ViewGirlDress later builds the view from the reply.
        mCurrentCheckPlayerRoleID = rankD.roleID;
        GUIRadarScan.Show();
        NetSender.Instance.RequestRankGirlCloth(RankType, rankD.roleID, rankD.roleGirlID);
    }

    /// <summary>
    /// 查看美女装扮
    /// </summary>
    /// <param name="res"></param>
    public void ViewGirlDress(Rank_Girl_Cloths_Res res)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantView>(delegate(GUIPageantView guiPage)
        {
            // This window is deactivated rather than closed, so its stored lists survive. When the
            // pageant view closes, it is reactivated and GUIMain is hidden again.
            NGUITools.SetActive(gameObject, false);
            guiPage.ShowGirl(res.girlId, res.itemId, mCurrentCheckPlayerRoleID);
            guiPage.CloseEvent += () =>
            {
                NGUITools.SetActive(gameObject, true);
                GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (gui != null)
                    gui.SetVisible(false);
            };
        });
    }


    /// <summary>
    /// 查看好友信息
    /// </summary>
    /// <param name="obj"></param>
    private void OnclickViewInfoBtn(GameObject obj)
    {
        UIImageButton MyButtoon = obj.transform.GetComponent<UIImageButton>();
        // Reads the Rank_Detail that DisplayBoyRankList stored on the button, and passes its role
        // ID and admiral name to the friend window before asking for the friend list.
        Rank_Detail RankDetail = (Rank_Detail)MyButtoon.data;
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMyFriend>(delegate(GUIMyFriend guiPage)
        {
            // While the friend window is open, this window and GUIMain are both hidden.
            NGUITools.SetActive(gameObject, false);
            GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (gui != null)
                gui.SetVisible(false);
            guiPage.RankPlayerId = RankDetail.roleID;
            guiPage.RankRoleName = RankDetail.admiralName;
            NetSender.Instance.RequestFriendList();

        });
    }
    /// <summary>
    /// 绘制土豪的排名列表
    /// </summary>
    /// <param name="RankList"></param>
    public void DisplayBoyRankList(GS2C_Rank_List_Res RankList)
    {

        // Follows DisplayGirlRankList, but it does not set RankType and it uses the boy item
        // templates.
        HelpUtil.DelListInfo(mRankGrid.transform);
        HelpUtil.DelListInfo(MyRankGrid.transform);
        MyRankList.Clear();

        //先单独处理自己的排名情况

        //区分出自己排名情况
        for (int i = 0; i < RankList.rankDetail.Count; i++)
        {
            if (RankList.rankDetail[i].roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                MyRankList.Add(RankList.rankDetail[i]);
            }
        }

        //生成自己的排名情况
        for (int k = 0; k < MyRankList.Count; k++)
        {
            GameObject RankSingleInfror = Instantiate(MyRankItem) as GameObject;
            RankSingleInfror.transform.parent = MyRankGrid.transform;
            RankSingleInfror.transform.name = GirlFriendItem.name + k.ToString();
            RankSingleInfror.transform.localScale = Vector3.one;
            // Every own row is placed at the origin; the grid reposition below lays them out.
            RankSingleInfror.transform.localPosition = new Vector3(0, 0, 0);

            UILabel rankLabel = RankSingleInfror.transform.FindChild("LabelRank").GetComponent<UILabel>();
            UILabel MoneyLabel = RankSingleInfror.transform.FindChild("LabelMoney").GetComponent<UILabel>();
            UILabel NameLabel = RankSingleInfror.transform.FindChild("LabelName").GetComponent<UILabel>();


            // rankID -1 again marks an unranked entry.
            if (MyRankList[k].rankID == -1)
            {
                rankLabel.text = "---";
            }
            else
            {
                rankLabel.text = MyRankList[k].rankID.ToString();
            }
            MoneyLabel.text = MyRankList[k].rankValue1.ToString();
            NameLabel.text = MyRankList[k].admiralName;
        }
        MyRankGrid.repositionNow = true;
        MyRankScroll.ResetPosition();


        //排列其他人的排名情况
        for (int i = 0; i < RankList.rankDetail.Count; i++)
        {

            //自己的排名没有上榜,但是i == 0的时候,找到的头部之外的第一个元素,是自己的排名情况就会跳过
            // 因为没有排名,所以不显示
            if (RankList.rankDetail[i].roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID
                && RankList.rankDetail[i].rankID == -1)
            {
                continue;
            }

            GameObject BoyRankInfor = Instantiate(BoyFriendItem) as GameObject;
            BoyRankInfor.transform.parent = mRankGrid.transform;
            // Zero-padded like the girl rows, for example "...012" for i = 12.
            BoyRankInfor.transform.name = BoyFriendItem.name + i.ToString("D3");
            BoyRankInfor.transform.localScale = Vector3.one;
            BoyRankInfor.transform.localPosition = new Vector3(0, -i, 0);

            UILabel rankLabel = BoyRankInfor.transform.FindChild("LabelRank").GetComponent<UILabel>();
            UILabel MoneyLabel = BoyRankInfor.transform.FindChild("LabelMoney").GetComponent<UILabel>();
            UILabel NameLabel = BoyRankInfor.transform.FindChild("LabelName").GetComponent<UILabel>();
            rankLabel.text = RankList.rankDetail[i].rankID.ToString();
            MoneyLabel.text = RankList.rankDetail[i].rankValue1.ToString();
            NameLabel.text = RankList.rankDetail[i].admiralName;

            UIImageButton ViewInfoBtn = BoyRankInfor.transform.FindChild("ViewInfoBtn").GetComponent<UIImageButton>();
            ViewInfoBtn.Data = RankList.rankDetail[i];
            // In these rows the button opens the friend window instead of the dress view.
            UIEventListener.Get(ViewInfoBtn.gameObject).onClick += OnclickViewInfoBtn;
        }
        // Unlike the girl list, the scroll reset here comes before the grid reposition request.
        mRankScroll.ResetPosition();
        mRankGrid.repositionNow = true;


    }
    /// <summary>
    /// 退出按钮操作
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickExitBtn(GameObject obj)
    {
        // Turns off the main camera again before closing.
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        Close();
    }



}
