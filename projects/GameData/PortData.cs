/*
 * Models a sea port on the client in two halves. PortBasicData pulls names, requirements and map
 * position from SeaAreaConfig and localized word text by LogicID. PortData.UpdateFromServerData
 * copies a Sea_Port reply into the basic, flourish, investor, building-change and occupier fields.
 * Both paths write PortName, CountryID and the four requirements, so whichever runs later decides
 * those values.
 */
using UnityEngine;
using rennotia;
using ProtoBuf;

public class PortBasicData
{
    /// <summary>
    /// Key for the SeaAreaConfig lookup; PortData.FillDataFromConfig overwrites it with PortID.
    /// </summary>
    public int LogicID = 1600000001;
    public bool isElitPort = false;

    public int PortNameID;
    public string PortName;
    public string SceneName;
    public int CountryID;
    public string CountryName;
    public string CountryFlagIcon;
    public int CampID;
    public string CampName;
    public bool IsCanContest;//能否争夺
    public int Reputation_Rate;//1.7版本删除了声望影响占领率
    public bool IsCanEnter;//是否能进入
    public int AlliesReputation;//声望盟方
    public int AxisReputation;//声望轴心国
    public int NeutralReputation;//需要声望
    public int CapturePlayerID;
    public long CaptureTime;//占领时间
    public int LevelRequire;//开放等级(对于精英港口，实际上此字段存储的是功勋)
    public int FeatRequire;//功勋
    public int TaskRequire;//任务
    public int CampRequire;//阵营声望要求
    public string HighestInvestorName;//最高投资者的名字
    public string OccupierName;//占领者的名字
    public Vector3 vecPostion;

    public void FillDataFromConfig()
    {

        SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaElement = null;
        bool isGetGirlSuccess = seaAreaConfig.GetSeaAreaElement(LogicID, out seaAreaElement);
        // An id with no SeaAreaConfig entry returns before any field is written, leaving
        // everything as it was.
        if (!isGetGirlSuccess)
            return;
        PortNameID = seaAreaElement.PortNameID;
        PortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(PortNameID);
        // CampName is looked up with CampID as the word id, so CampID must already hold the
        // server's value when this runs.
        CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CampID);
        SceneName = seaAreaElement.SceneName;
        CountryID = seaAreaElement.CountryID;
        CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CountryID);
        CountryFlagIcon = seaAreaElement.CountryFlagIcon;
        LevelRequire = seaAreaElement.LevelRequire;
        FeatRequire = seaAreaElement.FeatRequire;
        TaskRequire = seaAreaElement.TaskRequire;
        CampRequire = seaAreaElement.CampRequire;
        // The position comes from the element's PortPosition string via StrParser.ParseVec3.
        vecPostion = StrParser.ParseVec3(seaAreaElement.PortPosition);
    }

}

public class PortFlourishData
{
    public int FlourishLevel = 0;//港口繁荣等级
    public long FlourishValue = 0;//港口繁荣度
    public long FlourishValueNext = 0;//下一级港口繁荣度
    public long DefenseValue = 0;//港口防备度
    public int DefenseLevel = 0;//港口防备等级

    public long NeutralReputation;//中立港声望
    public long AlliesReputation;//盟方声望
    public long AxisReputation;//轴心声望

    public long InvestCount = 0;//投资次数
}

public class PortBuildingChangeData
{
    public bool IsBuildingChange;
    /// <summary>
    /// -1 means no building. UpdateFromServerData sets exactly one of these two ids when a change
    /// arrives; -1L in BuildingChangeTime likewise means no time.
    /// </summary>
    public int CreateBuildingLogicID = -1;
    public int DestroyBuildingLogicID = -1;
    public long BuildingChangeTime = -1L;
}

/// <summary>
/// The port of a sea area: its config data (BasicData), its flourish and the investors, fighters
/// and winners the server reports (rennotia.Sea_Port).
/// </summary>
public class PortData
{
    public int PortID;
    public PortBasicData BasicData = new PortBasicData();
    public PortFlourishData FlourishData = new PortFlourishData();
    public PortInvestArrayData InvestArrayData = new PortInvestArrayData();
    public PortFightArrayData FightArrayData = new PortFightArrayData();
    public PortBuildingChangeData BuildingChangeData = new PortBuildingChangeData();

    /// <summary>
    /// The port config is keyed by the same id as the sea area, so PortID has to be set first.
    /// </summary>
    public void FillDataFromConfig()
    {
        BasicData.LogicID = PortID;
        BasicData.FillDataFromConfig();
    }

    /// <summary>
    /// Each section is applied only when the reply carries it.
    /// </summary>
    public void UpdateFromServerData(Sea_Port source)
    {
        // PortID is replaced, but BasicData.LogicID follows it only when FillDataFromConfig runs,
        // so config data matches the new id only after that call.
        PortID = source.seaId;
        if (source.seaPortBase != null)
        {
            BasicData.CountryID = source.seaPortBase.countryId;
            BasicData.PortName = source.seaPortBase.portName;
            BasicData.CampID = source.seaPortBase.campId;
            // campChange from the reply decides IsCanContest.
            BasicData.IsCanContest = source.seaPortBase.campChange;
            BasicData.LevelRequire = source.seaPortBase.levelRequire;
            BasicData.FeatRequire = source.seaPortBase.featRequire;
            BasicData.TaskRequire = source.seaPortBase.taskRequire;
            BasicData.CampRequire = source.seaPortBase.campRequire;
        }
        if (source.seaPortFlourish != null)
        {
            FlourishData.FlourishValue = source.seaPortFlourish.flourishValue;
            FlourishData.FlourishLevel = source.seaPortFlourish.flourishLevel;
            FlourishData.FlourishValueNext = source.seaPortFlourish.nextLevelFlourishValue;
            FlourishData.AlliesReputation = source.seaPortFlourish.alliesReputation;
            FlourishData.AxisReputation = source.seaPortFlourish.axisReputation;
            FlourishData.NeutralReputation = source.seaPortFlourish.neutralReputation;
            FlourishData.InvestCount = source.seaPortFlourish.flourishMoneyCount;
        }
        // The investor list is replaced by the reply's.
        InvestArrayData.listAllPortInvest.Clear();
        foreach (Sea_Port.Sea_Port_Flourish_Money money in source.seaPortFlourishMoneyList)
        {
            PortInvestArrayData.AllPortInvest invest = new PortInvestArrayData.AllPortInvest();
            invest.RoleName = money.admiralName;
            // Money and contribution are narrowed to int.
            invest.money = (int)money.flourishMoney;
            invest.Flourish = (int)money.contribution;
            InvestArrayData.listAllPortInvest.Add(invest);
        }
        if (source.roleFlourishMoney != null)
        {
            // A new RolePortInvest is created for each reply that carries one; without it the
            // previous value stays.
            InvestArrayData.rolePortInvest = new PortInvestArrayData.RolePortInvest();
            InvestArrayData.rolePortInvest.RoleInvest = source.roleFlourishMoney.flourishMoney;
            InvestArrayData.rolePortInvest.RoleReputation = source.roleFlourishMoney.Contribution;
        }
        if (source.seaPortChangeBuild != null)
        {
            // IsBuildingChange is only ever set true here. isCreate decides which id receives
            // changeBuildId and the other becomes -1: isCreate with id 12 gives Create 12 and
            // Destroy -1.
            BuildingChangeData.IsBuildingChange = true;
            BuildingChangeData.CreateBuildingLogicID = source.seaPortChangeBuild.isCreate ? source.seaPortChangeBuild.changeBuildId : -1;
            BuildingChangeData.DestroyBuildingLogicID = source.seaPortChangeBuild.isCreate ? -1 : source.seaPortChangeBuild.changeBuildId;
            BuildingChangeData.BuildingChangeTime = source.seaPortChangeBuild.changeBuildTime;
        }
        // The latest winner is the occupier.
        foreach (Sea_Port.Sea_Port_Winner winner in source.seaPortWinnerList)
        {
            // Each winner overwrites the one before, so the final list entry is kept; an empty
            // list leaves the previous occupier.
            BasicData.OccupierName = winner.winnerPlayerName;
            BasicData.CaptureTime = winner.winnerTime;
        }
    }
}
