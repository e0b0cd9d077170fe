using UnityEngine;
using SBS.Core;
using pumpkin.events;
using static GameCore;
using pumpkin.display;
using Elnozo.Library.Script;

// Controls vehicle diff setup, commitment, changeaddon, fixup, etc
// Parses all liveries and shaders, keeps ref to original textures and materials to perform changes
public class VehicleSetupController : MonoBehaviour
{
    public class TyreSetup
    {
        public float[] longitudinalParamsXml;
        public float[] lateralParamsXml;
        public float[] alignParamsXml;
        public TyreSetup(SBS.Racing.Tyre tyre)
        {
        }
    }

    public string vehicleId;
    public string _ID;
    public Classes.VehicleInfo.ConfsetType _confsetType;
    public float _durability;
    public SBS.Racing.VehicleAddons _addons;
    public bool _reloadData;
    public bool _reloadConfigs;
    public Classes.VehicleInfo vehicleInfo;
    public Classes.VehicleInfo vehicleInfoOrig;
    public float displacementAtRest;
    public float showroomCamDistance;
    public Texture decalMask;
    public Rect decalDestRect;
    public Rect decalMaskRect;
    protected GameObject chassisRef;
    protected Material[] materials;
    protected float angle;
    protected float power;
    protected float strength;
    protected float grip;
    protected float handling;
    protected float gear;
    protected int nitroLevel;
    protected float nitroConsumeCoeff;
    protected float torqueCoeffXml;
    protected TyreSetup[] tyreSetups;
    protected SBS.Racing.Differential[] differentials;
    protected float finalDriveOrig;
    
    protected bool initialized = false;
    protected VehicleController vehicleController;
    protected Shader shader;
    protected Shader shader2;
    protected Cubemap cubeMapOrig;
	protected Texture originalLiveryTexture;
	protected Material baseMat;
    protected Texture baseTexture;
    protected Texture decalTexture;
    protected Texture wheelsBaseTexture;
    protected Texture wheelsTexture;
    protected SBS.Core.Image decalImage;
    protected SBS.Core.Image decalTmpImage;
    protected SBS.Core.Image wheelsImage;
    protected int lastDecalLevel;
    protected int lastLiveryLevel;
    protected Addon liveryAddon;
    protected Addon decalAddon;

    /// <summary>
    /// Grip, Power, Handling and Gear each reapply all confsets, so setting several in a row runs
    /// UpdateVehicleConfsets once per setter.
    /// </summary>
    public float Grip { set { grip = value; UpdateVehicleConfsets(); } }
    public float Power { set { power = value; UpdateVehicleConfsets(); } }
    public float Handling { set { handling = value; UpdateVehicleConfsets(); } }
    /// <summary>
    /// Only stores the value; confsets are not reapplied here.
    /// </summary>
    public float Strength { set { strength = value; } }
    /// <summary>
    /// Keeps power equal to its unscaled value times nitroConsumeCoeff, so switching levels never
    /// stacks factors.
    /// </summary>
    public int NitroLevel
    {
        set
        {
            // Divides out the coefficient applied last time, so it must already hold a nonzero
            // value before this setter runs.
            power /= nitroConsumeCoeff;
            // Level 0 gets factor 3; every other level, negative ones included, gets 2.
            nitroConsumeCoeff = value == 0 ? 3 : 2;
            nitroLevel = value;
            // Reapplies the new factor. For example, power 10 with factor 2, then level set to 0,
            // gives 10 / 2 = 5 and then 5 * 3 = 15.
            power *= nitroConsumeCoeff;

            UpdateVehicleConfsets();
        }
    }

    /// <summary>
    /// Unlike NitroLevel, this neither rescales power nor reapplies confsets, so power keeps the
    /// factor it was last built with.
    /// </summary>
    public float NitroConsumeCoeff { set { nitroConsumeCoeff = value; } }
    public float Gear { set { gear = value; UpdateVehicleConfsets(); } }

	protected void UnloadAddon(Classes.VehicleInfo.ConfsetType confsetType)
	{
	}

	protected void InitWheels(GameObject addonGo)
	{
	}

	public void SetupVehicleGfx()
	{
	}

    void Init()
    {
    }

    void SetFinalDrive(float finalDrive)
    {
    }

	// Assigns hardcoded strings to loaded components from prefab
    public void SetupConfsets()
    {
    }

	// Core of the data interpretation for the vehicle created on the fly
	// Applies grip/power/handling values
    public void UpdateVehicleConfsets()
    {
    }

    void UpdateMaterials()
    {
    }

    void Awake()
    {
    }

    void Start()
    {
    }

    void Update()
    {
    }

    void OnDestroy()
	{
	}

	public void OnInitRace()
	{
    }

    // Changes vehicle chassis liveries and decals
    public void ChangeAddon(AddonMsg changeAddonMsg)
    {
    }

    // Replaces a vehicle component with an addon model/texture
    public void EquipAddon(AddonMsg equipAddonMsg)
    {
    }

    // Used by fixup method
    public void FixCar(int _energy)
    {
    }
	
	// Vehicle upgrades parser. This is the core part of the programm where liveries, decals, models and textures are replaced in memory
    public void BuyAddon(AddonMsg buyAddonMsg)
	{
	}

    // Resets the vehicle confsets to match the current owned addons
    public void ResetPreview()
    {
    }

	// Sets addons (model, material...) from vehicle info (from file)
    public void RestoreAddons()
    {
    }

	// At game first start pops up the vehicle to show the cunstomizations
    public void OnFixedShowEnded()
    {
    }
}
