using UnityEngine;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class HotRodSocial : MonoBehaviour 
{    
    protected const int DAY_SECONDS = 24 * 60 * 60;
    
	protected bool loggedIn = false;
    
    protected List<string> notificationStrings;
    protected string notificationCarFixed;
    
	// Platform specific methods
	[DllImport ("__Internal")]
    private static extern string getTotalPlaytimeLeaderboardId();

	[DllImport ("__Internal")]
    private static extern string getTotalCompletedEventsLeaderboardId();

	[DllImport ("__Internal")]
    private static extern string getMostEarnedCashLeaderboardId();

	[DllImport ("__Internal")]
    private static extern string getFirstEpisodeCompletedAchievementId();	
	
	[DllImport ("__Internal")]
    private static extern string getChallenge50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getCrash50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getJump50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getTwoWheels50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getDrift50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getTimeAttack50TimesAchievementId();
    
    [DllImport ("__Internal")]
    private static extern string getSlalom50TimesAchievementId();
	
	[DllImport ("__Internal")]
    private static extern string getSixthEpisodeCompletedAchievementId();

	[DllImport ("__Internal")]
    private static extern string getNewCarAchievementId();

	[DllImport ("__Internal")]
    private static extern string getAllEpisodesCompletedAchievementId();

	[DllImport ("__Internal")]
    private static extern string getAllCarsAchievementId();
    
    // ================================
	// STATICS
	// ================================
	protected static HotRodSocial instance = null;
    
    private static int numDelayedNotifications = 0;
    
    // ================================
	// INTERNAL FUNCTIONS:
	// ================================
    private void Awake()
	{
        if(instance == null)
		{
			instance = this;
			DontDestroyOnLoad(instance);
            
            InitializeLocalNotifications();
        }
        else
        {
            Destroy(gameObject);
        }
    }
    
    private void OnApplicationPause(bool paused)
    {
        if (Application.isMobilePlatform)
        {
            if (paused)
            {
                ScheduleLocalNotifications();
            }
            else 
            {
                if (!Application.isEditor)
                {
                    #if UNITY_ANDROID                    
                        AndroidNotificationManager.instance.cancelAll();
                        AndroidNotificationManager.instance.cancelScheduled();
                        Game.instance.RefreshNews();
                    #endif
                }
            }
        }
    }
	
	public void InitializeLocalNotifications()
	{
		notificationStrings = new List<string>();
		
		notificationStrings.Add("notifications.wakeup14");
		notificationStrings.Add("notifications.wakeup21");
        notificationStrings.Add("notifications.wakeup3");
		
		notificationStrings.Add("notifications.energyReminder");
		notificationStrings.Add("notifications.energyReminder02");
		notificationStrings.Add("notifications.energyReminderGold");
		notificationStrings.Add("notifications.fullEnergyReminder2");
		notificationStrings.Add("notifications.fullEnergyReminderGold");

		notificationStrings.Add("notifications.newUpdate");

        notificationCarFixed = "notifications.voulezVousDuNitro";
	}
    
    private void ScheduleLocalNotifications()
    {
        if (!AppSettings.testNotifications)
        {
            // Schedule other notifications, randomly
            int idx;
            int num = Mathf.Clamp(numDelayedNotifications/2, 0, notificationStrings.Count * 2);
            do
            {
                idx = UnityEngine.Random.Range(2, notificationStrings.Count);
                ScheduleNotificationWithSafeTimeSpan(notificationStrings[idx], DAY_SECONDS * idx);
                --num;
            } while (num > 0);
        }
    }
    
    private void TestLocalNotifications()
    {
		int numSeconds = 10;
        foreach (string not in notificationStrings)
        {
			ScheduleNotificationWithSafeTimeSpan(not, numSeconds);
			numSeconds = numSeconds + 10;
       }        
    }
    
    private void TestSafeLocalNotifications()
    {        
        int days = 0;
        foreach (string not in notificationStrings)
        {
		    ScheduleNotificationWithSafeTimeSpan(not, DAY_SECONDS * 120 * days);
            ++days;
        }
    }
    
    private void ScheduleNotificationWithSafeTimeSpan(string notificationString, int secondsDelay)
    {               
        while (secondsDelay > 0)
        {
            int diffDays = (int)Mathf.Floor((float)secondsDelay / DAY_SECONDS);

            if (diffDays >= 120)
            {
                secondsDelay -= DAY_SECONDS * 120;
                continue;
            }
            int diffHours = (int)Mathf.Floor((float)secondsDelay / (DAY_SECONDS / 24.0f));
            int diffMins = (int)Mathf.Floor((float)secondsDelay / (DAY_SECONDS / 24.0f / 60.0f));
            int diffSecs = (int)Mathf.Floor((float)secondsDelay / (DAY_SECONDS / 24 / 60 / 60.0f));
                        
            diffHours -= diffDays * 24;
            diffMins -= diffDays * 24 * 60 + diffHours * 60;
            diffSecs -= diffDays * 24 * 60 * 60 + diffHours * 60 * 60 + diffMins * 60;  
                        
            #if UNITY_ANDROID            
                AndroidNotificationManager.instance.showNowCountdown(diffDays, diffHours, diffMins, diffSecs, LocalizationManager.GetTranslation(notificationString), notificationString);
            #endif
            
            ++numDelayedNotifications;
            
            
            break;
        }
    }

    private void OnDestroy()
    {
        if (instance != this)
            return;

        if(instance)
            Destroy(instance);
        
        instance = null;
    }
    
    // NETWORKING
	public void Login()
	{	
	}
	
	private void onAuthentication(bool success)
	{
		loggedIn = success;
	}
    
    // LEADERBOARDS    
	public void ReportScoreTotalPlaytime(float totalPlaytime)
	{
	}
	
	public void ReportScoreTotalCompletedEventsLeaderboardId(int numCompletedEvents)
	{
	}
	
	public void ReportScoreMostEarnedCashLeaderboardId(int earnedCash)
	{
	}

	
    // ACHIEVEMENTS        
    public void ReportAchievement(Achievements.AchievementType achievementType, int levelToReach)
    {
    }

	private static void OnResetDataConfirmation(bool success)
	{
	}

	private static void OnQuit(bool success)
	{
	}

	private static void OnLogout(bool success)
	{
	}

	private static System.Action<bool> m_OnResetDataConfirmation;
	private static System.Action<bool> m_OnQuit;
	private static System.Action<bool> m_OnLogout;
}
