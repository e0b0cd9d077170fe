// Stand-in for the AppAnalytics plug-in: AppAnalytics.AnalyticsWrapper. Sends nothing; it logs what it is told.
namespace AppAnalytics
{
    public class AnalyticsWrapper
    {
        public static void InitPopulationId()
        {
            UnityEngine.Debug.Log("AnalyticsWrapper: population id initialised");
        }

        public static void Say(string message)
        {
            UnityEngine.Debug.Log("AnalyticsWrapper: " + message);
        }
    }
}
