/// <summary>
/// The battle window; the battle prompt's OK closes it on the way back to port.
/// </summary>
public class GUIBattle : GUIWindow
{
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
    }
}
