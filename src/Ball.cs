using UnityEngine;

// Marks a ball object of the level (e.g. "TTBallStart").
public class Ball : MonoBehaviour
{
}
