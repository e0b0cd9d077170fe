/*
 * MonoBehaviour holding a public managersSrc GameObject, another GameObject reference and three
 * bool flags, with Awake and Update hooks.
 */
using UnityEngine;

public class ManagersAdder : MonoBehaviour
{
	protected bool		firstFrame;
	protected bool		secondFrame;
	protected bool		sendLevelStartedMsg;
	protected GameObject	managerAddedGo;

	public GameObject	managersSrc;

	void Awake()
	{
	}

	void Update()
	{
	}
	
}
