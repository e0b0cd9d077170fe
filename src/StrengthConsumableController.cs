using UnityEngine;
using static GameCore;

// Instantiates vehicle zones and makes them transparent when hit by a player. Also instantiates polyfx from reaching a vehicle part visual threshold
public class StrengthConsumableController : MonoBehaviour
{
    public float energy;
    public float hitCoeff;
	protected bool leftOn;
	protected GameObject leftGo;
	protected GameObject leftGoBroken;
	protected bool rightOn;
	protected GameObject rightGo;
	protected GameObject rightGoBroken;
	protected GameObject vehicle;

    public void CollisionWithOpponent(DamageMsg msg)
    {
    }

    void Start()
	{
	}

}
