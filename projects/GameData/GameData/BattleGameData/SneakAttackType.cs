namespace GameData.BattleGameData
{
    /// <summary>
    /// 偷袭类型
    /// </summary>
    public enum SneakAttackType
    {
        /// <summary>
        /// Only ROLE_ATTACK is pinned to 0; the others count up from it.
        /// </summary>
        ROLE_ATTACK = 0,   //整个船队偷袭
        NPC_ATTACK,		   //船队中NPC偷袭	
        FACE_ATTACK,	   //正面进攻
    }
}
