using System;
using System.Globalization;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Small helpers for the windows. Server times are JavaScript times: milliseconds since
/// 1970-01-01 UTC, shown in local time.
/// </summary>
public class HelpUtil
{
    private static readonly DateTime JsEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    // Removes every item of a list (grid) so it can be filled again.
    public static void DelListInfo(Transform parent)
    {
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            Transform child = parent.GetChild(i);
            child.parent = null;
            Object.Destroy(child.gameObject);
        }
    }

    public static long CurrTimeStamp()
    {
        return (long)(DateTime.UtcNow - JsEpoch).TotalMilliseconds;
    }

    // 1234567 gives "1,234,567".
    public static string GetMoneyFormattedText(long money)
    {
        return money.ToString("#,0", CultureInfo.InvariantCulture);
    }

    public static void JsTime2CSharpDateTime(long jsTime, out DateTime time)
    {
        time = JsEpoch.AddMilliseconds(jsTime).ToLocalTime();
    }

    public static string JsTime2CSharp(long jsTime)
    {
        return FormatJsTime(jsTime, "yyyy-MM-dd HH:mm:ss");
    }

    public static string JsTime2CSharpWithoutSeconds(long jsTime)
    {
        return FormatJsTime(jsTime, "yyyy-MM-dd HH:mm");
    }

    public static string JsTime2CSharpHour(long jsTime)
    {
        return FormatJsTime(jsTime, "HH:mm");
    }

    private static string FormatJsTime(long jsTime, string format)
    {
        DateTime time;
        JsTime2CSharpDateTime(jsTime, out time);
        return time.ToString(format, CultureInfo.InvariantCulture);
    }
}
