/// <summary>
/// Values of SceneManager.DisplayType set by the dating window.
/// </summary>
public enum SceneDisplayType
{
    Normal = 0,
    Dating = 2,
}
