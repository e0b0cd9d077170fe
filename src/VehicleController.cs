/*
 * Declares a Unity vehicle component. Its fields hold a rival vehicle reference, position across
 * the road, tilt, gear changes, AI attack and avoid timers, damage and scoring values. The nested
 * State enum lists nine modes. For each mode there is a trio of private Enter, Exec and Exit
 * handlers that take a float time. Public methods such as OnStartRace, OnEndRace and OnRestart are
 * the entry points other code uses to move the vehicle between these modes.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Because this derives from MonoBehaviour, Unity instantiates it on a GameObject. Unity calls
/// Awake, FixedUpdate and OnCollisionEnter by name, so making them private does not stop the engine
/// from invoking them.
/// </summary>
public class VehicleController : MonoBehaviour
{
    /// <summary>
    /// Reference to another instance of this same component type. It is a public field, so it can
    /// be wired in the Inspector or assigned by other scripts.
    /// </summary>
    public VehicleController opponent;
    public bool isAiControlled;
    public float roadTrasversal;
    public bool enableTiltSx;
    public bool enableTiltDx;
    public float energy;
    public Transform targetPosDebugTr;
    /// <summary>
    /// Holds one value of the nested State enum. Being public, Unity serializes it and shows it in
    /// the Inspector.
    /// </summary>
    public State state;
    public VehicleSkills vehicleSkills;
    public string debugStr;
    public bool debugAutomaticGuide;
    /// <summary>
    /// Protected fields like this one are not serialized by Unity without a SerializeField
    /// attribute. They start at their default (null, zero or false) each time the object loads.
    /// </summary>
    protected GameVehicleAI vehicleAi;
    protected VehicleSetupController vehicleSetupController;
    protected float trasversal;
    protected bool targetLatWithoutLimit;
    protected bool outOfTrack;
    protected bool changeGearUpRequest;
    protected bool changeGearDownRequest;
    protected int previousGear;
    protected float lastchangeGearTimer;
    protected float waitchangeGearTime;
    protected bool attendInputRelease;
    protected float automaticChangeGearTimer;
    protected float rpmOnStart;
    protected float lastchangeGearOnStartlineTimer;
    protected float stateEnterTimer;
    protected float lookAheadPlus;
    protected float lookAheadPlusTo;
    protected float lookAheadPlusSmooth;
    protected float lookAheadFast;
    protected float tilting;
    protected float tilt;
    protected float changeTrasvTimer;
    protected float lastChangeTrasvTimer;
    protected bool changeTrasversalDone;
    protected float trasvMin;
    protected float trasvMax;
    protected float wantedTrasversal;
    protected bool inputChangeTrasvEnabled;
    protected float prevInputInclination;
    protected float inputInclinationVel;
    protected float inputInclination;
    protected float aiStartAttackTimer;
    protected float lastAvoidAttackTimer;
    protected float lastAttackTimer;
    protected float lastHitOpponentTime;
    protected bool aiAvoiding;
    protected bool aiAttacking;
    protected float aiAvoidTrasversal;
    protected float aiAttackTrasversal;
    protected float aiAttackAdviseTrasversal;
    protected float origSkill;
    public float aggressiveCoeff;
    public float avoidAttackCoeff;
    protected bool startPosReached;
    protected bool checkSkidEnabled;
    /// <summary>
    /// A non-serialized list reference that is not created in its declaration. It is null until
    /// code assigns a List instance.
    /// </summary>
    protected List<GameObject> obstacles;
    public float targetSpeed;
    public float damageTimer;
    public bool aiBehaviourAntiSurpass;
    public bool aiBehaviourBoostForReach;
    public bool aiBehaviourCenterOfRoad;
    public bool aiBehaviourRearEnd;
    public bool skillBalanceExtreme;
    protected float rpmOverRedLineTime;
    protected float rpm;
    protected float rpmRedline;
    protected float rpmOverRedLineEvalCoeff;
    protected float rpmErrorEvalCoeff;
    protected bool prepareToShiftShowed;
    protected float prepareToShiftTime;
    protected HotRodInterface.Flyier prepareToShiftFlyier;
    protected bool changeShiftShowed;
    protected HotRodInterface.Flyier changeShiftFlyier;
    protected HotRodInterface.Flyier evaluationShiftFlyier;
    protected bool shiftEvaluationEnabled;
    protected float shiftEvaluation;
    protected bool shiftDone;
    protected float startEvaluation;
    protected float controlEvaluation;
    protected float controlEvaluationCoeff;
    protected float maxSpeedReached;
    protected float maxSpeedReachable;
    protected bool controlEvaluationEnabled;
    /// <summary>
    /// List of the nested Segment type, each built from two Vector3 points.
    /// </summary>
    protected List<Segment> controlLines;
    protected bool handBrakeDone;
    protected bool alignmentDone;
    protected float steering;
    /// <summary>
    /// Six float arrays, three labelled front and three labelled back, have no size given here.
    /// Their lengths depend on whatever arrays are later assigned.
    /// </summary>
    protected float[] alignParamsFront;
    protected float[] longitudinalParamsFront;
    protected float[] lateralParamsFront;
    protected float[] alignParamsBack;
    protected float[] longitudinalParamsBack;
    protected float[] lateralParamsBack;
    protected bool firstRallentyDone;
    protected bool restoreRestored;
    protected GameObject burnOutRefGo;
    protected bool burnOutStarted;
    protected bool burnOutEnded;
    protected int burnOutStartingStep;

    /// <summary>
    /// Has a setter and no getter, so callers can assign this property but cannot read it through
    /// this member. The same holds for the three properties below.
    /// </summary>
    public bool ShiftEvaluationEnabled
    {
        set
        {
        }
    }

    public float ChangeTrasvTimer
    {
        set
        {
        }
    }

    public float OrigSkill
    {
        set
        {
        }
    }

    /// <summary>
    /// Write-only Vector3 property; assigning it through this member is the only access it offers.
    /// </summary>
    public Vector3 StartPos
    {
        set
        {
        }
    }

    private void OnQuitToParlor()
    {
    }

    public void StartCollisionDamage()
    {
    }

    public void EndCollisionDamage()
    {
    }

    public void OnOffgame()
    {
    }

    public void ApplyDamage( GameCore.DamageMsg msg )
    {
    }

    public void Initializing( Gameplay.GameplayType gameplayType )
    {
    }

    public void OnWaitForStart()
    {
    }

    public void OnStartRace()
    {
    }

    public void OnEndRace()
    {
    }

    public void OnRestart()
    {
    }

    public void OnTwoWheel()
    {
    }

    public void OnInitRace()
    {
    }

    private void ExplosiveObjectHitted( GameObject _go )
    {
    }

    public void AddObstacle( GameObject _go )
    {
    }

    public void RemoveObstacle( GameObject _go )
    {
    }

    private void ResetVehicle()
    {
    }

    /// <summary>
    /// Unity calls Awake once when the instance is loaded, before any Start or FixedUpdate call on
    /// it.
    /// </summary>
    private void Awake()
    {
    }

    /// <summary>
    /// Unity calls FixedUpdate on the fixed physics timestep, not once per rendered frame, so
    /// physics-facing work placed here runs at a steady rate.
    /// </summary>
    private void FixedUpdate()
    {
    }

    private void CheckSkid()
    {
    }

    private void DriveOnTrack()
    {
    }

    private void StartChangeTrasv( float _time, float _tilt )
    {
    }

    public void ResetChangeTrasv()
    {
    }

    private void UpdateWake()
    {
    }

    private void CheckOutOfTrack()
    {
    }

    private void UpdateTiltAndDrive()
    {
    }

    /// <summary>
    /// Each State member is matched by a trio of private handlers named Enter, Exec and Exit, all
    /// taking the time as a float parameter.
    /// </summary>
    private void OnInitEnter( float time )
    {
    }

    private void OnInitExec( float time )
    {
    }

    private void OnInitExit( float time )
    {
    }

    private void OnWaitForStartEnter( float time )
    {
    }

    private void OnWaitForStartExec( float time )
    {
    }

    private void OnWaitForStartExit( float time )
    {
    }

    private void OnAiWaitForStartEnter( float time )
    {
    }

    private void OnAiWaitForStartExec( float time )
    {
    }

    private void OnAiWaitForStartExit( float time )
    {
    }

    private void UpdateCollisionDamage( float time )
    {
    }

    /// <summary>
    /// Public method taking a bool, so outside code can report boost on and off through a single
    /// call.
    /// </summary>
    public void IsBoosting( bool value )
    {
    }

    private void InitControlEvaluation()
    {
    }

    private void UpdateControlEvaluation( float time )
    {
    }

    private void OnSlalomSideChosen( int side )
    {
    }

    private void EvaluateShift()
    {
    }

    private void InitializeMaxSpeedReachable()
    {
    }

    private void OnRaceEnter( float time )
    {
    }

    private void OnRaceExec( float time )
    {
    }

    private void OnRaceExit( float time )
    {
    }

    public void OnPrepareBrakingGameplay()
    {
    }

    public void OnStartBrakingGameplay()
    {
    }

    public void SetupBrakingConfsets()
    {
    }

    private void OnBrakingEnter( float time )
    {
    }

    private void OnBrakingExec( float time )
    {
    }

    private void OnBrakingExit( float time )
    {
    }

    private void UpdateAiDrive( float time )
    {
    }

    /// <summary>
    /// Unity message raised when this object's collider first touches another collider. It fires
    /// only if at least one of the two has a non-kinematic Rigidbody.
    /// </summary>
    private void OnCollisionEnter( Collision collision )
    {
    }

    private void OnAiRaceEnter( float time )
    {
    }

    private void OnAiRaceExec( float time )
    {
    }

    private void OnAiRaceExit( float time )
    {
    }

    private void OnEndRaceEnter( float time )
    {
    }

    private void OnEndRaceExec( float time )
    {
    }

    private void OnEndRaceExit( float time )
    {
    }

    public void OnEndBurnOut()
    {
    }

    private void OnBurnOutEnter( float time )
    {
    }

    private void OnBurnOutExec( float time )
    {
    }

    private void OnBurnOutExit( float time )
    {
    }

    private void OnVoidEnter( float time )
    {
    }

    private void OnVoidExec( float time )
    {
    }

    private void OnVoidExit( float time )
    {
    }

    /// <summary>
    /// Void is set to -1 so the other members can run from Init at 0 to Braking at 7. Any int from
    /// -1 to 7 cast to State names a member, while values outside that range give an unnamed State.
    /// </summary>
    public enum State
    {
        Void = -1,
        Init = 0,
        WaitForStart = 1,
        AiWaitForStart = 2,
        Race = 3,
        AiRace = 4,
        EndRace = 5,
        BurnOut = 6,
        Braking = 7,
    }

    /// <summary>
    /// Nested public class whose only declared constructor takes two Vector3 points, A and B. As a
    /// result it has no parameterless constructor.
    /// </summary>
    public class Segment
    {
        public Segment( Vector3 _pointA, Vector3 _pointB )
        {
        }
    }
}
