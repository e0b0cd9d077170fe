using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Plays the engine's part for the persistent main scene: clears the scene, points PlayerPrefs at a temp file
// and builds the main objects with their inspector values (TextAssets from data/, placeholder clips).
internal static class TestScene
{
    public static readonly string DataDir = FindData();

    private static string FindData()
    {
        string dir = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data")))
            dir = Path.GetDirectoryName(dir);
        return Path.Combine(dir, "data");
    }

    public static TextAsset Asset(string file)
    {
        return new TextAsset(File.ReadAllText(Path.Combine(DataDir, file))) { name = Path.GetFileNameWithoutExtension(file) };
    }

    public static void Clear()
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
            UnityEngine.Object.Destroy(go);
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
    }

    // As a scene load does: the component gets its inspector values before its Awake.
    public static T Add<T>(GameObject go, Action<T> values) where T : Component, new()
    {
        go.SetActive(false);
        T component = go.AddComponent<T>();
        values(component);
        go.SetActive(true);
        return component;
    }

    private static GameCore.VehicleConfigs Configs(string id)
    {
        return new GameCore.VehicleConfigs { id = id, xmlConfig = Asset("configs/" + id + ".xml"), xmlConfigGfx = Asset("configs/" + id + "_gfx.xml") };
    }

    // restart: keep the saved progress file (a restarted program reads it again); serverUrl: online boot.
    public static GameCore Build(bool restart = false, string serverUrl = null, bool start = true)
    {
        string prefs = PlayerPrefs.FilePath;
        Clear();
        if (restart)
            PlayerPrefs.FilePath = prefs;
        Connectivity.ServerUrl = serverUrl;

        new GameObject("GameCamera").AddComponent<AudioSource>().gameObject.AddComponent<GameCamera>();
        Add<GameSounds>(new GameObject("GameSounds"), s =>
        {
            s.jinglePosClip = new AudioClip { name = "jinglePos" };
            s.clickClip = new AudioClip { name = "click" };
            s.musicClips = new List<AudioClip> { new AudioClip { name = "music0" }, new AudioClip { name = "music1" } };
        });
        GameObject main = new GameObject("MainScripts");
        GameObject tuning = new GameObject("TuningCarManager");
        tuning.transform.parent = main.transform;
        tuning.AddComponent<TuningCarManager>();
        Add<VehicleMaster>(main, m => { m.configs = new[] { Asset("configs/master/TN_CAR.xml") }; m.clientConfigs = new TextAsset[0]; });

        GameCore core = Add<GameCore>(new GameObject("GameCore"), c =>
        {
            c.proposalsXml = Asset("proposals.xml");
            c.episodesXml = Asset("episodes.xml");
            c.charactersXml = Asset("characters.xml");
            c.vehiclesXml = Asset("vehicles.xml");
            c.vehicleConfigs = new List<GameCore.VehicleConfigs> { Configs("TN_CAR"), Configs("TN_KITE") };
        });
        if (start)
            core.gameObject.SendMessage("Start");
        return core;
    }
}
