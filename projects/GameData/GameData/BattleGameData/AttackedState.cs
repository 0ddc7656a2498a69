namespace GameData.BattleGameData
{
    /// <summary>
    /// 角色被攻击状态
    /// </summary>
    public enum AttackedState
    {
        /// <summary>
        /// Separate from AttackState; values with the same names here have different numbers.
        /// </summary>
        NORMAL_ATTACKED = 0,   //被普通攻击
        NORMAL_CRIT,      //普通暴击
        SKILL_ATTACKED,   //被技能攻击
        SKILL_CRIT,       //技能暴击
        DODGE,            //闪避
        TREAT_SKILL_ATTACKED, //被治疗技能攻击
        REDUCE_DAMAGE_SKILL_ATTACKED, //被减伤技能

    }
}
