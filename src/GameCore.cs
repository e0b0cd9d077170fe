using System;
using System.Diagnostics;
using System.Collections.Generic;

using UnityEngine;
using Classes;
using static Gameplay;
using Elnozo.Library.Script;

using AppAnalytics;

using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using P31.ComponentModel.Cairo.Input;


public partial class GameCore : MonoBehaviour
{
    public static bool MobileVersion = false;
    public static bool DebugVersion = false;

    public enum State
    {
        Void = -1,
        Init = 0,
        Play,
    }

    [Serializable]
    public class VehicleConfigs
    {
        public string id;

        public TextAsset xmlConfigGfx;
        public TextAsset xmlConfig;
    }

    public class AddonMsg
    {
        public VehicleInfo.ConfsetType confsetType;
        public int value;

        public AddonMsg(VehicleInfo.ConfsetType _confsetType, int _value)
        {
            confsetType = _confsetType;
            value = _value;
        }
    }

    public class DamageMsg
    {
        public float damage;

        public DamageMsg(float _damage)
        {
            damage = _damage;
        }
    }

    public int playerPrefsVersion;

    public Classes.ShowRoom showRoom;

    [NonSerialized]
    public float crashDamageValue;
    [NonSerialized]
    public float raceDamageValue;
    [NonSerialized]
    public float maxRaceDamageValue;

    protected int _money = 0;
    protected int _respect = 0;
    protected int _stars = 0;
    protected int _crowns = 0;

    [NonSerialized]
        public float sessionStartTime;

    public bool _tutorialDone;
    public bool _tutorialWelcomeToMap;
    public bool _tutorialTapToStart;
    public bool _webTipsTapToStart;
    public bool _tutorialMaintenance;
    public bool _tutorialLockedEvents;
    public bool _tutorialSpecialDriftAtStart;
    public bool _tutorialSpecialRampAtStart;
    public bool _tutorialSpecialTwoWheelsAtStart;
    public bool _tutorialClickOnMap;
    public bool _tutorialStart;
    public bool _tutorialChangeGear;
    public bool _tutorialNitro;
    public bool _tutorialNitroJustShowed;
    public bool _tutorialTilt;
    public bool _tutorialReward;
    public bool _tutorialDamage;
    public bool _tutorialStarsWon;
    public bool _tutorialCrownsWon;
    public bool _tutorialUnlock;
    public bool _tutorialSpecialTimeattack;
    public bool _tutorialSpecialSlalom;
    public bool _tutorialSpecialCrash;
    public bool _tutorialSpecialDrift;
    public bool _tutorialSpecialRamp;
    public bool _tutorialSpecialTwoWheels;
    public bool _tutorialShowroom;
    public bool _tutorialGarage;
    public bool _tutorialCarDamaged;
    public bool _tutorialConsumable;

    public bool _garageLocked;
    public bool _showroomLocked;

    public bool _firstTimeCarDestroyed;

    public string _char_max_priority;

    public TextAsset proposalsXml;
    public TextAsset episodesXml;
    public TextAsset charactersXml;
    public TextAsset proposalsXmlWeb;
    public TextAsset episodesXmlWeb;
    public TextAsset charactersXmlWeb;
    public TextAsset vehiclesXml;

    public List<VehicleConfigs> vehicleConfigs;

    public UserProfile userProfile;
    public Achievements achievements;
    public ProposalManager proposalManager;

    public ScriptContext scriptContext;

    public EnergyManager energyManager;

    protected string proposalsXmlForWebPlayer;
    protected string episodesXmlForWebPlayer;
    protected string charactersXmlForWebPlayer;

    protected Character enemy;
    protected string sceneName;

    protected bool returnToStartPageFrom3D;
    protected int frameCount;
    protected float totalTime;
    protected float fps;

    public int rewardStarPrize;

    protected static GameCore instance;

    public string SceneName { set { sceneName = value; } }

    public int Respect 
    {
        set 
        {        
            if (_respect < value)
            {
                GameplayAuthoring.Instance.PerformBehaviour("PlayJingleClip");
            }

            _respect = value;

        }
    }

    public int Stars 
    {
        set 
        { 
            if (_stars < value)
            {
                Achievements.TotalCollectedStars += value - _stars;
                GameplayAuthoring.Instance.PerformBehaviour("PlayJingleClip");
            }

            _stars = value;
        }
    }

    public void AddMoney(int value)
    {
        _money += value;
    }

    public void SpendMoney(int value)
    {
        _money -= value;
    }

    public void AddCrowns(int value)
    {
        _crowns += value;
    }

    public void SpendCrowns(int value)
    {
        _crowns -= value;
    }

    public GameplayType GameplayType
    {
        set
        {
            GameplayConfig.Type = value;
            GameplayConfig config = GameplayConfig.Get();

            if (config != null)
            {
                ScreenFader.Instance.FadeInSccAct("_Init");
            }
            else
            {
                Debug.LogError("Event configuration not available for: " + value);
                LoadMapScene();
            }
        }
    }

    public Character Enemy { set { enemy = value; } }

    private void Awake()
    {
        instance = this;

        AnalyticsWrapper.InitPopulationId();
        AnalyticsWrapper.Say("niw");
        Connectivity.Start();

        LoadXmls();
        LoadPlayerPrefs();
        SceneName = "_null";
        proposalManager = new ProposalManager();
        CreateManagers();

        if (Debug.isDebugBuild)
        {
            ConnectivityLog.Instance.MinLevel = ConnectivityLog.Debug;
            Connectivity.UseTestServer = true;
        }
        CairoEventManager.Instance.Register("Base", new CairoEventCallback(CairoEvent));

        StartGame();
    }

    private void OnDestroy()
    {
        Connectivity.Stop();
    }    

    private void Start()
    {
        if (Connectivity.IsOnline)
        {
            GameCoroutine.Start(GetXmlFromServer());
        }
        else
        {
#if UNITY_WEBPLAYER
            proposalsXmlForWebPlayer = proposalsXmlWeb.text;
            episodesXmlForWebPlayer = episodesXmlWeb.text;
            charactersXmlForWebPlayer = charactersXmlWeb.text;
#else
            proposalsXmlForWebPlayer = proposalsXml.text;
            episodesXmlForWebPlayer = episodesXml.text;
            charactersXmlForWebPlayer = charactersXml.text;
#endif
            proposalManager.LoadProposals(proposalsXmlForWebPlayer, episodesXmlForWebPlayer);
            Character.Load(charactersXmlForWebPlayer);
        }
    }

    private void StartGame()
    {
    }

    public void IncreaseVehicleEnergy(float value)
    {
        if (sceneName == "_Garage")
        {
            ReceiverMessages.Broadcast(this, "OnIncreaseVehilceSlider");
        }
    }

    private void OnEndSlideShow()
    {
        ScreenFader.Instance.FadeOutSccAct("Map");
        SatelliteEventManager.Instance.LaunchEvent(new SatelliteEvent(Satellite.Events.EventDefines.MapScene));
    }

    private void OnWaitForStart()
    {
    }

    public void DisequipConsumables()
    {
        int i = 0;

        while (userProfile.playerCar.durability == 0 && userProfile.playerCar.addons[userProfile.playerCar.selectedBaseModel].consumables.Count > i)
        {
            if (userProfile.playerCar.addons[userProfile.playerCar.selectedBaseModel].consumables[i].equipped == "yes")
            {
                userProfile.playerCar.addons[userProfile.playerCar.selectedBaseModel].consumables.RemoveAt(i);
            }
            else
            {
                i++;
            }
        }

        i = 0;

        if (userProfile.rentingCar.ID != "NullCar" && userProfile.rentingCar.durability == 0)
            while (userProfile.rentingCar.addons[userProfile.rentingCar.selectedBaseModel].consumables.Count > i)
            {
                if (userProfile.rentingCar.addons[userProfile.rentingCar.selectedBaseModel].consumables[i].equipped == "yes")
                {
                    userProfile.rentingCar.addons[userProfile.rentingCar.selectedBaseModel].consumables.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
    }

    public void SaveVehicleEndRaceStatus()
    {
        if (userProfile.playerCar != null)
        {
            userProfile.playerCar.Save();

            if (userProfile.playerCar.durability == 0)
                DisequipConsumables();
        }

        if (userProfile.rentingCar != null)
        {
            userProfile.rentingCar.Save();

            if(userProfile.rentingCar.durability == 0)
                DisequipConsumables();
        }
    }

    public void OnEndRace()
    {
        SaveVehicleEndRaceStatus();   
    }

    public void InitializePlayerVehicleSetupController(GameObject playerRef)
    {
        VehicleSetupController vsc;
        string vehicleId;
        TextAsset confMCC;
        TextAsset confClient;

        if (userProfile.rentingCar.ID != "NullCar")
        {
            vehicleId = userProfile.rentingCar.ID;

            vsc = playerRef.GetComponent<VehicleSetupController>();

            vsc._ID = vehicleId;
            vsc._confsetType = VehicleInfo.ConfsetType.ConfsetMCC;
            vsc._durability = userProfile.rentingCar.durability;

            foreach (VehicleConfigs vc in vehicleConfigs)
            {
                if (vc.id == vehicleId)
                {
                    VehicleControllerUtils vcu = VehicleControllerUtils.FindController(playerRef);

                    confMCC = vc.xmlConfigGfx;
                    confClient = vc.xmlConfig;

                    foreach (TextAsset conf in VehicleMaster.Instance.configs)
                        if (vehicleId == conf.name)
                        {
                            confMCC = conf;
                            break;
                        }

                    foreach (TextAsset conf in VehicleMaster.Instance.clientConfigs)
                        if (vehicleId == conf.name)
                        {
                            confClient = conf;
                            break;
                        }

                    vcu.SetMasterConfigXML(confMCC.text);
                    vcu.SetClientConfigXML(confClient.text);
                    if (vsc._addons)
                        vcu.SetAddonsConfig(vsc._addons.GetAddonsConfiguration());
                    vcu.ForceConfigAssignment();

                    break;
                }
            }

            vsc._reloadData = false;
            vsc._reloadConfigs = true;
        }
    }

    public void InitializeAiVehicleSetupController(GameObject playerRef)
    {
        VehicleSetupController vsc;
        string vehicleId;
        TextAsset confMCC;
        TextAsset confClient;
        int idIndex = enemy._currentIndex;

        vehicleId = enemy._cars._entries[idIndex]._strVehicleType;

        vsc = playerRef.GetComponent<VehicleSetupController>();

        vsc._ID = vehicleId;
        vsc._confsetType = VehicleInfo.ConfsetType.ConfsetMCC;
        vsc._durability = 1.0f;

        foreach (VehicleConfigs vc in vehicleConfigs)
        {
            if (vc.id == vehicleId)
            {
                VehicleControllerUtils vcu = VehicleControllerUtils.FindController(playerRef);

                confMCC = vc.xmlConfigGfx;
                confClient = vc.xmlConfig;

                foreach (TextAsset conf in VehicleMaster.Instance.configs)
                    if (vehicleId == conf.name)
                    {
                        confMCC = conf;
                        break;
                    }

                foreach (TextAsset conf in VehicleMaster.Instance.clientConfigs)
                    if (vehicleId == conf.name)
                    {
                        confClient = conf;
                        break;
                    }

                vcu.SetMasterConfigXML(confMCC.text);
                vcu.SetClientConfigXML(confClient.text);
                if (vsc._addons)
                    vcu.SetAddonsConfig(vsc._addons.GetAddonsConfiguration());
                vcu.ForceConfigAssignment();

                break;
            }
        }

        vsc._reloadData = false;
        vsc._reloadConfigs = true;
    }

    private void OnApplicationPause(bool paused)
    {
        if (Application.isPlaying)
        {
            if (paused)
            {
                SavePlayerPrefsStatus();
                OnPause();
            }
            else
            {
                if (sceneName == "_Garage" || sceneName == "Map")
                {
                    LoadPlayerPrefs();
                }

                OnResume();
            }
        }
    }

    private void OnApplicationQuit()
    {
        SavePlayerPrefsStatus();
    }

    public void OnUnloadResources()
    {
        GameSounds.Instance.StopAllSounds();
        GameSounds.Instance.StopMusicSource();

        SavePlayerPrefsStatus();
        CameraManager.Instance.OnEndScene();
        EventManager.ResetEvents();
    }

    private void OnPause()
    {
#if MODULE_UMP
        var ads = GameCore.Instance.scriptContext.Variables["sponsorsManager"] as P31.SponsorsManager;
        if (ads != null)
            ads.OnPause();
#endif
    }

    private void OnResume()
    {
#if MODULE_UMP
        var ads = GameCore.Instance.scriptContext.Variables["sponsorsManager"] as P31.SponsorsManager;
        if (ads != null)
            ads.OnResume();
#endif
    }

    //*** Savning and Loading methods ***//

    public void ResetPlayerPrefs()
    {
        PlayerPrefs.DeleteKey("tutorialSpecialDrift");
        PlayerPrefs.DeleteKey("tutorialSpecialSlalom");
        PlayerPrefs.DeleteKey("tutorialSpecialCrash");
        PlayerPrefs.DeleteKey("tutorialSpecialRamp");
        PlayerPrefs.DeleteKey("tutorialSpecialTwoWheels");
        PlayerPrefs.DeleteKey("tutorialSpecialTimeattack");
        PlayerPrefs.DeleteKey("tutorialOldSalesman");
        PlayerPrefs.DeleteKey("tutorialReverseTutorialAchievement");

        LoadPlayerPrefs();
    }

    public void LoadPlayerPrefs()
    {
        _tutorialDone = (PlayerPrefs.GetInt("tutorial", 0) == 1);
        _webTipsTapToStart = (PlayerPrefs.GetInt("webTipsTapToStart", 0) == 1);
        _tutorialWelcomeToMap = (PlayerPrefs.GetInt("tutorialWelcomeToMap", 0) == 1);
        _tutorialTapToStart = (PlayerPrefs.GetInt("tutorialTapToStart", 0) == 1);
        _tutorialMaintenance = (PlayerPrefs.GetInt("tutorialMaintenance", 0) == 1);
        _tutorialLockedEvents = (PlayerPrefs.GetInt("tutorialLockedEvents", 0) == 1);
        _tutorialSpecialDriftAtStart = (PlayerPrefs.GetInt("tutorialSpecialDriftAtStart", 0) == 1);
        _tutorialSpecialRampAtStart = (PlayerPrefs.GetInt("tutorialSpecialRampAtStart", 0) == 1);
        _tutorialSpecialTwoWheelsAtStart = (PlayerPrefs.GetInt("tutorialSpecialTwoWheelsAtStart", 0) == 1);
        _tutorialClickOnMap = (PlayerPrefs.GetInt("tutorialClickOnMap", 0) == 1);
        _tutorialStart = (PlayerPrefs.GetInt("tutorialStart", 0) == 1);
        _tutorialChangeGear = (PlayerPrefs.GetInt("tutorialChangeGear", 0) == 1);
        _tutorialNitro = (PlayerPrefs.GetInt("tutorialNitro", 0) == 1);
        _tutorialTilt = (PlayerPrefs.GetInt("tutorialTilt", 0) == 1);
        _tutorialReward = (PlayerPrefs.GetInt("tutorialReward", 0) == 1);
        _tutorialDamage = (PlayerPrefs.GetInt("tutorialDamage", 0) == 1);
        _tutorialStarsWon = (PlayerPrefs.GetInt("tutorialStarsWon", 0) == 1);
        _tutorialCrownsWon = (PlayerPrefs.GetInt("tutorialCrownsWon", 0) == 1);
        _tutorialUnlock = (PlayerPrefs.GetInt("tutorialUnlock", 0) == 1);
        _tutorialSpecialRamp = (PlayerPrefs.GetInt("tutorialSpecialRamp", 0) == 1);
        _tutorialSpecialTwoWheels = (PlayerPrefs.GetInt("tutorialSpecialTwoWheels", 0) == 1);
        _tutorialShowroom = (PlayerPrefs.GetInt("tutorialShowroom", 0) == 1);
        _tutorialGarage = (PlayerPrefs.GetInt("tutorialGarage", 0) == 1);
        _tutorialCarDamaged = (PlayerPrefs.GetInt("tutorialCarDamaged", 0) == 1);
        _tutorialConsumable = (PlayerPrefs.GetInt("tutorialConsumable", 0) == 1);

        _garageLocked = (PlayerPrefs.GetInt("garageLocked", 0) == 1);
        _showroomLocked = (PlayerPrefs.GetInt("showroomLocked", 0) == 1);

        GoogleAnalyticsV2.instance.StartSession();

        _money = PlayerPrefs.GetInt("money", 0);
        _crowns = PlayerPrefs.GetInt("crowns", 0);
        _respect = PlayerPrefs.GetInt("respect", 0);
        _stars = PlayerPrefs.GetInt("stars", 0);

        showRoom = new ShowRoom();

        showRoom.cars.Add("TN_CAR");
        showRoom.cars.Add("TN_KITE");
        showRoom.cars.Add("TN_LINEAGE");
        showRoom.cars.Add("TN_LIONESS");
        showRoom.cars.Add("TN_MAMBA");
        showRoom.cars.Add("TN_MARLIN");
        showRoom.cars.Add("TN_SUZUKI");
        showRoom.cars.Add("TN_TANK");
        showRoom.cars.Add("TN_THREENINE");
        showRoom.cars.Add("TN_VULTURE");

        GameObject.Find("MainScripts/TuningCarManager").GetComponent<TuningCarManager>();
    }

    public void SavePlayerPrefsStatus()
    {
        SavePlayerPrefs();
    }

    public void SaveTutorial()
    {
        int value;

        value = _tutorialDone ? 1 : 0;
        PlayerPrefs.SetInt("tutorial", value);

        value = _webTipsTapToStart ? 1 : 0;
        PlayerPrefs.SetInt("webTipsTapToStart", value);

        value = _tutorialWelcomeToMap ? 1 : 0;
        PlayerPrefs.SetInt("tutorialWelcomeToMap", value);

        value = _tutorialTapToStart ? 1 : 0;
        PlayerPrefs.SetInt("tutorialTapToStart", value);

        value = _tutorialMaintenance ? 1 : 0;
        PlayerPrefs.SetInt("tutorialMaintenance", value);

        value = _tutorialLockedEvents ? 1 : 0;
        PlayerPrefs.SetInt("tutorialLockedEvents", value);

        value = _tutorialSpecialDriftAtStart ? 1 : 0;
        PlayerPrefs.SetInt("tutorialSpecialDriftAtStart", value);

        value = _tutorialSpecialRampAtStart ? 1 : 0;
        PlayerPrefs.SetInt("tutorialSpecialRampAtStart", value);

        value = _tutorialSpecialTwoWheelsAtStart ? 1 : 0;
        PlayerPrefs.SetInt("tutorialSpecialTwoWheelsAtStart", value);

        value = _tutorialClickOnMap ? 1 : 0;
        PlayerPrefs.SetInt("tutorialClickOnMap", value);

        value = _tutorialStart ? 1 : 0;
        PlayerPrefs.SetInt("tutorialStart", value);

        value = _tutorialChangeGear ? 1 : 0;
        PlayerPrefs.SetInt("tutorialChangeGear", value);

        value = _tutorialNitro ? 1 : 0;
        PlayerPrefs.SetInt("tutorialNitro", value);

        value = _tutorialTilt ? 1 : 0;
        PlayerPrefs.SetInt("tutorialTilt", value);

        value = _tutorialReward ? 1 : 0;
        PlayerPrefs.SetInt("tutorialReward", value);

        value = _tutorialDamage ? 1 : 0;
        PlayerPrefs.SetInt("tutorialDamage", value);

        value = _tutorialStarsWon ? 1 : 0;
        PlayerPrefs.SetInt("tutorialStarsWon", value);

        value = _tutorialCrownsWon ? 1 : 0;
        PlayerPrefs.SetInt("tutorialCrownsWon", value);

        value = _tutorialUnlock ? 1 : 0;
        PlayerPrefs.SetInt("tutorialUnlock", value);

        value = _tutorialSpecialRamp ? 1 : 0;
        PlayerPrefs.SetInt("tutorialSpecialRamp", value);
        
        value = _tutorialSpecialTwoWheels ? 1 : 0;
        PlayerPrefs.SetInt("tutorialSpecialTwoWheels", value);

        value = _tutorialShowroom ? 1 : 0;
        PlayerPrefs.SetInt("tutorialShowroom", value);

        value = _tutorialGarage ? 1 : 0;
        PlayerPrefs.SetInt("tutorialGarage", value);

        value = _garageLocked ? 1 : 0;
        PlayerPrefs.SetInt("garageLocked", value);

        value = _showroomLocked ? 1 : 0;
        PlayerPrefs.SetInt("showroomLocked", value);

        value = _tutorialCarDamaged ? 1 : 0;
        PlayerPrefs.SetInt("tutorialCarDamaged", value);

        value = _tutorialConsumable ? 1 : 0;
        PlayerPrefs.SetInt("tutorialConsumable", value);
    }

    public void SavePlayerPrefs()
    {
        SaveTutorial();

        PlayerPrefs.SetInt("money", _money);
        PlayerPrefs.SetInt("crowns", _crowns);
        PlayerPrefs.SetInt("respect", _respect);
        PlayerPrefs.SetInt("stars", _stars);

        PlayerPrefs.SetString("charMaxPriority", _char_max_priority);
    }

    public void OnChangeEpisode(string episodeId)
    {
        _char_max_priority = episodeId;
    }

    public void TracePlayerPrefs()
    {
        Debug.Log("TracePlayerPrefs -> " + " tutorialSpecialDrift:" + _tutorialSpecialDrift +
                                          " tutorialSpecialSlalom:" + _tutorialSpecialSlalom +
                                          " tutorialSpecialCrash:" + _tutorialSpecialCrash +
                                          " tutorialSpecialFireRamp:" + _tutorialSpecialRamp +
                                          " tutorialSpecialTwoWheels:" + _tutorialSpecialTwoWheels +
                                          " tutorialSpecialTimeattack:" + _tutorialSpecialTimeattack +
                                          " tutorialConsumable:" + _tutorialConsumable);
    }

    public void GoToReward()
    {
        Achievements.TotalWonRaces++;

        GameSounds.Instance.PlayClickSound();

        ScreenFader.Instance.FadeInSccAct("Final");
    }

    public void ReturnToParlor()
    {
        if (sceneName == "_Achievements" || sceneName == "_Credits")
            LoadStartPage();
        else if (sceneName == "_Garage")
            LoadMapScene();
        else if (sceneName == "Map")
            LoadGarageFromMap();
    }

    public void ReturnToStartPage(bool from3D = false)
    {
        returnToStartPageFrom3D = from3D;

        ScreenFader.Instance.FadeInSccAct("_StartPage");
    }

    public void OnStartPagerEntered()
    {
    }

    public void OnStartPagerExit()
    {
    }

    public void LoadLevel()
    {
        if (sceneName == "_Init")
        {
            if (GameSounds.Instance != null)
            {
                GameSounds.Instance.StopMusicSource();
                GameSounds.Instance.PlayClickSound();
            }

            SavePlayerPrefsStatus();
            UserProfile.Instance.playerCar.Save();

            StartCoroutine(LoadAsyncLevel());
        }
    }

    public void LoadStatsScene()
    {
        StartCoroutine(LoadAsyncStats());
    }

    public void LoadCreditsScene()
    {
        StartCoroutine(LoadAsyncCredits());
    }

    public void LoadMapScene()
    {
        ScreenFader.Instance.FadeInSccAct("_Setup");
    }

    public void LoadFinalReward()
    {
        StartCoroutine(LoadAsyncFinalReward());
    }

    public void LoadGarageFromLevel()
    {
    }

    public void LoadGarage()
    {
        ScreenFader.Instance.FadeInSccAct("_CityParlor");
    }

    public void LoadShowRoom()
    {
        StartCoroutine(LoadAsyncShowRoom());
    }

    public void LoadExternalXmls()
    {
        StartCoroutine(GetXmlFromServer());
    }

    public void InitializeGarage()
    {
        EventManager.Instance.PostEvent("OnGarageStarted", EventManager.To);

        GameSounds.Instance.ChangeMusic(1);

        _tutorialGarage = true;
    }

    public void InitializeShowRoom()
    {
        EventManager.Instance.PostEvent("OnShowroomStarted", EventManager.To);

        GameSounds.Instance.ChangeMusic(1);

        _tutorialShowroom = true;
    }

    public void InitializeStartPage()
    {
        GameSounds.Instance.ChangeMusic(1);
    }

    public void InitializeLevel()
    {
        energyManager.Consume();

        // Car Set Up
        InitializePlayerVehicleSetupController(UserProfileVehicleInstantiator.Instance.GetPlayerVehicleGameObject());

        int idIndex = enemy._currentIndex;

        // Initialize Event AI Car if it exists
        if (enemy._cars._entries[idIndex]._strVehicleType != "") // It means it is an event race
            InitializeAiVehicleSetupController(UserProfileVehicleInstantiator.Instance.GetCurrentAiEventObject());

        CameraManager.Instance.OnStartScene();
    }
}
