using UnityEngine;

/// <summary>
/// Makes particle effects from their prefabs.
/// </summary>
public class ParticleManager
{
    public ParticleEffect CreateParticle(string path)
    {
        GameObject go = Object.Instantiate(Resources.Load(path)) as GameObject;
        return go.GetComponent<ParticleEffect>();
    }
}
