using UnityEngine;

/// <summary>
/// The general window's main panel: the chosen general's avatar, name, level and trained
/// properties, the equipment slots (highlighted by equipment type) and the player's money.
/// Its nested slots are shared with the change and train panels.
/// </summary>
public class GeneralMainPanel : RoleBasePanel
{
    public enum GLPropType
    {
        Command,
        Valiant,
        Intelligence,
    }

    /// <summary>
    /// One property line under root: its icon (animation named after the property) and value.
    /// </summary>
    public class GLPropSlot
    {
        protected PackedSprite propIcon;
        protected SpriteText baseValueText;

        public GLPropSlot(Transform root)
        {
            propIcon = root.FindChild("PropIcon").GetComponent<PackedSprite>();
            baseValueText = root.FindChild("BaseValueText").GetComponent<SpriteText>();
        }

        public void UpdatePropData(GLPropType type, string baseValue)
        {
            propIcon.PlayAnim(type.ToString());
            baseValueText.Text = baseValue;
        }
    }

    /// <summary>
    /// A property line of the train panel: the base value and the trained change beside it.
    /// </summary>
    public class GLPropTrainSlot : GLPropSlot
    {
        private SpriteText changeValueText;

        public GLPropTrainSlot(Transform root) : base(root)
        {
            changeValueText = root.FindChild("ChangeValueText").GetComponent<SpriteText>();
        }

        public void UpdatePropTrainData(GLPropType type, string baseValue, int changeValue)
        {
            UpdatePropData(type, baseValue);
            changeValueText.Text = (changeValue >= 0 ? "+" : string.Empty) + changeValue;
        }

        public void SetChangeValCol(Color col)
        {
            changeValueText.SetColor(col);
        }
    }

    /// <summary>
    /// The legendary skill line; the change panel keeps one for the chosen general.
    /// </summary>
    public class GLSkillSlot
    {
    }

    /// <summary>
    /// A general's avatar entry under root: name and level.
    /// </summary>
    public class GLAvatarSlot
    {
        protected SpriteText nameText;
        protected SpriteText levelText;

        public GLAvatarSlot(Transform root)
        {
            nameText = root.FindChild("NameText").GetComponent<SpriteText>();
            levelText = root.FindChild("LevelText").GetComponent<SpriteText>();
        }

        public virtual void UpdateGeneraAvatar(GeneralData data)
        {
            nameText.Text = data.GetDisplayName();
            levelText.Text = data.BasicData.Level.ToString();
        }
    }

    /// <summary>
    /// An avatar of the change panel's list, which also marks a general holding a ship.
    /// </summary>
    public class GLChangeAvatarSlot : GLAvatarSlot
    {
        private GameObject holdShipMark;

        public GLChangeAvatarSlot(Transform root) : base(root)
        {
            holdShipMark = root.FindChild("HoldShipMark").gameObject;
        }

        public override void UpdateGeneraAvatar(GeneralData data)
        {
            base.UpdateGeneraAvatar(data);
            NGUITools.SetActive(holdShipMark, data.HoldWarshipID != -1);
        }
    }

    public Transform AvatarRoot;
    public Transform CommandRoot;
    public Transform ValiantRoot;
    public Transform IntelligenceRoot;
    /// <summary>
    /// Holds one child "EquipSlot" + equipment type per slot, each with a "HighLight" child.
    /// </summary>
    public Transform EquipSlotRoot;
    public SpriteText MoneyText;

    [HideInInspector]
    public GeneralData CurrGLData;

    private GLAvatarSlot glAvatarSlot;
    private GLPropSlot glCommandSlot;
    private GLPropSlot glValiantSlot;
    private GLPropSlot glIntelligenceSlot;

    protected override void Awake()
    {
        base.Awake();
        glAvatarSlot = new GLAvatarSlot(AvatarRoot);
        glCommandSlot = new GLPropSlot(CommandRoot);
        glValiantSlot = new GLPropSlot(ValiantRoot);
        glIntelligenceSlot = new GLPropSlot(IntelligenceRoot);
    }

    /// <summary>
    /// A rebuild shows the player's first general.
    /// </summary>
    public override void UpdateGUI()
    {
        if (IsNeedCreate)
        {
            IsNeedCreate = false;
            CurrGLData = null;
            foreach (GeneralData data in Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList().Values)
            {
                CurrGLData = data;
                break;
            }
        }
        if (CurrGLData != null)
            UpdateGLMainGUI(CurrGLData);
        UpdateActorWealth();
    }

    public override void HideGUI()
    {
        ClearHighlight();
    }

    public override void OnClickNonFunctionalArea(GameObject obj)
    {
        ClearHighlight();
    }

    public void UpdateGLMainGUI(GeneralData data)
    {
        CurrGLData = data;
        glAvatarSlot.UpdateGeneraAvatar(data);
        UpdateGLProperty(data);
    }

    /// <summary>
    /// Shows the general's properties, each its base value plus the kept training.
    /// </summary>
    public void UpdateGLProperty(GeneralData data)
    {
        ClearHighlight();
        glCommandSlot.UpdatePropData(GLPropType.Command, (data.TrainData.BaseCommandMod + data.TrainData.TempCommandMod).ToString());
        glValiantSlot.UpdatePropData(GLPropType.Valiant, (data.TrainData.BaseChivalrousMod + data.TrainData.TempChivalrousMod).ToString());
        glIntelligenceSlot.UpdatePropData(GLPropType.Intelligence, (data.TrainData.BaseIntelligenceMod + data.TrainData.TempIntelligenceMod).ToString());
    }

    /// <summary>
    /// Highlights (or clears) the equipment slot that takes items of equipType.
    /// </summary>
    public void HightlightTargetSlots(int equipType, bool highlight)
    {
        ClearHighlight();
        NGUITools.SetActive(EquipSlotRoot.FindChild("EquipSlot" + equipType).FindChild("HighLight").gameObject, highlight);
    }

    public void UpdateActorWealth()
    {
        MoneyText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money);
    }

    void ClearHighlight()
    {
        for (int i = 0; i < EquipSlotRoot.childCount; i++)
            NGUITools.SetActive(EquipSlotRoot.GetChild(i).FindChild("HighLight").gameObject, false);
    }
}
