/*
 * A confirmation dialog window that many game features reuse. A caller picks a button layout with
 * InitializeGUI(style), then calls SetDialogType with a dialog type and an argument array. That
 * call fills the prompt through UpdateData and may confirm at once. OK, Cancel and Goto clicks
 * branch on the stored type to send server requests or drive other windows, then close the dialog,
 * and closing resumes a paused copy state. A static list of per-type "don't show again" flags is
 * shared by all instances and kept in a text file under the persistent data path. Static
 * PopupYesNoDlg helpers build a simpler dialog with caller-supplied callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class GUIDialog : GUIWindow
{
	public delegate void ConfirmDelegate();

	/// <summary>
	/// Holds one remembered answer for a dialog type. When popTips is false, the user ticked the
	/// checkbox, and later SetDialogType calls for that type confirm themselves without waiting for
	/// a click.
	/// </summary>
	private class PopTips
	{
		public EDialogType dialogType;

		public bool popTips = true;

		public PopTips(EDialogType _type, bool _popuped)
		{
			dialogType = _type;
			popTips = _popuped;
		}
	}

	public delegate void OnCancelEvent();

	public delegate void OnOKEvent();

	public UISprite mBackGroundSpriteTemp;

	private Transform _mRootTransform;

	private UIButton _mGUIDialog;

	private EDialogStyle _dialogStyle;

	public UILabel _mTipsTextST;

	public UIImageButton _mOkBTN;

	public UIImageButton _mCancelBTN;

	public UIImageButton _mGotoBtn;

	public UICheckbox _mCheckTipsBTN;

	public static string TOGGLE_STATE_NORMAL = "one";

	public static string TOGGLE_STATE_SELECT = "two";

	public static bool BattleFailedDlgPopuped = true;

	private EDialogType _mDialogType;

	/// <summary>
	/// Holds the arguments from SetDialogType, whose order and types depend on the dialog type.
	/// Handlers cast them by position, so callers must pass exactly what each case expects; for
	/// example, EXTEND_BAG expects an int pack type and then an ItemSlotData.
	/// </summary>
	private object[] _mDatas;

	private long _mArenaReduceCD;

	private int _mArenaReduceCDPrice;

	private int mArenaIncreasePrice;

	/// <summary>
	/// Runs after an OK click has closed the dialog. OnCancel clears it, so it runs only on the OK
	/// path.
	/// </summary>
	private ConfirmDelegate m_confirmDele;

	/// <summary>
	/// With style index 1, OK sits at x 250 and Cancel at -250. With index 3, Cancel, OK and Goto
	/// run left to right at -250, 0 and 250. Every entry shares y -160 and z -3.
	/// </summary>
	private static readonly Vector3[] Enter_Postion = new Vector3[4]
	{
		new Vector3(0f, -160f, -3f),
		new Vector3(250f, -160f, -3f),
		new Vector3(-250f, -160f, -3f),
		new Vector3(0f, -160f, -3f)
	};

	private static readonly Vector3[] Go_Postion = new Vector3[4]
	{
		new Vector3(0f, -160f, -3f),
		new Vector3(0f, -160f, -3f),
		new Vector3(0f, -160f, -3f),
		new Vector3(250f, -160f, -3f)
	};

	private static readonly Vector3[] Cancel_Postion = new Vector3[4]
	{
		new Vector3(0f, -160f, -3f),
		new Vector3(-250f, -160f, -3f),
		new Vector3(250f, -160f, -3f),
		new Vector3(-250f, -160f, -3f)
	};

	/// <summary>
	/// Scratch storage shared between UpdateData and OnOk. Slot 0 holds the EXTEND_BAG ingot cost
	/// that UpdateData computes, so OnOk sends the same figure the user was shown.
	/// </summary>
	private object[] mStaticticsTmpData = new object[10];

	/// <summary>
	/// Set to true by the OK paths and false by the cancel paths before closing. Close reads it so
	/// that confirming an EXIT_COPY dialog leaves the copy state paused.
	/// </summary>
	private bool mOKOrCancelClose = true;

	/// <summary>
	/// The leading slash matters because the name is appended directly to
	/// Application.persistentDataPath.
	/// </summary>
	private static readonly string PoptipsConfigFilename = "/DialogPopupAgainConfig.txt";

	/// <summary>
	/// When this is set, Close runs it once, clears it and returns early. The window stays open and
	/// the copy state is not resumed for that call.
	/// </summary>
	public static iTween.EventDelegate AddBloodDlgEvent = null;

	/// <summary>
	/// Static, so every dialog instance shares it. SetPopTipsDontShowAgain updates an existing
	/// entry before adding a new one, and lookups stop at the first match.
	/// </summary>
	private static List<PopTips> _mIsPopTips = new List<PopTips>();

	[HideInInspector]
	public event OnOKEvent OkEvent;

	[HideInInspector]
	public event OnCancelEvent CancelEvent;

	/// <summary>
	/// Runs its body only once, guarded by _mIsLoaded, so the click handlers are never combined
	/// onto the buttons twice. It parents the dialog under the GUI camera, wires OK, Cancel and
	/// Goto, and sets up the checkbox sprite swapping. It ends with the OK-Cancel layout, the type
	/// set to Nothing and the background sprite hidden.
	/// </summary>
	public override void InitializeGUI()
	{
		if (!_mIsLoaded)
		{
			_mIsLoaded = true;
			_mRootTransform = base.transform;
			_mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
			// Set after the reparenting, so the offset is relative to the GUI camera.
			_mRootTransform.localPosition = new Vector3(0f, 0f, 10f);
			_mGUIDialog = _mRootTransform.GetComponent<UIButton>();
			UIEventListener okListener = UIEventListener.Get(_mOkBTN.gameObject);
			okListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(okListener.onClick, new UIEventListener.VoidDelegate(OnOk));
			UIEventListener cancelListener = UIEventListener.Get(_mCancelBTN.gameObject);
			cancelListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(cancelListener.onClick, new UIEventListener.VoidDelegate(OnCancel));
			// The checkbox starts unchecked; a tick later makes OnOk record "don't show again" for
			// the current type.
			_mCheckTipsBTN.isChecked = false;
			_mCheckTipsBTN.checkSprite.spriteName = "Toggle1Normal";
			_mCheckTipsBTN.onStateChange += delegate(bool state)
			{
				if (state)
				{
					_mCheckTipsBTN.checkSprite.spriteName = "Toggle1Select";
				}
				else
				{
					_mCheckTipsBTN.checkSprite.spriteName = "Toggle1Normal";
				}
			};
			UIEventListener gotoListener = UIEventListener.Get(_mGotoBtn.gameObject);
			gotoListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(gotoListener.onClick, new UIEventListener.VoidDelegate(OnClickGotoBtn));
			InitializeGUI(EDialogStyle.DialogOkCancel);
			GUILevel = 1;
			_mDialogType = EDialogType.Nothing;
			NGUITools.SetActive(mBackGroundSpriteTemp.gameObject, false);
		}
	}

	/// <summary>
	/// Changes only positions and visibility. The checkbox is turned on only in the OK-Cancel case;
	/// the other styles leave it as it was.
	/// </summary>
	public void InitializeGUI(EDialogStyle style)
	{
		_dialogStyle = style;
		// The style value indexes the three position tables directly, so the EDialogStyle order
		// must match their four entries: OK, OK-Cancel, OK-Goto, OK-Cancel-Goto.
		_mOkBTN.transform.localPosition = Enter_Postion[(int)_dialogStyle];
		_mGotoBtn.transform.localPosition = Go_Postion[(int)_dialogStyle];
		_mCancelBTN.transform.localPosition = Cancel_Postion[(int)_dialogStyle];
		switch (style)
		{
		case EDialogStyle.DialogOkCancel:
			_mCheckTipsBTN.gameObject.SetActiveRecursively(true);
			_mCancelBTN.gameObject.SetActiveRecursively(true);
			_mOkBTN.gameObject.SetActiveRecursively(true);
			_mGotoBtn.gameObject.SetActiveRecursively(false);
			break;
		case EDialogStyle.DialogOk:
			_mOkBTN.gameObject.SetActiveRecursively(true);
			_mCancelBTN.gameObject.SetActiveRecursively(false);
			_mGotoBtn.gameObject.SetActiveRecursively(false);
			break;
		case EDialogStyle.DialogOkGoto:
			_mOkBTN.gameObject.SetActiveRecursively(true);
			_mCancelBTN.gameObject.SetActiveRecursively(false);
			_mGotoBtn.gameObject.SetActiveRecursively(true);
			break;
		case EDialogStyle.DialogOkCancelGoto:
			_mOkBTN.gameObject.SetActiveRecursively(true);
			_mCancelBTN.gameObject.SetActiveRecursively(true);
			_mGotoBtn.gameObject.SetActiveRecursively(true);
			break;
		}
	}

	public void SetTextAnchor(ETextAnchor anchor, bool hasToggle)
	{
		_mCheckTipsBTN.gameObject.SetActiveRecursively(hasToggle);
		switch (anchor)
		{
		}
	}

	public void SetText(string Text)
	{
		_mTipsTextST.text = Text;
	}

	/// <summary>
	/// Builds the prompt for the current type from _mDatas and the global managers. Types without a
	/// case keep whatever text the label already has. Called by SetDialogType before any click can
	/// happen.
	/// </summary>
	public void UpdateData()
	{
		switch (_mDialogType)
		{
		case EDialogType.SELL_ITEM:
		{
			// The total is SellPrice times Count; for example, 50 each for a stack of 3 shows 150.
			// The checkbox is hidden, so this prompt can never be suppressed.
			ItemSlotData itemSlotData = (ItemSlotData)_mDatas[0];
			if (itemSlotData != null && itemSlotData.MItemData != null)
			{
				_mTipsTextST.text = GetSellPromptText(PackageUnit.GetItemDataNameColor(itemSlotData.MItemData) + itemSlotData.MItemData.BasicData.Name, itemSlotData.MItemData.BasicData.SellPrice * itemSlotData.MItemData.BasicData.Count);
			}
			_mCheckTipsBTN.gameObject.SetActiveRecursively(false);
			break;
		}
		case EDialogType.EXTEND_BAG:
		{
			int packType = (int)_mDatas[0];
			ItemSlotData clickedSlot = (ItemSlotData)_mDatas[1];
			if (clickedSlot == null)
			{
				break;
			}
			// The cost covers every slot from just past the highest unlocked location up to the
			// clicked one. For example, if the highest unlocked slot is 20 and the clicked one is
			// 24, then slotCount is 4. The cost is CalculateUnLockIngot(24) minus
			// CalculateUnLockIngot(20). If nothing is unlocked, the range starts from 0.
			int locationID = clickedSlot.LocationID;
			int highestUnlockedID = 0;
			List<ItemSlotData> itemDataList = ItemDataManager.Instance.GetItemDataList((ItemSlotType)packType);
			foreach (ItemSlotData slot in itemDataList)
			{
				if (slot.IsUnLock())
				{
					// Keeps the running maximum of LocationID across unlocked slots only.
					highestUnlockedID = ((highestUnlockedID > slot.LocationID) ? highestUnlockedID : slot.LocationID);
				}
			}
			int slotCount = locationID - highestUnlockedID;
			int ingotCost = BagDefines.CalculateUnLockIngot(locationID) - BagDefines.CalculateUnLockIngot(highestUnlockedID);
			string formatText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21000015);
			formatText = GUIFontColor.ReBuildFormat(_mTipsTextST, formatText);
			// slotCount fills both the second and the third placeholder of the word-table
			// template.
			string tipText = string.Format(formatText, GUIFontColor.Green000255000 + ingotCost + "元宝", GUIFontColor.White255255255 + slotCount, GUIFontColor.White255255255 + slotCount);
			_mTipsTextST.text = tipText;
			// Cached so that OnOk sends exactly this cost with the extend request.
			mStaticticsTmpData[0] = ingotCost;
			break;
		}
		case EDialogType.TASKDAILY_IMMEDIATELY:
		{
			// The word id comes from the daily task data, and _mDatas[0] fills placeholder {0}.
			string tipText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mDefaultDesID11), _mDatas[0]);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.TASKDAILY_GAVEUP:
		{
			string tipText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mDefaultDesID14));
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.PAGEANT_TSHOW_GOTOPAY:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			break;
		}
		case EDialogType.MULTIPLE_LOGIN:
		{
			// These pass-through types show _mDatas[0] unchanged. The as cast turns a non-string
			// argument into null text.
			string tipText = _mDatas[0] as string;
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.CHECK_VERSION:
		{
			string formatText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(10014);
			formatText = GUIFontColor.ReBuildFormat(_mTipsTextST, formatText);
			string tipText = string.Format(formatText, GUIFontColor.Blue014213249 + GameDefines.DownloadSkipToUrl);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.CHECK_NETWORK:
		{
			string tipText = _mDatas[0] as string;
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.RECONNECT:
		{
			string tipText = _mDatas[0] as string;
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.LOGIN_EECONNECT:
		{
			string tipText = _mDatas[0] as string;
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.QUIT_GAME:
		{
			string tipText = _mDatas[0] as string;
			_mTipsTextST.text = GUIFontColor.FloralWhite247246220 + tipText;
			break;
		}
		case EDialogType.Friend_delete_ask:
			_mTipsTextST.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23500010);
			break;
		case EDialogType.Friend_forbiddeng_ask:
			_mTipsTextST.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23500011);
			break;
		case EDialogType.TEMP_BAG:
			_mTipsTextST.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21000012);
			break;
		case EDialogType.INGOT_EXCHANGE:
		{
			int consumeIngot = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.consumeIngot;
			int getMoney = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney;
			string tipText = null;
			// The same two numbers fill either template. Word 23800011 is chosen when
			// curExchangeTimes is exactly 1, and 23800012 for any other count.
			tipText = ((Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes != 1) ? string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800012), consumeIngot, getMoney) : string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800011), consumeIngot, getMoney));
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.TASK_BATTLE:
		{
			rennotia.GS2C_Pk_Result_Res pkResult = GameDataManager.GetServerData<rennotia.GS2C_Pk_Result_Res>();
			// The text is cleared only when server PK result data is present; otherwise the label
			// keeps its previous text.
			if (pkResult != null)
			{
				string tipText = string.Empty;
				_mTipsTextST.text = tipText;
			}
			break;
		}
		case EDialogType.TASK_NOBATTLE:
			break;
		case EDialogType.SWITCH_SERVER:
		{
			string tipText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300052);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.LOGOUT_GUEST:
		{
			string tipText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300057);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.LOGOUT:
		{
			string tipText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300051);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.GUEST_PAY:
		{
			string tipText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300056);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.DIAMOND_REWARD:
		{
			string formatText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200002);
			formatText = GUIFontColor.ReBuildFormat(_mTipsTextST, formatText);
			string tipText = string.Format(formatText, GUIFontColor.Green000255000 + "30");
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.JOB_USE_DIAMOND:
		{
			string tipText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(8030);
			tipText = string.Format(tipText, _mDatas[0]);
			_mTipsTextST.text = tipText;
			break;
		}
		case EDialogType.ND_FORCE_UPDATE:
			_mTipsTextST.text = "《全民女友》有了重大更新!（本次为强制更新）";
			break;
		case EDialogType.ND_NORMAL_UPDATE:
			_mTipsTextST.text = "《全民女友》添加了新内容，本次更新有利于您更好地进行游戏体验!";
			break;
		case EDialogType.REGISTER_ACCOUNT:
			_mTipsTextST.text = "恭喜您账号创建成功,账号和您的硬件绑定!";
			break;
		}
	}

	/// <summary>
	/// Looks up the sell template and adapts it to the label with ReBuildFormat. It then places the
	/// item name in {0} and the gold-coloured formatted price in {1}.
	/// </summary>
	private string GetSellPromptText(string name, int price)
	{
		string wordText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600098);
		wordText = GUIFontColor.ReBuildFormat(_mTipsTextST, wordText);
		return string.Format(wordText, name, GUIFontColor.Gold254221001 + HelpUtil.GetMoneyFormattedText(price));
	}

	public void SetSize(float width, float height)
	{
		float widthScale = 1f;
		float heightScale = 1f;
		SetButtonScale(_mOkBTN, widthScale, heightScale);
		SetButtonScale(_mCancelBTN, widthScale, heightScale);
		SetTextScale(_mTipsTextST, widthScale, heightScale);
	}

	/// <summary>
	/// The order matters. The arguments are stored before UpdateData and OnOk read them. The copy
	/// state is paused before OnOk's Close can resume it, so pause and resume stay paired. If this
	/// type was marked "don't show again", OnOk runs at once, performs the action and closes the
	/// dialog.
	/// </summary>
	public void SetDialogType(EDialogType type, params object[] args)
	{
		_mDialogType = type;
		_mDatas = args;
		if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
		{
			Singleton<GameStatusManager>.Instance.MCopyStatus.Pause();
		}
		UpdateData();
		if (IsPopTipsDontShowAgain(_mDialogType))
		{
			OnOk(null);
		}
	}

	private void SetButtonScale(UIImageButton btn, float wFactor, float hFactor)
	{
	}

	private void SetTextScale(UILabel label, float wFactor, float hFactor)
	{
	}

	/// <summary>
	/// Closes before the button sound plays; Close may return early when AddBloodDlgEvent is set.
	/// </summary>
	private void OnClose(GameObject obj)
	{
		Close();
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}

	/// <summary>
	/// Resumes the copy state only while in the copy game state. For EXIT_COPY closed through OK,
	/// the flag is true and nothing resumes. For EXIT_COPY closed through Cancel, or for any other
	/// type, it resumes.
	/// </summary>
	public override void Close()
	{
		if (AddBloodDlgEvent != null)
		{
			AddBloodDlgEvent();
			AddBloodDlgEvent = null;
			return;
		}
		base.Close();
		if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY && (_mDialogType != EDialogType.EXIT_COPY || !mOKOrCancelClose))
		{
			Singleton<GameStatusManager>.Instance.MCopyStatus.Resume();
		}
	}

	/// <summary>
	/// Runs in this order: it raises OkEvent, marks an OK close, runs the type-specific action,
	/// records the checkbox choice, closes, and finally calls the confirm delegate. SetDialogType
	/// calls it with null, and obj is never read.
	/// </summary>
	private void OnOk(GameObject obj)
	{
		if (this.OkEvent != null)
		{
			this.OkEvent();
		}
		mOKOrCancelClose = true;
		switch (_mDialogType)
		{
		case EDialogType.TEMP_BAG:
			break;
		case EDialogType.SELL_ITEM:
		{
			ItemSlotData itemSlotData = (ItemSlotData)_mDatas[0];
			if (itemSlotData != null && itemSlotData.MItemData != null)
			{
				NetSender.Instance.RequestSellItem(itemSlotData);
			}
			break;
		}
		case EDialogType.EXTEND_BAG:
		{
			// Reuses the cost that UpdateData cached, so UpdateData must have run for this dialog
			// first.
			int packType = (int)_mDatas[0];
			ItemSlotData clickedSlot = (ItemSlotData)_mDatas[1];
			if (clickedSlot != null)
			{
				int ingotCost = (int)mStaticticsTmpData[0];
				NetSender.Instance.RequestExtendBagGrid(packType, clickedSlot.LocationID, clickedSlot.SlotType.ToString(), ingotCost);
			}
			break;
		}
		case EDialogType.TASKDAILY_GAVEUP:
			NetSender.Instance.RequestTaskDailyQuit(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId);
			break;
		case EDialogType.MULTIPLE_LOGIN:
			Debug.Log("MULTIPLE_LOGIN OnOK Click !!!!!!!!!!");
			ThirdPartyPlatform.CloseSDK();
			Singleton<Globals>.Instance.Restart();
			break;
		case EDialogType.PAGEANT_TSHOW_FAIL:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.ExitTshow();
			break;
		}
		case EDialogType.PAGEANT_TSHOW_GOTOPAY:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.OnImgBtnPayOK(null);
			break;
		}
		case EDialogType.LOTTERY:
		{
			int chestId = (int)_mDatas[0];
			NetSender.Instance.RequestOpenChest(2, chestId);
			break;
		}
		case EDialogType.PAGEANT_TSHOW_FRENDHELP:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.OnImgBtnOne(null);
			break;
		}
		case EDialogType.CHECK_VERSION:
			Application.OpenURL(GameDefines.DownloadSkipToUrl);
			Singleton<Globals>.Instance.QuitGame();
			break;
		case EDialogType.CHECK_NETWORK:
			Singleton<Globals>.Instance.QuitGame();
			break;
		case EDialogType.QUIT_GAME:
			break;
		case EDialogType.Friend_delete_ask:
			break;
		case EDialogType.Friend_forbiddeng_ask:
		{
			string playerName = (string)_mDatas[0];
			GUIChatForbiddenListDlg.ForbiddenPlayer(playerName);
			break;
		}
		case EDialogType.INGOT_EXCHANGE:
			// Only counts of exactly 1 or 10 send a request; any other value only logs.
			if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes == 1)
			{
				NetSender.Instance.RequestIngotExchangeExchange(1);
			}
			else if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes == 10)
			{
				NetSender.Instance.RequestIngotExchangeExchange(10);
			}
			else
			{
				Debug.Log("INGOT_EXCHANGE Error");
			}
			break;
		case EDialogType.TASK_BATTLE:
		{
			GUIBattle battle = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBattle>();
			if (null != battle)
			{
				battle.Close();
			}
			// Switches to port first. If the battle was entered from a player dock, it moves on to
			// the dock state and clears the flag so a later battle does not return there.
			Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
			Singleton<Globals>.Instance.MSceneManager.mMainCamera.transform.position = BattleStatus.CamOrignalPos;
			if (Singleton<GameStatusManager>.Instance.EnterPKBattleByPlayerDock)
			{
				Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PLAYER_DOCK);
				Singleton<GameStatusManager>.Instance.EnterPKBattleByPlayerDock = false;
			}
			break;
		}
		case EDialogType.PGGEANT_VOTE:
		{
			object selfId = _mDatas[0];
			int targetId = (int)_mDatas[1];
			// The unboxing cast to long requires _mDatas[0] to be a boxed long; a boxed int throws
			// InvalidCastException.
			NetSender.Instance.RequestBeautySecondVote((long)selfId, targetId, true);
			break;
		}
		case EDialogType.DatingPay:
		{
			// Stores _mDatas[1] on the NPC manager before sending the request with both values.
			Singleton<Globals>.Instance.MNpcManager.mnPlaceID = (int)_mDatas[1];
			NetSender.Instance.C2GSDateingStart((int)_mDatas[0], (int)_mDatas[1]);
			break;
		}
		case EDialogType.JOB_USE_DIAMOND:
		{
			int jobId = (int)_mDatas[1];
			int diamondJob = (int)_mDatas[0];
			Singleton<Globals>.Instance.MJobManager.GDiamondJob = diamondJob;
			NetSender.Instance.C2GSRequestJobInviteList(jobId, diamondJob);
			break;
		}
		case EDialogType.MAKESURE_ACCELERATE:
			break;
		case EDialogType.MAKESURE_DIG:
		{
			int serialNum = (int)_mDatas[0];
			int roomId = (int)_mDatas[1];
			// A serial number of -1 means no request is sent.
			if (serialNum != -1)
			{
				NetSender.Instance.RequestFlowerpotClear(serialNum, roomId);
			}
			break;
		}
		case EDialogType.BUYLOVEPOINT:
			NetSender.Instance.RequestBuyLovepoint();
			break;
		case EDialogType.JumpStudyFlash:
		{
			GUIStudy study = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
			if (study != null)
			{
				study.OnClickDialog();
			}
			break;
		}
		case EDialogType.BuyOIL:
			NetSender.Instance.RequestBuyOilp();
			break;
		case EDialogType.AddFriendStudy:
			{
				string friendName = (string)_mDatas[0];
				if (friendName != null)
				{
					NetSender.Instance.RequestAddFriend(friendName, 0L);
				}
				break;
			}
		case EDialogType.NEWTasks:
			NetSender.Instance.RequestTaskDailyGetRandom(-1, 2);
			break;
		case EDialogType.FRIEND_DEL:
		{
			// _mDatas[0] must be a boxed long for this unboxing cast.
			long friendId = (long)_mDatas[0];
			NetSender.Instance.RequestDeleteFriend(friendId);
			break;
		}
		case EDialogType.FRESH_CLOTHES:
		{
			int shopType = (int)_mDatas[0];
			long itemId = (long)_mDatas[1];
			NetSender.Instance.C2GSRequestRefreshShopItems(shopType, itemId);
			break;
		}
		case EDialogType.REFRESH_JOB:
			NetSender.Instance.C2GSRequestRefreshJob((int)_mDatas[0]);
			break;
		case EDialogType.SAVE_CLOTHES:
			((GUIChangeCloth)_mDatas[0]).SaveCloth();
			((GUIChangeCloth)_mDatas[0]).Close();
			break;
		case EDialogType.LOGOUT_SCENE:
		{
			GUISystemSetUp systemSetUp = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUISystemSetUp>();
			systemSetUp.LogoutScene();
			break;
		}
		}
		// The choice is recorded only on the OK path and written to the file at once. Cancelling
		// with the box ticked records nothing.
		if (_mCheckTipsBTN.isChecked)
		{
			SetPopTipsDontShowAgain(_mDialogType, _dontShow: true);
		}
		// Closing comes before the confirm delegate, so the delegate runs after the window has
		// closed and any copy resume has happened.
		OnClose(null);
		if (m_confirmDele != null)
		{
			m_confirmDele();
		}
	}

	/// <summary>
	/// Raises CancelEvent, marks a cancel close so Close resumes an EXIT_COPY copy, runs the
	/// type-specific handling and closes. It then drops the confirm delegate.
	/// </summary>
	private void OnCancel(GameObject obj)
	{
		if (this.CancelEvent != null)
		{
			this.CancelEvent();
		}
		mOKOrCancelClose = false;
		switch (_mDialogType)
		{
		case EDialogType.CHECK_VERSION:
			Singleton<Globals>.Instance.QuitGame();
			break;
		case EDialogType.CHECK_NETWORK:
			Application.CancelQuit();
			break;
		case EDialogType.INGOT_EXCHANGE:
			// Resetting the count to 0 means neither exchange amount stays selected.
			Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
			break;
		case EDialogType.SAVE_CLOTHES:
			((GUIChangeCloth)_mDatas[0]).Close();
			break;
		case EDialogType.PAGEANT_TSHOW_GOTOPAY:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.OnImgBtnPayCancle(null);
			break;
		}
		case EDialogType.PAGEANT_TSHOW_FRENDHELP:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.OnImgBtnPayCancle(null);
			break;
		}
		case EDialogType.LOGOUT_SCENE:
			break;
		}
		OnClose(null);
		m_confirmDele = null;
	}

	public UIImageButton GetOKBtn()
	{
		return _mOkBTN;
	}

	public UIImageButton GetGotoBtn()
	{
		return _mGotoBtn;
	}

	/// <summary>
	/// Closes first and then acts. It raises neither OkEvent nor CancelEvent, records no checkbox
	/// choice and leaves mOKOrCancelClose at its last value.
	/// </summary>
	private void OnClickGotoBtn(GameObject obj)
	{
		OnClose(null);
		switch (_mDialogType)
		{
		case EDialogType.LOGOUT_GUEST:
			ThirdPartyPlatform.Guest2Official();
			break;
		case EDialogType.GUEST_PAY:
			ThirdPartyPlatform.Guest2Official();
			break;
		case EDialogType.PAGEANT_TSHOW_FRENDHELP:
		{
			GUIPageantJoin pageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
			pageantJoin.OnImgBtnTwo(null);
			break;
		}
		}
	}

	/// <summary>
	/// Returns true only when an entry for the type exists with popTips false. Types never recorded
	/// return false, so their dialogs show normally.
	/// </summary>
	public static bool IsPopTipsDontShowAgain(EDialogType _type)
	{
		foreach (PopTips entry in _mIsPopTips)
		{
			if (entry.dialogType == _type)
			{
				return !entry.popTips;
			}
		}
		return false;
	}

	/// <summary>
	/// Nothing is ignored entirely. Passing _writeFile false updates memory only, and the file is
	/// rewritten later by WritePopTipsConfig.
	/// </summary>
	public static void SetPopTipsDontShowAgain(EDialogType _type, bool _dontShow, bool _writeFile = true)
	{
		if (_type != EDialogType.Nothing)
		{
			bool found = false;
			foreach (PopTips entry in _mIsPopTips)
			{
				if (entry.dialogType == _type)
				{
					entry.popTips = !_dontShow;
					found = true;
					break;
				}
			}
			if (!found)
			{
				_mIsPopTips.Add(new PopTips(_type, !_dontShow));
			}
			if (_writeFile)
			{
				WritePopTipsConfig();
			}
		}
	}

	/// <summary>
	/// Rewrites the whole file from the in-memory list, truncating any old content. The first line
	/// holds the count, and each entry follows as two lines: the enum's int value and the bool as
	/// True or False.
	/// </summary>
	public static void WritePopTipsConfig()
	{
		FileStream fileStream = new FileStream(Application.persistentDataPath + PoptipsConfigFilename, FileMode.Create, FileAccess.Write);
		try
		{
			StreamWriter streamWriter = new StreamWriter(fileStream);
			try
			{
				streamWriter.WriteLine(_mIsPopTips.Count);
				foreach (PopTips entry in _mIsPopTips)
				{
					streamWriter.WriteLine((int)entry.dialogType);
					streamWriter.WriteLine(entry.popTips);
				}
			}
			finally
			{
				streamWriter.Close();
				streamWriter = null;
			}
		}
		finally
		{
			fileStream.Close();
			fileStream = null;
		}
	}

	/// <summary>
	/// Clears the list first, so a missing or unreadable file leaves nothing suppressed. Any open
	/// or parse error is only logged, and entries read before the error stay in the list.
	/// bool.Parse accepts the True or False text that WritePopTipsConfig writes.
	/// </summary>
	public static void ReadPopTipsConfig()
	{
		_mIsPopTips.Clear();
		try
		{
			FileStream fileStream = new FileStream(Application.persistentDataPath + PoptipsConfigFilename, FileMode.Open, FileAccess.Read);
			try
			{
				StreamReader streamReader = new StreamReader(fileStream);
				try
				{
					int entryCount = int.Parse(streamReader.ReadLine());
					for (int i = 0; i < entryCount; i++)
					{
						PopTips popTips = new PopTips((EDialogType)int.Parse(streamReader.ReadLine()), bool.Parse(streamReader.ReadLine()));
						_mIsPopTips.Add(popTips);
					}
				}
				finally
				{
					streamReader.Close();
					streamReader = null;
				}
			}
			finally
			{
				fileStream.Close();
				fileStream = null;
			}
		}
		catch (Exception ex)
		{
			Debug.Log("Can't open dialog popup tips config file " + ex.Message);
		}
	}

	public static void PopupYesNoDlg(string prompt, iTween.EventDelegate yesDelegate, iTween.EventDelegate noDelegate = null)
	{
		// Turns literal backslash-n sequences, as stored in word-table text, into real line
		// breaks.
		prompt = prompt.Replace("\\n", "\n");
		// The window manager creates the dialog and passes it to this callback. The callback shows
		// both buttons, hides the checkbox and attaches click handlers.
		Singleton<Globals>.Instance.MGUIManager.CreateWindow(delegate(GUIDialog dlg)
		{
			dlg._mCancelBTN.gameObject.SetActiveRecursively(true);
			dlg._mOkBTN.gameObject.SetActiveRecursively(true);
			dlg._mTipsTextST.text = prompt;
			dlg._mCheckTipsBTN.gameObject.SetActiveRecursively(false);
			UIEventListener okListener = UIEventListener.Get(dlg._mOkBTN.gameObject);
			okListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(okListener.onClick, (UIEventListener.VoidDelegate)delegate
			{
				if (yesDelegate != null)
				{
					// Exceptions from the callback are logged and swallowed, so the dialog still
					// closes after a failing callback.
					try
					{
						yesDelegate();
					}
					catch (Exception ex)
					{
						Debug.LogError(ex.Message + "\n" + ex.StackTrace);
					}
				}
				dlg.mOKOrCancelClose = true;
				dlg.Close();
			});
			UIEventListener cancelListener = UIEventListener.Get(dlg._mCancelBTN.gameObject);
			cancelListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(cancelListener.onClick, (UIEventListener.VoidDelegate)delegate
			{
				if (noDelegate != null)
				{
					try
					{
						noDelegate();
					}
					catch (Exception ex)
					{
						Debug.LogError(ex.Message + "\n" + ex.StackTrace);
					}
				}
				dlg.mOKOrCancelClose = false;
				dlg.Close();
			});
		});
	}

	/// <summary>
	/// Finds the open dialog, if any, and runs its full cancel path, including type-specific cancel
	/// handling and clearing the confirm delegate. It then calls Close again.
	/// </summary>
	public static void Destroy()
	{
		GUIDialog dialog = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
		if (dialog != null)
		{
			dialog.OnCancel(dialog._mCancelBTN.gameObject);
			dialog.Close();
		}
	}

	private IEnumerator InvokeStaterRestartDelegate()
	{
		Debug.Log("GUIDialog:: InvokeStaterRestartDelegate");
		// Logs and then waits 0.1 seconds before the coroutine ends.
		yield return new WaitForSeconds(0.1f);
	}

	/// <summary>
	/// Looks up the prompt in the word table by id, then follows the string overload.
	/// </summary>
	public static void PopupYesNoDlg(int wordConfig, iTween.EventDelegate yesDelegate, iTween.EventDelegate noDelegate = null)
	{
		PopupYesNoDlg(Singleton<Globals>.Instance.MDataTableManager.GetWordText(wordConfig), yesDelegate, noDelegate);
	}

	/// <summary>
	/// Uses the OK-Cancel style and passes the item as _mDatas[0], which the SELL_ITEM cases in
	/// UpdateData and OnOk read.
	/// </summary>
	public static void PopupSellItemConfigDlg(ItemSlotData itemData)
	{
		Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
		{
			gui.SetDialogType(EDialogType.SELL_ITEM, itemData);
		}, EDialogStyle.DialogOkCancel, null);
	}

	/// <summary>
	/// Holds a single delegate, so each call replaces the previous one instead of adding to it.
	/// </summary>
	public void SetConfirmBtnDelegate(ConfirmDelegate _dele)
	{
		m_confirmDele = _dele;
	}
}
