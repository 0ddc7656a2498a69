using UnityEngine;

/// <summary>
/// A particle effect object. While _isAlive, it removes itself MDurationTime seconds after
/// DoPlay (0 keeps it until destroyed).
/// </summary>
public class ParticleEffect : MonoBehaviour
{
    public bool _isAlive = false;
    public float MDurationTime = 0f;

    private float _mPlayTime = 0f;

    public void DoPlay()
    {
        _mPlayTime = 0f;
        foreach (ParticleSystem particle in GetComponentsInChildren<ParticleSystem>())
            particle.Play();
    }

    /// <summary>
    /// Puts the effect under parent at the given local position and rotation.
    /// </summary>
    public void Attach(Transform parent, Vector3 localPosition, Quaternion localRotation)
    {
        transform.parent = parent;
        transform.localPosition = localPosition;
        transform.localRotation = localRotation;
    }

    void Update()
    {
        if (!_isAlive || MDurationTime <= 0f)
            return;
        _mPlayTime += Time.deltaTime;
        if (_mPlayTime >= MDurationTime)
        {
            _isAlive = false;
            Destroy(gameObject);
        }
    }
}
