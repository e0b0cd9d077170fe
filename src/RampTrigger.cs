using UnityEngine;

// Inits ramp events on collider enter and exit
public class RampTrigger : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
    }

    void OnTriggerExit(Collider other)
    {
    }
}
