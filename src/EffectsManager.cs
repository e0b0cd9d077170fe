using UnityEngine;

// The level's particle effects, gathered from this object and its children.
public class EffectsManager : MonoBehaviour
{
    public ParticleSystem[] effects;

    public void Initialize()
    {
        effects = GetComponentsInChildren<ParticleSystem>();
    }
}
