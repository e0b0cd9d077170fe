using UnityEngine;

// The Norronor API's manager, kept by the Preloader.
public class NorronorAPIManager : MonoBehaviour
{
}
