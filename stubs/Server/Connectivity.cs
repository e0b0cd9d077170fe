// Stand-in for the game server client: Connectivity. Offline unless started with a server address set:
// ServerUrl (default: env GAME_SERVER_URL, else none) points at this machine, e.g. file:///some/folder,
// whose proposals.xml, episodes.xml and characters.xml the game reads through UnityEngine.WWW.
using System;

public class Connectivity
{
    private static bool started;
    private static bool useTestServer;

    public static string ServerUrl = Environment.GetEnvironmentVariable("GAME_SERVER_URL");

    public static bool IsOnline
    {
        get { return started && !string.IsNullOrEmpty(ServerUrl); }
    }

    public static bool UseTestServer
    {
        get { return useTestServer; }
        set
        {
            useTestServer = value;
            ConnectivityLog.Instance.Write(ConnectivityLog.Level.Debug, "test server " + (value ? "on" : "off"));
        }
    }

    public static void Start()
    {
        started = true;
        ConnectivityLog.Instance.Write(ConnectivityLog.Level.Info, IsOnline ? "online at " + ServerUrl : "offline");
    }

    public static void Stop()
    {
        started = false;
        ConnectivityLog.Instance.Write(ConnectivityLog.Level.Info, "stopped");
    }
}
