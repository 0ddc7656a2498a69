/// <summary>
/// Skill phases numbered zero to four, with prepare first and end last.
/// </summary>
public enum SkillState
{
    PREPARE = 0,
    FIRE = 1,
    FLY  = 2,
    HIT_TARGET = 3,
    END = 4,
}
