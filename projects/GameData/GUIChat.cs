/*
 * Drives a chat window with three views built by cloning row templates into NGUI containers: world
 * chat, the list of private conversations, and one private conversation. Rows come from lists held
 * by the shared chat manager. Opening a view clears its container and rebuilds it. Server
 * callbacks then append single rows, removing the oldest once 30 are present; rows are named from
 * a descending counter so the oldest can be found by name. World chat pages older or newer history
 * when the scroll panel is dragged past its bounds, and world sends are throttled to one per five
 * seconds by a timer advanced in Update. Clicking another player's row opens a popup of friend and
 * private-chat actions, which BtnNull closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using rennotia;
using UnityEngine;

/// <summary>
/// Window form whose inspector-assigned templates, buttons and containers must all be set before
/// Start runs, since Start and every view builder dereference them without null checks.
/// </summary>
public class GUIChat : GUIWindowForm
{
    private List<GameObject> M_WorldChatItem = new List<GameObject>();
	/// <summary>
	/// Seconds since the last accepted world send. It starts at 5 so the first world send passes
	/// the five-second check in OnSendMessage. ReceiveSendMessage resets it to 0, and Update then
	/// grows it while the chat manager's IsStartTiming flag is set.
	/// </summary>
	private float Sendtiming = 5;
	public UIImageButton BtnSendMessage;
	public UICheckbox BtnWorldChat;
	public UICheckbox BtnPrivateChat;
	public UIImageButton BtnChat;

	public UIImageButton BtnMyFriend;
	public UIImageButton BtnAddFriend;
    public UIImageButton BtnExit;

    public UIImageButton BtnBack;

	public GameObject mSelfWorldChat;
	public GameObject mWorldChat;

    public GameObject mSelfPrivatechat;
	public GameObject mPrivateChat;
	public GameObject mPrivateItem;
	public GameObject mPrivateTips;
    /// <summary>
    /// Sender record for the local player. OnSendMessage fills its roleId and admiralAvatar before
    /// a world send, and ReceiveSendMessage and ReceiveWorldSendMessage read it back when the
    /// server confirms.
    /// </summary>
    public BI_Chat_Player PlayerSelf;

    public GameObject mButtomObject;

	public UIInput mInput;

	public UILabel mTargetName;
	public UILabel mTargetLocation;

	//for worldchat
	public UIDraggablePanel mWorldScroll;
	public UITable mWorldGrid;

	//for privatelist
	public UIDraggablePanel mPrivateListScroll;
	public UIGrid mPrivateListGrid;
	public bool IsOpenPrivateList = false;

	//for privatechat
	public UIDraggablePanel mPrivateScroll;
	public UITable mPrivateTabel;

	public GameObject WorldChatObj;
	public GameObject PrivateListObj;
	public GameObject privateObj;

	/// <summary>
	/// Current view: 1 after CreatWorldChat, 2 after CreatPrivateChat. ReceiveSendMessage and
	/// OnSendMessage only test for 1, so any other value, including the initial 0, is handled as a
	/// private send.
	/// </summary>
	private int ChatType = 0;
	//save worldchat
    private int MaxChatNum = 9999999;

    /// <summary>
    /// Passed unchanged as the last argument of every RequestAddChat call; nothing in this class
    /// changes it.
    /// </summary>
    public bool IsFirstSend = true;

	/// <summary>
	/// Name of the oldest row still shown. Rows are named "item" plus a ten-digit counter that
	/// starts at 9999999 and counts down, so the first row built is item0009999999 and the next
	/// item0009999998. Deleting the row named by this index and then decrementing removes rows
	/// oldest first. The counter and this index are reset together whenever a container is rebuilt,
	/// and both the world and private views share them.
	/// </summary>
	private int DestroyItemIndex = 9999999;

	/// <summary>
	/// Row whose "AnNiu" popup was last opened from OnClickBtnIcon. OnClickBtnNull and
	/// ReceiveGetNotifyMessage use it to hide that popup. CreatPrivateChat sets it to null when the
	/// world rows are left behind.
	/// </summary>
	private GameObject CacheObj;

	//save privatechat
	private int MaxPrivateChatNum = 9999999;
	private int DestroyPrivateItemIndex = 9999999;

	/// <summary>
	/// Role id of the private-chat partner, copied from the chat manager's TargetPlayerObj in
	/// CreatPrivateChat and used as the recipient in OnSendMessage.
	/// </summary>
	private long TargetChatID;
    
	/// <summary>
	/// Formats a send time into the text shown for messages less than one day old.
	/// </summary>
	public GameObjectTime mTimeRefresh;

	/// <summary>
	/// Row cap for the world and private containers and the page size for world-history paging.
	/// With 45 world entries, CreatWorldChat shows entries 15 to 44.
	/// </summary>
	private int MaxCount = 30;
	private Vector3 ScrollPos;
	private float panel_Center_y;

	/// <summary>
	/// Button shown while a player popup is open. Its click closes that popup and hides the button
	/// again.
	/// </summary>
	public UIButton BtnNull;

	/// <summary>
	/// Raised from OnDestroy, but only when a GUIMyFriend window exists at that moment, so that
	/// window can react to the chat closing.
	/// </summary>
	public delegate void OnCloseEvent();
	[HideInInspector]
	public event OnCloseEvent ReturnEvent;

	
	/// <summary>
	/// Sets the window level and turns building colliders off while the chat is open. OnDestroy
	/// turns them back on.
	/// </summary>
	public override void InitializeGUI()
	{
		GUILevel = 4;
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
	}
	
	/// <summary>
	/// Undoes InitializeGUI's collider change. ReturnEvent is raised only when a friend window is
	/// currently open and at least one handler is subscribed.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
		Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
		GUIMyFriend GUIFriend = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
		if(GUIFriend != null)
		{
			if(ReturnEvent != null)
			{
				ReturnEvent();
			}
		}
	}

	/// <summary>
	/// Unity start hook. It flags the chat as freshly created and points the paging Index at the
	/// end of the world list, so paging starts from the newest entries.
	/// </summary>
	void Start()
	{

        base.Start();
		Singleton<Globals>.Instance.mChatManager.IsCreatChat = true;
		// Index marks one past the last world entry shown. Setting it to the list count means
		// downward paging has nothing newer to load until more entries arrive.
		Singleton<Globals>.Instance.mChatManager.Index = Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count;
        // Switches the scene display mode and notification position for the chat. OnClickCloseBtn
        // sets both back to 0.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 1;
        SystemNotifyText.SetNotifyPosition(1);
		UIEventListener.Get(BtnSendMessage.gameObject).onClick += OnSendMessage;
		// These two handlers are assigned with "=", which replaces anything already on those
		// listeners, while the others are added with "+=".
		UIEventListener.Get(BtnMyFriend.gameObject).onClick = OnClickMyFriendBtn;
		UIEventListener.Get(BtnAddFriend.gameObject).onClick = OnCkickAddFriendBtn;
        
        UIEventListener.Get(BtnExit.gameObject).onClick += OnClickCloseBtn;
		UIEventListener.Get(BtnWorldChat.gameObject).onClick += OnClickBtnWorldChat;
		UIEventListener.Get(BtnPrivateChat.gameObject).onClick += OnClickBtnPrivateChat;
		UIEventListener.Get(BtnBack.gameObject).onClick += OnClickBtnBack;

		// BtnChat and BtnWorldChat share one handler, so both open the world view.
		UIEventListener.Get(BtnChat.gameObject).onClick += OnClickBtnWorldChat;

		UIEventListener.Get(BtnNull.gameObject).onClick += OnClickBtnNull;

		// All three scroll panels are activated here. The view builders then hide the ones they do
		// not use.
		NGUITools.SetActive(mPrivateListScroll.gameObject,true);
        NGUITools.SetActive(mPrivateScroll.gameObject,true);
        NGUITools.SetActive(mWorldScroll.gameObject,true);
    }

	/// <summary>
	/// Closes the popup on the last clicked row and hides this catch button. CacheObj must be
	/// non-null here; BtnNull is only shown by OnClickBtnIcon after CacheObj is set.
	/// </summary>
	private void OnClickBtnNull(GameObject Obj)
	{
		GameObject AnNiuObj = CacheObj.transform.FindChild("AnNiu").gameObject;
		NGUITools.SetActive(AnNiuObj.gameObject,false);

		NGUITools.SetActive(BtnNull.gameObject,false);
	}

	/// <summary>
	/// Back closes the chat when it was reached from an open friend window; otherwise it returns to
	/// the private conversation list.
	/// </summary>
	private void OnClickBtnBack(GameObject obj)
	{
		GUIMyFriend GUIFriend = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
		if(GUIFriend != null)
		{
			Close();
		}
		else
		{
			CreatPrivateChatList();
		}
    }
    
    /// <summary>
    /// Closing from here also resets the display mode and notification position set in Start.
    /// Closing through other paths does not reset them.
    /// </summary>
    private void OnClickCloseBtn(GameObject obj)
    {
        Close();
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
    }


	/// <summary>
	/// Opens the friend window. Once it exists, the callback closes the chat, hides the main GUI
	/// and opens the add-friend flow, in that order.
	/// </summary>
	private void OnCkickAddFriendBtn(GameObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMyFriend>(delegate (GUIMyFriend guiPage)
			{
				Close();
				GUIMain GMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				GMain.SetVisible(false);
				guiPage.OnClickAddFriendBtn(null);
			});
    }
	
	/// <summary>
	/// Requests a fresh friend list from the server before the friend window is created. The
	/// callback then shows the list with argument -1 after closing the chat and hiding the main
	/// GUI.
	/// </summary>
	private void OnClickMyFriendBtn(GameObject obj)
	{
		NetSender.Instance.RequestFriendList();
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMyFriend>(delegate (GUIMyFriend guiPage)
			{
				Close();
				GUIMain GMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				GMain.SetVisible(false);
				guiPage.DisplayFriendList(-1);
			});
	}

	/// <summary>
	/// Shows the text input, hides the bottom bar and rebuilds the world view. CreatWorldChat
	/// repeats these two visibility changes itself.
	/// </summary>
	private void OnClickBtnWorldChat(GameObject obj)
	{
        NGUITools.SetActive(mButtomObject,false);
        NGUITools.SetActive(mInput.gameObject, true);
        CreatWorldChat();
	}

	private void OnClickBtnPrivateChat(GameObject obj)
	{
		CreatPrivateChatList();
	}

	/// <summary>
	/// Coroutine that downloads an image and assigns it to the given texture. A download error is
	/// thrown as an exception, and the texture is then left unchanged.
	/// </summary>
	IEnumerator URLTexture(string url, UITexture texture)
	{
		WWW www = new WWW(url);  
		yield return www;
		if(www.error != null)  
		{  
			throw new Exception("www.error" + www.error + url);  
		}
		
		texture.mainTexture = www.texture;
	} 

    /// <summary>
    /// Rebuilds the world view from the chat manager's parallel lists WorldChatDetail and
    /// WorldChatPlayer, where entry i of each belongs to the same sender. At most the last MaxCount
    /// entries are drawn, but each entry can hold several messages, so the row count can exceed
    /// MaxCount. The grid is repositioned and scrolled to its end afterwards.
    /// </summary>
    public void CreatWorldChat()
	{
		BtnWorldChat.isChecked = true;
		BtnPrivateChat.isChecked = false;

		NGUITools.SetActive(mPrivateTips.gameObject, false);

        // Restart row naming so the first row built here is item0009999999 and trimming starts
        // from it.
        MaxChatNum = 9999999;

		DestroyItemIndex = 9999999;
		
		ChatType = 1;
		
	    // Mark world chat as the open view and private chat as closed in the shared chat manager.
	    Singleton<Globals>.Instance.mChatManager.IsOpenWorldChat = true;

		Singleton<Globals>.Instance.mChatManager.IsOpenTargetPrivateChat = false;
				
		NGUITools.SetActive(mButtomObject,false);

        NGUITools.SetActive(mInput.gameObject, true);
		
		NGUITools.SetActive(privateObj,false);
						
		// Clear the rows of the previous world view before rebuilding.
		HelpUtil.DelListInfo(mWorldGrid.transform);

		NGUITools.SetActive(mPrivateListScroll.gameObject,false);

        NGUITools.SetActive(mPrivateScroll.gameObject,false);
        NGUITools.SetActive(mWorldScroll.gameObject,true);
		
		List<BI_Chat_Detail> ChatDetail = Singleton<Globals>.Instance.mChatManager.WorldChatDetail;
		
		List<BI_Chat_Player> ChatPlayer = Singleton<Globals>.Instance.mChatManager.WorldChatPlayer;

		int Count = ChatPlayer.Count;

		// First entry to draw. With 45 entries and MaxCount 30 this is 15, so entries 15 to 44 are
		// shown; with 20 entries it is 0.
		int chatindex = ChatPlayer.Count > MaxCount ? ChatPlayer.Count - MaxCount : 0;

		for(int i = chatindex;i < Count; i++)
		{
			for(int j = 0;j < ChatDetail[i].messages.Count; j++)
			{
				// Messages whose talkId equals the local player's id use the self template, with
				// no name or location labels and no click handler. All other messages use the
				// other-player template.
				if(ChatDetail[i].messages[j].talkId == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
				{
					GameObject SelfChatItemObj = Instantiate(mSelfWorldChat) as GameObject;
					SelfChatItemObj.transform.parent = mWorldGrid.transform;
					SelfChatItemObj.transform.localScale = Vector3.one;
					SelfChatItemObj.transform.localPosition = new Vector3(0,0,-2);
					// The D10 format pads the counter to ten digits, so the name matches the one
					// rebuilt from DestroyItemIndex when trimming.
					SelfChatItemObj.name = "item" + MaxChatNum.ToString("D10");

					UITexture SpriteIcon = SelfChatItemObj.transform.FindChild("SpriteICON").GetComponent<UITexture>();
					UITexture PhotoTexture = SelfChatItemObj.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();

					//user custom head pic
					if(Singleton<Globals>.Instance.MTaskManager.urlTexture != null)
					{
						NGUITools.SetActive(SpriteIcon.gameObject,false);
						PhotoTexture.mainTexture = Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
					}
					else
					{
						NGUITools.SetActive(PhotoTexture.gameObject,false);
                        IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                        IdentityConfig.IdentityElement mIdentityElement;
                        // int.Parse throws if the avatar string is not a whole number, for example
                        // when it holds a URL.
                        mIdentityConfig.GetItemElement(int.Parse(ChatPlayer[i].admiralAvatar), out mIdentityElement);

						Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
                        SpriteIcon.mainTexture = texture;
					}

					UILabel SendTimeLabel = SelfChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();

					// Age in milliseconds. Dividing by 86,400,000 gives whole days: an age of
					// 100,000,000 ms gives Day 1 and the localized day text, while anything under
					// one day gives 0 and the time text from mTimeRefresh.
					long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail[i].messages[j].sendTime;
					int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));

					// The time text is computed for every message, even when the day text replaces
					// it.
					string time = mTimeRefresh.setRefreshTime(ChatDetail[i].messages[j].sendTime);

					if(Day > 0)
					{
						SendTimeLabel.text = string.Format(
							Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
					}
					else
					{
						SendTimeLabel.text = time;
					}

					UILabel MessageLabel = SelfChatItemObj.transform.FindChild("Message").GetComponent<UILabel>();
					MessageLabel.text = ChatDetail[i].messages[j].message;
					UIFont mFont = MessageLabel.font;
					// Wrap the message as the label would, dividing its line width by the label's
					// y scale. Counting the newlines in the result gives the number of extra
					// lines: a message wrapped onto 4 lines yields 3.
					string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
					int length = Regex.Matches(UILabelText, "\n").Count;

					UISprite ChatGB = SelfChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
					// Grow the bubble background by one label height per line break. With a y
					// scale of 20 and 3 breaks, the background gets 60 taller.
					float WidgetHeiht = length * MessageLabel.transform.localScale.y;
					ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);

					BoxCollider CollidersObj = SelfChatItemObj.transform.GetComponent<BoxCollider>();
					// The click collider grows by one line fewer than the background. For 3 breaks
					// at scale 20 it grows by 40, and its center moves down by 20 so the top edge
					// stays where it was.
					if(length > 1)
					{
						float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
						CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
						CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
					}

				}
				else
				{
					GameObject OtherChatItemObj = Instantiate(mWorldChat) as GameObject;
					OtherChatItemObj.transform.parent = mWorldGrid.transform;
					OtherChatItemObj.transform.localScale = Vector3.one;
					OtherChatItemObj.transform.localPosition = new Vector3(0,0,-2);
					OtherChatItemObj.name = "item" + MaxChatNum.ToString("D10");
					//User custom head pic
					UITexture PhotoIcon = OtherChatItemObj.transform.Find("SpriteIocn").GetComponent<UITexture>();
					UITexture PhotoTexture = OtherChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();
					// Avatars containing "http" are treated as web pictures. The "_50x50" suffix
					// is appended to the URL and the picture is loaded by a coroutine run on this
					// window, so it arrives after the row is built.
					if(ChatPlayer[i].admiralAvatar.Contains("http"))
					{
						NGUITools.SetActive(PhotoIcon.gameObject,false);
						string Url = ChatPlayer[i].admiralAvatar + "_50x50";
						DownPicture mdown = new DownPicture();
						StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
					}
					else
					{
						NGUITools.SetActive(PhotoTexture.gameObject,false);
                        IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                        IdentityConfig.IdentityElement mIdentityElement;
                        mIdentityConfig.GetItemElement(int.Parse(ChatPlayer[i].admiralAvatar), out mIdentityElement);
						Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
						PhotoIcon.mainTexture = texture;
					}

					UILabel ChatLocation = OtherChatItemObj.transform.FindChild("LabelLocation").GetComponent<UILabel>();
					ChatLocation.text = ChatPlayer[i].roleLocation;

					UILabel ChatName = OtherChatItemObj.transform.FindChild("LabelRoleName").GetComponent<UILabel>();
					ChatName.text = ChatPlayer[i].roleName;

					UILabel SendTimeLabel = OtherChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();

					long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail[i].messages[j].sendTime;
					int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
					
                    string time = mTimeRefresh.setRefreshTime(ChatDetail[i].messages[j].sendTime);
					if(Day > 0)
					{
						SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
					}
					else
					{
						SendTimeLabel.text = time;
					}

					UILabel MessageLabel = OtherChatItemObj.transform.FindChild("Message").GetComponent<UILabel>();
					MessageLabel.text = ChatDetail[i].messages[j].message;
					UIFont mFont = MessageLabel.font;
					string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
					int length = Regex.Matches(UILabelText, "\n").Count;


					UISprite ChatGB = OtherChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
					float WidgetHeiht = length * MessageLabel.transform.localScale.y;
					ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);

					BoxCollider CollidersObj = OtherChatItemObj.transform.GetComponent<BoxCollider>();
					if(length > 1)
					{
						float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
						CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
						CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
					}


					// The row's button carries the sender record as its data. OnClickBtnIcon reads
					// it back to know which player was clicked.
					UIButton IocnBtnObj = OtherChatItemObj.transform.GetComponent<UIButton>();
					IocnBtnObj.Data = ChatPlayer[i];
					UIEventListener.Get(IocnBtnObj.gameObject).onClick += OnClickBtnIcon;
				}
                // One name is used per message, not per entry, so the counter falls once for every
                // row created.
                MaxChatNum--;
			}
		}
		// Lay out the new rows now, then move to the far end of the drag range if the content is
		// larger than the panel.
		mWorldGrid.Reposition();

		if(mWorldScroll.shouldMove)
		{
			mWorldScroll.SetDragAmount(1,1,false);
		}
	}

	//receive server sendchat 接收服务器返回的发送数据
	public void ReceiveWorldSendMessage(BI_Chat_Detail Detail)
	{
		// GetComponents<Transform> returns the grid's own transform, so childCount is the number
		// of rows currently shown.
		Transform[] Child = mWorldGrid.GetComponents<Transform>();
		// At MaxCount rows, the row named by DestroyItemIndex, the oldest, is removed before the
		// new one is added. FindChild returns null if that name is missing, and the .gameObject
		// access then throws.
		if(Child[0].childCount >= MaxCount)
		{	
			GameObject DestoryObj = mWorldGrid.transform.FindChild("item" + DestroyItemIndex.ToString("D10")).gameObject;
			Destroy(DestoryObj.gameObject);
			DestroyItemIndex-=1;
		}

		// The server's confirmation of the local player's own world message becomes a self row.
		// Only the first message of the detail is shown.
		GameObject SelfChatItemObj = Instantiate(mSelfWorldChat) as GameObject;
		SelfChatItemObj.transform.parent = mWorldGrid.transform;
		SelfChatItemObj.name = "item" + MaxChatNum.ToString("D10");
		SelfChatItemObj.transform.localScale = Vector3.one;
		SelfChatItemObj.transform.localPosition = new Vector3(0,0,-2);
        MaxChatNum--;
		
		UITexture SpriteIcon = SelfChatItemObj.transform.Find("SpriteICON").GetComponent<UITexture>();
		UITexture PhotoTexture = SelfChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();

		//user custom head pic
		if(Singleton<Globals>.Instance.MTaskManager.urlTexture != null)
		{
			NGUITools.SetActive(SpriteIcon.gameObject,false);
			PhotoTexture.mainTexture = Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
		}
		else
		{
			NGUITools.SetActive(PhotoTexture.gameObject,false);
            IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
            IdentityConfig.IdentityElement mIdentityElement;
            // Without a custom picture, the icon comes from PlayerSelf's avatar, which
            // OnSendMessage set from the role's Family value before sending.
            mIdentityConfig.GetItemElement(int.Parse(PlayerSelf.admiralAvatar), out mIdentityElement);
			Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
            SpriteIcon.mainTexture = texture;
		}
		
		UILabel SendTimeLabel = SelfChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
		
		// The same day-or-time rule as the full rebuild, applied to the first message.
		long TimeStamp = HelpUtil.CurrTimeStamp() - Detail.messages[0].sendTime;
		int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
		
		string time = mTimeRefresh.setRefreshTime(Detail.messages[0].sendTime);
		if(Day > 0)
		{
			SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
		}
		else
		{
			SendTimeLabel.text = time;
		}
		
		UILabel MessageLabel = SelfChatItemObj.transform.Find("Message").GetComponent<UILabel>();
		MessageLabel.text = Detail.messages[0].message;
		UIFont mFont = MessageLabel.font;
		string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
		int length = Regex.Matches(UILabelText, "\n").Count;
		
		
		UISprite ChatGB = SelfChatItemObj.transform.Find("ChatGB").GetComponent<UISprite>();
		float WidgetHeiht = length * MessageLabel.transform.localScale.y;
		ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
		
		BoxCollider CollidersObj = SelfChatItemObj.transform.GetComponent<BoxCollider>();
		if(length > 1)
		{
			float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
			CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
			CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
		}

		// Request layout on the grid's next update instead of repositioning immediately.
		mWorldGrid.repositionNow = true;
	}

	
	//receive server get message 接收服务器返回的收到数据
	public void ReceiveGetNotifyMessage(BI_Chat_Detail ChatDetail, BI_Chat_Player ChatPlayer)
	{
		// A message from another player first hides any open player popup and its catch button,
		// since new rows shift positions under them.
		if(CacheObj != null)
		{
			GameObject AnNiuObj = CacheObj.transform.FindChild("AnNiu").gameObject;
			NGUITools.SetActive(AnNiuObj.gameObject,false);

			NGUITools.SetActive(BtnNull.gameObject,false);
		}

		// Trim the oldest row once the cap is reached, by the same naming rule as the other append
		// paths.
		Transform[] Child = mWorldGrid.GetComponents<Transform>();
		if(Child[0].childCount >= MaxCount)
		{		
		    GameObject DestoryObj = mWorldGrid.transform.FindChild("item" + DestroyItemIndex.ToString("D10")).gameObject;
			Destroy(DestoryObj.gameObject);
			DestroyItemIndex-=1;
		}

		GameObject OtherChatItemObj = Instantiate(mWorldChat) as GameObject;
		OtherChatItemObj.transform.parent = mWorldGrid.transform;
		OtherChatItemObj.transform.localScale = Vector3.one;
		OtherChatItemObj.transform.localPosition = new Vector3(0,0,-2);
		OtherChatItemObj.name = "item" + MaxChatNum.ToString("D10");
        MaxChatNum--;
		//User custom head pic
		UITexture PhotoIcon = OtherChatItemObj.transform.Find("SpriteIocn").GetComponent<UITexture>();
		UITexture PhotoTexture = OtherChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();
		// A URL avatar is downloaded asynchronously; otherwise the avatar string must parse as an
		// identity id.
		string PicIcon = ChatPlayer.admiralAvatar;
		if(PicIcon.Contains("http"))
		{
			NGUITools.SetActive(PhotoIcon.gameObject,false);
			string Url = ChatPlayer.admiralAvatar + "_50x50";
			DownPicture mdown = new DownPicture();
			StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
		}
		else
		{
			NGUITools.SetActive(PhotoTexture.gameObject,false);
            IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
            IdentityConfig.IdentityElement mIdentityElement;
            mIdentityConfig.GetItemElement(int.Parse(PicIcon), out mIdentityElement);
            PhotoIcon.mainTexture = (Texture)Resources.Load("Icon/AvatarIcon/" + mIdentityElement.StrIcon, typeof(Texture));
		}
		
		UILabel ChatLocation = OtherChatItemObj.transform.FindChild("LabelLocation").GetComponent<UILabel>();
		ChatLocation.text = ChatPlayer.roleLocation;
		
		UILabel ChatName = OtherChatItemObj.transform.FindChild("LabelRoleName").GetComponent<UILabel>();
		ChatName.text = ChatPlayer.roleName;
		
		UILabel SendTimeLabel = OtherChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
		
		long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail.messages[0].sendTime;
		int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
		
		string time = mTimeRefresh.setRefreshTime(ChatDetail.messages[0].sendTime);
		if(Day > 0)
		{
			SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
		}
		else
		{
			SendTimeLabel.text = time;
		}
		
		UILabel MessageLabel = OtherChatItemObj.transform.Find("Message").GetComponent<UILabel>();
		MessageLabel.text = ChatDetail.messages[0].message;
		UIFont mFont = MessageLabel.font;
		string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
		int length = Regex.Matches(UILabelText, "\n").Count;
		
		
		UISprite ChatGB = OtherChatItemObj.transform.Find("ChatGB").GetComponent<UISprite>();
		float WidgetHeiht = length * MessageLabel.transform.localScale.y;
		ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
		
		BoxCollider CollidersObj = OtherChatItemObj.transform.GetComponent<BoxCollider>();
		if(length > 1)
		{
			float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
			CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
			CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
		}

		// Layout is requested before the click handler is bound; both take effect by the next
		// update.
		mWorldGrid.repositionNow = true;

		// Bind the row to the sender so clicking it opens the player popup.
		UIButton IocnBtnObj = OtherChatItemObj.transform.GetComponent<UIButton>();
		IocnBtnObj.Data = ChatPlayer;
		UIEventListener.Get(IocnBtnObj.gameObject).onClick += OnClickBtnIcon;
	}
	
	/// <summary>
	/// Toggles the action popup ("AnNiu") on a clicked row and binds its buttons to the clicked
	/// player, who also becomes the chat manager's target player. Clicking the same open row closes
	/// it; clicking a different row closes the old popup and opens the new one.
	/// </summary>
	void OnClickBtnIcon(GameObject obj)
	{
		UIButton mbutton = obj.transform.GetComponent<UIButton>();
		BI_Chat_Player PlayerObj = (BI_Chat_Player)mbutton.data;
		Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = PlayerObj;
        var isShow = true;

		// First click since CacheObj was cleared: just remember the row, and the popup opens
		// below.
		if(CacheObj == null)
		{
			CacheObj = obj;
		}
		else
		{
			// Compare the popup of the previously clicked row with the one on the clicked row.
			GameObject Onj1 = CacheObj.transform.FindChild("AnNiu").gameObject;
			GameObject Onj2 = obj.transform.FindChild("AnNiu").gameObject;
			// Both active means the clicked row is the same row with its popup open, so it is
			// closed and isShow stops it from reopening. An open old popup with a closed new one
			// is closed, and the new one opens below.
			if(Onj1.gameObject.activeSelf && Onj2.gameObject.activeSelf)
			{
				NGUITools.SetActive(Onj1.gameObject,false);
                isShow = false;
            }
			else if(Onj1.gameObject.activeSelf && !Onj2.gameObject.activeSelf)
			{
				NGUITools.SetActive(Onj1.gameObject,false);
                isShow = true;
            }
			// The clicked row becomes the cached row in both cases.
			CacheObj = obj;
		}

		// Open the popup only when it is closed and not just closed by this click. BtnNull is
		// shown with it so a click elsewhere can close it.
		GameObject Onj3 = obj.transform.FindChild("AnNiu").gameObject;
        if(!Onj3.gameObject.activeSelf && isShow)
		{
			NGUITools.SetActive(Onj3.gameObject,true);
			NGUITools.SetActive(BtnNull.gameObject,true);
		}
        else if(!Onj3.gameObject.activeSelf && !isShow)
        {
			NGUITools.SetActive(Onj3.gameObject,false);
        }

		// Handlers are assigned with "=" on every click, so each popup button acts on the most
		// recently clicked player and not on earlier ones.
		UIImageButton mAddFriend = Onj3.transform.FindChild("BtnAddFriend").GetComponent<UIImageButton>();
		UIEventListener.Get(mAddFriend.gameObject).onClick = delegate(GameObject go)
		{
			NetSender.Instance.RequestAddFriend(PlayerObj.roleName,PlayerObj.roleId);
		};
		
		// The view-info button carries the player record so OnViewPlayerInfo can read it back.
		UIImageButton mViewInformation = Onj3.transform.FindChild("BtnViewInformation").GetComponent<UIImageButton>();
		mViewInformation.Data = PlayerObj;
		UIEventListener.Get(mViewInformation.gameObject).onClick = OnViewPlayerInfo;
		
		// Private chat uses the target player set at the top of this method.
		UIImageButton mPrivateChat = Onj3.transform.FindChild("BtnPrivateChat").GetComponent<UIImageButton>();
		UIEventListener.Get(mPrivateChat.gameObject).onClick = delegate(GameObject go) 
		{
			CreatPrivateChat();
		};
	}
	
	/// <summary>
	/// Opens the friend window on the clicked player's profile. The callback deactivates this chat
	/// object instead of closing it, and hides the main GUI if one exists.
	/// </summary>
	void OnViewPlayerInfo(GameObject obj)
	{
		UIImageButton btn = obj.transform.GetComponent<UIImageButton>();
		BI_Chat_Player PlayerInfo = (BI_Chat_Player)btn.data;
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMyFriend>(delegate(GUIMyFriend guiPage)
		                                                                  {
			NGUITools.SetActive(this.gameObject,false);
			GUIMain mgui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if(mgui != null)
			{
				mgui.SetVisible(false);
			}
			guiPage.OnViewPlayerInfo(PlayerInfo);
		});
	}

	/// <summary>
	/// Shows the list of private conversations, one row per entry in the chat manager's PrivateChat
	/// list. Each row's player comes from PrivatePlayer at the same index, so the two lists must be
	/// the same length and in the same order.
	/// </summary>
	public void CreatPrivateChatList()
	{
	   // Neither a world nor a targeted private chat is open while the list is shown.
	   Singleton<Globals>.Instance.mChatManager.IsOpenTargetPrivateChat = false;

	   Singleton<Globals>.Instance.mChatManager.IsOpenWorldChat = false;

       NGUITools.SetActive(mInput.gameObject, false);
       NGUITools.SetActive(privateObj, false);
       NGUITools.SetActive(mButtomObject, true);

	   NGUITools.SetActive(mWorldScroll.gameObject,false);

	   NGUITools.SetActive(mPrivateScroll.gameObject,false);

	   IsOpenPrivateList = true;
		
	   List<BI_Chat_Detail> PrivateChat = new List<BI_Chat_Detail>();

	   // The new list created on the previous line is replaced by the manager's own list, so rows
	   // reflect that shared list directly.
	   PrivateChat = Singleton<Globals>.Instance.mChatManager.PrivateChat;
		
	   // Clear the previous rows before rebuilding.
	   HelpUtil.DelListInfo(mPrivateListGrid.transform);

	   NGUITools.SetActive(mPrivateListScroll.gameObject,true);

	   // An empty list shows the localized tip instead of rows; the loop below then adds nothing.
	   if(PrivateChat.Count == 0)
	   {
	   	 NGUITools.SetActive(mPrivateTips.gameObject,true);
	   	 UILabel TipsLabel = mPrivateTips.transform.FindChild("TipsLabel").GetComponent<UILabel>();
		 TipsLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW29);
	   }
	   else
	   {
	   	 NGUITools.SetActive(mPrivateTips.gameObject,false);
	   }
		
		for(int i = 0;i < PrivateChat.Count; i++)
		{
			GameObject Parts = Instantiate(mPrivateItem) as GameObject;
			Parts.transform.parent = mPrivateListGrid.transform;
			Parts.transform.localScale = Vector3.one;
			Parts.transform.localPosition = new Vector3(0,0,-2);
			// List rows are named with the template name plus index and do not use the trimming
			// counter.
			Parts.name = mPrivateItem.name + i.ToString();

			UILabel PrivateMessageLabel = Parts.transform.FindChild("LabelMessage").GetComponent<UILabel>();
			// Show the last message of each conversation. A conversation with no messages makes
			// the index -1 and throws.
			int length = PrivateChat[i].messages.Count;
			PrivateMessageLabel.text = PrivateChat[i].messages[length - 1].message;

			UILabel PrivateNameLabel = Parts.transform.FindChild("LabelRoleName").GetComponent<UILabel>();
			// PrivatePlayer is indexed with the same i as PrivateChat; see the method comment.
			PrivateNameLabel.text  = Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].roleName;

			UITexture SpriteIcon = Parts.transform.FindChild("ICON").GetComponent<UITexture>();
			UITexture PhotoTexture = Parts.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();

			if(Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar.Contains("http"))
			{
				NGUITools.SetActive(SpriteIcon.gameObject,false);
				string Url = Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar + "_50x50";
				DownPicture mdown = new DownPicture();
				StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
			}
			else
			{
				NGUITools.SetActive(PhotoTexture.gameObject,false);
                IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                int admitrialv2 = int.Parse(Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar);
                IdentityConfig.IdentityElement mIdentityElement;
                mIdentityConfig.GetItemElement(admitrialv2, out mIdentityElement);

				Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
                SpriteIcon.mainTexture = texture;
			}

			// Clicking a row selects that player as the target and opens the conversation.
			UIButton PriavteUIBtn = Parts.transform.GetComponent<UIButton>();
			PriavteUIBtn.Data = Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i];

			UIEventListener.Get(PriavteUIBtn.gameObject).onClick += OnClickPrivateItem;
		}

		// Request layout and scroll the list back to its start.
		mPrivateListGrid.repositionNow = true;
		mPrivateListScroll.ResetPosition();
	}

	/// <summary>
	/// Sets the clicked row's player as the shared target and opens that conversation.
	/// </summary>
	void OnClickPrivateItem(GameObject obj)
	{
		UIButton mbutton = obj.transform.GetComponent<UIButton>();
		BI_Chat_Player PlayerObj = (BI_Chat_Player)mbutton.data;
		Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = PlayerObj;
		CreatPrivateChat();
	}

	/// <summary>
	/// Rebuilds one private conversation for the chat manager's TargetPlayerObj. It finds the index
	/// in PrivatePlayer with the same roleId and draws each message of PrivateChat at that index.
	/// If no entry matches, the view opens empty with only the name and location filled in.
	/// </summary>
	public void CreatPrivateChat()
	{
		// The private view shares the world view's naming counter and trim index, so both restart
		// here.
		MaxChatNum = 9999999;
		DestroyItemIndex = 9999999;

		BtnWorldChat.isChecked = false;
		BtnPrivateChat.isChecked = true;
		
		ChatType = 2;
		// TargetChatID becomes the send recipient in OnSendMessage and is also stored as the
		// manager's current player id.
		TargetChatID =  Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId;
        Singleton<Globals>.Instance.mChatManager.CurrentPlayerID = TargetChatID;
		// Clearing CacheObj forgets any world row popup, so OnClickBtnNull and
		// ReceiveGetNotifyMessage do not touch rows of the hidden world view.
		CacheObj = null;
		Singleton<Globals>.Instance.mChatManager.IsOpenTargetPrivateChat = true;

		Singleton<Globals>.Instance.mChatManager.IsOpenWorldChat = false;

        NGUITools.SetActive(BtnNull.gameObject,false);
        NGUITools.SetActive(privateObj, true);
        NGUITools.SetActive(mInput.gameObject, true);
        NGUITools.SetActive(mButtomObject, false);
		NGUITools.SetActive(mPrivateListScroll.gameObject,false);

        NGUITools.SetActive(mWorldScroll.gameObject,false);

		mTargetName.text = Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleName;
		mTargetLocation.text = Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleLocation;
		
		// Clear the previous conversation before drawing.
		HelpUtil.DelListInfo(mPrivateTabel.transform);

		NGUITools.SetActive(mPrivateScroll.gameObject,true);

		// Linear search for the target player by roleId. Every matching index is drawn, so a
		// duplicate player entry would show its messages twice.
		for(int i = 0;i < Singleton<Globals>.Instance.mChatManager.PrivatePlayer.Count; i++)
		{
			if(Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId == Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].roleId)
			{
				// Messages are drawn in list order. Self rows are chosen by the local player's id,
				// as in the world view.
				for(int k = 0;k < Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages.Count; k++)
				{
					if(Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].talkId == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
					{
						GameObject SelfChatItemObj = Instantiate(mSelfPrivatechat) as GameObject;
						SelfChatItemObj.transform.parent = mPrivateTabel.transform;
						SelfChatItemObj.transform.localScale = Vector3.one;
						SelfChatItemObj.transform.localPosition = new Vector3(0,0,-2);
						SelfChatItemObj.name = "item" + MaxChatNum.ToString("D10");

						UILabel MessageLabel = SelfChatItemObj.transform.Find("Message").GetComponent<UILabel>();
						MessageLabel.text = Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].message;
						UIFont mFont = MessageLabel.font;

						UITexture SpriteIcon = SelfChatItemObj.transform.FindChild("SpriteICON").GetComponent<UITexture>();
						UITexture PhotoTexture = SelfChatItemObj.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();

						//user custom head pic
						if(Singleton<Globals>.Instance.MTaskManager.urlTexture != null)
						{
							NGUITools.SetActive(SpriteIcon.gameObject,false);
							PhotoTexture.mainTexture = Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
						}
						else
						{
							NGUITools.SetActive(PhotoTexture.gameObject,false);
						    IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                            IdentityConfig.IdentityElement mIdentityElement;
                            // Without a custom picture, the local player's icon comes from the
                            // role's Family value rather than from a stored avatar string.
                            mIdentityConfig.GetItemElement(Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.Family, out mIdentityElement);

							Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
                            SpriteIcon.mainTexture = texture;
						}
						
						UILabel SendTimeLabel = SelfChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
						
						long TimeStamp = HelpUtil.CurrTimeStamp() -  Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].sendTime;
						int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
						
						string time = mTimeRefresh.setRefreshTime(Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].sendTime);
						if(Day > 0)
						{
							SendTimeLabel.text = string.Format(
								Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
						}
						else
						{
							SendTimeLabel.text = time;
						}
						
						string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
						int length = Regex.Matches(UILabelText, "\n").Count;
						
						
						float WidgetHeiht = length * MessageLabel.transform.localScale.y;
						UISprite ChatGB = SelfChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
						ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
						
						BoxCollider CollidersObj = SelfChatItemObj.transform.GetComponent<BoxCollider>();
						if(length > 1)
						{
							float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
							CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
							CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
						}
						
					}
					else
					{
						GameObject OtherChatItemObj = Instantiate(mPrivateChat) as GameObject;
						OtherChatItemObj.transform.parent = mPrivateTabel.transform;
						OtherChatItemObj.transform.localScale = Vector3.one;
						OtherChatItemObj.transform.localPosition = new Vector3(0,0,-2);
						OtherChatItemObj.name = "item" + MaxChatNum.ToString("D10");

						UITexture PhotoIcon = OtherChatItemObj.transform.Find("SpriteIocn").GetComponent<UITexture>();
						UITexture PhotoTexture = OtherChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();
						if(Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar.Contains("http"))
						{
							NGUITools.SetActive(PhotoIcon.gameObject,false);
							string Url = Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar + "_50x50";
							DownPicture mdown = new DownPicture();
							StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
						}
						else
						{
							NGUITools.SetActive(PhotoTexture.gameObject,false);
                            IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                            int admitrialv2 = int.Parse(Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].admiralAvatar);
                            IdentityConfig.IdentityElement mIdentityElement;
                            mIdentityConfig.GetItemElement(admitrialv2, out mIdentityElement);
							Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
							PhotoIcon.mainTexture = texture;
						}

						UILabel SendTimeLabel = OtherChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
						
						long TimeStamp = HelpUtil.CurrTimeStamp() -  Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].sendTime;
						int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
						
						string time = mTimeRefresh.setRefreshTime(Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].sendTime);
						if(Day > 0)
						{
							SendTimeLabel.text = string.Format(
								Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
						}
						else
						{
							SendTimeLabel.text = time;
						}

						UILabel MessageLabel = OtherChatItemObj.transform.Find("Message").GetComponent<UILabel>();
						MessageLabel.text = Singleton<Globals>.Instance.mChatManager.PrivateChat[i].messages[k].message;
						UIFont mFont = MessageLabel.font;
						string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
						int length = Regex.Matches(UILabelText, "\n").Count;
						
						
						UISprite ChatGB = OtherChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
						float WidgetHeiht = length * MessageLabel.transform.localScale.y;
						ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
						
						BoxCollider CollidersObj = OtherChatItemObj.transform.GetComponent<BoxCollider>();
						if(length > 1)
						{
							float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
							CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
							CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
						}
					}
                    // The counter falls once for every row drawn, whichever template was used.
                    MaxChatNum--;
					
					// The cap is checked after each added row. A conversation longer than MaxCount
					// therefore keeps only its newest MaxCount rows, removed from the oldest name
					// upward.
					Transform[] Child = mPrivateTabel.GetComponents<Transform>();
					if(Child[0].childCount >= MaxCount)
					{
						GameObject DestoryObj = mPrivateTabel.transform.FindChild("item" + DestroyItemIndex.ToString("D10")).gameObject;
						Destroy(DestoryObj.gameObject);
						DestroyItemIndex -=1;
					}
				    // Lay out after every row so the table matches its current children.
				    mPrivateTabel.Reposition();
				}
			}
		}
	}

	//receive server privatechat 接受服务器返回的私聊数据
	private void ReceivePrivateSendMessage(BI_Chat_Detail ChatDetail)
	{
		// The local player's confirmed private message is appended as a self row after trimming
		// the oldest row at the cap.
		Transform[] Child = mPrivateTabel.GetComponents<Transform>();
		if(Child[0].childCount >= MaxCount)
		{	

			GameObject DestoryObj = mPrivateTabel.transform.FindChild("item" + DestroyItemIndex.ToString("D10")).gameObject;
			Destroy(DestoryObj.gameObject);
			DestroyItemIndex-=1;
		}

		// Only the first message of the detail is shown; the name is taken from the shared
		// counter, which then falls by one.
		GameObject SelfChatItemObj = Instantiate(mSelfPrivatechat) as GameObject;
		SelfChatItemObj.transform.parent = mPrivateTabel.transform;
		SelfChatItemObj.transform.localScale = Vector3.one;
		SelfChatItemObj.transform.localPosition = new Vector3(0,0,-2);
		SelfChatItemObj.name = "item" + MaxChatNum.ToString("D10");
        MaxChatNum--;
		
		UILabel MessageLabel = SelfChatItemObj.transform.Find("Message").GetComponent<UILabel>();
		MessageLabel.text = ChatDetail.messages[0].message;
		UIFont mFont = MessageLabel.font;

		UITexture SpriteIcon = SelfChatItemObj.transform.FindChild("SpriteICON").GetComponent<UITexture>();
		UITexture PhotoTexture = SelfChatItemObj.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();

		//user custom head pic
		if(Singleton<Globals>.Instance.MTaskManager.urlTexture != null)
		{
			NGUITools.SetActive(SpriteIcon.gameObject,false);
			PhotoTexture.mainTexture = Singleton<Globals>.Instance.MTaskManager.urlTexture.URLTexture;
		}
		else
		{
			NGUITools.SetActive(PhotoTexture.gameObject,false);
            IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
            IdentityConfig.IdentityElement mIdentityElement;
            // The same Family-based icon as the local rows in CreatPrivateChat.
            mIdentityConfig.GetItemElement(Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.Family, out mIdentityElement);
			
			Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
            SpriteIcon.mainTexture = texture;
		}
		
		UILabel SendTimeLabel = SelfChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
		
		long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail.messages[0].sendTime;
		int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
		
		string time = mTimeRefresh.setRefreshTime(ChatDetail.messages[0].sendTime);
		if(Day > 0)
		{
			SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
		}
		else
		{
			SendTimeLabel.text = time;
		}
		
		string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
		int length = Regex.Matches(UILabelText, "\n").Count;
		
		
		float WidgetHeiht = length * MessageLabel.transform.localScale.y;
		UISprite ChatGB = SelfChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
		ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
		
		BoxCollider CollidersObj = SelfChatItemObj.transform.GetComponent<BoxCollider>();
		if(length > 1)
		{
			float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
			CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
			CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
		}
		// Request layout on the table's next update.
		mPrivateTabel.repositionNow = true;
	}

    //recevei server get message 接受服务器返回的收到的数据
    public void ReceivePrivateNotifyMessage(BI_Chat_Detail ChatDetail, BI_Chat_Player ChatPlayer)
	{	
		// Appends another player's private message: trim at the cap, build a row from the given
		// player record, then request layout.
		Transform[] Child = mPrivateTabel.GetComponents<Transform>();
		if(Child[0].childCount >= MaxCount)
		{	
			GameObject DestoryObj = mPrivateTabel.transform.FindChild("item" + DestroyItemIndex.ToString("D10")).gameObject;
			Destroy(DestoryObj.gameObject);
			DestroyItemIndex-=1;
		}

		GameObject NotifyOtherChatItemObj = Instantiate(mPrivateChat) as GameObject;
		NotifyOtherChatItemObj.transform.parent = mPrivateTabel.transform;
		NotifyOtherChatItemObj.transform.localScale = Vector3.one;
		NotifyOtherChatItemObj.transform.localPosition = new Vector3(0,0,-2);
		NotifyOtherChatItemObj.name = "item" + MaxChatNum.ToString("D10");
        MaxChatNum--;

		UITexture PhotoIcon = NotifyOtherChatItemObj.transform.Find("SpriteIocn").GetComponent<UITexture>();
		UITexture PhotoTexture = NotifyOtherChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();
		if(ChatPlayer.admiralAvatar.Contains("http"))
		{
			NGUITools.SetActive(PhotoIcon.gameObject,false);
			string Url = ChatPlayer.admiralAvatar + "_50x50";
			DownPicture mdown = new DownPicture();
			StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
		}
		else
		{
			NGUITools.SetActive(PhotoTexture.gameObject,false);
            IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
            int admitrialv2 = int.Parse(ChatPlayer.admiralAvatar);
            IdentityConfig.IdentityElement mIdentityElement;
            mIdentityConfig.GetItemElement(admitrialv2, out mIdentityElement);
			Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
			PhotoIcon.mainTexture = texture;
		}

		UILabel SendTimeLabel = NotifyOtherChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
		
		long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail.messages[0].sendTime;
		int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
		
		string time = mTimeRefresh.setRefreshTime(ChatDetail.messages[0].sendTime);
		if(Day > 0)
		{
			SendTimeLabel.text = string.Format(
				Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
		}
		else
		{
			SendTimeLabel.text = time;
		}
		
		UILabel MessageLabel = NotifyOtherChatItemObj.transform.Find("Message").GetComponent<UILabel>();
		MessageLabel.text = ChatDetail.messages[0].message;
		UIFont mFont = MessageLabel.font;
		string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
		int length = Regex.Matches(UILabelText, "\n").Count;
		
		
		UISprite ChatGB = NotifyOtherChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
		float WidgetHeiht = length * MessageLabel.transform.localScale.y;
		ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
		
		BoxCollider CollidersObj = NotifyOtherChatItemObj.transform.GetComponent<BoxCollider>();
		if(length > 1)
		{
			float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
			CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
			CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
		}
		
		mPrivateTabel.repositionNow = true;
	}
	
	/// <summary>
	/// Server confirmation of the local player's send, routed by the open view: world sends go into
	/// the world lists and view, anything else into the private view and cache.
	/// </summary>
	public void ReceiveSendMessage(BI_Chat_Detail ChatDetail)
	{
		// The input is cleared for both views; private sends have already cleared it in
		// OnSendMessage.
		mInput.text = null;
		
		if(ChatType == 1)
		{
			// Store the message in the manager's world lists with PlayerSelf as sender before
			// drawing.
			Singleton<Globals>.Instance.mChatManager.SetWorldChatListCount(ChatDetail,PlayerSelf);

			// Start the five-second cooldown from the confirmation. OnSendMessage stopped the
			// timer when the request went out, so it stays stopped while waiting for the reply.
			Singleton<Globals>.Instance.mChatManager.IsStartTiming = true;
			Sendtiming = 0;

			ReceiveWorldSendMessage(ChatDetail);
			// Point the paging Index at the new end of the world list, so downward paging treats
			// the view as being at the newest entries.
			Singleton<Globals>.Instance.mChatManager.Index = Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count;
		}
		else
		{
			// The row is drawn first, then the message is cached under the current target player.
			ReceivePrivateSendMessage(ChatDetail);
			Singleton<Globals>.Instance.mChatManager.PrivateChatCache(ChatDetail,Singleton<Globals>.Instance.mChatManager.TargetPlayerObj);
		}
	}

	/// <summary>
	/// Per-frame work: track whether the user is dragging the world list, trigger history paging
	/// when a drag ends past the list's bounds, and advance the send cooldown.
	/// </summary>
	void Update()
	{
		//检测拖拽是否超过边界
		if(mWorldScroll.mPressed)
		{
			// While the world list is pressed, IsCreatChat is cleared. It is set again only when
			// paging reaches the newest entries.
			Singleton<Globals>.Instance.mChatManager.IsCreatChat = false;
		}

		// ShouldMoveEndUpY marks that the drag went past an edge. It is cleared below after one
		// paging step so a single overshoot loads one page.
		if(mWorldScroll.RestrictWithinBounds(false) && mWorldScroll.ShouldMoveEndUpY)
		{
			// MoveEndUp selects the top edge, which loads older entries. The bottom edge loads
			// newer ones.
			if(mWorldScroll.MoveEndUp)
			{
				Debug.Log("up!!");
				// The X flag is cleared here, while the Y flag that gates this block is cleared
				// after both branches.
				mWorldScroll.ShouldMoveEndUpX = false;

				GUIRadarScan.Show();
				StartCoroutine("LookUpMessage_Up");
			}
			else
			{
				Debug.Log("Down!!");
				// At the bottom with Index equal to the list count there is nothing newer to load,
				// so the view is marked as current again.
				if(Singleton<Globals>.Instance.mChatManager.Index == Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count)
				{
					Singleton<Globals>.Instance.mChatManager.IsCreatChat = true;
				}
				else
				{
					GUIRadarScan.Show();
					StartCoroutine("LookUpMessage_Down");
				}
			}
			mWorldScroll.ShouldMoveEndUpY = false;
		}

 		// The cooldown only advances while IsStartTiming is set, from a confirmed world send
 		// onwards.
 		if(Singleton<Globals>.Instance.mChatManager.IsStartTiming)
		{
			Sendtiming += Time.deltaTime;
		} 
	}

	/// <summary>
	/// Loads the page before the current one after a half-second wait with the scan indicator
	/// shown. Index marks one past the last entry on screen.
	/// </summary>
	IEnumerator LookUpMessage_Up()
	{
		yield return new WaitForSeconds(0.5f);

		GUIRadarScan.Hide();
		// Whole pages up to Index. Paging happens only when there are at least two, so a full
		// earlier page exists. With Index 90, Count is 3: Index becomes 60 and entries 30 to 59
		// are drawn. With Index 59, Count is 1 and nothing changes.
		int Count = Singleton<Globals>.Instance.mChatManager.Index / MaxCount;
		if (Count > 1)
		{
			Singleton<Globals>.Instance.mChatManager.Index -= MaxCount;
			// Draw the previous page and scroll to its far end (type 1).
			InstantiateChat(Singleton<Globals>.Instance.mChatManager.Index - MaxCount, Singleton<Globals>.Instance.mChatManager.Index, 1);
		}
		
	}

	/// <summary>
	/// Loads newer world entries after a half-second wait. A full page is drawn while one remains;
	/// otherwise the rest is drawn and the view is marked as current.
	/// </summary>
	IEnumerator LookUpMessage_Down()
	{
		yield return new WaitForSeconds(0.5f);

		// Clamp a negative Index to 0 before measuring what remains.
		if(Singleton<Globals>.Instance.mChatManager.Index < 0)
		{
			Singleton<Globals>.Instance.mChatManager.Index = 0;
		}

		// Entries after Index. If none remain, nothing is drawn and the scan indicator stays
		// shown.
		if(Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count - Singleton<Globals>.Instance.mChatManager.Index > 0)
		{
			// Whole pages remaining. With 75 entries and Index 30, 45 remain and Count is 1, so
			// entries 30 to 59 are drawn and Index becomes 60. On the next call 15 remain, Count
			// is 0, entries 60 to 74 are drawn and Index becomes 75.
			int Count = ( Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count - Singleton<Globals>.Instance.mChatManager.Index) / MaxCount;

			if (Count > 0)
			{
				GUIRadarScan.Hide();
				// A full page is drawn scrolled to its start (type 0), so the user continues from
				// where the older page ended.
				InstantiateChat(Singleton<Globals>.Instance.mChatManager.Index, Singleton<Globals>.Instance.mChatManager.Index + MaxCount, 0);
				Singleton<Globals>.Instance.mChatManager.Index += MaxCount;
			}
			else
			{
				GUIRadarScan.Hide();
				// The partial last page is drawn scrolled to its end. Index moves to the list
				// count, the state Update treats as the newest view.
				InstantiateChat(Singleton<Globals>.Instance.mChatManager.Index, Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count, 1);
				Singleton<Globals>.Instance.mChatManager.Index	= Singleton<Globals>.Instance.mChatManager.WorldChatPlayer.Count;
				Singleton<Globals>.Instance.mChatManager.IsCreatChat = true; 
			}
		}
	}

	/// <summary>
	/// Rebuilds the world grid from entries index up to but not including count of the manager's
	/// parallel world lists, then sets both drag amounts to type: 1 scrolls to the far end of the
	/// range, 0 to its start. The caller must keep index and count within the lists.
	/// </summary>
	void InstantiateChat(int index, int count, int type)
	{
		// Restart row naming and trimming for the fresh page.
		MaxChatNum = 9999999;

		DestroyItemIndex = 9999999;

		// The grid is cleared first, so each page replaces the previous one instead of adding to
		// it.
		HelpUtil.DelListInfo(mWorldGrid.transform);
		
		List<BI_Chat_Detail> ChatDetail = Singleton<Globals>.Instance.mChatManager.WorldChatDetail;
		
		List<BI_Chat_Player> ChatPlayer = Singleton<Globals>.Instance.mChatManager.WorldChatPlayer;

		// Each entry may hold several messages, and each message becomes one row.
		for(int i = index;i < count; i++)
		{
			for(int j = 0;j < ChatDetail[i].messages.Count; j++)
			{
				if(ChatDetail[i].messages[j].talkId == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
				{
					GameObject SelfChatItemObj = Instantiate(mSelfWorldChat) as GameObject;
					SelfChatItemObj.transform.parent = mWorldGrid.transform;
					SelfChatItemObj.transform.localScale = Vector3.one;
					SelfChatItemObj.transform.localPosition = new Vector3(0,0,-2);
					SelfChatItemObj.name = "item" + MaxChatNum.ToString("D10");

					// In this path a self row's picture is chosen from the stored avatar string: a
					// URL is downloaded, anything else is parsed as an identity id. CreatWorldChat
					// uses the task manager's picture instead.
					UITexture SpriteIcon = SelfChatItemObj.transform.FindChild("SpriteICON").GetComponent<UITexture>();
					UITexture PhotoTexture = SelfChatItemObj.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();

					//user custom head pic
					if(ChatPlayer[i].admiralAvatar.Contains("http"))
					{
						NGUITools.SetActive(SpriteIcon.gameObject,false);
						string Url = ChatPlayer[i].admiralAvatar + "_50x50";
						DownPicture mdown = new DownPicture();
						StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
					}
					else
					{
						NGUITools.SetActive(PhotoTexture.gameObject,false);
                        IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                        IdentityConfig.IdentityElement mIdentityElement;
                        mIdentityConfig.GetItemElement(int.Parse(ChatPlayer[i].admiralAvatar), out mIdentityElement);

						Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" +mIdentityElement.StrIcon,typeof(Texture));
                        SpriteIcon.mainTexture = texture;
					}
					
					UILabel SendTimeLabel = SelfChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
					
					long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail[i].messages[j].sendTime;
					int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
					
					string time = mTimeRefresh.setRefreshTime(ChatDetail[i].messages[j].sendTime);
					if(Day > 0)
					{
						SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
					}
					else
					{
						SendTimeLabel.text = time;
					}
					
					UILabel MessageLabel = SelfChatItemObj.transform.FindChild("Message").GetComponent<UILabel>();
					MessageLabel.text = ChatDetail[i].messages[j].message;
					UIFont mFont = MessageLabel.font;
					string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
					int length = Regex.Matches(UILabelText, "\n").Count;
					
					
					UISprite ChatGB = SelfChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
					float WidgetHeiht = length * MessageLabel.transform.localScale.y;
					ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
					
					BoxCollider CollidersObj = SelfChatItemObj.transform.GetComponent<BoxCollider>();
					if(length > 1)
					{
						float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
						CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
						CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
					}
					
				}
				else
				{
					GameObject OtherChatItemObj = Instantiate(mWorldChat) as GameObject;
					OtherChatItemObj.transform.parent = mWorldGrid.transform;
					OtherChatItemObj.transform.localScale = Vector3.one;
					OtherChatItemObj.transform.localPosition = new Vector3(0,0,-2);
					OtherChatItemObj.name = "item" + MaxChatNum.ToString("D10");
					//User custom head pic
					UITexture PhotoIcon = OtherChatItemObj.transform.Find("SpriteIocn").GetComponent<UITexture>();
					UITexture PhotoTexture = OtherChatItemObj.transform.Find("PlayerKtplayIcon").GetComponent<UITexture>();
					if(ChatPlayer[i].admiralAvatar.Contains("http"))
					{
						NGUITools.SetActive(PhotoIcon.gameObject,false);
						string Url = ChatPlayer[i].admiralAvatar + "_50x50";
						DownPicture mdown = new DownPicture();
						StartCoroutine(mdown.LoadPicture(Url, PhotoTexture));
					}
					else
					{
						NGUITools.SetActive(PhotoTexture.gameObject,false);
                        IdentityConfig mIdentityConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
                        IdentityConfig.IdentityElement mIdentityElement;
                        mIdentityConfig.GetItemElement(int.Parse(ChatPlayer[i].admiralAvatar), out mIdentityElement);
						Texture texture = (Texture)Resources.Load("Icon/AvatarIcon/" + mIdentityElement.StrIcon,typeof(Texture));
						PhotoIcon.mainTexture = texture;
					}
					
					UILabel ChatLocation = OtherChatItemObj.transform.FindChild("LabelLocation").GetComponent<UILabel>();
					ChatLocation.text = ChatPlayer[i].roleLocation;
					
					UILabel ChatName = OtherChatItemObj.transform.FindChild("LabelRoleName").GetComponent<UILabel>();
					ChatName.text = ChatPlayer[i].roleName;
					
					UILabel SendTimeLabel = OtherChatItemObj.transform.FindChild("LabelSendTime").GetComponent<UILabel>();
					
					long TimeStamp = HelpUtil.CurrTimeStamp() - ChatDetail[i].messages[j].sendTime;
					int Day = (int)(TimeStamp / (24 * 60 * 60 * 1000));
					
					string time = mTimeRefresh.setRefreshTime(ChatDetail[i].messages[j].sendTime);
					if(Day > 0)
					{
						SendTimeLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW35),Day);
					}
					else
					{
						SendTimeLabel.text = time;
					}
					
					UILabel MessageLabel = OtherChatItemObj.transform.FindChild("Message").GetComponent<UILabel>();
					MessageLabel.text = ChatDetail[i].messages[j].message;
					UIFont mFont = MessageLabel.font;
					string UILabelText = mFont.WrapText(MessageLabel.text, MessageLabel.lineWidth / MessageLabel.transform.localScale.y, MessageLabel.maxLineCount);
					int length = Regex.Matches(UILabelText, "\n").Count;
					
					
					UISprite ChatGB = OtherChatItemObj.transform.FindChild("ChatGB").GetComponent<UISprite>();
					float WidgetHeiht = length * MessageLabel.transform.localScale.y;
					ChatGB.transform.localScale = new Vector3(ChatGB.transform.localScale.x, ChatGB.transform.localScale.y + WidgetHeiht, ChatGB.transform.localScale.z);
					
					BoxCollider CollidersObj = OtherChatItemObj.transform.GetComponent<BoxCollider>();
					if(length > 1)
					{
						float ColliderHeight = MessageLabel.transform.localScale.y * (length - 1);
						CollidersObj.size = new Vector3(CollidersObj.size.x,CollidersObj.size.y + ColliderHeight,CollidersObj.size.z);
						CollidersObj.center = new Vector3(CollidersObj.center.x,CollidersObj.center.y - ColliderHeight / 2,CollidersObj.center.z);
					}

					UIButton IocnBtnObj = OtherChatItemObj.transform.GetComponent<UIButton>();
					IocnBtnObj.Data = ChatPlayer[i];
					UIEventListener.Get(IocnBtnObj.gameObject).onClick += OnClickBtnIcon;
				}
				MaxChatNum--;
			}
		}
		mWorldGrid.Reposition();

		// Scroll after layout so the drag range reflects the rows just built.
		mWorldScroll.SetDragAmount(type,type,false);
	}

	/// <summary>
	/// Sends the input text as a chat message. World messages are limited to one per five seconds
	/// of cooldown; private messages go to TargetChatID without a limit. Empty or null input does
	/// nothing.
	/// </summary>
	void OnSendMessage(GameObject obj)
    {
        string msgstr = mInput.text;
        if (!string.IsNullOrEmpty(msgstr))
        {
            // The scan indicator stays up until a reply arrives, except in the cooldown branch
            // below, which hides it at once.
            GUIRadarScan.Show();
			if(ChatType == 1)
			{
				// Sendtiming begins at 5, so the first world send passes; later sends wait until
				// five seconds after the last confirmation.
				if(Sendtiming >= 5)
				{
					// Zeroing the timer and stopping it blocks another world send until
					// ReceiveSendMessage restarts the cooldown.
					Sendtiming = 0;

					Singleton<Globals>.Instance.mChatManager.IsStartTiming = false;

					// Fill PlayerSelf so the confirmed message can be stored and drawn with the
					// local player's id and icon.
					PlayerSelf.roleId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                    PlayerSelf.admiralAvatar =
				    Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleGirl.Family.ToString();
                    // Recipient -1 is used for world chat; the private branch passes the target's
                    // role id.
                    NetSender.Instance.RequestAddChat(-1, msgstr, 0, IsFirstSend);
				}
				else
				{
					GUIRadarScan.Hide();
					// Seconds left, rounded. At 3.4 s elapsed this is 2 and the tip shows 2; at
					// 4.6 s it rounds to 0 and no tip is shown, though the send is still refused.
					int mSendtiming = Mathf.RoundToInt(5 - Sendtiming);
					if(mSendtiming != 0)
					{
						string SendTimingInfo = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(ETter.I18N_CHATGUINEW41),mSendtiming);
						Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(SendTimingInfo , 3);
					}
				}
			}
			else
			{
				// The private input is cleared as soon as the request is sent, without waiting for
				// the server reply.
				mInput.text = null;
				NetSender.Instance.RequestAddChat(TargetChatID, msgstr, 0, IsFirstSend);
			}             
        }
    }
}
