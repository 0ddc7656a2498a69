using UnityEngine;
using rennotia;
using ProtoBuf;

public class PortBasicData
{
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

        // Looks up the sea-area entry by LogicID. When there is none, the method returns and
        // leaves every field unchanged.
        SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaElement = null;
        bool isGetGirlSuccess = seaAreaConfig.GetSeaAreaElement(LogicID, out seaAreaElement);
        if (!isGetGirlSuccess)
            return;
        PortNameID = seaAreaElement.PortNameID;
        PortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(PortNameID);
        // CampID is not set here, so it has to be assigned before this call.
        CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CampID);
        SceneName = seaAreaElement.SceneName;
        CountryID = seaAreaElement.CountryID;
        // Uses the CountryID copied from config just above, so the two lines keep this order.
        CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CountryID);
        CountryFlagIcon = seaAreaElement.CountryFlagIcon;
        LevelRequire = seaAreaElement.LevelRequire;
        FeatRequire = seaAreaElement.FeatRequire;
        TaskRequire = seaAreaElement.TaskRequire;
        CampRequire = seaAreaElement.CampRequire;
        // PortPosition is a string in the config and is parsed into a vector.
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
    /// -1 means no building was created, destroyed or timed.
    /// </summary>
    public int CreateBuildingLogicID = -1;
    public int DestroyBuildingLogicID = -1;
    public long BuildingChangeTime = -1L;
}
