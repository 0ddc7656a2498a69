/// <summary>
/// What one game state keeps while it is current: whether finger (touch) input reaches the scene
/// and whether play is paused by an open dialog.
/// </summary>
public class GameStatus
{
    public bool bFinger = true;
    public bool IsPaused;

    public void SetFingerEventActive(bool active)
    {
        bFinger = active;
    }

    public virtual void Pause()
    {
        IsPaused = true;
    }

    public virtual void Resume()
    {
        IsPaused = false;
    }
}
