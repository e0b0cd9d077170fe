using UnityEngine;
using Elnozo.Library.Script;

// Vehicle inputs management triggered by specific events. Only used for the player character
public class PlayerInputs : VehicleInputs
{
	/// <summary>
	/// The only state touched is the inherited initialized flag, so it simply mirrors the flag
	/// passed in.
	/// </summary>
	private void SetAIEnabled(bool flag)
	{
		initialized = flag;
	}
}
