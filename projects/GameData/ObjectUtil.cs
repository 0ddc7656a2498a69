using UnityEngine;

/// <summary>
/// Helpers on game objects.
/// </summary>
public class ObjectUtil
{
    // Puts the object and all its children on the layer.
    public static void SetObjectLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform)
        {
            SetObjectLayer(child.gameObject, layer);
        }
    }
}
