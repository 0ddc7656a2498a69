/// <summary>
/// A skill's logic id and the values FillDataFromConfig takes from its Girl_SkillConfig row.
/// </summary>
public class SkillBasicData
{
    public int SkillLogicID;
    public int SkillLegendID;       //所属技能组

    /// <summary>
    /// SkillLogicID has to be set first; an id with no row leaves the fields as they were.
    /// </summary>
    public void FillDataFromConfig()
    {
        Girl_SkillConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<Girl_SkillConfig>();
        Girl_SkillConfig.GirlSkillObject skillObject = config.GetSkillObjectByID(SkillLogicID);
        if (skillObject == null)
        {
            return;
        }
        SkillLegendID = skillObject.GroupID;
    }
}
