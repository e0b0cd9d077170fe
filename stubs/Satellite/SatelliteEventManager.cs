// Stand-in for the Satellite events library: SatelliteEventManager. Sends nothing; it writes each launched
// event to the console as "Satellite event: <id>".
using System;

public class SatelliteEventManager
{
    private static SatelliteEventManager instance;

    public static SatelliteEventManager Instance
    {
        get
        {
            if (instance == null)
                instance = new SatelliteEventManager();
            return instance;
        }
    }

    public void LaunchEvent(SatelliteEvent e)
    {
        Console.WriteLine("Satellite event: " + e.id);
    }
}
