/// <summary>
/// The collider shape a BattleTrigger builds.
/// </summary>
public enum ColliderStyle
{
    BOX,
}
