using System;
using System.IO;
using UnityEngine;

// Plays the engine's part for a test: clears the scene, points PlayerPrefs at a temp file and loads the
// persistent main scene (example/MainScene.cs).
internal static class TestScene
{
    public static void Clear()
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
            UnityEngine.Object.Destroy(go);
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
    }

    // restart: keep the saved progress file (a restarted program reads it again); serverUrl: online boot.
    public static GameCore Build(bool restart = false, string serverUrl = null, bool start = true)
    {
        string prefs = PlayerPrefs.FilePath;
        Clear();
        if (restart)
            PlayerPrefs.FilePath = prefs;
        Connectivity.ServerUrl = serverUrl;

        GameCore core = MainScene.Build();
        if (start)
            core.gameObject.SendMessage("Start");
        return core;
    }
}
