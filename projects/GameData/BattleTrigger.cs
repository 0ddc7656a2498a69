using UnityEngine;

/// <summary>
/// Builds a trigger collider of colliderStyle (a box of BoxSize around center) on its object and
/// raises TriggerEnterEvents with its object and the entering one.
/// </summary>
public class BattleTrigger : MonoBehaviour
{
    public delegate void TriggerEnterEvent(GameObject first, GameObject other);

    public Vector3 center;
    public Vector3 BoxSize = Vector3.one;
    public ColliderStyle colliderStyle = ColliderStyle.BOX;

    public event TriggerEnterEvent TriggerEnterEvents;

    void Start()
    {
        if (colliderStyle == ColliderStyle.BOX)
        {
            BoxCollider box = gameObject.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.center = center;
            box.size = BoxSize;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (TriggerEnterEvents != null)
            TriggerEnterEvents(gameObject, other.gameObject);
    }
}
