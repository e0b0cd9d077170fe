/*
 * Sends OnFireRingEnter through ReceiverMessages when a collider whose object has a
 * PlayerCheckpointAnalysis enters this trigger.
 */
using UnityEngine;

public class FireRingTrigger : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (enabled)
        {
            if (other.gameObject.GetComponent<PlayerCheckpointAnalysis>())
            {
                ReceiverMessages.UnicastReverse(gameObject, "OnFireRingEnter");
            }
        }
    }
}
