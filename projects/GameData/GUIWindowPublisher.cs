/*
 * Broadcasts GUIWindow lifecycle and state changes through the EventManager publisher base. Each
 * Notify method sends one of the event keys below together with the window. The level and
 * visibility events also carry the new value.
 */
using UnityEngine;

// Publisher for GUIWindow
public class GUIWindowPublisher : EventManager.Publisher
{
    //! Constant value declare, event key for listener
    public static string NAME = "GUIWindow";
    /// <summary>
    /// Event keys that listeners match on; each notify method below sends exactly one of them.
    /// </summary>
    public static string EVENT_CHANGE_MODAL = "ChangeModal";
    public static string EVENT_CHANGE_LEVEL = "ChangeLevel";
    public static string EVENT_CHANGE_VISIBLE = "ChangeVisible";
    public static string EVENT_WINDOW_INIT = "WindowInit";
    public static string EVENT_ALL_INSTANTIATED = "AllInstantiated";	// GUIWindow Instantiate・・
    public static string EVENT_CREATE = "Create";
    public static string EVENT_DESTROY = "Destroy";

    /**
     * get name of publisher, use to register the listener to manager
     */
    public override string Name
    {
        // Listeners register against this name to receive the events.
        get { return NAME; }
    }

    //! Notification functions
    public void NotifyChangeModal(GUIWindow wnd)
    {
        Notify(EVENT_CHANGE_MODAL, wnd);
    }

    public void NotifyChangeLevel(GUIWindow wnd, int level)
    {
        // The new level is sent after the window as a second argument; NotifyChangeVisible passes
        // the visibility flag the same way.
        Notify(EVENT_CHANGE_LEVEL, wnd, level);
    }

    public void NotifyChangeVisible(GUIWindow wnd, bool visible)
    {
        Notify(EVENT_CHANGE_VISIBLE, wnd, visible);
    }

    public void NotifyWindowInit(GUIWindow wnd)
    {
        Notify(EVENT_WINDOW_INIT, wnd);
    }

    public void NotifyAllInstantiated(GUIWindow wnd)
    {
        Notify(EVENT_ALL_INSTANTIATED, wnd);
    }

    public void NotifyCreate(GUIWindow wnd)
    {
        Notify(EVENT_CREATE, wnd);
    }

    public void NotifyDestroy(GUIWindow wnd)
    {
        Notify(EVENT_DESTROY, wnd);
    }
}
