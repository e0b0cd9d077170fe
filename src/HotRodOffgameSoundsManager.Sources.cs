using UnityEngine;

public partial class HotRodOffgameSoundsManager
{
	private void Start()
	{
		InitializeSources();
	}

	// Creates the sources once Awake has resolved the clips. offgameSources follows the order of
	// OffgameSound, offgameLoopSources the order of OffgameLoopSound.
	private void InitializeSources()
	{
		AudioClip[] clips = new AudioClip[]
		{
			garage_change_tab,		// ChangeTab
			garage_select_part,		// SelectPart
			bar_change_mission,		// ChangeMission
			showroom_change_car,	// ChangeCar
			garage_equip,			// Equip
			garage_fix,				// Fix
			reward_bar_sound,		// RewardBar
			reward_star_sound,		// RewardStar
			reward_star_win,		// RewardStarWin
			energy_bar,				// EnergyBar
			crown_win,				// CrownWin
			car_repaired,			// CarRepaired
			mission_ko,				// MissionKO
			mission_done,			// MissonDone
			purchase_completed,		// PurchaseCompleted
			money_hud,				// MoneyHud
			swish_offgame,			// SwishOffgame
			open_padlock,			// OpenPadlock
		};

		offgameSources = new AudioSource[clips.Length];
		for (int i = 0; i < clips.Length; ++i)
		{
			offgameSources[i] = gameObject.AddComponent<AudioSource>();
			offgameSources[i].clip = clips[i];
		}

		offgameLoopSources = new AudioSource[1];
		offgameLoopSources[(int)OffgameLoopSound.BarLoop] = gameObject.AddComponent<AudioSource>();
		offgameLoopSources[(int)OffgameLoopSound.BarLoop].clip = bar_loop;
		offgameLoopSources[(int)OffgameLoopSound.BarLoop].loop = true;

		musicSource = gameObject.AddComponent<AudioSource>();
		musicSource.loop = true;

		episodeChangeSource = gameObject.AddComponent<AudioSource>();
	}

	// Index in offgameSources of a source that is not playing; the last one used when all are busy
	private int GetNextFreeSource()
	{
		for (int i = 0; i < offgameSources.Length; ++i)
		{
			if (!offgameSources[i].isPlaying)
				return i;
		}

		return gsid;
	}
}
