using UnityEngine;

// Material to use for the emissive material involved in this back lights behaviour
// Specific shader to apply fade to emissive particles
public class BrakeBackLight : MonoBehaviour
{
	
}
