/*
 * Drives a mail window: UpdateMailData turns a mail list into clickable rows in a scroll grid, and
 * clicking a row switches to a detail view that shows the body and up to three attachment slots
 * and sends a read message to the server. Row objects carry their Emails record in the checkbox
 * Data field, and OnClothItemClick reads it back from there. The last clicked mail is kept in
 * mCurrentEmail, which the get-attachment and delete-this buttons act on, so those buttons depend
 * on a row having been clicked first. ReadMailNum and newMailNum are set while rows are built and
 * later decide whether delete-all is sent and whether a no-new-mail tip appears.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;



public class GUIMail : GUIWindowForm
{  
    public UIImageButton DeleteAllMailBtn;
    public UIImageButton ExitBtn;
    public UIImageButton GetMailAddedBtn;
    public UIImageButton DeleteThisMailBtn;
    public UIImageButton BackToMailListBtn;
    public UIImageButton ToVoteBtn;


    public UIGrid gsScrollListCloth;             
    public UIDraggablePanel gsScrollListPanelCloth;   
    public GameObject clothItemPrefab;

    public GameObject DetailObj;
    public GameObject NoMailObj;
    public GameObject MailListObj;
    public GameObject AttatchPrefab;
    public GameObject AttatchObj;

    public UILabel MailTitleLabel;
    public UILabel MailLabel;
    public UILabel MailLabel2;
    public UILabel MailEmptyLabel;
    public UILabel MailNumerInfo; // 邮件件数：N/M

    public GameObject UIPanelLabel;
    public GameObject UIPanelLabel2;
    public GameObject Lineobject1;
    public GameObject Lineobject2;
    

    /// <summary>
    /// Holds the checkbox of the row whose detail is showing, so the next click can uncheck and
    /// disable it before checking the new one.
    /// </summary>
    private int mCurrentItemLogicID; //当前点击的logciID
    private UICheckbox mCurrentSelectBox;
    /// <summary>
    /// Mail shown in the detail view; stays null until a row is clicked.
    /// </summary>
    private rennotia.Emails mCurrentEmail;
    // 附件类型
    public enum AttatchmentType
    {
        ITEM     = 1, ///< 物品
        DIAMOND  = 2, ///< 钻石
        MONEY    = 3, ///< 金币
        /// <summary>
        /// For this type the attachment's goodsId is not an item: it is passed to the vote button
        /// as the vote target id.
        /// </summary>
        AskTicket = 10,
    };

    /// <summary>
    /// Attachment slot objects created for the current detail view; each row click destroys them
    /// before building new ones.
    /// </summary>
    private List<GameObject> uiSpriteAdded = new List<GameObject>();

    public WealthGroup JingLiWealthGroup;

    /// <summary>
    /// True when at least one mail has been read and has no attachments; delete-all is sent only
    /// then.
    /// </summary>
    private bool ReadMailNum;
    private int newMailNum;

    private int mShopID = 5101;
    private int mMaxMailNum = 20;

    protected override void Awake()
    {
        // Returns before base.Awake and before any button is wired when the GUI manager does not
        // exist yet.
        if (Singleton<Globals>.Instance.MGUIManager == null)
        {
            return;
        }

        base.Awake();

        // Display type and notify position are set to 1 here and put back to 0 in OnDestroy, so
        // the two must stay paired.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 1;

        SystemNotifyText.SetNotifyPosition(1);

        UIEventListener.Get(DeleteAllMailBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickDeleteAllMailBtn);
        UIEventListener.Get(ExitBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickExitBtn);
        UIEventListener.Get(GetMailAddedBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickGetMailAddBtn);
        UIEventListener.Get(DeleteThisMailBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickDeleteThisMailBtn);
        UIEventListener.Get(BackToMailListBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickBackToMailListBtn);
        UIEventListener.Get(ToVoteBtn.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickToVoteBtn);

        NGUITools.SetActive(DetailObj, false);

        MailEmptyLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(17001);
    }

	 protected override void OnDestroy()
	{
		base.OnDestroy();
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
	}
	
	// Use this for initialization
	protected virtual void Start () 
	{
        base.Start();
	}
	
    public override void InitializeGUI()
    {
        GUILevel = 4;
        JingLiWealthGroup.showJingLi();
    }

    public void UpdateMailData(List<rennotia.Emails> mailList, int maxMailNum)
    {
        ReadMailNum = false;
        mMaxMailNum = maxMailNum;
        newMailNum = 0;
        // Orders mails by email_Id from largest to smallest, e.g. ids 3, 7, 5 become 7, 5, 3;
        // equal ids compare as 0.
        mailList.Sort((rennotia.Emails x, rennotia.Emails y) => {
            if (x.email_Id != y.email_Id)
            {
                return x.email_Id < y.email_Id ? 1 : -1;
            }

            return 0;
            });
       

        int maxNum = 20;
        // The counter always shows the limit as 20, so 12 mails read "12/20", whatever maxMailNum
        // was passed.
        MailNumerInfo.text = mailList.Count + "/" + maxNum.ToString();

        if (mailList.Count == 0)  //没有邮件
        {
            NGUITools.SetActive(MailListObj, false);
            NGUITools.SetActive(NoMailObj, true);
            NGUITools.SetActive(DetailObj, false);
            NGUITools.SetActive(Lineobject1, false);
            NGUITools.SetActive(Lineobject2, true);
            NGUITools.SetActive(MailNumerInfo.gameObject, false);
            return;
        }

        NGUITools.SetActive(MailListObj, true);
        NGUITools.SetActive(NoMailObj, false);
        NGUITools.SetActive(DetailObj, false);
        NGUITools.SetActive(Lineobject2, false);
        NGUITools.SetActive(Lineobject1, true);
        
        // Clears rows from the previous call before new ones are added under the grid.
        HelpUtil.DelListInfo(gsScrollListCloth.transform);

        for (int i = 0; i < mailList.Count; i++)
        {
            GameObject obj = Instantiate(clothItemPrefab) as GameObject;
            // The index suffix lets UpdateMailRead find rows again by name, from clothItemObj0
            // upward.
            obj.name = "clothItemObj" + i.ToString();
            obj.transform.parent = gsScrollListCloth.transform; 
            obj.transform.localPosition = new Vector3(0f, 0f, -2f);
            obj.transform.localScale = Vector3.one;

            UICheckbox select = obj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            UILabel tileLabel = obj.transform.FindChild("UILableName").GetComponent<UILabel>();
            UISprite add = obj.transform.FindChild("SpriteAdded").GetComponent<UISprite>();
            tileLabel.text = mailList[i].title.ToString();
            
            // Only mails that are read and have no attachments make delete-all possible.
            if (mailList[i].haveRead && mailList[i].attachments.Count == 0)
            {
                ReadMailNum = true;
            }

            if (mailList[i].attachments != null && mailList[i].attachments.Count > 0)
            {
                NGUITools.SetActive(add.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(add.gameObject, false);
            }
            // Grouping every row's checkbox under the grid makes them act as one radio group; they
            // stay disabled until clicked.
            select.radioButtonRoot = gsScrollListCloth.transform;

            select.enabled = false;
            select.isChecked = false;

            select.Data = mailList[i];

            UIEventListener.Get(obj).onClick += new UIEventListener.VoidDelegate(OnClothItemClick);

            if (!mailList[i].haveRead)
            {
                // Unread rows get a badge named PushDataUISprite so OnClothItemClick can find and
                // destroy it once the mail is opened.
                UISprite bg = Instantiate(Singleton<Globals>.Instance.MPushDataManager.pushTips) as UISprite;
                bg.transform.parent = obj.transform;
                bg.name = "PushDataUISprite";
                bg.transform.localPosition = new Vector3(425f, 40f, -8f);
                bg.transform.localScale = new Vector3(95, 60, 1);
                newMailNum ++;
            }
        }

        // The no-new-mail tip appears only when every mail is read and the list is not exactly at
        // maxMailNum.
        if (newMailNum == 0 && mailList.Count != maxMailNum)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(17006, 3f);
        }

        // Rows were all placed at the origin; repositioning the grid lays them out and resetting
        // the panel scrolls back to the top.
        gsScrollListCloth.repositionNow = true;
        gsScrollListPanelCloth.ResetPosition();
    }

    public void UpdateMailRead(long mailID)
    {
        // Walks rows by their index-based names and stops at the row whose mail matches mailID.
        for (int i = 0; i < gsScrollListCloth.transform.childCount; i++)
        {
            GameObject obj = gsScrollListCloth.transform.FindChild("clothItemObj" + i.ToString()).gameObject;
            UICheckbox select = obj.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();
            rennotia.Emails mail = (rennotia.Emails)select.Data;

            if (mail.email_Id == mailID)
            {
                break;
            }
        }
    }

    void OnClothItemClick(GameObject gameObject)
    {
        NGUITools.SetActive(DetailObj, true);
        NGUITools.SetActive(MailListObj, false);
        NGUITools.SetActive(ToVoteBtn.gameObject, false);
        NGUITools.SetActive(Lineobject1, false);
        NGUITools.SetActive(Lineobject2, true);
        
        if (mCurrentSelectBox != null)
        {
            mCurrentSelectBox.enabled = false;
            mCurrentSelectBox.isChecked = false;
        }

        UICheckbox select = gameObject.transform.FindChild("ClothItemCheckBtn").GetComponent<UICheckbox>();

        select.enabled = true;
        select.isChecked = true;

        ItemConfig itemDate = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();

        ItemConfig.ItemElement itemElement = null;
        rennotia.Emails currentMail = (rennotia.Emails)select.Data;
        mCurrentEmail = currentMail;

        // Mails with attachments use the second label panel, leaving room for the attachment
        // slots; others use the full panel.
        if (mCurrentEmail.attachments != null && mCurrentEmail.attachments.Count > 0)
        {
            NGUITools.SetActive(AttatchObj, true);
            NGUITools.SetActive(UIPanelLabel, false);
            NGUITools.SetActive(UIPanelLabel2, true);
            MailLabel2.text = "        " + mCurrentEmail.contents;
        }
        else
        {
            NGUITools.SetActive(UIPanelLabel, true);
            NGUITools.SetActive(UIPanelLabel2, false);
            NGUITools.SetActive(AttatchObj, false);
        }

        mCurrentSelectBox = select;

        //先移除之前的
        for (int i = 0; i < uiSpriteAdded.Count; i++)
        {
            Destroy(uiSpriteAdded[i]);
        }

        uiSpriteAdded.Clear();

        int addIndex = 0;
        // At most three slots are filled: the loop stops once addIndex passes 2.
        for (int i = 0; i < mCurrentEmail.attachments.Count; i++)
        {
            if (addIndex > 2)
            {
                break;
            }

            rennotia.Attachments att = mCurrentEmail.attachments[i];
           
            GameObject addObj = Instantiate(AttatchPrefab) as GameObject;
            addObj.transform.parent = AttatchObj.transform;
            // Slots sit 225 units apart, so indices 0, 1 and 2 land at x = 317, 542 and 767.
            addObj.transform.localPosition = new Vector3(317 + 225 * addIndex, 375, -3);
            addObj.transform.localScale = Vector3.one;

            UISprite addSprite = addObj.transform.FindChild("SpriteAdd1").GetComponent<UISprite>();
            UITexture sp = addObj.transform.FindChild("SpriteAdd2").GetComponent<UITexture>();
            

            UILabel num = addObj.transform.FindChild("UILableAdd1").GetComponent<UILabel>();
            num.text = att.param.ToString();

            if (att.type == (byte)AttatchmentType.ITEM)
            {
                if (!itemDate.GetItemElement((int)att.goodsId, out itemElement))
                {
                    // An item id missing from the item table skips the entry without advancing
                    // addIndex or recording the slot.
                    continue;
                }

                NGUITools.SetActive(addSprite.gameObject, false);
                NGUITools.SetActive(sp.gameObject, true);                

                string icon = "Icon/ItemIcon/" + itemElement.Icon;
                sp.mainTexture = Resources.Load(icon, typeof(Texture2D)) as Texture2D;
            }

            if (att.type == (byte)AttatchmentType.DIAMOND)
            {
                NGUITools.SetActive(addSprite.gameObject, true);
                addSprite.spriteName = "IconZuanshi";
                NGUITools.SetActive(sp.gameObject, false);
            }           

            if (att.type == (byte)AttatchmentType.MONEY)
            {
                NGUITools.SetActive(addSprite.gameObject, true);
                addSprite.spriteName = "IconMoney";
                NGUITools.SetActive(sp.gameObject, false);
            }

            // A vote-ticket attachment hides the whole attachment panel and shows the vote button,
            // storing goodsId in the button's Data for OnClickToVoteBtn.
            if (att.type == (byte)AttatchmentType.AskTicket)
            {
                NGUITools.SetActive(AttatchObj, false);
                NGUITools.SetActive(DeleteThisMailBtn.gameObject, true);
                NGUITools.SetActive(ToVoteBtn.gameObject, true);
                ToVoteBtn.Data = att.goodsId;
                
            }

            addIndex++;
            uiSpriteAdded.Add(addObj);
        }

        // Opening an unread mail removes its push entry and its badge and lowers newMailNum by
        // one.
        if (!mCurrentEmail.haveRead)
        {
            Transform uiNewMail = gameObject.transform.FindChild("PushDataUISprite");
            Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.EMAIL_PUSH, mCurrentEmail.email_Id);
            if (uiNewMail != null)
            {
                Destroy(uiNewMail.gameObject);
            }

            newMailNum --;
        }

        MailTitleLabel.text = mCurrentEmail.title;
        MailLabel.text ="        " + mCurrentEmail.contents;

        // The read message is sent on every click, including for mails already read.
        NetSender.Instance.C2GSReadMail(currentMail.email_Id,true);
   }

    void OnClickDeleteAllMailBtn(GameObject obj)
    {
        if (ReadMailNum)
        {
            // Sends -1 in place of a single mail id.
            NetSender.Instance.C2GSDeleteMail(-1);
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(17003, 3f);
        }        
    }
    
    
    void OnClickExitBtn(GameObject obj)
    {
        Close();
    }

    void OnClickGetMailAddBtn(GameObject obj)
    {
        // Acts on the mail last opened in the detail view.
        NetSender.Instance.C2GSGetMailAttatchMent(mCurrentEmail.email_Id);
    }

    void OnClickDeleteThisMailBtn(GameObject obj)
    {
        NetSender.Instance.C2GSDeleteMail(mCurrentEmail.email_Id);
    }

    void OnClickBackToMailListBtn(GameObject obj)
    {
        NGUITools.SetActive(DetailObj, false);
        NGUITools.SetActive(MailListObj, true);
        NGUITools.SetActive(Lineobject1, true);
        NGUITools.SetActive(Lineobject2, false);
        // Going back asks the server for the list again instead of reusing the rows already built.
        NetSender.Instance.C2GSRequestMailList();
    }
    
    void OnClickToVoteBtn(GameObject obj)
    {
        UIImageButton imgBtn = obj.GetComponent<UIImageButton>();
        // Reads back the id stored in the button's Data when a vote-ticket attachment was shown,
        // and records it as the target role before sending the vote request.
        Int64 targId = (Int64)(imgBtn.Data);
        Singleton<Globals>.Instance.MPageantManager.nTarRoleID = targId;
        NetSender.Instance.RequestBeautySecondVote(targId, 1,false);
    }
    
} // end class GUIMail
