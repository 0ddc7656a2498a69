/// <summary>
/// A subscription handed out by EventManager.Subscribe; Handler gets the event's arguments.
/// </summary>
public interface ISubscriber
{
    EventManager.EventHandler Handler { get; set; }

    void Unsubscribe();
}
