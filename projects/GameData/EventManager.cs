using System.Collections.Generic;

/// <summary>
/// Routes published events to subscribers. An event key is the publisher's Name, ':' and the
/// event name, e.g. "GUIWindow:Create".
/// </summary>
public class EventManager
{
    public delegate void EventHandler(params object[] args);

    private static Dictionary<string, List<Subscriber>> _mSubscribers = new Dictionary<string, List<Subscriber>>();

    public static ISubscriber Subscribe(string key)
    {
        List<Subscriber> list;
        if (!_mSubscribers.TryGetValue(key, out list))
        {
            list = new List<Subscriber>();
            _mSubscribers[key] = list;
        }
        Subscriber sub = new Subscriber(list);
        list.Add(sub);
        return sub;
    }

    // A copy is walked, so a handler may subscribe or unsubscribe while the event runs.
    public static void Publish(string key, params object[] args)
    {
        List<Subscriber> list;
        if (!_mSubscribers.TryGetValue(key, out list))
            return;
        foreach (Subscriber sub in list.ToArray())
        {
            if (sub.Handler != null)
                sub.Handler(args);
        }
    }

    public abstract class Publisher
    {
        public abstract string Name { get; }

        public void Notify(string eventName, params object[] args)
        {
            Publish(Name + ":" + eventName, args);
        }
    }

    private class Subscriber : ISubscriber
    {
        private List<Subscriber> _mList;

        public Subscriber(List<Subscriber> list)
        {
            _mList = list;
        }

        public EventHandler Handler { get; set; }

        public void Unsubscribe()
        {
            _mList.Remove(this);
        }
    }
}
