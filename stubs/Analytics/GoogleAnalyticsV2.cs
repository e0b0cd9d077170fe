// Stand-in for the Google Analytics for Unity plug-in: GoogleAnalyticsV2. Sends nothing; it logs the session start.
using UnityEngine;

public class GoogleAnalyticsV2
{
    private static GoogleAnalyticsV2 _instance;

    public static GoogleAnalyticsV2 instance
    {
        get
        {
            if (_instance == null)
                _instance = new GoogleAnalyticsV2();
            return _instance;
        }
    }

    public void StartSession()
    {
        Debug.Log("GoogleAnalyticsV2: session started");
    }
}
