/*
 * Shows the player's skills for one of three skill kinds, chosen by tab buttons, as a three-column
 * grid with a detail panel for the selected cell. Awake wires up the tabs and the exit button. A
 * tab click calls DisplayMySkill, which rebuilds the grid from the skill config and the player's
 * learned-skill list and stores each cell's state as a MySkillData on its checkbox. It then
 * selects the first cell. Selecting a cell fills the detail labels through DisplaySkillNotes and
 * clears that group's new-skill red dot in the push data manager. Exiting closes this window and
 * opens the player window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUISkill : GUIWindowForm
{
    private System.Collections.Generic.Dictionary<int, GameObject> List = new System.Collections.Generic.Dictionary<int, UnityEngine.GameObject>();
    public UICheckbox[] SkillImageBtn;
    public GameObject AlreadyKnowObj;
    public UIImageButton ButtonExit;
    public UIDraggablePanel MySkillPanel;
    public UIGrid MySkillGrid;
    protected int mCurrentSkillId;
    public int ConditionItemID;
    public UILabel[] CurrentSkillLabel;
    public UILabel UnLearnedSkillLabel;
    public GameObject CurrentObject;
    public UILabel[] NextSkillLabel;
    public UILabel MaxSkillLabel;
    public GameObject NextObject;
    /// <summary>
    /// Group id of the previously visited config entry in DisplayMySkill, reset to -1 before each
    /// rebuild; it lets only the first entry of an unlearned group be shown.
    /// </summary>
    protected int flagGroupId;
    public GameObject SkillPropertyBg;
    public UILabel SkillName;
    public UILabel SkillGrade;
    public UILabel PropertyLabel;
    public UILabel NextLabel;
    public UILabel NeedLabel;
    public UILabel HaveLabel;
    public UILabel EffectiveLabel;
    public GameObject PushTipsOverLayers;
    /// <summary>
    /// Its values 1 to 3 match the Data numbers that Awake gives the three tab buttons.
    /// </summary>
    public enum skiil_type
    {
        Universal = 1,
        Love,
        Work
    }
    private ISubscriber netUpdatePackageItemSub;
    private ISubscriber netOpenPackageSlotSub;
    protected override void Awake()
    {
        // Outside play mode, or before the GUI manager exists, all wiring is skipped, base.Awake
        // included.
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager) return;
        base.Awake();
        enabled = true;
        // Exactly three tabs are bound, so SkillImageBtn needs at least three entries; each tab's
        // Data becomes 1, 2 or 3, the kind passed to DisplayMySkill.
        for (int i = 0; i < 3; i++)
        {
            UIEventListener.Get(SkillImageBtn[i].gameObject).onClick += OnClickSkillImageBtn;
            SkillImageBtn[i].Data = i + 1;
        }
        UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickButtonExit;
        // The detail panel stays hidden until a cell is selected.
        NGUITools.SetActive(SkillPropertyBg.gameObject, false);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        // Guard so that setup runs only on the first call.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 8;
    }

    protected override void OnClose(GameObject obj)
    {
        base.OnClose(obj);
    }

    protected virtual void Start()
    {
        base.Start();
    }

    protected void OnClickSkillImageBtn(GameObject obj)
    {
        // Details are hidden first; DisplayMySkill shows them again when it selects the first
        // cell, if any cell is built.
        NGUITools.SetActive(SkillPropertyBg.gameObject, false);
        UICheckbox checkCom = obj.transform.GetComponent<UICheckbox>();
        int KindSkill = (int)checkCom.Data;
        DisplayMySkill(KindSkill);
    }

    public void OnClickMySkillCheckBox(GameObject obj)
    {
        UICheckbox checkBox = obj.transform.GetComponent<UICheckbox>();
        checkBox.isChecked = true;
        checkBox.enabled = true;
        GUISkill.MySkillData data = (GUISkill.MySkillData)checkBox.Data;
        // Takes the condition item of the shown skill, or of the next skill when obj is null.
        ConditionItemID = (data.obj != null) ? data.obj.Condition_Item : data.Nextobj.Condition_Item;
    }

    private void OnClickButtonExit(GameObject obj)
    {
        Close();
        // The radar scan overlay covers the wait while the player window is created; the creation
        // callback hides it and refreshes the player's labels.
        GUIRadarScan.Show();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPlayer>(delegate(GUIPlayer gui)
        {
            GUIRadarScan.Hide();
            gui.UpdateAllLabel();
        });
    }

    public void DisplayMySkill(int iKindofSkill = 1)
    {
        Girl_SkillConfig MSkillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
        List<Girl_SkillConfig.GirlSkillObject> NewSkillList = MSkillConfig.GetPlayerSkillMessageList(iKindofSkill);
        PlayerRankData MRankData = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData;
        List<PlayerSkill> PlayerSkillList = MRankData.SkillList;
        // Clears the old cells so that each tab switch rebuilds the grid from scratch.
        HelpUtil.DelListInfo(MySkillGrid.transform);
        // i counts built cells and sets their grid position. flag counts every visited entry,
        // skipped ones included, so at each step it equals obj's index in NewSkillList, which the
        // next-level lookup relies on.
        int i = 0;
        int flag = 0;
        flagGroupId = -1;
        foreach (Girl_SkillConfig.GirlSkillObject obj in NewSkillList)
        {
            bool bIsLearn = false;
            // Rescans the whole group for every entry to find the skill the player has learned in
            // it, or -1.
            int TempSkillID = GetCurrentGroupLearndSkill(obj.GroupID, NewSkillList, PlayerSkillList);
            // Unlearned group: only the first entry after a group change is shown, and later
            // entries of that group are skipped, so a group's entries must sit next to each other
            // in the list.
            if (TempSkillID == -1)
            {
                if (flagGroupId != obj.GroupID)
                {
                    flagGroupId = obj.GroupID;
                }
                else
                {
                    flag++;
                    continue;
                }
            }
            else
            {
                if (flagGroupId != obj.GroupID)
                {
                    flagGroupId = obj.GroupID;
                }
                // Learned group: only the learned entry is shown. Example: list A1, A2 (group 1)
                // and B1, B2 (group 2) with A2 learned gives cells A2 and B1.
                if (obj.SkillID != TempSkillID)
                {
                    flag++;
                    continue;
                }
            }
            foreach (PlayerSkill basePlayerSkill in PlayerSkillList)
            {
                if (basePlayerSkill.SkillId == obj.SkillID)
                {
                    bIsLearn = true;
                    break;
                }
            }
            GUISkill.MySkillData TempData = new GUISkill.MySkillData();
            TempData.bIsLearn = bIsLearn;
            TempData.obj = obj;
            // A learned cell's Nextobj is the following entry if it is in the same group, else
            // null, which DisplaySkillNotes treats as the top level. In the example, B1 follows A2
            // but is in another group, so A2 gets null. An unlearned cell points Nextobj at
            // itself, the skill to learn.
            if (bIsLearn)
            {
                if (flag+1 < NewSkillList.Count)
                {
                    if (NewSkillList[flag + 1].GroupID == obj.GroupID)
                    {
                        TempData.Nextobj = NewSkillList[flag + 1];
                    }
                    else
                    {
                        TempData.Nextobj = null;
                    }
                }
                else
                {
                    TempData.Nextobj = null;
                }
                
            }
            else
            {
                TempData.Nextobj = obj;
            }
            GameObject compentment = (GameObject)GameObject.Instantiate(AlreadyKnowObj);
            compentment.transform.parent = MySkillGrid.transform;
            UITexture CornorImage = (UITexture)compentment.transform.FindChild("IsHaveTexture").GetComponent<UITexture>();
            UITexture MySkillTexture = (UITexture)compentment.transform.FindChild("SkillTexture").GetComponent<UITexture>();
            if (!bIsLearn)
            {
                // A grey tint marks skills not yet learned.
                MySkillTexture.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
            }
            else
            {
                MySkillTexture.color = new Color(1, 1, 1, 1);
            }
            string IconPath = "Icon/SkillIcon/" + obj.Skill_Icon;
            MySkillTexture.mainTexture = (Texture2D)Resources.Load(IconPath, typeof(Texture2D));
            Vector3 origin = MySkillTexture.transform.localScale;
            // Three columns, spaced by the icon texture's local scale plus 100; for example, i = 4
            // lands in column 1, row 1, giving x = scale.x + 100 and y = -(scale.y + 100).
            compentment.transform.localPosition = new Vector3((((i % 3)) * (origin.x + 100)), (-(i / 3)) * (origin.y + 100), -5.0f);
            compentment.transform.localScale = Vector3.one;
            UICheckbox com = compentment.transform.GetComponent<UICheckbox>();
            // A shared radio root makes all cells act as one radio group.
            com.radioButtonRoot = MySkillGrid.transform;
            com.Data = TempData;
            UIEventListener.Get(com.gameObject).onClick += OnClickNySkillCheck;
            //红点检测
            List<PushData> skillList = Singleton<Globals>.Instance.MPushDataManager.GetItemDataList(Push_Tpye.NEW_SKILL);
            // Adds at most one overlay per cell when a push entry's item id equals the group id;
            // the "NewTips" name is what the FindChild checks here and in OnClickNySkillCheck look
            // for.
            foreach (PushData data in skillList)
            {
                if (data.pushItemID == obj.GroupID && compentment.transform.FindChild("NewTips") == null)
                {
                    GameObject newTips = (GameObject)GameObject.Instantiate(PushTipsOverLayers);
                    newTips.name = "NewTips";
                    newTips.transform.parent = compentment.transform;
                    newTips.transform.localScale = new Vector3(95, 60, 1);
                    newTips.transform.localPosition = new Vector3(100, 100, -5);
                }
            }
            // The first built cell is selected at once, so the detail panel opens on it.
            if (i == 0)
            {
                OnClickNySkillCheck(com.gameObject);
            }
            flag++;
            i++;
        }
        Singleton<Globals>.Instance.MPushDataManager.RefreshPushUI("GUISkill");
        MySkillPanel.ResetPosition();
    }

    /// <summary>
    /// Shows the clicked cell's details, then clears the red dot for its group: it removes the
    /// first matching push entry and the cell's NewTips overlay.
    /// </summary>
    private void OnClickNySkillCheck(GameObject obj)
    {
        UICheckbox com = obj.transform.GetComponent<UICheckbox>();
        GUISkill.MySkillData data = (GUISkill.MySkillData)com.Data;
        NGUITools.SetActive(SkillPropertyBg.gameObject, true);
        DisplaySkillNotes(data);

        //红点
        List<PushData> skillList = Singleton<Globals>.Instance.MPushDataManager.GetItemDataList(Push_Tpye.NEW_SKILL);
        foreach (PushData pushData in skillList)
        {
            if (pushData.pushItemID==data.obj.GroupID)
            {
                Transform tips = obj.transform.FindChild("NewTips");
                if (tips != null)
                {
                    GameObject.Destroy(tips.gameObject);
                }
                // Only the first matching entry is removed per click, and the loop stops right
                // after.
                Singleton<Globals>.Instance.MPushDataManager.RemoveItemData(Push_Tpye.NEW_SKILL, pushData);
                break;
            }        
        }
    }

    /// <summary>
    /// Fills the detail panel from a cell's MySkillData and does nothing for null. Learned cells
    /// show the effect, the duration and the next level's condition; unlearned cells show the skill
    /// to learn and what it needs.
    /// </summary>
    public void DisplaySkillNotes(GUISkill.MySkillData data = null)
    {
        if (data != null)
        {
            if (data.bIsLearn)
            {
                NGUITools.SetActive(EffectiveLabel.gameObject, true);
                NGUITools.SetActive(NextLabel.gameObject, true);
                NGUITools.SetActive(PropertyLabel.gameObject, true);
                NGUITools.SetActive(HaveLabel.gameObject, false);
                NGUITools.SetActive(NeedLabel.gameObject, false);
                // With a next level, the grade uses format text 7003 with the current level and
                // NextLabel shows the next entry's condition; without one, fixed texts 7004 and
                // 7005 are shown.
                if (data.Nextobj != null)
                {
                    string tempStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7003);
                    tempStr = string.Format(tempStr, data.obj.Skill_Level);
                    SkillGrade.text = tempStr;
                    NextLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7008) + ":" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.Nextobj.Condition_Describe);
                }
                else
                {
                    SkillGrade.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7004);
                    NextLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7005);
                }
                SkillName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.obj.Skill_Name);
                PropertyLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.obj.Reward_Describe);
                // A Skill_Time of -1 selects fixed text 7001; any other value is formatted into
                // text 7002.
                if (data.obj.Skill_Time == -1)
                {
                    EffectiveLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7001);
                }
                else
                {
                    string temp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7002);
                    temp = string.Format(temp, data.obj.Skill_Time);
                    EffectiveLabel.text = temp;
                }
            }
            else
            {
                NGUITools.SetActive(EffectiveLabel.gameObject, false);
                NGUITools.SetActive(NextLabel.gameObject, false);
                NGUITools.SetActive(HaveLabel.gameObject, true);
                NGUITools.SetActive(NeedLabel.gameObject, true);
                NGUITools.SetActive(PropertyLabel.gameObject, true);
                // For cells built by DisplayMySkill, Nextobj is the entry itself at this point.
                HaveLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7006);
                PropertyLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.Nextobj.Reward_Describe);
                if (data.Nextobj != null)
                {
                    SkillName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.Nextobj.Skill_Name);
                    string tempStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(7003);
                    tempStr = string.Format(tempStr, data.Nextobj.Skill_Level);
                    SkillGrade.text = tempStr;
                    NeedLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.Nextobj.Condition_Describe);
                }
            }
        }
    }

    /// <summary>
    /// Walks the config list in order and returns the SkillID of the first entry in iGroupId that
    /// also appears in the player's list, or -1 if none does; if two entries of a group are
    /// learned, the earlier one in config order wins.
    /// </summary>
    public int GetCurrentGroupLearndSkill(int iGroupId, List<Girl_SkillConfig.GirlSkillObject> list, List<PlayerSkill> SkillServerlist)
    {
        foreach (Girl_SkillConfig.GirlSkillObject obj in list)
        {
            if (obj.GroupID == iGroupId)
            {
                foreach (PlayerSkill tempSkill in SkillServerlist)
                {
                    if (tempSkill.SkillId == obj.SkillID)
                    {
                        return tempSkill.SkillId;
                    }
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Per-cell state kept in a checkbox's Data: whether the shown skill is learned, the shown
    /// config entry, and the next entry, which is the entry itself when unlearned and null at the
    /// top level.
    /// </summary>
    public class MySkillData
    {
        public bool bIsLearn;
        public Girl_SkillConfig.GirlSkillObject obj;
        public Girl_SkillConfig.GirlSkillObject Nextobj;
    }
}
