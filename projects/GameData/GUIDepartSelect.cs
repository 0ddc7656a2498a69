/*
 * Lets the player pick one of six departments and submit the choice, after a prompt panel that is
 * dismissed by tapping a transparent button. IsChooseFaculty sets the prompt text and a flag. When
 * the prompt is dismissed, that flag decides between two paths: show the department picker, or
 * close and go to the radar scan with a study-subject request. Checkbox clicks store the chosen
 * ID, and the select button sends it.
 */
using UnityEngine;

public class GUIDepartSelect : GUIWindowForm
{
    public GameObject CustomRoot;
    public UIImageButton SelectDepartmentBtn;           // 选择学院按钮
    public UICheckbox[] UICheckboxDepartList;           // 学院单选按钮
    public GameObject FormRoot;
    public UILabel PromptLabel;                         // 提示信息
    public UIButton ButtonInvisible;                    // 透明按钮

    private bool mChooseFaculty;
    /// <summary>
    /// Starts at 1, so the select button sends the first checkbox's ID even if no box was clicked.
    /// </summary>
    private int mDepartmentID = 1;

    protected override void Awake()
    {
        // Outside play mode, or before the GUI manager exists, setup stops here and no click
        // handlers are registered.
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();
        enabled = true;
        UIEventListener.Get(SelectDepartmentBtn.gameObject).onClick += OnClickSelectBtn;
        // Checkbox i carries ID i + 1, so the six boxes map to IDs 1 to 6; the array must hold at
        // least six entries.
        for (int i = 0; i < 6; ++i)
        {
            UICheckbox box = UICheckboxDepartList[i];
            box.Data = i + 1;
            UIEventListener.Get(box.gameObject).onClick += OnClickDepartmentBtn;
        }
        NGUITools.SetActive(CustomRoot, false);
        NGUITools.SetActive(FormRoot, true);
        UIEventListener.Get(ButtonInvisible.gameObject).onClick += (obj) =>
        {
            NGUITools.SetActive(FormRoot, false);
            // Reads the flag from the latest IsChooseFaculty call, so that call must come before
            // the prompt is dismissed.
            if (mChooseFaculty)
            {
                NGUITools.SetActive(CustomRoot, true);
            }
            else  //已有课程
            {
                Close();
                GUIRadarScan.Show();
                NetSender.Instance.C2GSRequestStudySubjectList(Singleton<Globals>.Instance.mShopDataManager.InStudy);
            }
        };
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 5;
    }

    /// <summary>
    /// 是否有学院
    /// </summary>
    /// <param name="ishas"></param>
    public void IsChooseFaculty(bool ishas, int TermId)
    {
        mChooseFaculty = ishas;
        // Word 9051 is a format string filled with the words at TermId + 9023 and TermId + 9024;
        // TermId 2 gives words 9025 and 9026.
        PromptLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(9051), Singleton<Globals>.Instance.MDataTableManager.GetWordText(TermId + 9023), Singleton<Globals>.Instance.MDataTableManager.GetWordText(TermId + 9024));
    }


    private void OnClickDepartmentBtn(GameObject aGameObj)
    {
        // 选择当前学院
        UICheckbox box = aGameObj.GetComponent<UICheckbox>();
        box.enabled = true;
        box.isChecked = true;
        mDepartmentID = (int)box.Data;
    }
    private void OnClickSelectBtn(GameObject aGameObj)
    {
        NetSender.Instance.C2GSRequestChooseFacultyList(mDepartmentID);
    }
}
