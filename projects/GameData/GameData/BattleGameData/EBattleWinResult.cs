/*
 * Battle outcome values, numbered from zero in declaration order.
 */
namespace GameData.BattleGameData
{
    public enum EBattleWinResult
    {
        ACTOR_WIN = 0,    //我方获胜
        MONSTER_WIN,	  //敌方获胜
        DOGFALL,		  //打成平手
    }
}
