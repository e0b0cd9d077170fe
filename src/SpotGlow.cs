/*
 * Spot component reacting to race start, restart and hit events; it declares no fields.
 */
using UnityEngine;
using static GameCore;

// Controls the spots transparency
public class SpotGlow : MonoBehaviour
{
    public SpotGlow()
    {
    }

    public void OnStartRace()
    {
    }

    public void OnRestart()
    {
    }

    public void OnHit(Collision collision)
    {
    }
}
