/// <summary>
/// The tutorial's pointer window. Hide takes it off the screen (e.g. when the login connection is
/// lost or a tutorial ends).
/// </summary>
public class GUIBeginnersGuide : GUIWindow
{
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 30;
    }

    public static void Hide()
    {
        GUIBeginnersGuide gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIBeginnersGuide>();
        if (gui != null)
        {
            gui.SetVisible(false);
        }
    }
}
