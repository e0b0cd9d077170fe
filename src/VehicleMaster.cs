using UnityEngine;

// Master vehicle configurations: a config named like a vehicle id overrides that vehicle's default one
public class VehicleMaster : MonoBehaviour
{
    public TextAsset[] configs;
    public TextAsset[] clientConfigs;

    protected static VehicleMaster instance;

    public static VehicleMaster Instance { get { return instance; } }

    private void Awake()
    {
        instance = this;
    }
}
