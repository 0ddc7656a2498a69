/// <summary>
/// One skill the role has learned (an id of Girl_SkillConfig).
/// </summary>
public class PlayerSkill
{
    public int SkillId;

    public PlayerSkill(int skillId)
    {
        SkillId = skillId;
    }
}
