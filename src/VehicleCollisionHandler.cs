using UnityEngine;
using Classes;
using SBS.Core;

// Determines hit region based on collision point and vehicle size.
// Sends information to VehicleController to forward to the VehicleSetupController
// Also plays collision sounds & triggers particles
public class VehicleCollisionHandler : MonoBehaviour
{
	public enum Region
	{
		/// <summary>
		/// The front and rear rows run left, center, right, while the sides have no center entry.
		/// Unknown sits at -1, outside the 0 to 7 range of real regions.
		/// </summary>
		Unknown = -1, FrontLeft = 0, FrontCenter = 1, FrontRight = 2, Left = 3, Right = 4, RearLeft = 5, RearCenter = 6, RearRight = 7
	}

	protected HotRodsVehicleSounds vehicleSounds;
	protected VehicleController vehicleController;
    protected VehicleSetupController vehicleSetupController;
    protected float lastHitTimer;
    protected float vehicleWidth;
    protected float vehicleHeight;
    protected string cheatStr;

    void Start()
    {
    }

    // Collision detection + hit region detection based on relation between vehicle center and contact point
    private void OnCollisionEnter(Collision collision)
    {
    }

    // Checks for collision while pause is on
    private void FixedUpdate()
    {
    }
}
