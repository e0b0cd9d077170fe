using System;
using System.IO;
using Elnozo.Library.Script.Functions;
using P31.ComponentModel.Cairo.Input;
using UnityEngine;
using Xunit;

// GameCore and its managers, joined as the main scene joins them (TestScene).
public class GameCoreTests : IDisposable
{
    private TextWriter console = Console.Out;
    private StringWriter log = new StringWriter();

    public GameCoreTests() => Console.SetOut(log);

    public void Dispose() => Console.SetOut(console);

    private static void Scene(GameCore core, string name)
    {
        core.SceneName = name;
        Application.LoadLevel(name);
    }

    private static AudioSource CameraSource => GameObject.Find("GameCamera").GetComponent<AudioSource>();

    [Fact]
    public void BootOfflineLoadsTheDataFiles()
    {
        GameCore core = TestScene.Build();

        Assert.False(Connectivity.IsOnline);
        Assert.False(Connectivity.UseTestServer);
        Assert.Equal(10, core.showRoom.cars.Count);
        Assert.Equal(new[] { "P_FIRST_RACE", "P_DRIFT_CHALLENGE" }, core.proposalManager.proposals.ConvertAll(p => p.id));
        Assert.Equal(new[] { "M_FIRST_RACE", "M_DRIFT" }, core.proposalManager.episodes[0].missions);
        Assert.Equal("TN_KITE", Character.Get("Bob")._cars._entries[0]._strVehicleType);
        Assert.Equal(60f, Character.Get("Alice").adherence);
        Assert.Equal(2, core.userProfile.cars.Count);
        Assert.Same(UserProfile.Instance, core.userProfile);
        Assert.Equal("TN_CAR", core.userProfile.playerCar.ID);
        Assert.Equal("NullCar", core.userProfile.rentingCar.ID);
        Assert.Equal(5, core.energyManager.energy);
        Assert.Contains(BuiltInFunctions.Current, core.scriptContext._portals);
        Assert.Contains("GoogleAnalyticsV2: session started", log.ToString());

        Assert.True(CairoEventManager.Instance.Send("Base", "back"));
        Assert.Contains("CairoEvent: back", log.ToString());
    }

    [Fact]
    public void BootOnlineFetchesTheXmlsFromTheServer()
    {
        string server = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(server);
        foreach (string file in new[] { "proposals.xml", "episodes.xml", "characters.xml" })
            File.WriteAllText(Path.Combine(server, file), MainScene.Asset(file).text.Replace("Alice", "Zoe"));

        GameCore core = TestScene.Build(serverUrl: "file://" + server);

        Assert.True(Connectivity.IsOnline);
        Assert.Equal(2, core.proposalManager.proposals.Count);
        Assert.NotNull(Character.Get("Zoe"));

        File.WriteAllText(Path.Combine(server, "characters.xml"), "<characters><character name=\"Eve\" currentIndex=\"0\" /></characters>");
        core.LoadExternalXmls();
        Assert.Equal("Eve", Assert.Single(Character.characters).name);
        Directory.Delete(server, true);
    }

    [Fact]
    public void ProgressIsSavedOnPauseAndQuitAndReadAfterARestart()
    {
        GameCore core = TestScene.Build();
        core.AddMoney(500);
        core._tutorialGarage = true;
        core.gameObject.SendMessage("OnApplicationPause", true);
        Assert.Equal(500, PlayerPrefs.GetInt("money"));

        // Resuming in the garage or on the map reads the saved progress again.
        core.SpendMoney(200);
        Scene(core, "Map");
        core.gameObject.SendMessage("OnApplicationPause", false);
        Assert.Equal(500, core.GetMoney());

        PlayerPrefs.SetInt("tutorialSpecialDrift", 1);
        core.ResetPlayerPrefs();
        Assert.False(PlayerPrefs.HasKey("tutorialSpecialDrift"));

        core.AddCrowns(7);
        core.Stars = 2;
        core.gameObject.SendMessage("OnApplicationQuit");
        PlayerPrefs.Save();
        int totalStars = Achievements.TotalCollectedStars;

        // Saved stars read at launch are no new gain.
        core = TestScene.Build(restart: true);
        Assert.Equal(totalStars, Achievements.TotalCollectedStars);
        Assert.Equal(500, core.GetMoney());
        Assert.Equal(7, core.GetCrowns());
        Assert.Equal(2, core.GetStars());
        Assert.True(core._tutorialGarage);
    }

    [Fact]
    public void WalletAndJingles()
    {
        GameCore core = TestScene.Build();
        core.AddMoney(1000);
        core.SpendMoney(300);
        core.AddCrowns(5);
        core.SpendCrowns(2);
        Assert.Equal(700, core.GetMoney());
        Assert.Equal(3, core.GetCrowns());

        int stars = Achievements.TotalCollectedStars;
        core.Stars = 3;
        Assert.Equal(stars + 3, Achievements.TotalCollectedStars);
        Assert.Equal("jinglePos", CameraSource.lastOneShotClip.name);

        CameraSource.lastOneShotClip = null;
        core.Respect = 10;
        Assert.Equal("jinglePos", CameraSource.lastOneShotClip.name);

        CameraSource.lastOneShotClip = null;
        core.Respect = 4;
        Assert.Null(CameraSource.lastOneShotClip);
        Assert.Equal(4, core.GetRespect());
    }

    [Fact]
    public void SceneFlow()
    {
        GameCore core = TestScene.Build();

        core.GameplayType = Gameplay.GameplayType.Race;
        Assert.Equal("_Init", Application.loadedLevelName);
        core.AddMoney(40);
        core.LoadLevel();
        Assert.Equal("Level_Race", Application.loadedLevelName);
        Assert.Equal(40, PlayerPrefs.GetInt("money"));

        core.GameplayType = Gameplay.GameplayType.Slalom;
        Assert.Contains("Error: Event configuration not available for: Slalom", log.ToString());
        Assert.Equal("_Setup", Application.loadedLevelName);

        int won = Achievements.TotalWonRaces;
        core.GoToReward();
        Assert.Equal(won + 1, Achievements.TotalWonRaces);
        Assert.Equal("click", CameraSource.lastOneShotClip.name);
        Assert.Equal("Final", Application.loadedLevelName);

        core.LoadGarage();
        Assert.Equal("_CityParlor", Application.loadedLevelName);
        core.ReturnToStartPage(true);
        Assert.Equal("_StartPage", Application.loadedLevelName);
        core.LoadStatsScene();
        Assert.Equal("_Achievements", Application.loadedLevelName);
        core.LoadCreditsScene();
        Assert.Equal("_Credits", Application.loadedLevelName);
        core.LoadFinalReward();
        Assert.Equal("_FinalReward", Application.loadedLevelName);
        core.LoadShowRoom();
        Assert.Equal("_ShowRoom", Application.loadedLevelName);

        core.gameObject.SendMessage("OnEndSlideShow");
        Assert.Equal("Map", Application.loadedLevelName);
        Assert.Contains("Satellite event: MapScene", log.ToString());

        Camera camera = new GameObject("MapCamera").AddComponent<Camera>();
        GameSounds.Instance.ChangeMusic(0);
        core.AddMoney(2);
        core.OnUnloadResources();
        Assert.False(camera.enabled);
        Assert.False(GameObject.Find("GameSounds").GetComponents<AudioSource>()[0].isPlaying);
        Assert.Equal(42, PlayerPrefs.GetInt("money"));
    }

    [Theory]
    [InlineData("_Achievements", "_StartPage")]
    [InlineData("_Credits", "_StartPage")]
    [InlineData("_Garage", "_Setup")]
    [InlineData("Map", "_Garage")]
    [InlineData("_ShowRoom", "_ShowRoom")]
    public void ReturnToParlorGoesBackFromEachScene(string from, string to)
    {
        GameCore core = TestScene.Build();
        Scene(core, from);
        core.ReturnToParlor();
        Assert.Equal(to, Application.loadedLevelName);
    }

    [Fact]
    public void LoadLevelOnlyStartsTheRaceFromInit()
    {
        GameCore core = TestScene.Build();
        core.GameplayType = Gameplay.GameplayType.Drift;
        Scene(core, "Map");
        core.AddMoney(9);
        core.LoadLevel();
        Assert.Equal("Map", Application.loadedLevelName);
        Assert.False(PlayerPrefs.HasKey("money"));

        Scene(core, "_Init");
        core.LoadLevel();
        Assert.Equal("Level_Drift", Application.loadedLevelName);
    }

    [Fact]
    public void SceneStartUps()
    {
        GameCore core = TestScene.Build();

        core.InitializeGarage();
        Assert.True(core._tutorialGarage);
        AudioSource music = GameObject.Find("GameSounds").GetComponent<AudioSource>();
        Assert.Equal("music1", music.clip.name);
        Assert.True(music.isPlaying);

        core.InitializeShowRoom();
        Assert.True(core._tutorialShowroom);
        GameSounds.Instance.StopMusicSource();
        core.InitializeStartPage();
        Assert.True(music.isPlaying);
    }

    private static VehicleSetupController Vehicle(string name, string addons)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<VehicleControllerUtils>();
        VehicleSetupController vsc = go.AddComponent<VehicleSetupController>();
        if (addons != null)
            vsc._addons = MainScene.Add<SBS.Racing.VehicleAddons>(go, a => a.addonsConfiguration = addons);
        return vsc;
    }

    [Fact]
    public void RaceSetupConfiguresTheRentedAndTheEventCar()
    {
        GameCore core = TestScene.Build();
        core.userProfile.rentingCar = core.userProfile.cars[0];
        core.userProfile.rentingCar.durability = 0.5f;
        core.Enemy = Character.Get("Bob");
        Application.LoadLevel("Level_Race");
        VehicleSetupController player = Vehicle("Player", "LIVERY_RED");
        VehicleSetupController ai = Vehicle("Opponent", null);
        MainScene.Add<UserProfileVehicleInstantiator>(new GameObject("Vehicles"), v => { v.playerVehicle = player.gameObject; v.aiEventVehicle = ai.gameObject; });
        Camera camera = new GameObject("RaceCamera").AddComponent<Camera>();
        camera.enabled = false;

        core.InitializeLevel();

        Assert.Equal(4, core.energyManager.energy);
        Assert.Equal("TN_CAR", player._ID);
        Assert.Equal(0.5f, player._durability);
        Assert.True(player._reloadConfigs);
        VehicleControllerUtils vcu = player.GetComponent<VehicleControllerUtils>();
        Assert.Equal(MainScene.Asset("configs/master/TN_CAR.xml").text, vcu.masterConfigXml);
        Assert.Equal(MainScene.Asset("configs/TN_CAR.xml").text, vcu.clientConfigXml);
        Assert.Equal("LIVERY_RED", vcu.addonsConfig);
        Assert.True(vcu.configAssigned);

        Assert.Equal("TN_KITE", ai._ID);
        Assert.Equal(1f, ai._durability);
        vcu = ai.GetComponent<VehicleControllerUtils>();
        Assert.Equal(MainScene.Asset("configs/TN_KITE_gfx.xml").text, vcu.masterConfigXml);
        Assert.Null(vcu.addonsConfig);
        Assert.True(camera.enabled);
    }

    [Fact]
    public void EndOfRaceSavesTheCarsAndAWreckLosesItsEquippedConsumables()
    {
        GameCore core = TestScene.Build();
        core.OnEndRace();
        Assert.Equal(2, core.userProfile.playerCar.addons[0].consumables.Count);

        core.userProfile.playerCar.durability = 0;
        core.OnEndRace();
        Assert.Equal("REPAIR_KIT", Assert.Single(core.userProfile.playerCar.addons[0].consumables).id);
        Assert.Equal(0f, PlayerPrefs.GetFloat("car_TN_CAR_durability"));
        // The car is saved before it loses them: the next save keeps what is left.
        Assert.Equal("NITRO_PACK:yes;REPAIR_KIT:no", PlayerPrefs.GetString("car_TN_CAR_consumables0"));
        core.OnEndRace();
        Assert.Equal("REPAIR_KIT:no", PlayerPrefs.GetString("car_TN_CAR_consumables0"));

        PlayerPrefs.Save();
        core = TestScene.Build(restart: true);
        Assert.Equal(0f, core.userProfile.playerCar.durability);
        Assert.Single(core.userProfile.playerCar.addons[0].consumables);
    }
}
