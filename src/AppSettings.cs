using UnityEngine;

public class AppSettings
{
    // Set by the host on low-end devices
    public static bool lowSystem = false;

    // Notification tests: no notification is scheduled on pause
    public static bool testNotifications = false;

    public static bool isLowSystem()
    {
        return lowSystem;
    }
}
