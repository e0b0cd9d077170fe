// The persistent main scene as the engine loads it: its objects and components with their inspector
// values (TextAssets read from data/, blank placeholder clips: no sound is shipped).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class MainScene
{
    public static readonly string DataDir = FindData();

    // GameCamera, GameSounds, MainScripts (TuningCarManager, VehicleMaster) and GameCore, each woken.
    public static GameCore Build()
    {
        GameObject camera = new GameObject("GameCamera");
        camera.AddComponent<AudioSource>();
        camera.AddComponent<GameCamera>();

        Add<GameSounds>(new GameObject("GameSounds"), s =>
        {
            s.jinglePosClip = Clip("jinglePos");
            s.clickClip = Clip("click");
            s.musicClips = new List<AudioClip> { Clip("music0"), Clip("music1") };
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

        return Add<GameCore>(new GameObject("GameCore"), c =>
        {
            c.proposalsXml = Asset("proposals.xml");
            c.episodesXml = Asset("episodes.xml");
            c.charactersXml = Asset("characters.xml");
            c.vehiclesXml = Asset("vehicles.xml");
            c.vehicleConfigs = new List<GameCore.VehicleConfigs> { Configs("TN_CAR"), Configs("TN_KITE") };
        });
    }

    // As a scene load does: the component gets its inspector values before its Awake (an inactive
    // object's components are woken when it is activated).
    public static T Add<T>(GameObject go, Action<T> values) where T : Component, new()
    {
        go.SetActive(false);
        T component = go.AddComponent<T>();
        values(component);
        go.SetActive(true);
        return component;
    }

    public static TextAsset Asset(string file)
    {
        return new TextAsset(File.ReadAllText(Path.Combine(DataDir, file))) { name = Path.GetFileNameWithoutExtension(file) };
    }

    public static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    private static GameCore.VehicleConfigs Configs(string id)
    {
        return new GameCore.VehicleConfigs { id = id, xmlConfig = Asset("configs/" + id + ".xml"), xmlConfigGfx = Asset("configs/" + id + "_gfx.xml") };
    }

    private static string FindData()
    {
        string dir = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data")))
            dir = Path.GetDirectoryName(dir);
        return Path.Combine(dir, "data");
    }
}
