/*
 * Lists the player's generals as a scrolling strip of thumbnail checkboxes and shows one general's
 * details. The first UpdateGUI builds one container and thumbnail per entry of the actor data's
 * general dictionary. Each thumbnail keeps its GeneralData in the checkbox's Data and adds a
 * GLChangeAvatarSlot to glAvatarSlots. Later calls refresh those slots in dictionary order and
 * redraw CurrGLData. Clicking a thumbnail unchecks the previous one, checks the new one, makes its
 * data current and fills the name, level, ship, biography, stat and legendary skill fields.
 * selectAvatrBtn and CurrGLData together hold the selection.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GeneralChangePanel : RoleBasePanel
{
    public GameObject ThumbAvatarTP;                 //可选将领
    public UIGrid     AvatarScrollList;              //可选将领滚动列表 

    public PackedSprite GLArrowL;
    public PackedSprite GLArrowR;

    public SpriteText NameText;               //名称
    public SpriteText GLDescText;            //将领描述
    public PackedSprite SkillLegendIcon;      //将领天赋传奇技能

    public SpriteText LevelText;              
    public SpriteText ShulianText;            //将领熟练度
    public SpriteText HoldShipNameText;

    public SpriteText SeaAttText;             //海战攻
    public SpriteText SkillAttText;           //计谋攻
    public SpriteText LifeText;               //生命值

    public UIButton AppointBtn;              //任命按钮

    [HideInInspector]
    public GeneralData CurrGLData;
    private GeneralMainPanel.GLPropSlot glCommandSlot;
    private GeneralMainPanel.GLPropSlot glValiantSlot;
    private GeneralMainPanel.GLPropSlot glIntelligenceSlot;
    private GeneralMainPanel.GLSkillSlot glSkillSlot;

    private List<GeneralMainPanel.GLAvatarSlot> glAvatarSlots = new List<GeneralMainPanel.GLAvatarSlot>();  //可选将领滚动列表
    private UICheckbox selectAvatrBtn;

    [HideInInspector]
    public  string WordAppoint = string.Empty;   //任命
    [HideInInspector]
    public  string WordLeave   = string.Empty;   //下野

    #region 继承而来
    /// <summary>
    /// Fails fast when the thumbnail template is unassigned, since every list entry is cloned from
    /// it; the two words stay at their initial values if no table manager exists yet.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        if (null == ThumbAvatarTP)
        {
            throw new MissingReferenceException("No assign a ThumbAvatarTP");
        }

        if (null != Singleton<Globals>.Instance.MDataTableManager) //需要文字
        {
            WordAppoint = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600033);
            WordLeave      = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600034);
        }
    }

    void OnDestroy()
    {
        CurrGLData = null;
    }

    public override void UpdateGUI()
    {
        // The first show only builds the list; details are first drawn when a thumbnail is
        // clicked.
        if (IsNeedCreate)
        {
            IsNeedCreate = false;

            CreateThumbAvatarList();
        }
        else
        {
            UpdateThumbAvatarList();
            UpdateGeneralGUI(CurrGLData);
        }
    }

    /// <summary>
    /// Drops only the checkbox reference; CurrGLData survives, so the next UpdateGUI redraws the
    /// same general.
    /// </summary>
    public override void HideGUI()
    {
        if (null != selectAvatrBtn)
        {
            selectAvatrBtn.isChecked = false;
        }

        selectAvatrBtn = null;
    }

    #endregion

    /// <summary>
    /// Counts how many generals precede the one with a matching GeneralID in dictionary enumeration
    /// order, e.g. the third entry stops with row at 2.
    /// </summary>
    public void ScrollToAvatar(GeneralData glData)
    {
        int row = 0;
        var dictionary = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();

        foreach (var item in dictionary.Values)
        {
            if (item.GeneralID == glData.GeneralID)
            {
                break;
            }

            row++;
        }

    }

    //设置将领具体数据
    void UpdateGeneralGUI(GeneralData data)
    {
        NameText.Text   = data.GetDisplayName();
        LevelText.Text  = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600032) + ":" + data.BasicData.Level.ToString();

        ShulianText.Text  = "11111";

        // -1 means no ship held. The ship name text is shown at full size when a ship is held and
        // scaled to zero when none is held.
        if (data.HoldWarshipID != -1)
        {
            HoldShipNameText.transform.localScale = Vector3.one;
            GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(data.HoldWarshipID);
            HoldShipNameText.Text   = girlData.BasicData.Name.ToString();
        }
        else
        {
            HoldShipNameText.transform.localScale = Vector3.zero;
        }

        // For the admiral, Biography is a format string: {0} becomes the general's name and {1} an
        // empty string.
        if (data.BasicData.IsAdmiral)
        {
            PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            string playerDesc     = String.Format(data.BasicData.Biography, data.BasicData.Name, string.Empty);

            GLDescText.Text = playerDesc; 
        }
        else
        {
            GLDescText.Text = data.BasicData.Biography;
        }

        SeaAttText.Text     = "攻击 + " + data.PropertyData.SeaAttack;
        SkillAttText.Text   = "内攻 + " + data.PropertyData.SkillAttack;
        LifeText.Text       = "血量 + " + data.PropertyData.Life;

        UpdateGLSkill(data);
    }

    /// <summary>
    /// glAvatarSlots is cleared first so its indexes line up with dictionary order. Each general
    /// gets a container with UIDragPanelContents under the grid: the first is "Container0" holding
    /// a thumbnail named "0".
    /// </summary>
    void CreateThumbAvatarList()
    {
        glAvatarSlots.Clear();

        int row = 0;
        var dictionary = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();

        foreach (var item in dictionary.Values)
        {
            //每格装具体将领头像
            GameObject elementContainer = new GameObject("Container" + row);

            UIDragPanelContents contents = elementContainer.AddComponent<UIDragPanelContents>();
            elementContainer.transform.parent = AvatarScrollList.transform;
            elementContainer.transform.localScale = Vector3.one;
            
            GameObject elementObject = CreateThumbAvatar(item);
            elementObject.name = row.ToString();
            // The row name replaces the name CreateThumbAvatar set. Passing false keeps the local
            // position (0,0,-1) set on the clone.
            elementObject.transform.SetParent(contents.transform, false);

            row++;
        }
    }

    /// <summary>
    /// Relies on glAvatarSlots holding one slot per general in the same order as at creation; a
    /// dictionary with more entries than slots throws ArgumentOutOfRangeException.
    /// </summary>
    void UpdateThumbAvatarList()
    {
        int row = 0;
        var dictionary = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();

        foreach (var item in dictionary.Values)
        {
            glAvatarSlots[row].UpdateGeneraAvatar(item);
            row++;
        }
    }

    //更新传奇技能
    void UpdateGLSkill(GeneralData data)
    {
        // The icon is hidden when the commander has no skills; otherwise it shows at full size and
        // only the first skill's legendary ID sets the animation.
        if (data.SkillDatas.Count == 0)
        {
            SkillLegendIcon.transform.localScale = Vector3.zero;
        }
        else
        {
            SkillLegendIcon.transform.localScale = Vector3.one;
            foreach (var item in data.SkillDatas.Values)
            {
                SkillLegendIcon.PlayAnim(item.BasicData.SkillLegendID.ToString());
                break;
            }
        }
    }

    //创建缩略头像
    GameObject CreateThumbAvatar(GeneralData data)
    {
        GameObject thumbAvatar = Instantiate(ThumbAvatarTP, Vector3.zero, Quaternion.identity) as GameObject;

        thumbAvatar.name = data.BasicData.Name;
        thumbAvatar.transform.localPosition = new Vector3(0, 0, -1);

        //可选可被点击的按钮
        UICheckbox selectBtn = thumbAvatar.GetComponent<UICheckbox>();
        selectBtn.Data = data;

        UIEventListener.Get(selectBtn.gameObject).onClick += OnClickThumbAvatar;

        // Slots are appended in creation order, which UpdateThumbAvatarList uses for indexing.
        GeneralMainPanel.GLAvatarSlot avatarSlot = new GeneralMainPanel.GLChangeAvatarSlot(thumbAvatar.transform);
        avatarSlot.UpdateGeneraAvatar(data);
        glAvatarSlots.Add(avatarSlot);

        return thumbAvatar;
    }

    //尝试点击符合条件的将领头像
    void OnClickThumbAvatar(GameObject obj)
    {
        SelectTheAvatar(obj);
    }

    //使头像高亮并可更改将领信息面板
    void SelectTheAvatar(GameObject obj)
    {
        // Unchecking the previous checkbox keeps at most one thumbnail checked; clicking the same
        // thumbnail again unchecks and then rechecks it.
        if (null !=  selectAvatrBtn)
        {
            selectAvatrBtn.isChecked = false;
        }

        selectAvatrBtn           = obj.transform.GetComponent<UICheckbox>();
        selectAvatrBtn.isChecked = true;

        // The as cast gives null if Data does not hold a GeneralData.
        CurrGLData = selectAvatrBtn.Data as GeneralData;

        UpdateGeneralGUI(CurrGLData);
    }
}
