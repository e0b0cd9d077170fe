/*
 * Decides at startup whether to raise a rating prompt flag, using counters kept in PlayerPrefs:
 * finished races, a race threshold, times shown and game sessions. Only the first instance
 * survives scene loads; later copies destroy themselves. OnStartGame and OnRaceEnded each bump a
 * counter and save right away, while Awake weighs the counters once for the surviving instance.
 * Alert button clicks are forwarded to the page script.
 */
using UnityEngine;
using System.Runtime.InteropServices;

[AddComponentMenu("HotRod/HotRodRateIt")]
public class HotRodRateIt : MonoBehaviour
{
	/// <summary>
	/// One prompt per session on the web player and three elsewhere; Awake compares this limit with
	/// both sessionCounter and shownCounter.
	/// </summary>
	protected static int maxShownPerSession = Application.isWebPlayer ? 1 : 3;
	/// <summary>
	/// Number of races added to playsCounter to set the next threshold; also the threshold used
	/// when none is saved.
	/// </summary>
	protected static int thresholdIncrement = 3;

	protected string gameVersion;
	protected int playsCounter;
	protected int playsThreshold;
	protected int shownCounter;
	protected int sessionCounter;
	protected bool showPopup;		

    // Platform specific methods
	[DllImport ("__Internal")]
    private static extern string getRateItAppId();

	/// <summary>
	/// Native functions linked statically into the player, as the __Internal library name requires.
	/// </summary>
	[DllImport ("__Internal")]
    private static extern string getRateItUrl();

	// ================================
	// INTERNAL VARIABLES:
	// ================================
	protected static HotRodRateIt instance = null;	

	// ================================
	// INTERNAL FUNCTIONS:
	// ================================
	protected void SaveData()
	{
		// Writes all five values; Awake writes four of them and leaves the session counter alone.
		PlayerPrefs.SetString("RateItVersion",				gameVersion);
		PlayerPrefs.SetInt("RateItPlaysCounter",			playsCounter);
		PlayerPrefs.SetInt("RateItPlaysThreshold",			playsThreshold);
		PlayerPrefs.SetInt("RateItShownCounter",			shownCounter);	
		PlayerPrefs.SetInt("RateItSessionCounter",			sessionCounter);	
	}
	
	private void OnStartGame()
	{
		++sessionCounter;
		SaveData();
	}
	
	private void OnRaceEnded()
	{
		++playsCounter;
		SaveData();
	}

	/// <summary>
	/// Passes the clicked button index to the page function rateItAlertButtonClicked.
	/// </summary>
	private void onRateItAlertButtonClicked(string btnIdx)
	{
		Application.ExternalCall("rateItAlertButtonClicked", btnIdx);
	}

	public void ShowPopup()
	{
		showPopup = true;
	}
	
	public void onRateUsClicked()
	{
		ShowPopup();
	}
	
	private void Awake()
	{
		// Duplicates are destroyed and return before they read prefs or subscribe to events.
		if (instance == null)
		{
			instance = this;
			DontDestroyOnLoad(instance);
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        
		gameVersion = PlayerPrefs.HasKey("RateItVersion")			? PlayerPrefs.GetString("RateItVersion")		: "";
		sessionCounter = PlayerPrefs.HasKey("RateItSessionCounter")	? PlayerPrefs.GetInt("RateItSessionCounter")	: 0;

		bool neverShown = !PlayerPrefs.HasKey("RateItShownCounter");

		bool isPlayerVersionUpToDate = gameVersion == Application.loadedLevelName;
		bool isSessionValid = sessionCounter >= maxShownPerSession;

		playsCounter = PlayerPrefs.HasKey("RateItPlaysCounter")			? PlayerPrefs.GetInt("RateItPlaysCounter")			: 0;
		playsThreshold = PlayerPrefs.HasKey("RateItPlaysThreshold")		? PlayerPrefs.GetInt("RateItPlaysThreshold")		: thresholdIncrement;
		shownCounter = PlayerPrefs.HasKey("RateItShownCounter")			? PlayerPrefs.GetInt("RateItShownCounter")			: 0;			

		// Runs on first launch (no shown counter saved) or when sessions have reached
		// maxShownPerSession and the stored version equals the loaded level name. With a limit of
		// 3: plays 6, threshold 6, shown 2 raises the prompt, makes shown 3 and the threshold 9,
		// and then the shown == max check lowers it back to 6. With plays 1 and threshold 3 the
		// threshold becomes 4.
		if (neverShown || (isSessionValid && isPlayerVersionUpToDate))
		{
			if (playsCounter >= playsThreshold)
			{	
				if (shownCounter < maxShownPerSession)
				{
					playsThreshold = playsCounter + thresholdIncrement;
					shownCounter++;
					ShowPopup();
				}
				if (shownCounter == maxShownPerSession)
				{
					playsThreshold = playsCounter;
				}
			}
			else
			{
				playsThreshold = playsCounter + thresholdIncrement;
			}
		}
		
		PlayerPrefs.SetString("RateItVersion",				gameVersion);		
		PlayerPrefs.SetInt("RateItPlaysCounter", 			playsCounter);
		PlayerPrefs.SetInt("RateItPlaysThreshold",			playsThreshold);
		PlayerPrefs.SetInt("RateItShownCounter",			shownCounter);

        // Only the surviving instance subscribes; OnDestroy removing the handler in a duplicate
        // does no harm, since removing an absent handler does nothing.
        EtceteraAndroidManager.alertButtonClickedEvent += onRateItAlertButtonClicked;
	}	
	
	private void OnDestroy()
	{
        EtceteraAndroidManager.alertButtonClickedEvent -= onRateItAlertButtonClicked;
	}            
}
