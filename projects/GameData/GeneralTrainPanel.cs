/*
 * Drives a general's attribute-training panel: the player picks one of four training levels, and
 * the panel shows current values in an old column and the server's rolled values in a new column.
 * Awake binds the six value slots and the button clicks, and UpdateGUI and UpdateTrainGUI reset
 * the view from CurrGLData, which the caller must assign first. OnClickTrain records the chosen
 * level in savingType and sets savingState. OnServerResponseModify then clears savingState,
 * compares each returned mod with the temp mods, colours the new values and plays up or down
 * markers. A Best result is copied into the temp mods at once; for the other levels save and
 * cancel appear, and the save responses reset the view.
 */
using System.Collections.Generic;
using UnityEngine;

public class GeneralTrainPanel : RoleBasePanel
{
    /// <summary>
    /// Values run 0 to 3 in the same order as the checkboxes added to trainLevelBtns in Awake.
    /// </summary>
    private enum TrainLevelType
    {
        Normal=0,
        Enhancement,
        WhiteGold,
        Best,
    }

    public UIButton SaveBtn;
    public UIButton Train2Btn;
    public UIButton CancelBtn;

    public PackedSprite UpDownYongWu;
    public PackedSprite UpDownTongShuai;
    public PackedSprite UpDownZhiLi;

    public Transform OldYongWuRoot;
    public Transform OldTongShuaiRoot;
    public Transform OldZhiLiRoot;

    public Transform NewYongWuRoot;
    public Transform NewTongShuaiRoot;
    public Transform NewZhiLiRoot;

    //TrainButton
    public UICheckbox NormalTrainBtn;
    public UICheckbox EnhancementTrainBtn;
    public UICheckbox WhiteGoldTrainBtn;
    public UICheckbox BestTrainBtn;

    //Cost
    public SpriteText NormalTrainCost;
    public SpriteText EnhancementTrainCost;
    public SpriteText WhiteGoldTrainCost;
    public SpriteText BestTrainCost;

    //==================================================Datas=========================================================

    [HideInInspector]
    public GeneralData CurrGLData;

    /// <summary>
    /// Set by OnClickTrain and cleared by OnServerResponseModify; while it is true, OnClickSave
    /// returns without doing anything.
    /// </summary>
    private bool savingState = false;
    /// <summary>
    /// Level captured at train time; OnServerResponseModify reads it to decide whether the result
    /// is committed at once (Best) or waits for save or cancel.
    /// </summary>
    private TrainLevelType savingType;

    /// <summary>
    /// Old slots show the temp mods currently held; new slots show the last server roll.
    /// </summary>
    private GeneralMainPanel.GLPropTrainSlot glOldValiantSlot;
    private GeneralMainPanel.GLPropTrainSlot glOldCommandSlot;
    private GeneralMainPanel.GLPropTrainSlot glOldIntelligenceSlot;

    private GeneralMainPanel.GLPropTrainSlot glNewValiantSlot;
    private GeneralMainPanel.GLPropTrainSlot glNewCommandSlot;
    private GeneralMainPanel.GLPropTrainSlot glNewIntelligenceSlot;

    /// <summary>
    /// Minimum VIP levels, compared with &gt;= in OnVipLevelLimit: at VIP 3 White Gold shows, while
    /// Best stays hidden until VIP 6.
    /// </summary>
    private readonly int WhiteGoldTrainVipLimit = 3;
    private readonly int BestTrainVipLimit = 6;

    /// <summary>
    /// Filled in Awake in enum order; OnClickTrainLevelBtn walks it to make the checkboxes
    /// exclusive.
    /// </summary>
    private List<UICheckbox> trainLevelBtns = new List<UICheckbox>();

    protected override void Awake()
    {
        base.Awake();
        // Each slot wraps one root transform: the command slots use the YongWu roots and the
        // valiant slots the TongShuai roots, so fields and roots pair as this code sets them, not
        // by their names.
        glOldCommandSlot = new GeneralMainPanel.GLPropTrainSlot(OldYongWuRoot);
        glOldValiantSlot = new GeneralMainPanel.GLPropTrainSlot(OldTongShuaiRoot);
        glOldIntelligenceSlot = new GeneralMainPanel.GLPropTrainSlot(OldZhiLiRoot);

        glNewCommandSlot = new GeneralMainPanel.GLPropTrainSlot(NewYongWuRoot);
        glNewValiantSlot = new GeneralMainPanel.GLPropTrainSlot(NewTongShuaiRoot);
        glNewIntelligenceSlot = new GeneralMainPanel.GLPropTrainSlot(NewZhiLiRoot);

        UIEventListener.Get(SaveBtn.gameObject).onClick += OnClickSave;
        UIEventListener.Get(CancelBtn.gameObject).onClick += OnClickCancel;
        UIEventListener.Get(Train2Btn.gameObject).onClick += OnClickTrain;

        trainLevelBtns.Add(NormalTrainBtn);
        trainLevelBtns.Add(EnhancementTrainBtn);
        trainLevelBtns.Add(WhiteGoldTrainBtn);
        trainLevelBtns.Add(BestTrainBtn);

        foreach (var c in trainLevelBtns)
        {
            UIEventListener.Get(c.gameObject).onClick += OnClickTrainLevelBtn;
        }
    }
    /// <summary>
    /// Writes the new column, passing each slot its base mod as text plus the given value. An
    /// all-zero call, as UpdateTrainGUI makes, also resets the three change colours to white so no
    /// red or green stays from an earlier roll.
    /// </summary>
    private void UpdateNewTrainData(int chival, int command, int intell)
    {
        glNewValiantSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Valiant, CurrGLData.TrainData.BaseChivalrousMod.ToString(), chival);
        glNewCommandSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Command, CurrGLData.TrainData.BaseCommandMod.ToString(), command);
        glNewIntelligenceSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Intelligence, CurrGLData.TrainData.BaseIntelligenceMod.ToString(), intell);
        if (chival == 0 && command == 0 && intell == 0)
        {
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.ST_WHITE);
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.ST_WHITE);
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.ST_WHITE);
        }    
    }
    /// <summary>
    /// Writes the old column with the same base mods; UpdateTrainGUI passes the temp mods and a
    /// Best result passes the fresh values.
    /// </summary>
    private void UpdateOldTrainData(int chival, int command, int intell)
    {
        glOldValiantSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Valiant, CurrGLData.TrainData.BaseChivalrousMod.ToString(), chival);
        glOldCommandSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Command, CurrGLData.TrainData.BaseCommandMod.ToString(), command);
        glOldIntelligenceSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Intelligence, CurrGLData.TrainData.BaseIntelligenceMod.ToString(), intell);
    }

    public override void UpdateGUI()
    {
        // A null CurrGLData is only logged; the calls below still read it.
        if(CurrGLData == null)
        {
            Debug.Log("[GeneralTrainPanel]: You forget set it CurrGLData from GLMainPanel class...");
        }

        // On first show Normal is checked as the default level; later shows keep the player's
        // selection.
        if (IsNeedCreate)
        {
            IsNeedCreate = false;
            NormalTrainBtn.isChecked = true;
            UpdateTrainGUI(CurrGLData);
        }
        else
        {
            UpdateTrainGUI(CurrGLData);
        }
        // Runs on every update so the VIP-gated levels follow the current VIP level.
        OnVipLevelLimit();
    }

    public override void HideGUI()
    {
    }

    /// <summary>
    /// Resets the view: old values from the temp mods, an empty new column, all markers shown, save
    /// and cancel hidden, and the train button shown.
    /// </summary>
    private void UpdateTrainGUI(GeneralData data)
    {
        UpdateOldTrainData(data.TrainData.TempChivalrousMod, data.TrainData.TempCommandMod, data.TrainData.TempIntelligenceMod);
        UpdateNewTrainData(0, 0, 0);
        UpdateTrainControl(data);
        // Scale one shows and scale zero hides; this panel toggles visibility by scale throughout.
        UpDownYongWu.transform.localScale = Vector3.one;
        UpDownTongShuai.transform.localScale = Vector3.one;
        UpDownZhiLi.transform.localScale = Vector3.one;
        
        SaveBtn.transform.localScale = Vector3.zero;
        CancelBtn.transform.localScale = Vector3.zero;
        Train2Btn.transform.localScale = Vector3.one;
    }

    private void UpdateTrainControl(GeneralData data)
    {
        // Cost labels are fixed strings; the data argument is not read.
        NormalTrainCost.Text = "2000";
        EnhancementTrainCost.Text = "2";
        WhiteGoldTrainCost.Text = "20";
        BestTrainCost.Text = "200";
    }

    //==================================================Save and cancel and Btn=========================================================

    //统一选定按钮处理
    private void OnClickTrainLevelBtn(GameObject obj)
    {
        // Only a check turns the others off; unchecking leaves all unchecked, and
        // GetCurrentSelectedId then falls back to Normal.
        UICheckbox c = obj.transform.GetComponent<UICheckbox>();
        if (c.isChecked)
        {
            foreach (var b in trainLevelBtns)
            {
                if(b != c)
                {
                    b.isChecked = false;
                }
            }
        }
    }
    public void OnVipLevelLimit()
    {
        // Hides the checkbox's parent object, so everything grouped under that parent goes with
        // it.
        bool showing = Globals.Instance.MGameDataManager.MActorData.VipData.Level >= WhiteGoldTrainVipLimit;
        WhiteGoldTrainBtn.transform.parent.gameObject.SetActiveRecursively(showing);

        showing = Globals.Instance.MGameDataManager.MActorData.VipData.Level >= BestTrainVipLimit;
        BestTrainBtn.transform.parent.gameObject.SetActiveRecursively(showing);
    }


    //==================================================ServerResponse=========================================================
    public void OnServerResponseSaveFailed(int errorCode)
    {
        // Restores the view from the unchanged temp mods, dropping the shown roll.
        UpdateTrainGUI(CurrGLData);
    }

    public void OnServerResponseSave(int generalId, int modCommand, int modIntelligence, int modChivalrous, int totalCommand, int totalIntelligence, int totalChivalrous)
    {
        UpdateTrainGUI(CurrGLData);
        // After a successful save the main panel's property display is refreshed from the same
        // data.
        GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLProperty(CurrGLData);
    }

    public void OnServerResponseFailed(int errorCode)
    {
    }

    public void OnServerResponseModify(int generalId, int modCommand, int modIntelligence, int modChivalrous, int totalCommand, int totalIntelligence, int totalChivalrous)
    {
        // Cleared before the null check so a missing general does not leave OnClickSave blocked.
        savingState = false;

        if (CurrGLData == null)
        {
            return;
        }

        // Best commits at once and keeps the train button; the other levels swap it for save and cancel.
        if (savingType != TrainLevelType.Best)
        {
            SaveBtn.transform.localScale = Vector3.one;
            CancelBtn.transform.localScale = Vector3.one;
            Train2Btn.transform.localScale = Vector3.zero;
        }

        // Markers are hidden first; each branch below either plays an animation on its marker or,
        // when the value is unchanged, only shows it again.
        UpDownYongWu.transform.localScale = Vector3.zero;
        UpDownTongShuai.transform.localScale = Vector3.zero;
        UpDownZhiLi.transform.localScale = Vector3.zero;

        // Argument order is chivalrous, command, intelligence to match UpdateNewTrainData, unlike
        // the command-first order of this method's parameters.
        UpdateNewTrainData(modChivalrous, modCommand, modIntelligence);

        if (savingType == TrainLevelType.Best)
        {
            UpdateOldTrainData(modChivalrous, modCommand, modIntelligence);
        }

        // Compared against the temp mods before they are overwritten below: temp 12 and rolled 9
        // plays the down animation and colours red, rolled 15 plays up with deep green, and an
        // equal value stays deep green with the marker shown. Chivalrous uses the TongShuai
        // marker.
        if (CurrGLData.TrainData.TempChivalrousMod > modChivalrous)
        {
            UpDownTongShuai.PlayAnim("Off_tian_under");
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.ST_RED);
        }
        else if (CurrGLData.TrainData.TempChivalrousMod < modChivalrous)
        {
            UpDownTongShuai.PlayAnim("Off_tian_on");
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }
        else
        {
            UpDownTongShuai.transform.localScale = Vector3.one;
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }

        // Same rule for command, shown on the YongWu marker.
        if (CurrGLData.TrainData.TempCommandMod > modCommand)
        {
            UpDownYongWu.PlayAnim("Off_tian_under");
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.ST_RED);
        }
        else if (CurrGLData.TrainData.TempCommandMod < modCommand)
        {
            UpDownYongWu.PlayAnim("Off_tian_on");
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }
        else
        {
            UpDownYongWu.transform.localScale = Vector3.one;
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }

        // Same rule for intelligence, shown on the ZhiLi marker.
        if (CurrGLData.TrainData.TempIntelligenceMod > modIntelligence)
        {
            UpDownZhiLi.PlayAnim("Off_tian_under");
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.ST_RED);
        }
        else if (CurrGLData.TrainData.TempIntelligenceMod < modIntelligence)
        {
            UpDownZhiLi.PlayAnim("Off_tian_on");
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }
        else
        {
            UpDownZhiLi.transform.localScale = Vector3.one;
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.ST_DEEPGREEN);
        }

        // Only Best writes the roll into the temp mods here, after the comparisons, so the next
        // roll is measured from it; the main panel then redraws.
        if (savingType == TrainLevelType.Best)
        {
            CurrGLData.TrainData.TempChivalrousMod = modChivalrous;
            CurrGLData.TrainData.TempCommandMod = modCommand;
            CurrGLData.TrainData.TempIntelligenceMod = modIntelligence; 
            GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLMainGUI(CurrGLData);
        }
    }

    /// <summary>
    /// Checks in enum order and returns the first checked level; with none checked it returns
    /// Normal.
    /// </summary>
    private TrainLevelType GetCurrentSelectedId()
    {
        if(NormalTrainBtn.isChecked)
        {
            return TrainLevelType.Normal;
        }
        else if(EnhancementTrainBtn.isChecked)
        {
            return TrainLevelType.Enhancement;
        }
        else if(WhiteGoldTrainBtn.isChecked)
        {
            return TrainLevelType.WhiteGold;
        }
        else if(BestTrainBtn.isChecked)
        {
            return TrainLevelType.Best;
        }

        return TrainLevelType.Normal;
    }

    //==================================================Click=========================================================
    private void OnClickSave(GameObject obj)
    {
        // Ignored while a train request is pending.
        if (savingState)
        {
            return;
        }
        SaveBtn.transform.localScale = Vector3.one;
        CancelBtn.transform.localScale = Vector3.one;
    }
    private void OnClickCancel(GameObject obj)
    {
        // Discards the shown roll by redrawing from the temp mods, which a non-Best result never
        // changed.
        UpdateTrainGUI(CurrGLData);
    }
    private void OnClickTrain(GameObject obj)
    {
        // Marks a request in flight and freezes the level, so a later checkbox change does not
        // alter how the reply is handled.
        savingState = true;
        TrainLevelType id = GetCurrentSelectedId();
        savingType = id;
    }
}
