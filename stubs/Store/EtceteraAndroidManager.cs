// Stand-in for the Prime31 Etcetera plug-in for Android: EtceteraAndroidManager's alert button event.
// No alert is ever shown here; a test can play the user's click with RaiseAlertButtonClicked.
using System;

public class EtceteraAndroidManager
{
    public static event Action<string> alertButtonClickedEvent;

    // For tests only: the user clicked the alert button with that text.
    public static void RaiseAlertButtonClicked(string buttonText)
    {
        if (alertButtonClickedEvent != null)
            alertButtonClickedEvent(buttonText);
    }
}
