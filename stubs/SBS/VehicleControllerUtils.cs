// Stand-in for the SBS racing kit: VehicleControllerUtils, the vehicle's physics controller helper that takes
// the vehicle's config XMLs (master, client, addons); forcing the assignment marks them assigned.
using UnityEngine;

public class VehicleControllerUtils : MonoBehaviour
{
    public string masterConfigXml { get; private set; }
    public string clientConfigXml { get; private set; }
    public string addonsConfig { get; private set; }
    public bool configAssigned { get; private set; }

    public static VehicleControllerUtils FindController(GameObject vehicle)
    {
        return vehicle.GetComponent<VehicleControllerUtils>();
    }

    public void SetMasterConfigXML(string xml)
    {
        masterConfigXml = xml;
    }

    public void SetClientConfigXML(string xml)
    {
        clientConfigXml = xml;
    }

    public void SetAddonsConfig(string config)
    {
        addonsConfig = config;
    }

    public void ForceConfigAssignment()
    {
        configAssigned = true;
    }
}
