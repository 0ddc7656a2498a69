namespace GameData.BattleGameData
{
    /// <summary>
    /// Implicit numbering from 0; inserting a type shifts every later value.
    /// </summary>
    public enum BattleType
    {
        COPY_BATTLE = 0,//副本战斗
        ARENA_BATTLE,//竞技场
        PORT_VIE_BATTLE,//港口争夺

        PROT_DEFENSE_BATTLE,//守卫战
        TASK_BATTLE,        //任务战斗

        TASK_TEACH,         //任务教学战斗        
    }
}
