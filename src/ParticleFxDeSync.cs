using UnityEngine;
using static GameCore;

// Controls particles visibility activation timer to avoid all particles spawn at the same time at engine preheat
public class ParticleFxDeSync : MonoBehaviour
{
	public float delayRandom;

	protected float startTime;
	protected bool started;
	protected bool effectStarted;

	void Awake()
	{
	}

	private void OnGarageStarted()
	{
	}

	private void OnStartPageEnter()
	{
	}

	void Update()
	{
	}
}
