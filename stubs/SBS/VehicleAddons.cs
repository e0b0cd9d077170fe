// Stand-in for the SBS racing kit: SBS.Racing.VehicleAddons, the component holding the addons mounted on a
// vehicle. GetAddonsConfiguration returns the configuration the component holds (set like an inspector value).
using UnityEngine;

namespace SBS.Racing
{
    public class VehicleAddons : MonoBehaviour
    {
        public string addonsConfiguration = "";

        public string GetAddonsConfiguration()
        {
            return addonsConfiguration;
        }
    }
}
