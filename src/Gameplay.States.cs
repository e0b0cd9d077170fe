using UnityEngine;

public partial class Gameplay
{
    public enum GameplayType { Race, Slalom, Drift, Ramp, TwoWheels, FireRamp, TimeAttack, HayBale, Bonus, BurnOut }

    // State ids (see FiniteStateMachine): each names the On<State>Enter/Exec/Exit handlers of Gameplay.cs.
    public const string EndRaceState = "EndRace";
    public const string VoidState = "Void";

    // Slow motion: target time scale, and the interpolation value with its target (see StartRallenty).
    public float rallentyTo;
    public float rallentyIntT;
    public float rallentyIntTTo;

    // Fade-out prefab spawned on entering EndRace.
    public GameObject _fadeOut;
}
