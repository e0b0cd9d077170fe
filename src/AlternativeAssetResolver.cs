using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Swaps assets for their alternatives on low systems
/// </summary>
public class AlternativeAssetResolver
{
    // Alternative clips for low systems, by the name of the clip they replace
    public Dictionary<string, AudioClip> lowSystemAudioClips = new Dictionary<string, AudioClip>();

    protected static AlternativeAssetResolver instance = null;

    public static AlternativeAssetResolver Instance
    {
        get
        {
            if (instance == null)
                instance = new AlternativeAssetResolver();

            return instance;
        }
    }

    public void ResolveAudioClip(ref AudioClip clip)
    {
        AudioClip alternative;

        if (clip != null && AppSettings.isLowSystem() && lowSystemAudioClips.TryGetValue(clip.name, out alternative))
            clip = alternative;
    }
}
