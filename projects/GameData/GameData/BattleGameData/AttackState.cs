namespace GameData.BattleGameData
{
    /// <summary>
    /// 角色的攻击状态
    /// </summary>
    public enum AttackState
    {
        /// <summary>
        /// Ordinal order matters if stored; crit variants sit after their base kind.
        /// </summary>
        NORMAL_ATTACK = 0,    //普通攻击 
        SKILL_ATTACK,        //技能攻击
        NORMAL_ATTACK_CRIT,   //普通攻击暴击
        SKILL_ATTACK_CRIT,    //技能暴击
        IDLE,                 //站立  
        TREAT_SKILL_ATTACKED, //被治疗技能攻击
        REDUCE_DAMAGE_SKILL_ATTACKED, //释放减伤技能
    }
}
