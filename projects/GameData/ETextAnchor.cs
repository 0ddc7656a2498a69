/// <summary>
/// Where a GUIDialog's text sits.
/// </summary>
public enum ETextAnchor
{
    MiddleLeft,
    MiddleCenter,
}
