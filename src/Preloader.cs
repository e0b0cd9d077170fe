using UnityEngine;
using pumpkin.display;
using static GameCore;

// Preloader logic
[AddComponentMenu("HotRod/Preloader")]
public class Preloader : MonoBehaviour
{
	protected MovieClip mcFill;						// Movieclip class for logo fill
	protected MovieClip mcGradient;					// Movieclip class for logo gradient
	protected MovieClip mcLogoLoader;				// Movieclip class for Norronor logo
	protected MovieClip mcLoadingBar;				// Movieclip class for loader
	protected bool firstFrame;						// Controls first frame setup
	protected AsyncOperation asyncLoad = null;		// Loads main level
	protected bool startLoadingBar = false;			// Starts the fill animation
	protected bool done;							// Preloader done
	protected HotRodNewsIntegration newsIntegration;
	protected NorronorAPIManager mcApiManager;
	public bool canProcede;


	protected static Preloader instance = null;

	public static void LogInGetJar()
	{
	}

	void Awake()
	{
	}

	void OnDestroy()
	{
	}

	void Start()
	{
	}

	// Initializes all graphics as soon as the first swf frame is loaded
	// Inits loading bar. LogInGetJar() is a custom method for desktop only.
	public void InitPreloader(int frame)
	{
	}
    
	public void OnMainLevelLoaded()
	{
	}

	void Update()
	{
	}
		
	public void ScaleStage(bool isOptionMethod = false)
	{
	}
}
