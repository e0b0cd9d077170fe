using UnityEngine;

// An AI driver of a vehicle.
public class GameVehicleAI : MonoBehaviour
{
}
