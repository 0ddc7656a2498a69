/*
 * Account-management window that swaps among five child panels (guest, normal, bind, change
 * password, delete) and wires each panel's buttons when it is shown. SwitchToPanel is the single
 * entry point: it toggles the panel objects and then calls the matching Update method, which fills
 * labels from GameDefines settings and assigns click handlers. Buttons on the guest and normal
 * panels call back into SwitchToPanel. The bind and delete panels send requests through NetSender
 * after local checks.
 */
using UnityEngine;

public class GUIAccountMgr : GUIWindow {
	#region Fields

	public Transform guestAccPanel;
	public Transform normalAccPanel;
	public Transform bindAccPanel;
	public Transform changePwdPanel;
	public Transform deleteAccPanel;

    public UIButton clostBtn;

	// 游客账号
	public SpriteText gtPromptText;
	public UIButton gtBindAccBtn;
	public UIButton gtDelRoleBtn;
	public UIButton gtChangeAccBtn;
	// 正式账号
	public SpriteText accountText;
	public SpriteText passwordText;
	public UIButton changePwdBtn;
	public UIButton delRoleBtn;
	public UIButton changeAccBtn;
	// 绑定账号
	public UIInput bindAccInput;
	public UIInput bindPwdInput;
	public UIInput bindPwdConfirmInput;
	public SpriteText bindPropmtText;
	public UIButton bindAccBtn;
	public UIButton bindRegisterAccBtn;
	// 更换密码
	public SpriteText chaAccText;
	public UIInput chaOldPwdInput;
	public UIInput chaNewPwdInput;
	public UIInput chaNewPwdConfirmInput;
	public UIButton chaConfirmBtn;
	// 删除帐号
	public SpriteText delAccText;
	public UIInput delPwdInput;
	public SpriteText delPromptText;
	public UIButton delConfirmBtn;

	#endregion


	#region Methods
	
	/// <summary>
	/// Returns before base.Awake when the GUI manager is absent, so neither the window setup nor
	/// the close handler is attached in that case.
	/// </summary>
	protected override void Awake()
	{
		if (null == Singleton<Globals>.Instance.MGUIManager)
		{
			return;
		}
		
		base.Awake();


        // Added with += once here, unlike the panel buttons below, whose handlers are reassigned
        // on every panel switch.
        UIEventListener.Get(clostBtn.gameObject).onClick += (obj) =>
        {
            Close();
        };
	}

	public override void InitializeGUI()
	{
		// Always opens on the guest panel; UpdateGUI is what picks guest or normal from the saved
		// login setting.
		SwitchToPanel(ChildPanelType.GuestAccount);


        GUILevel = 10;
	}

	public void UpdateGUI()
	{
		if (GameDefines.Setting_IsGuest)
			SwitchToPanel(ChildPanelType.GuestAccount);
		else
			SwitchToPanel(ChildPanelType.NormalAccount);
	}

	public enum ChildPanelType
	{
		GuestAccount,
		NormalAccount,
		BingAccount,
		ChangePwd,
		DelAccount,
	}

	/// <summary>
	/// Exactly one of the five panels ends up active, because each SetActiveRecursively gets true
	/// only for the matching type. The panel's Update method runs after activation, so its labels
	/// and handlers are set on the visible panel.
	/// </summary>
	private void SwitchToPanel(ChildPanelType type)
	{
		guestAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.GuestAccount);
		normalAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.NormalAccount);
		bindAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.BingAccount);
		changePwdPanel.gameObject.SetActiveRecursively(type == ChildPanelType.ChangePwd);
		deleteAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.DelAccount);

		if (ChildPanelType.GuestAccount == type)
			UpdateGuestAccPanel();
		
		else if (ChildPanelType.NormalAccount == type)
			UpdateNormalAccPanel();
		
		else if (ChildPanelType.BingAccount == type)
			UpdateBindAccPanel();
		
		else if (ChildPanelType.DelAccount == type)
			UpdateDelAccPanel();
		
		else if (ChildPanelType.ChangePwd == type)
			UpdateChangePwdPanel();
	}
	
	private void UpdateGuestAccPanel()
	{
		// Handlers are assigned with =, so reopening this panel replaces them instead of stacking
		// duplicates.
		UIEventListener.Get(gtBindAccBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				SwitchToPanel(ChildPanelType.BingAccount);
			};

		UIEventListener.Get(gtDelRoleBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				SwitchToPanel(ChildPanelType.DelAccount);
			};

		UIEventListener.Get(gtChangeAccBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
            };
	}
	
	private void UpdateNormalAccPanel()
	{
		// Labels are refreshed from GameDefines each time the panel opens, so they follow the
		// current login.
		accountText.Text = GameDefines.Setting_LoginName;
		passwordText.Text = GameDefines.Setting_LoginPass;

		changePwdBtn.transform.localScale = Vector3.one;
		
		UIEventListener.Get(changePwdBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				SwitchToPanel(ChildPanelType.ChangePwd);
			};

		UIEventListener.Get(delRoleBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				SwitchToPanel(ChildPanelType.DelAccount);
			};

		UIEventListener.Get(changeAccBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
			};
	}
	
	private void UpdateBindAccPanel()
	{
		UIEventListener.Get(bindAccBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				string account = bindAccInput.text;
				string pwd = bindPwdInput.text;
				string pwdConfirm = bindPwdConfirmInput.text;
				
				// An empty field or a mismatched confirmation returns with no feedback and no
				// request; the binding request goes out only when all three are filled and equal.
				// Example: "abc"/"abc" passes, "abc"/"abd" stops at the Equals check.
				if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(pwd) || string.IsNullOrEmpty(pwdConfirm))
				{
					return;
				}

				if (!pwd.Equals(pwdConfirm))
				{
					return;
				}

				NetSender.Instance.RequestUserBinding(account, pwd);
			};

		UIEventListener.Get(bindRegisterAccBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				ThirdPartyPlatform.Register();
			};
	}
	
	private void UpdateDelAccPanel()
	{
		// The delete handler later reads the account back from this label, so this assignment
		// decides which name is sent.
		delAccText.Text = GameDefines.Setting_LoginName;

		UIEventListener.Get(delConfirmBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				string account = delAccText.Text;
				string pwd = delPwdInput.text;

				// The request carries only the account name, so the typed password must match the
				// saved one before it goes.
				if (!pwd.Equals(GameDefines.Setting_LoginPass))
				{
					return;
				}

				NetSender.Instance.RequestUserUnbinding(account);
			};
	}
	
	private void UpdateChangePwdPanel()
	{
		// Shows the saved login name; the confirm handler reads it back along with the three
		// password fields.
		chaAccText.Text = GameDefines.Setting_LoginName;
		
		UIEventListener.Get(chaConfirmBtn.gameObject).onClick =
			delegate(GameObject obj)
			{
				string account = chaAccText.Text;
				string oldPwd = chaOldPwdInput.text;
				string newPwd = chaNewPwdInput.text;
				string newPwdConfirm = chaNewPwdConfirmInput.text;
			};
	}

	#endregion // Methods
}
