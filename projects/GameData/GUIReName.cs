/*
 * A rename dialog for a girl. Awake loads two comma-separated config files into surname and
 * given-name arrays and wires the buttons. Start and the random button join one random entry from
 * each array into the label. The enter button disables itself, shows the wait window and sends the
 * label text with mGirlGUID. EnablegEnterBtn re-enables the button and picks a new name.
 * updateGirlData has to run before a submit, or mGirlGUID keeps its default of 0.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIReName : GUIWindow
{
    /// <summary>
    /// 确认命名按钮
    /// </summary>
    public UIImageButton gEnterBtn;

    /// <summary>
    /// 随机命名按钮
    /// </summary>
    public UIImageButton gRenameBtn;


    /// <summary>
    /// 输入的名字
    /// </summary>
    public UIInput gInputNamed;

    /// <summary>
    /// Lable display rand names
    /// </summary>
    public UILabel gInputLableNamed;


    /// <summary>
    /// 参加选美的GUID
    /// </summary>
    private long mGirlGUID;

    /// <summary>
    /// 随机文件-姓
    /// </summary>
    public string[] FamilyNameList;

    /// <summary>
    /// 随机文件 - 名
    /// </summary>
    public string[] GivenNameList;

    protected override void Awake()
    {
        // With no GUI manager, Awake returns before base.Awake, so nothing is loaded and no button
        // is wired.
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }

        base.Awake();

        // A null result leaves the array null. Split keeps empty entries; for example, "a,b,"
        // gives three items, the last of them empty.
        Singleton<Globals>.Instance.MResourceManager.Load(
            "Config/Family_name",
             delegate(UnityEngine.Object obj, string error)
             {
                 if (obj != null)
                 {
                     TextAsset text = obj as TextAsset;
                     FamilyNameList = text.text.Split(',');
                 }
             });


        Singleton<Globals>.Instance.MResourceManager.Load(
                "Config/Chn_given_name_girl",
                 delegate(UnityEngine.Object obj, string error)
                 {
                     if (obj != null)
                     {
                         TextAsset text = obj as TextAsset;
                         GivenNameList = text.text.Split(',');
                     }
                 });


        UIEventListener.Get(gEnterBtn.gameObject).onClick += OnClickEnterBtn;
        UIEventListener.Get(gRenameBtn.gameObject).onClick += OnImgBtnRand;
    }

    protected virtual void Start()
    {
        base.Start();
        // SetRandName indexes both arrays directly, so both loads must have finished by this
        // point.
        SetRandName();

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        GUILevel = 4;
    }


    #region 点击事件

    public void OnClickEnterBtn(GameObject clickObj)
    {
        // Disabled to block repeat submissions until EnablegEnterBtn runs.
        gEnterBtn.isEnabled = false;
        GUIRadarScan.Show();
        // Sends the label text, not the gInputNamed field.
        NetSender.Instance.RequestReNameGirl(mGirlGUID, this.gInputLableNamed.text);
    }

    /// <summary>
    /// 好了提交按钮以后,再把btn灰色的状态解除
    /// </summary>
    public void EnablegEnterBtn()
    {
        gEnterBtn.isEnabled = true;

        SetRandName();
    }

    #endregion

    #region Others

    /// <summary>
    /// 根据ID获取对应的舰艇的GUID
    /// </summary>
    /// <param name="girlLogicID"></param>
    public void updateGirlData(int girlLogicID)
    {
        WarshipConfig warshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();

        WarshipConfig.WarshipObject warshipObj = null;

        // An unknown logic ID returns early and leaves mGirlGUID unchanged.
        if (!warshipConfig.GetWarshipElement(girlLogicID, out warshipObj))
        {
            return;
        }

        Dictionary<long, GirlData> aliveShipList = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();

        // There is no break, so if several girls share the logic ID, the last one enumerated wins.
        foreach (GirlData gd in aliveShipList.Values)
        {
            if (girlLogicID == gd.BasicData.LogicID)
            {
                mGirlGUID = gd.WarShipID;
            }
        }
    }

    private void SetRandName()
    {
        // The integer Random.Range excludes its upper bound; for example, Length 3 gives index 0,
        // 1 or 2. An empty array makes index 0 out of range.
        string Family = FamilyNameList[UnityEngine.Random.Range(0, FamilyNameList.Length)];
        string Firstname = GivenNameList[UnityEngine.Random.Range(0, GivenNameList.Length)];
        gInputLableNamed.text = Family + Firstname;
    }
    #endregion

    #region  按钮操作

    private void OnImgBtnRand(GameObject obj)
    {
        SetRandName();
    }

    #endregion
}
