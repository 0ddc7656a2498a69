using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// NGUI colour codes put in front of text, named after their RGB values.
/// </summary>
public class GUIFontColor
{
    public static readonly string White255255255 = "[FFFFFF]";
    public static readonly string FloralWhite247246220 = "[F7F6DC]";
    public static readonly string Gold254221001 = "[FEDD01]";
    public static readonly string Green000255000 = "[00FF00]";
    public static readonly string Blue014213249 = "[0ED5F9]";
    public static readonly string PureGreen = "[00FF00]";
    public static readonly string PureRed = "[FF0000]";

    /// <summary>
    /// Puts the label's own colour after each {n} of a format, so that the text after a coloured
    /// argument goes back to the label's colour.
    /// </summary>
    public static string ReBuildFormat(UILabel label, string format)
    {
        Color c = label.color;
        string code = string.Format("[{0:X2}{1:X2}{2:X2}]", (int)(c.r * 255f), (int)(c.g * 255f), (int)(c.b * 255f));
        return Regex.Replace(format, @"\{\d+[^}]*\}", "$0" + code);
    }
}
