/*
 * Drives a friends screen with three views: the friend list, pending friend requests and a player
 * search, plus a detail panel for one player. Tab handlers show cached data or call NetSender;
 * public methods such as DisplayFriendList, ReceiveFriendAddMessageList, SearchFriend,
 * DisplayDetailedInfo, ReceiveRewardReturn and ReceiveFriendMessageOperate redraw from the data
 * handed in or kept in the game data manager. Rows are built from template objects, and each
 * button's Data holds the record it acts on. Red push-tip markers come from the push data manager,
 * and rows that showed one are tracked so their entries are removed on the next rebuild or on
 * destroy. Awake switches the scene and notify mode, and OnDestroy switches them back.
 */
using rennotia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Window form whose state is split between inspector-wired widgets and a few private fields that
/// carry data from a click to the matching network reply.
/// </summary>
public class GUIMyFriend : GUIWindowForm
{
	public UIImageButton exitBtn;

	public GameObject RootFrameObj;

	/// <summary>
	/// Friend chosen by the last row click, send click or rank lookup. Delete and
	/// ReceiveRewardReturn read it, so it must be set before they run.
	/// </summary>
	private Friend_Res mCurrentFriend;

	/// <summary>
	/// Send button clicked in OnClickScendBtn. ReceiveRewardReturn uses it to find the row to
	/// update and then sets it back to null.
	/// </summary>
	private GameObject ReceiveGiveBtn;

	public UICheckbox AddChecbox;

	public UILabel AddLabel;

	public UICheckbox ListChecbox;

	public UILabel ListLabel;

	public GameObject FriendListFrameObj;

	public UIGrid FriendGrid;

	public UIDraggablePanel FriendDraggablePanel;

	public GameObject GuiMyFriendObj;

	public UILabel FriendNumLabel;

	public UILabel FriendNoteLabel;

	public GameObject AddFriendFrameObj;

	public UIGrid VerifyGrid;

	public UIDraggablePanel VerifyVerifyDraggablePanel;

	public GameObject SearchObj;

	public UIInput FriendUIInput;

	public GameObject FriendApplyObj;

	public GameObject VerfyObj;

	public UIDraggablePanel ApplyPanel;

	public UIGrid ApplyGrid;

	public UIImageButton ApplyButton;

	public UIImageButton NearByButton;

	public UILabel AddNoteLabel;

	public GameObject DetailedInfoFrameObj;

	public UIImageButton BackBtn;

	public UIImageButton DeleteButton;

	public UIImageButton AddFButton;

	public UIImageButton GetAllPowerButton;

	public UILabel DetailedNameLabel;

	public UILabel DetailedLvLabel;

	public UILabel DetailedTermLabel;

	public UILabel DetailedFamilyLabel;

	public UILabel DetailedLiteratureLabel;

	public UILabel DetailedMathLabel;

	public UILabel DetailedLanguageLabel;

	public UILabel DetailedTechnologyLabel;

	public UILabel DetailedArtLabel;

	public UILabel DetailedSportsLabel;

	public UITexture PlayerInfoTexture;

	public UITexture PlayerKtplayTexture;

	public GameObject mSelectBtn;

	public UIButton mChatButton;

	public UIButton mFriendListButton;

	public UIButton mAddFriendButton;

	public GameObject MenuFrameObj;

	public GameObject FriendNumObj;

	/// <summary>
	/// Capacity shown after the slash in the count label; -1 means not yet known. It changes only
	/// when DisplayFriendList gets a value other than -1, and -1 is turned into 0 at display time.
	/// </summary>
	private int mMaxFriendNum = -1;

	/// <summary>
	/// Set by ReceiveFriendMessageOperate so that the next DisplayFriendList call only refreshes
	/// the count label and leaves the current view alone.
	/// </summary>
	private bool isAddFriend;

	public long RankPlayerId;

	public string RankRoleName;

	/// <summary>
	/// Role ids of rows that showed a push tip in the latest rebuild. ClearNewItem removes their
	/// push entries.
	/// </summary>
	private List<long> NewItemList = new List<long>();

	/// <summary>
	/// Pending friend requests from the last ReceiveFriendAddMessageList, edited in place as
	/// requests are answered.
	/// </summary>
	private List<Friend_Res> AddFriendlist = new List<Friend_Res>();

	/// <summary>
	/// Name written to DetailedNameLabel by DisplayDetailedInfo. The click or view method that
	/// starts the detail request sets it first.
	/// </summary>
	private string PlayerName = string.Empty;

	/// <summary>
	/// Set after the friend list has been drawn once. Switching back to the list tab then redraws
	/// from local data instead of asking the server.
	/// </summary>
	private bool isSetFriendList;

	/// <summary>
	/// Set once request data has arrived. After that the request tab redraws from AddFriendlist
	/// without a new request.
	/// </summary>
	private bool isSetAddFriendList;

	/// <summary>
	/// One shared push record that OnClickYesButton fills and DoNew adds later. Each accept click
	/// overwrites it.
	/// </summary>
	private PushData cPushDataT = new PushData();

	/// <summary>
	/// Display rank for sendType, indexed by sendType - 1. Type 1 ranks 3, type 2 ranks 1, type 3
	/// ranks 2, and types 4 and 5 rank 4 and 5, so the list order is 2, 3, 1, 4, 5.
	/// </summary>
	private readonly int[] MySort = new int[]
	{
		3,
		1,
		2,
		4,
		5
	};

	protected override void Awake()
	{
		// Without a GUI manager, Awake returns before base.Awake, so no handlers are bound and the
		// scene mode is left unchanged.
		if (null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;
		}
		base.Awake();
		UIEventListener.Get(this.exitBtn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickExitBtn);
		UIEventListener.Get(this.AddChecbox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnAddChecbox);
		UIEventListener.Get(this.ListChecbox.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickListChecbox);
		UIEventListener.Get(this.BackBtn.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickBackBtn);
		UIEventListener.Get(this.ApplyButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickApplyButton);
		UIEventListener.Get(this.DeleteButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickDeleteButton);
		UIEventListener.Get(this.mFriendListButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickFriendListBtn);
		UIEventListener.Get(this.mAddFriendButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickAddFriendBtn);
		UIEventListener.Get(this.NearByButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickNearbyButton);
		UIEventListener.Get(this.mChatButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickChatButton);
		// Uses assignment rather than +=, so this delegate replaces any other click handler on
		// this button.
		UIEventListener.Get(this.GetAllPowerButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickGetAllPowerBtn);
		// Puts the scene and system notices into RESERVE mode while the window exists. OnDestroy
		// sets them back to NORMAL and NONE.
		Singleton<Globals>.Instance.MSceneManager.DisplayType = SceneManager.ESceneMode.RESERVE;
		SystemNotifyText.SetNotifyPosition(SystemNotifyText.NotifyPosition.RESERVE);
	}

	protected virtual void Start()
	{
		base.Start();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Removes push entries for tips still shown, so they don't stay pending after the window
		// closes.
		this.ClearNewItem();
		Singleton<Globals>.Instance.MSceneManager.DisplayType = SceneManager.ESceneMode.NORMAL;
		SystemNotifyText.SetNotifyPosition(SystemNotifyText.NotifyPosition.NONE);
	}

	public override void InitializeGUI()
	{
		this.GUILevel = 10;
		this.FriendNoteLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18015);
		this.AddNoteLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18016);
		// Both "no entries" notes start hidden. DisplayFriendList and DisplayVerifyList show them
		// only when their list is empty.
		NGUITools.SetActive(this.FriendNoteLabel.transform.parent.gameObject, false);
		NGUITools.SetActive(this.AddNoteLabel.transform.parent.gameObject, false);
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMyFriend");
	}

	private void OnClickExitBtn(GameObject obj)
	{
		this.Close();
	}

	private void OnAddChecbox(GameObject obj)
	{
		NGUITools.SetActive(this.FriendListFrameObj, false);
		NGUITools.SetActive(this.FriendApplyObj, true);
		// Requests are fetched from the server the first time only. ReceiveFriendAddMessageList
		// sets the flag and draws the list.
		if (this.isSetAddFriendList)
		{
			this.DisplayVerifyList();
		}
		else
		{
			NetSender.Instance.RequestFriendAddMessageList();
		}
	}

	private void OnClickListChecbox(GameObject obj)
	{
		NGUITools.SetActive(this.FriendListFrameObj, true);
		NGUITools.SetActive(this.AddFriendFrameObj, false);
		NGUITools.SetActive(this.FriendApplyObj, false);
		// Shows cached data once the list has been drawn, otherwise requests it. Compare
		// OnClickFriendListBtn, which requests every time.
		if (this.isSetFriendList)
		{
			this.DisplayFriendList(-1);
		}
		else
		{
			NetSender.Instance.RequestFriendList();
		}
	}

	/// <summary>
	/// Leaves the detail panel and restores the list chrome. If a chat or ranking window exists,
	/// the detail view was opened from there, so that window is shown again and this one closes.
	/// </summary>
	private void OnClickBackBtn(GameObject obj)
	{
		NGUITools.SetActive(this.RootFrameObj, true);
		NGUITools.SetActive(this.exitBtn.gameObject, true);
		NGUITools.SetActive(this.DetailedInfoFrameObj, false);
		NGUITools.SetActive(this.FriendNumLabel.transform.parent.gameObject, true);
		NGUITools.SetActive(this.mSelectBtn.gameObject, true);
		GUIChat chatWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIChat>();
		if (chatWindow != null)
		{
			NGUITools.SetActive(chatWindow.gameObject, true);
			this.Close();
		}
		GUIRankingList rankingWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIRankingList>();
		if (rankingWindow != null)
		{
			NGUITools.SetActive(rankingWindow.gameObject, true);
			this.Close();
		}
		GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		if (mainWindow != null)
		{
			mainWindow.SetVisible(false);
		}
	}

	/// <summary>
	/// Coroutine that downloads a URL with WWW and puts the result on the given texture once the
	/// download has finished. It is only used for the detail panel avatar.
	/// </summary>
	private IEnumerator URLTexture(string url, UITexture destTex)
	{
		WWW www = new WWW(url);
		yield return www;
		destTex.mainTexture = www.texture;
	}

	/// <summary>
	/// Rebuilds the friend list from the game data manager's friends. A value other than -1 also
	/// updates the capacity. With a ranking window open it closes and shows that window instead,
	/// and right after a request is answered it only updates the count.
	/// </summary>
	public void DisplayFriendList(int iMaxFriendNum = -1)
	{
		if (Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIRankingList>() != null)
		{
			this.Close();
			NGUITools.SetActive(Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIRankingList>().gameObject, true);
		}
		else
		{
			if (this.isAddFriend)
			{
				this.FriendNumLabel.text = Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList().Count + "/" + this.mMaxFriendNum;
				this.isAddFriend = false;
			}
			else
			{
				this.isSetFriendList = true;
				NGUITools.SetActive(this.mSelectBtn.gameObject, true);
				NGUITools.SetActive(this.exitBtn.gameObject, true);
				// Each tab button has "Normol" and "Down" children that are switched on and off to
				// show which tab is selected.
				GameObject friendListNormal = this.mFriendListButton.transform.FindChild("Normol").gameObject;
				GameObject friendListDown = this.mFriendListButton.transform.FindChild("Down").gameObject;
				NGUITools.SetActive(friendListNormal, false);
				NGUITools.SetActive(friendListDown, true);
				GameObject addFriendNormal = this.mAddFriendButton.transform.FindChild("Normol").gameObject;
				GameObject addFriendDown = this.mAddFriendButton.transform.FindChild("Down").gameObject;
				NGUITools.SetActive(addFriendDown, false);
				NGUITools.SetActive(addFriendNormal, true);
				NGUITools.SetActive(this.FriendNumLabel.transform.parent.gameObject, true);
				NGUITools.SetActive(this.RootFrameObj, true);
				NGUITools.SetActive(this.FriendListFrameObj, true);
				NGUITools.SetActive(this.DetailedInfoFrameObj, false);
				NGUITools.SetActive(this.AddFriendFrameObj, false);
				NGUITools.SetActive(this.FriendApplyObj, false);
				NGUITools.SetActive(this.MenuFrameObj, true);
				List<Friend_Res> friendDataList = Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList();
				// Deletes the old rows before new ones are made from the GuiMyFriendObj template.
				HelpUtil.DelListInfo(this.FriendGrid.transform);
				List<long> friendIds = new List<long>();
				List<PushData> itemDataList = Singleton<Globals>.Instance.MPushDataManager.GetItemDataList(Push_Tpye.BUDDY_PUSH);
				List<PushData> pushDataCopy = new List<PushData>();
				// The loop below goes over a copy, so it stays valid even if RemoveItemData
				// changes the list that GetItemDataList returned.
				foreach (PushData pushData in itemDataList)
				{
					pushDataCopy.Add(pushData);
				}
				foreach (Friend_Res friend in friendDataList)
				{
					friendIds.Add(friend.roleId);
				}
				if (itemDataList.Count != 0)
				{
					foreach (PushData pushData in pushDataCopy)
					{
						// Buddy push entries whose item id is not a current friend are dropped if
						// their config id is 25, the id OnClickYesButton gives the entry it queues
						// when a request is accepted. The push UI is refreshed for each such
						// entry.
						if (!friendIds.Contains(pushData.pushItemID))
						{
							if (pushData.pushConfigID == 25)
							{
								Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BUDDY_PUSH, pushData);
							}
							Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMyFriend");
						}
					}
				}
				if (friendDataList != null)
				{
					IdentityConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
					IdentityConfig.IdentityElement identityElement = null;
					List<Friend_Res> sortedFriends = new List<Friend_Res>();
					foreach (Friend_Res friend in friendDataList)
					{
						sortedFriends.Add(friend);
					}
					// Copies the friends so sorting doesn't reorder the data manager's list. If
					// both friends are online (offlineTime -1) or both offline, they are ordered
					// by MySort rank of sendType and then by name. If only one is online, it sorts
					// first because -1 is less than any offline time.
					sortedFriends.Sort(delegate(Friend_Res x, Friend_Res y)
					{
						if ((x.offlineTime != -1 && y.offlineTime != -1) || (x.offlineTime == -1 && y.offlineTime == -1))
						{
							if (x.sendType != y.sendType)
							{
								return (this.MySort[x.sendType - 1] <= this.MySort[y.sendType - 1]) ? -1 : 1;
							}
							return x.Admiral_Name.CompareTo(y.Admiral_Name);
						}
						else
						{
							if (x.offlineTime > y.offlineTime)
							{
								return 1;
							}
							return -1;
						}
					});
					// Clears tips from the previous rebuild before this loop collects new ones, so
					// each tip's push entry lasts until the next rebuild.
					this.ClearNewItem();
					// Written with the old capacity here and written again after the loop, once
					// the capacity has been updated.
					this.FriendNumLabel.text = sortedFriends.Count + "/" + this.mMaxFriendNum;
					foreach (Friend_Res friend in sortedFriends)
					{
						GameObject item = UnityEngine.Object.Instantiate(this.GuiMyFriendObj) as GameObject;
						item.transform.parent = this.FriendGrid.transform;
						item.transform.localScale = Vector3.one;
						item.transform.localPosition = new Vector3(0f, 0f, -5f);
						UIImageButton itemButton = item.transform.FindChild("ButtonItem").GetComponent<UIImageButton>();
						itemButton.Data = friend;
						UIEventListener.Get(itemButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickfriend);
						UIImageButton sendButton = item.transform.FindChild("Button").GetComponent<UIImageButton>();
						sendButton.Data = friend;
						UILabel sendLabel = item.transform.FindChild("ButtonLabel").GetComponent<UILabel>();
						UILabel lvLabel = item.transform.FindChild("LvLabel").GetComponent<UILabel>();
						UILabel onlineLabel = item.transform.FindChild("OnLineLabel").GetComponent<UILabel>();
						UITexture playerTexture = item.transform.FindChild("PlayerTexture").GetComponent<UITexture>();
						UITexture ktplayTexture = item.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();
						UIImageButton chatButton = item.transform.FindChild("ButtonChat").GetComponent<UIImageButton>();
						chatButton.Data = friend;
						UIEventListener.Get(chatButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.onClickchat);
						// An avatar string containing "http" is a remote image URL with "_50x50"
						// appended, loaded by DownPicture. Any other value is parsed as an integer
						// id into IdentityConfig, and its icon is loaded from Resources under
						// Icon/AvatarIcon. int.Parse throws on a non-numeric value.
						if (friend.Admiral_Avatar.Contains("http"))
						{
							NGUITools.SetActive(playerTexture.gameObject, false);
							string url = friend.Admiral_Avatar + "_50x50";
							DownPicture cls = new DownPicture();
							base.StartCoroutine(cls.LoadPicture(url, ktplayTexture));
						}
						else
						{
							NGUITools.SetActive(ktplayTexture.gameObject, false);
							config.GetItemElement(int.Parse(friend.Admiral_Avatar), out identityElement);
							playerTexture.mainTexture = (Resources.Load("Icon/AvatarIcon/" + identityElement.StrIcon, typeof(Texture)) as Texture);
						}
						UILabel nameLabel = item.transform.FindChild("NameLabel").GetComponent<UILabel>();
						// A row whose friend has a pending buddy push gets a tip sprite under the
						// row, named PushDataUISprite so the click handlers can find it.
						bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, friend.roleId) == null;
						if (noPush == false)
						{
							UISprite pushTip = UnityEngine.Object.Instantiate(Singleton<Globals>.Instance.MPushDataManager.pushTips) as UISprite;
							pushTip.transform.parent = item.transform;
							pushTip.name = "PushDataUISprite";
							pushTip.transform.localPosition = new Vector3(592f, 93f, -8f);
							pushTip.transform.localScale = new Vector3(95f, 60f, 1f);
							this.NewItemList.Add(friend.roleId);
						}
						nameLabel.text = friend.Admiral_Name;
						// sendType picks the send button's caption. Types 4 and 5 also disable the
						// button. Other values leave the template caption as it is.
						switch (friend.sendType)
						{
						case 1:
							sendLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18002);
							break;
						case 2:
							sendLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18001);
							break;
						case 3:
							sendLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18003);
							break;
						case 4:
							sendLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18024);
							sendButton.isEnabled = false;
							break;
						case 5:
							sendLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18025);
							sendButton.isEnabled = false;
							break;
						}
						UIEventListener.Get(sendButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickScendBtn);
						if (friend.offlineTime == -1)
						{
							onlineLabel.text = "[FF69B4]" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(18004) + "[-]";
						}
						else
						{
							// offlineTime is in minutes. Example: 90 gives days 0, hours 1,
							// minutes 30, so the hours text shows 1. Example: 3000 gives days 2.
							// The floor of 1 for minutes only matters under an hour, and there it
							// applies only at offlineTime 0, which shows 1.
							int days = friend.offlineTime / 1440;
							int hours = friend.offlineTime / 60;
							int minutes = friend.offlineTime % 60;
							if (minutes == 0)
							{
								minutes = 1;
							}
							if (days >= 1)
							{
								onlineLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(18006), days);
							}
							else if (hours >= 1)
							{
								onlineLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(18005), hours);
							}
							else
							{
								onlineLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(18019), minutes);
							}
						}
						lvLabel.text = friend.level.ToString();
					}
					// Turns off name sorting in the grid so rows stay in the order of
					// sortedFriends, then scrolls to the top and asks the grid to lay out again.
					this.FriendGrid.sorted = false;
					this.FriendDraggablePanel.ResetPosition();
					this.FriendGrid.repositionNow = true;
					if (iMaxFriendNum != -1)
					{
						this.mMaxFriendNum = iMaxFriendNum;
					}
					if (this.mMaxFriendNum == -1)
					{
						this.mMaxFriendNum = 0;
					}
					this.FriendNumLabel.text = friendDataList.Count + "/" + this.mMaxFriendNum;
					// Shows the empty-list note only when there are no friends.
					NGUITools.SetActive(this.FriendNoteLabel.transform.parent.gameObject, friendDataList.Count == 0);
				}
			}
		}
	}

	/// <summary>
	/// Opens a private chat with the row's friend. The window is hidden, not closed, and the chat's
	/// ReturnEvent shows it again. GUIMain is hidden both on opening and on return.
	/// </summary>
	private void onClickchat(GameObject obj)
	{
		UIImageButton button = obj.transform.GetComponent<UIImageButton>();
		Friend_Res friend = (Friend_Res)button.data;
		BI_Chat_Player chatPlayer = new BI_Chat_Player();
		chatPlayer.roleId = friend.roleId;
		chatPlayer.admiralAvatar = friend.Admiral_Avatar;
		chatPlayer.roleName = friend.Admiral_Name;
		chatPlayer.roleLocation = friend.location;
		Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = chatPlayer;
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat guiPage)
		{
			NGUITools.SetActive(this.gameObject, false);
			GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			mainWindow.SetVisible(false);
			guiPage.CreatPrivateChat();
			guiPage.ReturnEvent += delegate
			{
				GUIMain returnMainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (returnMainWindow != null)
				{
					returnMainWindow.SetVisible(false);
				}
				NGUITools.SetActive(this.gameObject, true);
			};
		});
	}

	/// <summary>
	/// Sends energy to the row's friend or claims it, shows the radar-scan wait indicator, and
	/// removes the row's push tip and entry at once. The reply is handled by ReceiveRewardReturn,
	/// which relies on mCurrentFriend and ReceiveGiveBtn set here.
	/// </summary>
	private void OnClickScendBtn(GameObject Obj)
	{
		UIImageButton button = Obj.transform.GetComponent<UIImageButton>();
		this.mCurrentFriend = (Friend_Res)button.Data;
		this.ReceiveGiveBtn = Obj;
		GUIRadarScan.Show();
		NetSender.Instance.RequestFriendGiveEnergy(this.mCurrentFriend.roleId, this.mCurrentFriend.sendType);
		bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, this.mCurrentFriend.roleId) == null;
		if (noPush == false)
		{
			Transform pushTip = Obj.transform.parent.transform.FindChild("PushDataUISprite");
			Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BUDDY_PUSH, this.mCurrentFriend.roleId);
			if (pushTip != null)
			{
				UnityEngine.Object.Destroy(pushTip.gameObject);
			}
			this.NewItemList.Remove(this.mCurrentFriend.roleId);
		}
	}

	public void OnClickGetAllPowerBtn(GameObject obj)
	{
		// Sends the request with role id -1 and send type 6, with no single friend.
		NetSender.Instance.RequestFriendGiveEnergy(-1L, 6);
	}

	/// <summary>
	/// The arguments are not used. The friend list is requested again, and DisplayFriendList is
	/// expected to draw the result.
	/// </summary>
	public void ReceiveGetAllReward(List<long> res_list, int send_type)
	{
		NetSender.Instance.RequestFriendList();
	}

	/// <summary>
	/// Disables the button clicked last and sets its caption from the sendType it had. Types 1 and
	/// 3 get the same text as type 5, and type 2 gets the same text as type 4. Other types leave
	/// the caption unchanged.
	/// </summary>
	public void ReceiveRewardReturn()
	{
		UILabel label = this.ReceiveGiveBtn.transform.parent.transform.FindChild("ButtonLabel").GetComponent<UILabel>();
		UIImageButton button = this.ReceiveGiveBtn.transform.GetComponent<UIImageButton>();
		button.isEnabled = false;
		switch (this.mCurrentFriend.sendType)
		{
		case 1:
			label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18025);
			break;
		case 2:
			label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18024);
			break;
		case 3:
			label.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18025);
			break;
		}
		this.ReceiveGiveBtn = null;
	}

	/// <summary>
	/// Removes the buddy push entry for every role id in NewItemList, refreshes the main window's
	/// push UI and empties the list.
	/// </summary>
	private void ClearNewItem()
	{
		foreach (long roleId in this.NewItemList)
		{
			Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.BUDDY_PUSH, roleId);
		}
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMain");
		this.NewItemList.Clear();
	}

	/// <summary>
	/// Opens the detail panel for a friend row: Delete is shown and Add is hidden. The row's push
	/// tip is handed to the push manager as the one being read. Player short info is requested, and
	/// DisplayDetailedInfo fills the labels.
	/// </summary>
	private void OnClickfriend(GameObject Obj)
	{
		NGUITools.SetActive(this.FriendNumLabel.transform.parent.gameObject, false);
		NGUITools.SetActive(this.RootFrameObj, false);
		NGUITools.SetActive(this.mSelectBtn.gameObject, false);
		NGUITools.SetActive(this.DetailedInfoFrameObj, true);
		NGUITools.SetActive(this.exitBtn.gameObject, false);
		NGUITools.SetActive(this.DeleteButton.gameObject, true);
		NGUITools.SetActive(this.AddFButton.gameObject, false);
		UIImageButton button = Obj.transform.GetComponent<UIImageButton>();
		this.mCurrentFriend = (Friend_Res)button.Data;
		this.PlayerName = this.mCurrentFriend.Admiral_Name;
		bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, this.mCurrentFriend.roleId) == null;
		if (noPush == false)
		{
			Transform pushTip = Obj.transform.parent.FindChild("PushDataUISprite");
			if (pushTip != null)
			{
				Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = pushTip;
			}
		}
		NetSender.Instance.RequestPlayerShortInfo(this.mCurrentFriend.roleId);
	}

	/// <summary>
	/// Detail view for a player who is not a friend, opened from a request row. Add is shown with
	/// the role name in its Data, for OnClickADDBUTTON to read.
	/// </summary>
	public void OnViewPlayerInfo(BI_Chat_Player PlayerInfo)
	{
		NGUITools.SetActive(this.FriendNumLabel.transform.parent.gameObject, false);
		NGUITools.SetActive(this.RootFrameObj, false);
		NGUITools.SetActive(this.mSelectBtn.gameObject, false);
		NGUITools.SetActive(this.DetailedInfoFrameObj, true);
		NGUITools.SetActive(this.DeleteButton.gameObject, false);
		NGUITools.SetActive(this.AddFButton.gameObject, true);
		NGUITools.SetActive(this.exitBtn.gameObject, false);
		this.AddFButton.Data = PlayerInfo.roleName;
		this.PlayerName = PlayerInfo.roleName;
		NetSender.Instance.RequestPlayerShortInfo(PlayerInfo.roleId);
		this.AddFButton.Data = PlayerInfo.roleName;
		// Replaces any earlier binding of this handler, so one click sends one add request.
		UIEventListener.Get(this.AddFButton.gameObject).onClick -= new UIEventListener.VoidDelegate(this.OnClickADDBUTTON);
		UIEventListener.Get(this.AddFButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickADDBUTTON);
	}

	/// <summary>
	/// Detail view for a player opened from the ranking. mCurrentFriend is set only if the id is in
	/// the friend list, and that choice decides whether Delete or Add is shown. Both handlers are
	/// removed and then added again so neither is bound twice.
	/// </summary>
	public void OnViewPlayerInfoIntoRank(long PlayerId, string RoleName)
	{
		bool isFriend = false;
		List<Friend_Res> friendDataList = Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList();
		foreach (Friend_Res friend in friendDataList)
		{
			if (friend.roleId == PlayerId)
			{
				this.mCurrentFriend = friend;
				isFriend = true;
				break;
			}
		}
		NGUITools.SetActive(this.FriendNumLabel.transform.parent.gameObject, false);
		NGUITools.SetActive(this.RootFrameObj, false);
		NGUITools.SetActive(this.mSelectBtn.gameObject, false);
		NGUITools.SetActive(this.DetailedInfoFrameObj, true);
		NGUITools.SetActive(this.DeleteButton.gameObject, isFriend);
		NGUITools.SetActive(this.AddFButton.gameObject, !isFriend);
		NGUITools.SetActive(this.exitBtn.gameObject, false);
		this.PlayerName = RoleName;
		NetSender.Instance.RequestPlayerShortInfo(PlayerId);
		this.AddFButton.Data = RoleName;
		UIEventListener.Get(this.AddFButton.gameObject).onClick -= new UIEventListener.VoidDelegate(this.OnClickADDBUTTON);
		UIEventListener.Get(this.AddFButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickADDBUTTON);
		UIEventListener.Get(this.DeleteButton.gameObject).onClick -= new UIEventListener.VoidDelegate(this.OnClickDeleteButton);
		UIEventListener.Get(this.DeleteButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickDeleteButton);
		// Both buttons are hidden when the player is the local player.
		if (PlayerId == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
		{
			NGUITools.SetActive(this.DeleteButton.gameObject, false);
			NGUITools.SetActive(this.AddFButton.gameObject, false);
		}
	}

	/// <summary>
	/// Sends an add-friend request by role name only, with role id 0.
	/// </summary>
	private void OnClickADDBUTTON(GameObject Obj)
	{
		UIImageButton button = Obj.GetComponent<UIImageButton>();
		string roleName = (string)button.data;
		NetSender.Instance.RequestAddFriend(roleName, 0L);
	}

	/// <summary>
	/// Fills the detail panel from a short-info reply. The name comes from PlayerName, not from the
	/// reply. Avatars follow the same URL or id rule as the list rows, but downloads use
	/// URLTexture.
	/// </summary>
	public void DisplayDetailedInfo(Player_Short_Info_Res res)
	{
		if (res.Admiral_Avatar.Contains("http"))
		{
			NGUITools.SetActive(this.PlayerInfoTexture.gameObject, false);
			NGUITools.SetActive(this.PlayerKtplayTexture.gameObject, true);
			string url = res.Admiral_Avatar + "_50x50";
			base.StartCoroutine(this.URLTexture(url, this.PlayerKtplayTexture));
		}
		else
		{
			NGUITools.SetActive(this.PlayerKtplayTexture.gameObject, false);
			NGUITools.SetActive(this.PlayerInfoTexture.gameObject, true);
			IdentityConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
			IdentityConfig.IdentityElement identityElement = null;
			config.GetItemElement(int.Parse(res.Admiral_Avatar), out identityElement);
			this.PlayerInfoTexture.mainTexture = (Resources.Load("Icon/AvatarIcon/" + identityElement.StrIcon, typeof(Texture)) as Texture);
		}
		this.DetailedNameLabel.text = this.PlayerName;
		this.DetailedLvLabel.text = res.admiralDegree.ToString();
		// The faculty text id is Faculty_ID + 9035 and the term text id is Term_ID / 2 + 9042.
		// Example: Term_ID 5 gives 2 + 9042 = 9044.
		this.DetailedTermLabel.text = res.schoolName + "  " + Singleton<Globals>.Instance.MDataTableManager.GetWordText(res.playerAttr.Faculty_ID + 9035) + "-" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(res.playerAttr.Term_ID / 2 + 9042);
		IdentityConfig familyConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
		IdentityConfig.IdentityElement familyElement = null;
		// Family is also looked up in IdentityConfig, and the element's StrName is shown.
		familyConfig.GetItemElement(res.playerAttr.Family, out familyElement);
		this.DetailedFamilyLabel.text = familyElement.StrName;
		this.DetailedLiteratureLabel.text = res.playerAttr.Study_Literature.ToString();
		this.DetailedMathLabel.text = res.playerAttr.Study_Math.ToString();
		this.DetailedLanguageLabel.text = res.playerAttr.Study_Language.ToString();
		this.DetailedTechnologyLabel.text = res.playerAttr.Study_Technology.ToString();
		this.DetailedArtLabel.text = res.playerAttr.Study_Art.ToString();
		this.DetailedSportsLabel.text = res.playerAttr.Study_Sports.ToString();
	}

	/// <summary>
	/// Rebuilds the pending request rows from AddFriendlist, each with No, Yes and info buttons
	/// that hold the request record in Data. Tips are handled the same way as in the friend list.
	/// </summary>
	private void DisplayVerifyList()
	{
		HelpUtil.DelListInfo(this.ApplyGrid.transform);
		IdentityConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
		IdentityConfig.IdentityElement identityElement = null;
		int num = 0;
		this.ClearNewItem();
		foreach (Friend_Res current in this.AddFriendlist)
		{
			GameObject item = UnityEngine.Object.Instantiate(this.VerfyObj) as GameObject;
			item.transform.parent = this.ApplyGrid.transform;
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = new Vector3(0f, 0f, -5f);
			// The row name joins three integer quotients as strings. Example: num 5 gives
			// "0"+"0"+"5" = "005", and num 12 gives "0"+"1"+"12" = "0112".
			item.name = (num / 100).ToString() + (num / 10).ToString() + num.ToString();
			UIImageButton noButton = item.transform.FindChild("NoButton").GetComponent<UIImageButton>();
			UIImageButton yesButton = item.transform.FindChild("YesButton").GetComponent<UIImageButton>();
			UIImageButton infoButton = item.transform.FindChild("InforButton").GetComponent<UIImageButton>();
			UILabel lvLabel = item.transform.FindChild("LvLabel").GetComponent<UILabel>();
			lvLabel.text = current.level.ToString();
			UILabel nameLabel = item.transform.FindChild("NameLabel").GetComponent<UILabel>();
			nameLabel.text = current.Admiral_Name;
			UITexture playerTexture = item.transform.FindChild("PlayerTexture").GetComponent<UITexture>();
			UITexture ktplayTexture = item.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();
			if (current.Admiral_Avatar.Contains("http"))
			{
				NGUITools.SetActive(playerTexture.gameObject, false);
				string url = current.Admiral_Avatar + "_50x50";
				DownPicture cls = new DownPicture();
				base.StartCoroutine(cls.LoadPicture(url, ktplayTexture));
			}
			else
			{
				NGUITools.SetActive(ktplayTexture.gameObject, false);
				config.GetItemElement(int.Parse(current.Admiral_Avatar), out identityElement);
				playerTexture.mainTexture = (Resources.Load("Icon/AvatarIcon/" + identityElement.StrIcon, typeof(Texture)) as Texture);
			}
			bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, current.roleId) == null;
			if (noPush == false)
			{
				UISprite pushTip = UnityEngine.Object.Instantiate(Singleton<Globals>.Instance.MPushDataManager.pushTips) as UISprite;
				pushTip.transform.parent = item.transform;
				pushTip.name = "PushDataUISprite";
				pushTip.transform.localPosition = new Vector3(592f, 93f, -8f);
				pushTip.transform.localScale = new Vector3(95f, 60f, 1f);
				this.NewItemList.Add(current.roleId);
			}
			noButton.Data = current;
			yesButton.Data = current;
			infoButton.Data = current;
			UIEventListener.Get(noButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickNoButton);
			UIEventListener.Get(yesButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickYesButton);
			UIEventListener.Get(infoButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickVerifyButton);
			num++;
		}
		this.ApplyGrid.repositionNow = true;
		this.ApplyPanel.ResetPosition();
		NGUITools.SetActive(this.AddNoteLabel.transform.parent.gameObject, this.AddFriendlist.Count == 0);
	}

	/// <summary>
	/// Clears the old list and then keeps the received list by reference, so later removals change
	/// the caller's list.
	/// </summary>
	public void ReceiveFriendAddMessageList(List<Friend_Res> Friendlist)
	{
		this.AddFriendlist.Clear();
		this.AddFriendlist = Friendlist;
		this.isSetAddFriendList = true;
		this.DisplayVerifyList();
	}

	/// <summary>
	/// Reply to a request answer. agree 1 and 2 match the codes sent by OnClickYesButton and
	/// OnClickNoButton. The answered player is removed, the friend list is requested with
	/// isAddFriend set so DisplayFriendList only updates the count, and the request rows are
	/// redrawn.
	/// </summary>
	public void ReceiveFriendMessageOperate(long playerid, int agree)
	{
		if (agree == 1)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(18007, 3f);
		}
		else if (agree == 2)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(18008, 3f);
		}
		for (int i = 0; i < this.AddFriendlist.Count; i++)
		{
			if (playerid == this.AddFriendlist[i].roleId)
			{
				this.AddFriendlist.RemoveAt(i);
			}
		}
		this.isAddFriend = true;
		NetSender.Instance.RequestFriendList();
		this.DisplayVerifyList();
	}

	/// <summary>
	/// Rejects the request (code 2). If the player has a pending push, a PushDataUISprite child of
	/// the clicked object is marked as the one being read.
	/// </summary>
	private void OnClickNoButton(GameObject Obj)
	{
		UIImageButton button = Obj.transform.GetComponent<UIImageButton>();
		Friend_Res friend = (Friend_Res)button.Data;
		NetSender.Instance.RequestFriendMessageOperate(friend.roleId, 2);
		bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, friend.roleId) == null;
		if (noPush == false)
		{
			Transform pushTip = Obj.transform.FindChild("PushDataUISprite");
			if (pushTip != null)
			{
				Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = pushTip;
			}
		}
	}

	/// <summary>
	/// Accepts the request (code 1) and prepares a buddy push for the new friend with config id 25,
	/// param 2 and time -1.
	/// </summary>
	private void OnClickYesButton(GameObject Obj)
	{
		UIImageButton button = Obj.transform.GetComponent<UIImageButton>();
		Friend_Res friend = (Friend_Res)button.Data;
		NetSender.Instance.RequestFriendMessageOperate(friend.roleId, 1);
		bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, friend.roleId) == null;
		if (noPush == false)
		{
			Transform pushTip = Obj.transform.FindChild("PushDataUISprite");
			if (pushTip != null)
			{
				Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = pushTip;
			}
		}
		this.cPushDataT.pushType = Push_Tpye.BUDDY_PUSH;
		this.cPushDataT.pushItemID = friend.roleId;
		this.cPushDataT.pushParam = 2;
		this.cPushDataT.pushConfigID = 25;
		this.cPushDataT.pushTime = -1L;
		// The push is queued only when the friend count differs from the capacity. Invoke finds
		// DoNew by name after 0.1 s, so renaming that method breaks this call without any compile
		// error.
		if (Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList().Count != this.mMaxFriendNum)
		{
			base.Invoke("DoNew", 0.1f);
		}
	}

	/// <summary>
	/// Adds the shared cPushDataT record as a buddy push and refreshes this window's push UI. The
	/// record holds whatever the last OnClickYesButton put in it.
	/// </summary>
	private void DoNew()
	{
		Singleton<Globals>.Instance.MPushDataManager.AddItemData(this.cPushDataT.pushType, this.cPushDataT);
		Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUIMyFriend");
	}

	/// <summary>
	/// Turns the request record into a chat-player record and opens the non-friend detail view
	/// through OnViewPlayerInfo.
	/// </summary>
	private void OnClickVerifyButton(GameObject Obj)
	{
		UIImageButton button = Obj.transform.GetComponent<UIImageButton>();
		Friend_Res friend = (Friend_Res)button.Data;
		bool noPush = Singleton<Globals>.Instance.MPushDataManager.GetItemData(Push_Tpye.BUDDY_PUSH, friend.roleId) == null;
		if (noPush == false)
		{
			Transform pushTip = Obj.transform.FindChild("PushDataUISprite");
			if (pushTip != null)
			{
				Singleton<Globals>.Instance.MPushDataManager.mCurrentReadPushTransform = pushTip;
			}
		}
		BI_Chat_Player chatPlayer = new BI_Chat_Player();
		chatPlayer.roleName = friend.Admiral_Name;
		chatPlayer.admiralAvatar = friend.Admiral_Avatar.ToString();
		chatPlayer.roleId = friend.roleId;
		this.OnViewPlayerInfo(chatPlayer);
	}

	private void OnClickApplyButton(GameObject Obj)
	{
		// A null or empty name shows a tip and sends nothing. Otherwise the name search is sent
		// with false, and the nearby button sends true.
		if (this.FriendUIInput.text == null || string.Empty == this.FriendUIInput.text)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(18014, 3f);
		}
		else
		{
			string name = this.FriendUIInput.text;
			NetSender.Instance.RequestNearbyList(name, false);
		}
	}

	private void OnClickNearbyButton(GameObject obj)
	{
		NetSender.Instance.RequestNearbyList(this.FriendUIInput.text, true);
	}

	/// <summary>
	/// Does nothing until a friend has been chosen. Otherwise it opens an OK/Cancel dialog of type
	/// FRIEND_DEL with that friend's role id.
	/// </summary>
	private void OnClickDeleteButton(GameObject Obj)
	{
		if (this.mCurrentFriend != null)
		{
			Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
			{
				gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
				gui.SetDialogType(EDialogType.FRIEND_DEL, new object[]
				{
					this.mCurrentFriend.roleId
				});
				string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(18013);
				gui.SetText(text);
			}, EDialogStyle.DialogOkCancel, null);
		}
	}

	private void OnClickFriendListBtn(GameObject obj)
	{
		this.ListChecbox.isChecked = true;
		this.AddChecbox.isChecked = false;
		NetSender.Instance.RequestFriendList();
	}

	/// <summary>
	/// Switches to the search view: the tab visuals flip, the list and request frames are hidden,
	/// and the menu and friend count are hidden too.
	/// </summary>
	public void OnClickAddFriendBtn(GameObject obj)
	{
		GameObject friendListNormal = this.mFriendListButton.transform.FindChild("Normol").gameObject;
		GameObject friendListDown = this.mFriendListButton.transform.FindChild("Down").gameObject;
		NGUITools.SetActive(friendListNormal, true);
		NGUITools.SetActive(friendListDown, false);
		GameObject addFriendNormal = this.mAddFriendButton.transform.FindChild("Normol").gameObject;
		GameObject addFriendDown = this.mAddFriendButton.transform.FindChild("Down").gameObject;
		NGUITools.SetActive(addFriendDown, true);
		NGUITools.SetActive(addFriendNormal, false);
		NGUITools.SetActive(this.FriendListFrameObj, false);
		NGUITools.SetActive(this.FriendApplyObj, false);
		NGUITools.SetActive(this.AddFriendFrameObj, true);
		NGUITools.SetActive(this.MenuFrameObj, false);
		NGUITools.SetActive(this.FriendNumObj, false);
	}

	/// <summary>
	/// Rebuilds the search rows from a nearby or name search reply. Each row is offset one unit
	/// lower in y by its index, and its avatar follows the URL or id rule.
	/// </summary>
	public void SearchFriend(List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un> NearbyFriend)
	{
		HelpUtil.DelListInfo(this.VerifyGrid.transform);
		IdentityConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<IdentityConfig>();
		IdentityConfig.IdentityElement identityElement = null;
		for (int i = 0; i < NearbyFriend.Count; i++)
		{
			GameObject item = UnityEngine.Object.Instantiate(this.SearchObj) as GameObject;
			item.transform.parent = this.VerifyGrid.transform;
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = new Vector3(0f, -i, 0f);
			item.name = this.SearchObj.name + i;
			UILabel nameLabel = item.transform.FindChild("NameLabel").GetComponent<UILabel>();
			nameLabel.text = NearbyFriend[i].Admiral_Name;
			long friendid = NearbyFriend[i].roleId;
			UITexture playerTexture = item.transform.FindChild("PlayerTexture").GetComponent<UITexture>();
			UITexture ktplayTexture = item.transform.FindChild("PlayerKtplayIcon").GetComponent<UITexture>();
			if (NearbyFriend[i].Admiral_Avatar.Contains("http"))
			{
				NGUITools.SetActive(playerTexture.gameObject, false);
				string url = NearbyFriend[i].Admiral_Avatar + "_50x50";
				DownPicture cls = new DownPicture();
				base.StartCoroutine(cls.LoadPicture(url, ktplayTexture));
			}
			else
			{
				NGUITools.SetActive(ktplayTexture.gameObject, false);
				config.GetItemElement(int.Parse(NearbyFriend[i].Admiral_Avatar), out identityElement);
				playerTexture.mainTexture = (Resources.Load("Icon/AvatarIcon/" + identityElement.StrIcon, typeof(Texture)) as Texture);
			}
			UIImageButton addButton = item.transform.FindChild("AddButton").GetComponent<UIImageButton>();
			string name = NearbyFriend[i].Admiral_Name;
			// The lambda captures name and friendid, which are declared inside the loop, so each
			// row's add button sends its own row's values.
			UIEventListener.Get(addButton.gameObject).onClick += delegate(GameObject go)
			{
				NetSender.Instance.RequestAddFriend(name, friendid);
			};
			UIImageButton chatButton = item.transform.FindChild("ChatButton").GetComponent<UIImageButton>();
			chatButton.Data = NearbyFriend[i];
			UIEventListener.Get(chatButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickChatBtn);
		}
		this.VerifyGrid.repositionNow = true;
		this.VerifyVerifyDraggablePanel.ResetPosition();
	}

	/// <summary>
	/// Opens a private chat with a search result. Targeting the local player shows tip 18027
	/// instead, but TargetPlayerObj has already been set by then.
	/// </summary>
	private void OnClickChatBtn(GameObject obj)
	{
		UIImageButton button = obj.transform.GetComponent<UIImageButton>();
		GS2C_Nearby_Friend_List_Res.BI_Friend_Un nearbyFriend = (GS2C_Nearby_Friend_List_Res.BI_Friend_Un)button.data;
		BI_Chat_Player chatPlayer = new BI_Chat_Player();
		chatPlayer.roleId = nearbyFriend.roleId;
		chatPlayer.admiralAvatar = nearbyFriend.Admiral_Avatar;
		chatPlayer.roleLocation = nearbyFriend.location;
		chatPlayer.roleName = nearbyFriend.Admiral_Name;
		Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = chatPlayer;
		if (chatPlayer.roleId == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(18027, 3f);
		}
		else
		{
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat guiPage)
			{
				NGUITools.SetActive(this.gameObject, false);
				GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				mainWindow.SetVisible(false);
				guiPage.CreatPrivateChat();
				guiPage.ReturnEvent += delegate
				{
					GUIMain returnMainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
					if (returnMainWindow != null)
					{
						returnMainWindow.SetVisible(false);
					}
					NGUITools.SetActive(this.gameObject, true);
				};
			});
		}
	}

	/// <summary>
	/// Closes this window and opens world chat, hiding GUIMain.
	/// </summary>
	private void OnClickChatButton(GameObject obj)
	{
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat guiPage)
		{
			this.Close();
			GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			mainWindow.SetVisible(false);
			guiPage.CreatWorldChat();
		});
	}
}
