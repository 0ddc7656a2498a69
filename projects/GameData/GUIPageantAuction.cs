/*
 * Runs the pageant billboard auction window: it lists the auction time slots, shows the selected
 * slot's current bid and suggested next bid, and sends the player's bid to the server.
 * InitializeGUI starts the countdown from the remaining time. UpdateWnd builds one radio checkbox
 * per board in PageantManager.BillBoardList, then shows the first board. Clicking a slot, or
 * calling UpdateBillBoardInfo, refreshes the description, the price labels and the countdown. The
 * bid button checks the typed value against minPrice, which UpdtePrice recomputes each time a
 * board is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GUIPageantAuction : GUIWindowForm
{
    public UIImageButton mImgBtnExit, mImgBtnBack, mImgBtnAuc;
    public UIInput mInput;
    public UILabel mInputlabel;

    public UILabel mLBDesc;
    public UILabel mLBDescVal;

    public UILabel mLBTitlePay;
    public UILabel mLBMoney;
    
    public UIDraggablePanel mScrollViewPanel;
    public UIGrid mGridTime;
    public GameObject mItemTimeFlag;

    public UILabel mLBTitleSelfOwn;

    public TimeRefresh GTimeRefresh;

    public UILabel mLBRoleName;
    public UILabel mLBPresentPay;

    public GameObject Presentpay;
    public UILabel ZhaoZu;
    public GameObject AuctionPrice;

    private Dictionary<int, BillInfo> mDyBillInfo = new Dictionary<int,BillInfo>();

    /// <summary>
    /// Lowest bid the auction button accepts. It starts at 100 and is replaced by the next-bid
    /// value UpdtePrice computes for the board on display.
    /// </summary>
    private int minPrice = 100;

    public class BillInfo
    {
        public int nID;
        public long nStartTime;
        public long nEndTime;
        public int nStartMonth;
        public int nStartDay;
        public int nStartHour;
        public int nStartMin;

        public int nEndMonth;
        public int nEndDay;
        public int nEndHour;
        public int nEndMin;
        public int nBidPrice;
        public int nBidID;
    }

    /// <summary>
    /// Holds the selected board's nBoardID, not its position in BillBoardList, and is sent as the
    /// board argument of the buy request.
    /// </summary>
    public int mnIndexBill = 0;

    private long mCurUpdateTimeAu = -1;

    private long mAppendSysTime;
    /// <summary>
    /// Filled from the shown board's start time by UpdateBillBoardInfo.
    /// </summary>
    private DateTime mRefreshTime;
    protected override void Awake()
    {
		// In the editor when not playing, or before the GUI manager exists, this returns without
		// running base.Awake.
		if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
			return;
        base.Awake();

        enabled = true;
    }
    
    void Start()
    {
        base.Start();
        UIEventListener.Get(mImgBtnAuc.gameObject).onClick += OnImgBtnAuc;
        UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(mImgBtnBack.gameObject).onClick += OnImgBtnBack;
    }

    /// <summary>
    /// Parses the bid from the input label's text and rejects it with a tip if parsing fails. A
    /// value below minPrice is rejected with a formatted tip that shows the minimum. Otherwise the
    /// bid is sent for the board in mnIndexBill.
    /// </summary>
    void OnImgBtnAuc(GameObject obj)
    {
        string value = mInputlabel.text;
        int nVal;
        if (mInput.text == null || !int.TryParse(value, out nVal))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(14127, 3f);
            return;
        }
        if (minPrice > nVal)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Globals.Instance.MDataTableManager.GetWordText(14142), minPrice), 3);
            return;
        }
        // The price and board index are stored on the pageant manager before the request goes out,
        // so they are in place when the reply is handled.
        Globals.Instance.MPageantManager.nCurHighPrice = nVal;
        Globals.Instance.MPageantManager.nCurBillBoardIndex = mnIndexBill;
        NetSender.Instance.RequestBeautyBuyBillBoardInfo(mnIndexBill, nVal);
    }


    void OnImgBtnExit(GameObject obj)
    {
        Close();
    }

    void OnImgBtnBack(GameObject obj)
    {
        NetSender.Instance.RequestPageant();
    }

    void Update()
    {
    }
    public void UpdateWnd()
    {
        // Assumes BillBoardList has at least one entry, because the first board is shown straight
        // after the list is built.
        UpdateBillBoardList();
        UpdateBillBoardInfo(Globals.Instance.MPageantManager.BillBoardList[0]);
    }

    /// <summary>
    /// Instantiates one copy of the mItemTimeFlag template per board under the grid and fills its
    /// date and time labels from the board's start and end times. It then has the grid and scroll
    /// panel lay out the new items.
    /// </summary>
    public void UpdateBillBoardList()
    {

        for (int i = 0, length = Globals.Instance.MPageantManager.BillBoardList.Count; i < length; i++)
        {
            GameObject item = Instantiate(mItemTimeFlag) as GameObject;
            item.name = mItemTimeFlag.name + i.ToString();
            item.transform.parent = mGridTime.transform;
            item.transform.localPosition = new Vector3(0, 0, 0.5f);
            item.transform.localScale = Vector3.one;
            UICheckbox tmpUIC = item.transform.GetComponent<UICheckbox>();
            // Sharing the grid as radio root lets NGUI uncheck the other slots when one is
            // checked.
            tmpUIC.radioButtonRoot = mGridTime.transform;
            // The board is kept on the checkbox so OnCheckBoxBillBoard can recover it with a cast.
            tmpUIC.data = Globals.Instance.MPageantManager.BillBoardList[i];
            UIEventListener.Get(tmpUIC.gameObject).onClick += OnCheckBoxBillBoard;
            // Only the first slot starts checked, and its board id becomes the selection, matching
            // the board UpdateWnd shows.
            if (i == 0)
            {
                tmpUIC.startsChecked = true;
                mnIndexBill = Globals.Instance.MPageantManager.BillBoardList[i].nBoardID;
            }


            long StartTime = Globals.Instance.MPageantManager.BillBoardList[i].LStartTime;
            DateTime date = new DateTime();
            HelpUtil.JsTime2CSharpDateTime(StartTime, out date);
            string currStartHour = HelpUtil.JsTime2CSharpHour(StartTime);

            int startMonth = date.Month;
            int startDay = date.Day;
            int startHour = date.Hour;
            int startMin = date.Minute;
            string tmpStr = string.Empty;
            UILabel TmpLabelDate = item.transform.FindChild("LabelDate").GetComponent<UILabel>();

            tmpStr = string.Format(Globals.Instance.MDataTableManager.GetWordText(14068), startMonth, startDay);

            TmpLabelDate.text = tmpStr;

            long EndTime = Globals.Instance.MPageantManager.BillBoardList[i].LEndTime;
            DateTime EndDate = new DateTime(0);
            HelpUtil.JsTime2CSharpDateTime(EndTime, out EndDate);
            string currEndHour = HelpUtil.JsTime2CSharpHour(EndTime);

            int EndMonth = EndDate.Month;
            int EndDay = EndDate.Day;
            int EndHour = EndDate.Hour;
            int EndMin = EndDate.Minute;

            tmpStr = string.Empty;
            UILabel TmpLabelTime = item.transform.FindChild("LabelTime").GetComponent<UILabel>();

            // The time label reads as start hour, a dash, then end hour, using the strings from
            // HelpUtil.JsTime2CSharpHour.
            TmpLabelTime.text = currStartHour + "-" + currEndHour;
        }
        // The items were all placed at the same local position, so the grid must reposition them
        // and the scroll panel is reset to its start.
        mGridTime.repositionNow = true;
        mScrollViewPanel.ResetPosition();
    }

    /// <summary>
    /// Builds the description from the end date's month and day, then the start hour, a separator
    /// word text and the end hour, and then refreshes the price section.
    /// </summary>
    public void UpdateBillBoardInfo(PageantManager.BillBoard info)
    {
        DateTime date = new DateTime();
        HelpUtil.JsTime2CSharpDateTime(info.LStartTime, out mRefreshTime);

        int startMonth = date.Month;
        int startDay = date.Day;
        string tmpStr = string.Empty;
        string currStartHour = HelpUtil.JsTime2CSharpHour(info.LStartTime);

        DateTime EndDate = new DateTime(0);
        HelpUtil.JsTime2CSharpDateTime(info.LEndTime, out EndDate);
        string currEndHour = HelpUtil.JsTime2CSharpHour(info.LEndTime);

        int EndMonth = EndDate.Month;
        int EndDay = EndDate.Day;
        int EndHour = EndDate.Hour;
        int EndMin = EndDate.Minute;
        
        tmpStr = string.Empty;
        int lastTextID = mLBDesc.textID;

        tmpStr = string.Format(Globals.Instance.MDataTableManager.GetWordText(14068), EndMonth, EndDay);
        string tmpStr1 = Globals.Instance.MDataTableManager.GetWordText(14067);
        tmpStr = tmpStr + currStartHour + tmpStr1 + currEndHour;

        mLBDesc.text = tmpStr;

        UpdtePrice(info);
    }
    /// <summary>
    /// Switches the price widgets according to whether there is a bid and whether the top bidder is
    /// the local player. It also sets the suggested next bid and restarts the countdown.
    /// </summary>
    public void UpdtePrice(PageantManager.BillBoard info)
    {
        long nRoleID = info.nBidroleID;
        long tmpMyID = Globals.Instance.MGameDataManager.MActorData.PlayerID;
        int nVal = info.nBidMoney;
        // A bid of zero means no bids yet: the price, owner title and present-pay objects are
        // hidden and ZhaoZu is shown instead.
        if(nVal == 0)
        {
            NGUITools.SetActive(AuctionPrice.gameObject, false);
            NGUITools.SetActive(mLBTitleSelfOwn.gameObject, false);
            NGUITools.SetActive(ZhaoZu.gameObject, true);
            NGUITools.SetActive(Presentpay.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(ZhaoZu.gameObject, false);
            NGUITools.SetActive(AuctionPrice.gameObject, true);
            NGUITools.SetActive(Presentpay.gameObject, true);
        }
        if(nRoleID == -1)
        {
            mLBRoleName.text = " ";
        }
        mLBRoleName.text = info.RoleName;
        string tmpStr = string.Empty;
	    // When the highest bidder is the local player, the self-own title replaces the role name
	    // and present-pay labels.
	    if(tmpMyID == nRoleID)
	    {
	        NGUITools.SetActive(mLBTitleSelfOwn.gameObject, true);
	        NGUITools.SetActive(mLBRoleName.gameObject, false);
	        NGUITools.SetActive(mLBPresentPay.gameObject, false);
	    }
	    else
	    {
	        NGUITools.SetActive(mLBTitleSelfOwn.gameObject, false);
	        NGUITools.SetActive(mLBRoleName.gameObject, true);
	        NGUITools.SetActive(mLBPresentPay.gameObject, true);
	    }
	    mLBMoney.text = nVal.ToString();

	    // The next bid grows with the current one. For example, 1000 gives 1000^0.6 ≈ 63.1, /10 ≈
	    // 6.31, truncated to 6, ×100 = 600, +100 +1000 = 1700. A bid of 0 gives 100.
	    int tmpVal = (int)(Mathf.Pow(nVal, 0.6f) / 10) * 100 + 100 + nVal;
	    mInputlabel.text = tmpVal.ToString();
	    
	    minPrice = tmpVal;
	
	    countdownTimeRefresh(info);
	
	}



    /// <summary>
    /// Handles a click on a time slot: it keeps the clicked checkbox checked, makes its board the
    /// selection and redraws the info for it.
    /// </summary>
    public void OnCheckBoxBillBoard(GameObject obj)
    {
        UICheckbox tmpUIC = obj.transform.GetComponent<UICheckbox>();
        if (tmpUIC.startsChecked)
        {
            tmpUIC.isChecked = true;
        }
        else
        {
            tmpUIC.isChecked = true;
            tmpUIC.startsChecked = false;
        }
        PageantManager.BillBoard tmpBB = (PageantManager.BillBoard)(tmpUIC.data);
        mnIndexBill = tmpBB.nBoardID;
        UpdateBillBoardInfo(tmpBB);
        countdownTimeRefresh(tmpBB);
    }

    private void countdownTimeRefresh(PageantManager.BillBoard info)
    {
        // Targets 300,000 before the board's start time, which is five minutes for millisecond
        // timestamps such as JavaScript times.
        GTimeRefresh.setRefreshTime(info.LStartTime - 5 * 60 * 1000);
    }

    public override void InitializeGUI()
    {
        // _mIsLoaded makes the setup run only once per window.
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100f);

        setRefreshTime(Globals.Instance.MPageantManager.LRemainingTime);
    }

    /// <summary>
    /// Passes a length of time through setRefreshTimeLength, whereas countdownTimeRefresh passes an
    /// absolute point through setRefreshTime.
    /// </summary>
    public void setRefreshTime(long refreshTime)
    {
        GTimeRefresh.setRefreshTimeLength(refreshTime);
    }
}
