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
		// The particles (this object's children) stay hidden until their start time.
		for (int i = 0; i < transform.childCount; ++i)
			transform.GetChild(i).gameObject.SetActive(false);
	}

	private void OnGarageStarted()
	{
		startTime = TimeExt.Time + Random.Range(0f, delayRandom);
		started = true;
	}

	private void OnStartPageEnter()
	{
	}

	void Update()
	{
		if (started && !effectStarted && TimeExt.Time >= startTime)
		{
			for (int i = 0; i < transform.childCount; ++i)
				transform.GetChild(i).gameObject.SetActive(true);

			effectStarted = true;
		}
	}
}
