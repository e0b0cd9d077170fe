/*
 * Collects the child LensFlare components at start and turns them all off when OnEndSlideShow is
 * received.
 */
using UnityEngine;

public class FlareController : MonoBehaviour
{
    LensFlare[] lensFlares;

    private void Start()
    {
        lensFlares = gameObject.GetComponentsInChildren<LensFlare>();
    }

    private void OnEndSlideShow()
    {
        foreach (LensFlare lf in lensFlares)
            lf.enabled = false;
    }
}
