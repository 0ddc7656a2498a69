using UnityEngine;

/// <summary>
/// The render layers the game puts objects on; the GUI camera draws layer GUI.
/// </summary>
public class LayerMaskDefine
{
    public static readonly int GUI = 8;

    public static void SetLayerRecursively(GameObject go, int layer)
    {
        ObjectUtil.SetObjectLayer(go, layer);
    }
}
