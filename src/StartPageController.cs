/*
 * Main menu component holding the start page cubemap, the player object, its setup controller and
 * a static instance; it can instantiate the vehicle and build a duplicate placed by chassis and
 * wheel heights.
 */
using UnityEngine;
using static GameCore;
using pumpkin.events;

// Main menu vehicle & envmap handler class
public class StartPageController : MonoBehaviour
{
    public Cubemap startPageEnv;
    public GameObject playerRef;
    protected VehicleSetupController vehicleSetupController;

    protected bool initializated;
    protected GameObject chassisGfx;
    protected GameObject duplicatedChassisGfx;
    protected static StartPageController instance = null;

	public void InstantiateVehicle()
	{
	}

    public void DuplicateVehicle(float chassisY, float wheelY)
    {
    }

    private void ResetWheels(GameObject duplicatePlayerRef, float chassisY, float wheelY)
    {
    }

    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    void Update()
    {
    }

    private void OnStartPageStarted()
    {
    }
}
