/// <summary>
/// A notice waiting behind the main window's hint button; clicking the button acts on it.
/// </summary>
public abstract class HintMsg
{
    public abstract void OnClickMsg();
}
