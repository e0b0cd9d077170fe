using UnityEngine;

// Holds the race scene's vehicles: the player's one and the event opponent's one
public class UserProfileVehicleInstantiator : MonoBehaviour
{
    public GameObject playerVehicle;
    public GameObject aiEventVehicle;

    protected static UserProfileVehicleInstantiator instance;

    public static UserProfileVehicleInstantiator Instance { get { return instance; } }

    private void Awake()
    {
        instance = this;
    }

    public GameObject GetPlayerVehicleGameObject()
    {
        return playerVehicle;
    }

    public GameObject GetCurrentAiEventObject()
    {
        return aiEventVehicle;
    }
}
