using UnityEngine;

// Controls if there's an obstacle ahead -> will slow down
public class Sensor : MonoBehaviour
{
    protected VehicleController vehicleController;

	void Start()
    {
    }
}
