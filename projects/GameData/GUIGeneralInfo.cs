/// <summary>
/// 武將系統的主控制器
/// </summary>
public class GUIGeneralInfo : GUIWindowForm
{
    /// <summary>
    /// Left-side panel values lie between LeftBegin and LeftEnd, and right-side values between
    /// RightBegin and RightEnd. SetChildPanelVisible tests the right-side range with strict
    /// comparisons, so the bounds themselves never count as panels.
    /// </summary>
    public enum ChildPanelType
    {
        None = 0,
        LeftBegin = 10,
        GLMain,
        LeftEnd = 12,
        RightBegin = 20,
        /// <summary>
        /// With the implicit numbering, GLTrain is 21, GLPotion 22, RoleBag 23 and RightEnd 24.
        /// That makes GLTrain, GLPotion and RoleBag the three values strictly inside the right-side
        /// range of 20 to 24.
        /// </summary>
        GLTrain,
        GLPotion,
        RoleBag,
        RightEnd
    }

    [UnityEngine.HideInInspector]
    public GeneralBagPanel RoleBagPanel;


    [UnityEngine.HideInInspector]
    public GeneralMainPanel GLMainPanel;
    [UnityEngine.HideInInspector]
    public GeneralTrainPanel GLTrainPanel;

    [UnityEngine.HideInInspector]
    public GeneralData CurrGeneralData;

    /// <summary>
    /// Equipment icon currently picked on the equip side. CallOnceOpOver unchecks and un-highlights
    /// it before clearing it, so every operation that ends through that method leaves nothing
    /// selected.
    /// </summary>
    [UnityEngine.HideInInspector]
    public PackageUnit.IconData EquipSideSelected = null;

    private ChildPanelType lastLeft = ChildPanelType.None;
    private ChildPanelType lastRight = ChildPanelType.None;

    /// <summary>
    /// Maps each panel type to its panel instance. Only RoleBag, GLMain and GLTrain are ever added,
    /// in Awake, so lookups by any other key find nothing.
    /// </summary>
    private System.Collections.Generic.Dictionary<ChildPanelType, RoleBasePanel> childPanels = new System.Collections.Generic.Dictionary<ChildPanelType, RoleBasePanel>();


    protected override void Awake()
    {
        UnityEngine.Debug.Log("LoadLeve GUIRoleRelInfo Awake......" + UnityEngine.Time.realtimeSinceStartup);
        base.Awake();
        // The three child panels are located by their child object names under the custom root. A
        // missing child or component would make the matching field null, and the later calls on it
        // would fail.
        UnityEngine.Transform trans = _CustomRoot;
        RoleBagPanel = trans.FindChild("RoleBagPanel").GetComponent<GeneralBagPanel>();
        GLMainPanel = trans.FindChild("GLMainPanel").GetComponent<GeneralMainPanel>();
        GLTrainPanel = trans.FindChild("GLTrainPanel").GetComponent<GeneralTrainPanel>();

        // These keys are added once per component instance, since a second Add with the same key
        // would throw.
        childPanels.Add(ChildPanelType.RoleBag, RoleBagPanel);
        childPanels.Add(ChildPanelType.GLMain, GLMainPanel);
        childPanels.Add(ChildPanelType.GLTrain, GLTrainPanel);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Unsubscribing here stops the network and player-data handlers from calling into panels
        // after this window has been destroyed.
        UnregisterSubscribers();
        childPanels.Clear();
    }

    public override void InitializeGUI()
    {
        // The _mIsLoaded guard makes the subscription happen once, so repeated initialisation
        // cannot attach duplicate handlers to the same events.
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        RegisterSubscribers();

        GUILevel = 8;
    }

    protected override void OnClose(UnityEngine.GameObject obj)
    {
        foreach (RoleBasePanel rolePanel in childPanels.Values)
        {
            rolePanel.HideGUI();
            // Each panel is both hidden and flagged with IsNeedCreate when the window closes.
            rolePanel.IsNeedCreate = true;
        }

        SetVisible(false);
    }

    protected override void OnClickNonFunctionalArea(UnityEngine.GameObject obj)
    {
        // A click outside the panels first drops the equip-side selection, then passes the same
        // object on to all three panels.
        CallOnceOpOver();

        RoleBagPanel.OnClickNonFunctionalArea(obj);
        GLMainPanel.OnClickNonFunctionalArea(obj);
        GLTrainPanel.OnClickNonFunctionalArea(obj);
    }

    //=========================================================================
    //    network message and response
    //=========================================================================
    private ISubscriber netSwapItemSub = null;
    private ISubscriber netChangeEquipItemSub = null;
    private ISubscriber netUpdatePackageItemSub = null;

    private ISubscriber netOpenEquipSlotSub = null;
    private ISubscriber netOpenPackageSlotSub = null;
    private ISubscriber netGLLeaveSub = null;

    private ISubscriber playerVipDataSub = null;
    private ISubscriber actorWealthUpdate = null;

    private void RegisterSubscribers()
    {
        #region Net update response

        netChangeEquipItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_CHANGE_EQUIPMENT);
        // Expects args as (error code boxed as int, equipment slot, item slot). The `as` casts
        // yield null for any other type, and that case is logged and ignored.
        netChangeEquipItemSub.Handler = (params object[] args) =>
        {
            int errorCode = (int)args[0];
            ItemSlotData equip = args[1] as ItemSlotData;
            ItemSlotData item = args[2] as ItemSlotData;

            PacketErrorCode errCode = (PacketErrorCode)errorCode;
            if (errCode != PacketErrorCode.SUCCESS)
            {
                return;
            }
            if (equip == null || item == null)
            {
                UnityEngine.Debug.Log("[GUIRoleRelInfo]: Change equip is error...");
                return;
            }

            // Only panels that are currently shown get refreshed; hidden ones are left as they
            // are.
            bool visible = IsChildPanelVisible(ChildPanelType.RoleBag);
            if (visible) { RoleBagPanel.UpdateGUI(); }

            // The main panel is refreshed only when the changed item is in a general-equipment
            // slot. The bag panel is refreshed for any successful change.
            if (item.SlotType == ItemSlotType.GENERAL_EQUIPMENT)
            {
                visible = IsChildPanelVisible(ChildPanelType.GLMain);
                if (visible) { GLMainPanel.UpdateGUI(); }
            }
        };

        netUpdatePackageItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_UPDATE_PACKAGE_ITEM);
        // Any failing error code returns before any panel refresh.
        netUpdatePackageItemSub.Handler = (params object[] args) =>
        {
            int errorCode = (int)args[0];
            ItemSlotData item = args[1] as ItemSlotData;

            PacketErrorCode errCode = (PacketErrorCode)errorCode;
            if (errCode != PacketErrorCode.SUCCESS)
            {
                return;
            }

            bool visible = IsChildPanelVisible(ChildPanelType.RoleBag);
            if (visible) { RoleBagPanel.UpdateGUI(); }
            visible = IsChildPanelVisible(ChildPanelType.GLPotion);
            if (visible)
            {
               
            }

            visible = IsChildPanelVisible(ChildPanelType.GLMain);
            if (visible) { GLMainPanel.UpdateGUI(); }
        };

        netOpenEquipSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_EQUIP_SLOT);
        netOpenEquipSlotSub.Handler = (params object[] args) =>
        {
            int errorCode = (int)args[0];

            if (errorCode == (int)PacketErrorCode.SUCCESS)
            {
                bool visible = IsChildPanelVisible(ChildPanelType.GLMain);
                if (visible)
                { GLMainPanel.UpdateGUI(); }
            }
        };

        netOpenPackageSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_PACKAGE_SLOT);
        netOpenPackageSlotSub.Handler = (params object[] args) =>
        {
            int errorCode = (int)args[0];

            if (errorCode == (int)PacketErrorCode.SUCCESS)
            {
                bool visible = IsChildPanelVisible(ChildPanelType.RoleBag);
                if (visible)
                { RoleBagPanel.UpdateGUI(); }
            }
        };

        netGLLeaveSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_GENERAL_LEAVE);
        netGLLeaveSub.Handler = (params object[] args) =>
        {
            int errorCode = (int)args[0];

            if (errorCode == (int)PacketErrorCode.SUCCESS)
            {
                bool visible = IsChildPanelVisible(ChildPanelType.GLMain);
                if (visible)
                {
                    // IsNeedCreate is set before UpdateGUI so that the refresh runs with the flag
                    // already raised after a general leaves.
                    childPanels[ChildPanelType.GLMain].IsNeedCreate = true;
                    childPanels[ChildPanelType.GLMain].UpdateGUI();
                }
            }
        };

        // 主角升級導致VIP狀態改變
        playerVipDataSub = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_VIP_UPDATE);
        playerVipDataSub.Handler = (args) =>
        {
        };

        // 刷新玩家愿力值
        actorWealthUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        // Unlike the network handlers, this one calls the main panel without checking whether it
        // is visible.
        actorWealthUpdate.Handler = (args) =>
        {
            GLMainPanel.UpdateActorWealth();
        };

        #endregion
    }

    private void UnregisterSubscribers()
    {
        if (netSwapItemSub != null)
        { netSwapItemSub.Unsubscribe(); }
        netSwapItemSub = null;

        if (netChangeEquipItemSub != null)
        { netChangeEquipItemSub.Unsubscribe(); }
        netChangeEquipItemSub = null;
        if (netUpdatePackageItemSub != null)
        { netUpdatePackageItemSub.Unsubscribe(); }
        netUpdatePackageItemSub = null;
        if (netOpenEquipSlotSub != null)
        { netOpenEquipSlotSub.Unsubscribe(); }
        netOpenEquipSlotSub = null;
        if (netOpenPackageSlotSub != null)
        { netOpenPackageSlotSub.Unsubscribe(); }
        netOpenPackageSlotSub = null;

        if (netGLLeaveSub != null)
        { netGLLeaveSub.Unsubscribe(); }
        netGLLeaveSub = null;

        if (playerVipDataSub != null)
        { playerVipDataSub.Unsubscribe(); }
        playerVipDataSub = null;
        if (actorWealthUpdate != null)
        { actorWealthUpdate.Unsubscribe(); }
        actorWealthUpdate = null;
    }

    /// <summary>
    /// Shows the window, then the main panel and the bag. Because RoleBag is a right-side type,
    /// showing it first hides RoleBag and GLTrain before showing and refreshing the bag.
    /// </summary>
    public void UpdateData()
    {
        SetVisible(true);

        SetChildPanelVisible(ChildPanelType.GLMain, true);

        SetChildPanelVisible(ChildPanelType.RoleBag, true);
    }

    public bool IsChildPanelVisible(ChildPanelType type)
    {
        // GLPotion has no panel registered: it is never visible.
        return childPanels.ContainsKey(type) && childPanels[type].gameObject.active;
    }

    /// <summary>
    /// None hides every registered panel whatever `visible` says, and it uses only SetVisible, not
    /// HideGUI. Any other type must be a registered key, or the dictionary indexer throws
    /// KeyNotFoundException.
    /// </summary>
    public void SetChildPanelVisible(ChildPanelType type, bool visible)
    {
        switch (type)
        {
            case ChildPanelType.None:
            {
                foreach (var item in childPanels)
                {
                    item.Value.SetVisible(false);
                }
            }
            break;

        default:
            {
                // Showing a right-side panel first hides both right-side panels that exist, so at
                // most one stays shown. For example, showing GLTrain (21) hides RoleBag and
                // GLTrain, then shows GLTrain again. Hiding a panel skips this step.
                if (visible && (type > ChildPanelType.RightBegin && type < ChildPanelType.RightEnd))
                {
                    RoleBagPanel.SetVisible(false);
                    GLTrainPanel.SetVisible(false);
                }

                childPanels[type].SetVisible(visible);

                // A shown panel is refreshed through UpdateGUI, and a hidden one is torn down
                // through HideGUI.
                if (visible)
                {
                    childPanels[type].UpdateGUI();
                }
                else { childPanels[type].HideGUI(); }
            }
            break;
        }
    }

    public void CallPackageOpBtn()
    {
        // Reads the icon selected in the bag panel's package unit, which may be null when nothing
        // is selected.
        PackageUnit.IconData item = RoleBagPanel.OwnPackageUnit.GetSelectedIcon();
        if (item != null)
        {
            // A use request is sent only for an unlocked item in an OTHER_BAG slot whose major
            // type is GIFT_PACKAGE. Any other selection sends nothing.
            if (item.itemData.IsUnLock()
                && item.itemData.SlotType == ItemSlotType.OTHER_BAG
                && item.itemData.MItemData.BasicData.MajorType == ItemMajorType.GIFT_PACKAGE)
            { NetSender.Instance.RequestUseItem(-1, item.itemData,0); }
        }
        // Runs whether or not a request was sent, so the equip-side selection is always cleared
        // after the button.
        CallOnceOpOver();
    }

    public void CallOnceOpOver()
    {
        // When nothing is selected, the only effect is setting the field to null.
        if (EquipSideSelected != null)
        {
            EquipSideSelected.checkButton.isChecked = false;
            EquipSideSelected.itemIcon.SetItemHighLight(false);
        }
        EquipSideSelected = null;
    }

    /// <summary>
    /// Taking off equipment here only clears the equip-side selection; it sends no request.
    /// </summary>
    public void TakeOffEquip()
    {
        CallOnceOpOver();
    }
}
