using UnityEngine;

/// <summary>
/// The "pass" stamp: it appears three times too big and is pressed down to its normal size.
/// </summary>
public class StampBaoji : MonoBehaviour
{
    public void Stamp(float duration)
    {
        NGUITools.SetActive(gameObject, true);
        transform.localScale = new Vector3(3f, 3f, 1f);
        TweenScale.Begin(gameObject, duration, Vector3.one);
    }
}
