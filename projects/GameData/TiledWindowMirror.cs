/// <summary>
/// WindowFormMirror plus GUITiledWindow's tile counts, so a change of a count is seen too.
/// </summary>
public class TiledWindowMirror : WindowFormMirror
{
    public int borderTiledX;
    public int borderTiledY;
    public int backgroundTiledX;
    public int backgroundTiledY;

    /// <summary>
    /// Copies the base fields first, then the four counts. The cast throws if form is not a
    /// GUITiledWindow.
    /// </summary>
    public override void Mirror(GUIWindowForm form)
    {
        base.Mirror(form);
        GUITiledWindow tiled = (GUITiledWindow)form;
        borderTiledX = tiled.borderTiledX;
        borderTiledY = tiled.borderTiledY;
        backgroundTiledX = tiled.backgroundTiledX;
        backgroundTiledY = tiled.backgroundTiledY;
    }

    /// <summary>
    /// True when the base reports a change or any count differs from the last Mirror. Once the base
    /// reports a change, the count checks are skipped.
    /// </summary>
    public override bool DidChange(GUIWindowForm form)
    {
        GUITiledWindow tiled = (GUITiledWindow)form;
        return base.DidChange(form) || tiled.borderTiledX != borderTiledX || tiled.borderTiledY != borderTiledY
            || tiled.backgroundTiledX != backgroundTiledX || tiled.backgroundTiledY != backgroundTiledY;
    }
}
