using UnityEngine;

// Base of the vehicle's input sources (player, special gameplay sections).
public class VehicleInputs : MonoBehaviour
{
    public bool initialized = false;
    public bool reverseBrake = true;

    public virtual float Throttle { set { } }
    public virtual float Steering { set { } }

    public virtual void UpdateInputs()
    {
    }
}
