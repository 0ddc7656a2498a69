/// <summary>
/// Scene loading events; every event passes the scene name and the load progress (0..1).
/// </summary>
public class ScenePublisher : EventManager.Publisher
{
    public static string NAME = "Scene";

    public static string EVENT_PREPARE_LOAD = "PrepareLoad";
    public static string EVENT_LOADING = "Loading";
    public static string EVENT_LOADED = "Loaded";

    public override string Name
    {
        get { return NAME; }
    }

    public void NotifyPrepareLoad(string sceneName)
    {
        Notify(EVENT_PREPARE_LOAD, sceneName, 0f);
    }

    public void NotifyLoading(string sceneName, float progress)
    {
        Notify(EVENT_LOADING, sceneName, progress);
    }

    public void NotifyLoaded(string sceneName)
    {
        Notify(EVENT_LOADED, sceneName, 1f);
    }
}
