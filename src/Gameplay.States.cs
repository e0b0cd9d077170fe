using UnityEngine;

public partial class Gameplay
{
    public enum GameplayType { Race, Slalom, Drift, Ramp, TwoWheels, FireRamp, TimeAttack, HayBale, Bonus, BurnOut }

    // State ids (see FiniteStateMachine): each names the On<State>Enter/Exec/Exit handlers above.
    public const string WaitForStartState = "WaitForStart";
    public const string RaceState = "Race";
    public const string SlalomState = "Slalom";
    public const string RampState = "Ramp";
    public const string DriftState = "Drift";
    public const string BonusState = "Bonus";
    public const string TwoWheelsState = "TwoWheels";
    public const string BurnOutState = "BurnOut";
    public const string FireRampState = "FireRamp";
    public const string TimeAttackState = "TimeAttack";
    public const string HayBaleState = "HayBale";
    public const string EndRaceState = "EndRace";
    public const string VoidState = "Void";
    public const string QuitingState = "Quiting";

    // Slow motion: target time scale, and the interpolation value with its target (see StartRallenty).
    public float rallentyTo;
    public float rallentyIntT;
    public float rallentyIntTTo;

    // Fade-out prefab spawned on entering EndRace.
    public GameObject _fadeOut;
}
