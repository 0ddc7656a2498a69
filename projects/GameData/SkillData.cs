//--- 技能配置数据
public class SkillData
{
    public SkillBasicData BasicData = new SkillBasicData();

    /// <summary>
    /// With no id given, the logic id is -1.
    /// </summary>
    public SkillData()
    {
        BasicData.SkillLogicID = -1;
    }

    /// <summary>
    /// logicID is stored as given, with no check.
    /// </summary>
    public SkillData(int logicID)
    {
        BasicData.SkillLogicID = logicID;
    }

    /// <summary>
    /// Passes the work to BasicData, which holds the logic id set by the constructor.
    /// </summary>
    public void FillDataFromConfig()
    {
        BasicData.FillDataFromConfig();
    }
}
