using UnityEngine;

/// <summary>
/// The battle state.
/// </summary>
public class BattleStatus : GameStatus
{
    /// <summary>
    /// Where the main camera stood before the battle moved it; leaving the battle puts it back.
    /// </summary>
    public static Vector3 CamOrignalPos = Vector3.zero;
}
