using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Parses config text; a value that is missing or not a number gives the default.
/// </summary>
public class StrParser
{
    public static string ParseStr(string str, string defaultValue)
    {
        return str ?? defaultValue;
    }

    public static int ParseDecInt(string str, int defaultValue)
    {
        int value;
        return int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    public static float ParseFloat(string str, float defaultValue)
    {
        float value;
        return float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    // "3,7,9" gives 3, 7, 9; an item that is not a number gives defaultValue.
    public static List<int> ParseDecIntList(string str, int defaultValue)
    {
        List<int> list = new List<int>();
        if (string.IsNullOrEmpty(str))
            return list;
        foreach (string item in str.Split(','))
            list.Add(ParseDecInt(item.Trim(), defaultValue));
        return list;
    }

    // "x,y,z"; missing parts are 0.
    public static Vector3 ParseVec3(string str)
    {
        Vector3 v = Vector3.zero;
        if (string.IsNullOrEmpty(str))
            return v;
        string[] parts = str.Split(',');
        for (int i = 0; i < parts.Length && i < 3; i++)
            v[i] = ParseFloat(parts[i].Trim(), 0f);
        return v;
    }
}
