// Stand-in for the game server client: ConnectivityLog, the client's log with its own levels; lines below
// MinLevel are dropped.
public class ConnectivityLog
{
    public enum Level
    {
        Debug,
        Info,
        Warning,
        Error
    }

    private static ConnectivityLog instance;

    public Level MinLevel = Level.Warning;

    public static ConnectivityLog Instance
    {
        get
        {
            if (instance == null)
                instance = new ConnectivityLog();
            return instance;
        }
    }

    public static Level Debug
    {
        get { return Level.Debug; }
    }

    public void Write(Level level, string message)
    {
        if (level >= MinLevel)
            UnityEngine.Debug.Log("Connectivity [" + level + "]: " + message);
    }
}
