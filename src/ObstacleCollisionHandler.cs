/*
 * Obstacle component keeping its Rigidbody and a last-hit timer, with collision and restart
 * handlers.
 */
using UnityEngine;

public class ObstacleCollisionHandler : MonoBehaviour
{
    protected float lastHitTimer;
    protected Rigidbody rb;

    void Start()
    {
    }

    private void OnCollisionEnter(Collision collision)
    {
    }

    public void OnRestart()
    {
    }
}
