// Does the engine's part for the persistent main scene and no more: creates its objects and
// components with their inspector values, calls Start and some frames of Update, pauses and resumes,
// quits (saving PlayerPrefs as the engine does at quit) and prints the game's log and a summary.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

internal static class Program
{
    private static int Main()
    {
        GameCore core = MainScene.Build();
        MainScene.Add<HotRodOffgameSoundsManager>(new GameObject("HotRodOffgameSoundsManager"), m =>
        {
            foreach (FieldInfo field in typeof(HotRodOffgameSoundsManager).GetFields())
                if (field.FieldType == typeof(AudioClip))
                    field.SetValue(m, MainScene.Clip(field.Name));
            for (int i = 0; i < m.garage_sound.Length; i++)
                m.garage_sound[i] = MainScene.Clip("garage_sound" + i);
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
}
