using UnityEngine;

// Marks the player's vehicle for the checkpoints (FireRingTrigger reacts only to it).
public class PlayerCheckpointAnalysis : MonoBehaviour
{
}
