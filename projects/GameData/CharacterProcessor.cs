using UnityEngine;

/// <summary>
/// Turns the character it sits on when the player drags a finger across it, while finger events
/// are on.
/// </summary>
public class CharacterProcessor : MonoBehaviour
{
    public float RotateSpeed = 0.5f;

    private bool _mFingerEventActive = false;

    public void SetFingerEventActive(bool active)
    {
        _mFingerEventActive = active;
    }

    // NGUI sends OnDrag with the drag delta in screen pixels.
    void OnDrag(Vector2 delta)
    {
        if (!_mFingerEventActive)
            return;
        transform.localEulerAngles = transform.localEulerAngles + new Vector3(0f, -delta.x * RotateSpeed, 0f);
    }
}
