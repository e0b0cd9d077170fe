// Does the engine's part for the persistent main scene and no more: creates its objects and
// components with their inspector values, calls Start and some frames of Update, pauses and resumes,
// quits (saving PlayerPrefs as the engine does at quit) and prints the game's log and a summary.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

internal static class Program
{
    private static string _dataDir;

    private static int Main()
    {
        _dataDir = FindData();

        GameObject camera = new GameObject("GameCamera");
        camera.AddComponent<AudioSource>();
        camera.AddComponent<GameCamera>();

        Add<GameSounds>(new GameObject("GameSounds"), s =>
        {
            s.jinglePosClip = Clip("jinglePos");
            s.clickClip = Clip("click");
            s.musicClips = new List<AudioClip> { Clip("music0"), Clip("music1") };
        });
        Add<HotRodOffgameSoundsManager>(new GameObject("HotRodOffgameSoundsManager"), m =>
        {
            foreach (System.Reflection.FieldInfo field in typeof(HotRodOffgameSoundsManager).GetFields())
                if (field.FieldType == typeof(AudioClip))
                    field.SetValue(m, Clip(field.Name));
            for (int i = 0; i < m.garage_sound.Length; i++)
                m.garage_sound[i] = Clip("garage_sound" + i);
        });

        GameObject main = new GameObject("MainScripts");
        GameObject tuning = new GameObject("TuningCarManager");
        tuning.transform.parent = main.transform;
        tuning.AddComponent<TuningCarManager>();
        Add<VehicleMaster>(main, m =>
        {
            m.configs = new[] { Asset("configs/master/TN_CAR.xml") };
            m.clientConfigs = new TextAsset[0];
        });

        GameCore core = Add<GameCore>(new GameObject("GameCore"), c =>
        {
            c.proposalsXml = Asset("proposals.xml");
            c.episodesXml = Asset("episodes.xml");
            c.charactersXml = Asset("characters.xml");
            c.vehiclesXml = Asset("vehicles.xml");
            c.vehicleConfigs = new List<GameCore.VehicleConfigs> { Configs("TN_CAR"), Configs("TN_KITE") };
        });
        new GameObject("HotRodInAppManager").AddComponent<HotRodInAppManager>();
        new GameObject("HotRodRateIt").AddComponent<HotRodRateIt>();
        new GameObject("HotRodSocial").AddComponent<HotRodSocial>();

        SendToAll("Start");
        for (int frame = 1; frame <= 10; frame++)
        {
            Time.deltaTime = 1f / 30f;
            Time.time = frame * Time.deltaTime;
            SendToAll("Update");
        }

        SendToAll("OnApplicationPause", true);
        SendToAll("OnApplicationPause", false);
        SendToAll("OnApplicationQuit");
        PlayerPrefs.Save();

        Console.WriteLine();
        Console.WriteLine("Summary");
        Console.WriteLine("  scene loaded: \"" + Application.loadedLevelName + "\"");
        Console.WriteLine("  money: " + core.GetMoney() + ", crowns: " + core.GetCrowns());
        Console.WriteLine("  proposals loaded: " + core.proposalManager.proposals.Count
            + ", episodes: " + core.proposalManager.episodes.Count);
        Console.WriteLine("  characters loaded: " + Character.characters.Count);
        Console.WriteLine("  showroom cars: " + core.showRoom.cars.Count);
        Console.WriteLine("  progress saved to: " + Path.GetFullPath(PlayerPrefs.FilePath));
        return 0;
    }

    private static void SendToAll(string message, object value = null)
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
            go.SendMessage(message, value);
    }

    // As a scene load does: the component gets its inspector values before its Awake.
    private static T Add<T>(GameObject go, Action<T> values) where T : Component, new()
    {
        go.SetActive(false);
        T component = go.AddComponent<T>();
        values(component);
        go.SetActive(true);
        return component;
    }

    private static string FindData()
    {
        string dir = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data")))
            dir = Path.GetDirectoryName(dir);
        return Path.Combine(dir, "data");
    }

    private static TextAsset Asset(string file)
    {
        return new TextAsset(File.ReadAllText(Path.Combine(_dataDir, file))) { name = Path.GetFileNameWithoutExtension(file) };
    }

    // A blank placeholder: no sound is shipped.
    private static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    private static GameCore.VehicleConfigs Configs(string id)
    {
        return new GameCore.VehicleConfigs { id = id, xmlConfig = Asset("configs/" + id + ".xml"), xmlConfigGfx = Asset("configs/" + id + "_gfx.xml") };
    }
}
