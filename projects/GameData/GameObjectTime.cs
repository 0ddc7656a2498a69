using UnityEngine;

/// <summary>
/// Formats the chat messages' send times.
/// </summary>
public class GameObjectTime : MonoBehaviour
{
    /// <summary>
    /// The local clock time "HH:mm" of a send time in milliseconds since 1970 (UTC).
    /// </summary>
    public string setRefreshTime(long sendTime)
    {
        return HelpUtil.JsTime2CSharpHour(sendTime);
    }
}
