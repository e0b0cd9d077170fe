using UnityEngine;

// The main scene's car tuning manager ("MainScripts/TuningCarManager")
public class TuningCarManager : MonoBehaviour
{
}
