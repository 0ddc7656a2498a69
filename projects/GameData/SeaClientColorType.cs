using UnityEngine;

/// <summary>
/// Text colours for changed values: white unchanged, deep green raised, red lowered.
/// </summary>
public class SeaClientColorType
{
    public static readonly Color ST_WHITE = new Color(1f, 1f, 1f);
    public static readonly Color ST_DEEPGREEN = new Color(0f, 0.5f, 0f);
    public static readonly Color ST_RED = new Color(1f, 0f, 0f);
}
