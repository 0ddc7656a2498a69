namespace GameData.BattleGameData{
    /// <summary>
    /// //角色移动的状态
    /// </summary>
    public enum MoveState
    {
        /// <summary>
        /// Starts at 1, so a zero value is not a valid move state.
        /// </summary>
        MOVE = 1,  //移动 
        STOP,     //静止   
        SINK,       //下沉
    }
}
