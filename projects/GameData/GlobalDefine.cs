/// <summary>
/// Values shared by several windows: the scene display mode (SceneManager.DisplayType) and where
/// system notices show (SystemNotifyText.SetNotifyPosition).
/// </summary>
public class GlobalDefine
{
    public enum GameDisplayType
    {
        Normal = 0,
        HadAdd = 1,
    }

    public enum SystemNotifyPosition
    {
        Normal = 0,
        Guild = 1,
    }
}
