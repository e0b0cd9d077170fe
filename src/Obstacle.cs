using UnityEngine;
using static GameCore;

// Temp class used for obstacles and props in Race scene.
public class Obstacle : MonoBehaviour
{
    protected Rigidbody rb;

	private void Start()
    {
    }

    private void OnTriggerEnter(Collider other)
    {
    }

    private void OnTriggerExit(Collider other)
    {
    }

	public void Initialize()
	{
	}

    public void OnStartRace()
    {
    }

    public void OnRestart()
    {
    }
}
