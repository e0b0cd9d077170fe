/*
 * Drives the in-app store, the rate-it prompt, notification scheduling and the menu and race sound
 * managers through a scripted scene, checking console output, saved prefs and audio source state.
 * The constructor resets the static flags and timers that outlive a single test, then routes
 * Console into a StringWriter so log text can be matched. Engine callbacks such as Start, Update
 * and OnApplicationPause are sent by name with SendMessage, and Time values are set by hand to
 * step timers. Dispose restores the console and deletes the temp prefs file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using HotRodInterface;
using UnityEngine;
using Xunit;
using Sound = HotRodOffgameSoundsManager.OffgameSound;
using Loop = HotRodOffgameSoundsManager.OffgameLoopSound;

// The store, the rate-it prompt, notifications, menu sounds and race sounds.
public class SoundsStoreTests : IDisposable
{
    /// <summary>
    /// Kept so Dispose can restore it; otherwise later tests would keep writing into this test's
    /// log.
    /// </summary>
    private TextWriter console = Console.Out;
    /// <summary>
    /// Every Console write during a test lands here, and the log assertions match against its text.
    /// </summary>
    private StringWriter log = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every test; statics
    /// otherwise carry over between tests.
    /// </summary>
    public SoundsStoreTests()
    {
        TestScene.Clear();
        Time.time = 0f;
        Time.deltaTime = 0f;
        Application.isMobilePlatform = false;
        AppSettings.lowSystem = false;
        AppSettings.testNotifications = false;
        // Full FX volume as the baseline; the race test lowers it to 0.5 to check that one-shots
        // take the setting.
        GameOptions.MuteFXSound = 1f;
        Console.SetOut(log);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        // TestScene.Clear pointed FilePath at a unique temp file; File.Delete does not throw if
        // that file was never written.
        File.Delete(PlayerPrefs.FilePath);
    }

    /// <summary>
    /// GetField returns null for a wrong name, so a typo surfaces as a NullReferenceException at
    /// SetValue or GetValue.
    /// </summary>
    private static FieldInfo Static(Type type, string field) => type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic);

    /// <summary>
    /// Clips carry only a name; the tests compare them by reference with Assert.Same.
    /// </summary>
    private static AudioClip Clip(string name) => new AudioClip { name = name };

    [Fact]
    public void ReleaseBuildWithoutStoreBuysNothingAndLogsWhy()
    {
        GameCore core = TestScene.Build();
        int money = core.GetMoney(), crowns = core.GetCrowns();
        HotRodInAppManager store = new GameObject("HotRodInAppManager").AddComponent<HotRodInAppManager>();
        // Start is sent by hand because nothing else calls it here.
        store.SendMessage("Start");

        // Index 2 shows up in the product id as money.3 and crowns index 0 as crowns.1, as the
        // patterns below expect.
        store.PurchaseProduct(CurrencyType.Money, 2);
        store.PurchaseProduct(CurrencyType.Crowns, 0);

        // \S* takes whatever prefix the product id has, and \r?\n accepts either line ending.
        Assert.Matches(@"Warning: inAppPurchases: UNAVAILABLE -> Product not purchased:\S*\.money\.3\r?\n", log.ToString());
        Assert.Matches(@"Product not purchased:\S*\.crowns\.1\r?\n", log.ToString());
        Assert.DoesNotContain("mockup", log.ToString());
        Assert.Equal(money, core.GetMoney());
        Assert.Equal(crowns, core.GetCrowns());

        // The id is taken from the log so the completion event gets exactly the string the store
        // built.
        string productId = Regex.Match(log.ToString(), @"not purchased:(\S*\.money\.3)").Groups[1].Value;
        InAppEventManager.RaiseTransactionComplete(productId);

        Assert.Contains("Call Back complete for product person = " + productId, log.ToString());
    }

    // A program start: fresh statics, no level loaded yet, the saved prefs read again.
    private static void StartRateIt()
    {
        UnityEngine.Object.Destroy(GameObject.Find("HotRodRateIt"));
        // Clears the private singleton so the new component is treated as the first copy rather
        // than destroying itself.
        Static(typeof(HotRodRateIt), "instance").SetValue(null, null);
        // Leaves the loaded level name empty, which matches the "" version that SaveRateIt writes
        // and differs from "1.0".
        Application.LoadLevel("");
        // Per this helper's comment, the prefs are read again here, so values saved by SaveRateIt
        // or by the previous copy are picked up.
        PlayerPrefs.FilePath = PlayerPrefs.FilePath;
        new GameObject("HotRodRateIt").AddComponent<HotRodRateIt>();
    }

    private static int Pref(string key) => PlayerPrefs.GetInt("RateIt" + key);

    /// <summary>
    /// Writes all five keys and saves them to the file so the next StartRateIt reads them back.
    /// </summary>
    private static void SaveRateIt(string version, int plays, int threshold, int shown, int sessions)
    {
        PlayerPrefs.SetString("RateItVersion", version);
        PlayerPrefs.SetInt("RateItPlaysCounter", plays);
        PlayerPrefs.SetInt("RateItPlaysThreshold", threshold);
        PlayerPrefs.SetInt("RateItShownCounter", shown);
        PlayerPrefs.SetInt("RateItSessionCounter", sessions);
        PlayerPrefs.Save();
    }

    [Fact]
    public void PromptRequestedOnThirdPlayAndAlertButtonCallsThePage()
    {
        StartRateIt();
        GameObject rateIt = GameObject.Find("HotRodRateIt");
        // With fresh prefs the threshold starts at 3.
        Assert.Equal(3, Pref("PlaysThreshold"));
        for (int i = 0; i < 3; ++i)
        {
            rateIt.SendMessage("OnStartGame");
            rateIt.SendMessage("OnRaceEnded");
        }
        // Without this save the counters would not be in the file when StartRateIt reads it again.
        PlayerPrefs.Save();
        Assert.Equal(3, Pref("PlaysCounter"));
        Assert.Equal(3, Pref("SessionCounter"));

        StartRateIt();

        // Plays (3) reached the threshold (3), so the prompt counts as shown once and the
        // threshold rises to 6.
        Assert.Equal(1, Pref("ShownCounter"));
        Assert.Equal(6, Pref("PlaysThreshold"));

        EtceteraAndroidManager.RaiseAlertButtonClicked("1");
        Assert.Contains("ExternalCall: rateItAlertButtonClicked(1)", log.ToString());

        // A second copy (its scene loaded again) destroys itself: one click, one call.
        new GameObject("HotRodRateIt").AddComponent<HotRodRateIt>();
        // Two components now exist, yet Assert.Single requires exactly one call for this click.
        EtceteraAndroidManager.RaiseAlertButtonClicked("2");
        Assert.Single(Regex.Matches(log.ToString(), @"rateItAlertButtonClicked\(2\)"));
    }

    [Fact]
    public void RateIt_CapPinsTheThresholdAndVersionOrFewSessionsSkipThePrompt()
    {
        // The third prompt reaches the cap (3): the threshold is pinned to the play count.
        SaveRateIt("", 9, 9, 2, 3);
        // Shown goes from 2 to the cap of 3, and the threshold stays at the play count of 9
        // instead of rising.
        StartRateIt();
        Assert.Equal(3, Pref("ShownCounter"));
        Assert.Equal(9, Pref("PlaysThreshold"));

        // Saved version not the loaded level's name, or fewer sessions than the cap: no prompt,
        // and the saved counters stay.
        SaveRateIt("1.0", 3, 3, 0, 5);
        // Plays equal the threshold and there are 5 sessions, but version "1.0" differs from the
        // level name, so shown stays 0.
        StartRateIt();
        Assert.Equal(0, Pref("ShownCounter"));
        // Two sessions, under the cap of 3: shown stays 1 and plays stay 3.
        SaveRateIt("", 3, 3, 1, 2);
        StartRateIt();
        Assert.Equal(1, Pref("ShownCounter"));
        Assert.Equal(3, Pref("PlaysCounter"));
    }

    [Fact]
    public void PauseOnMobileSchedulesNotifications()
    {
        // The counter is static and survives other tests, so it is zeroed first.
        FieldInfo count = Static(typeof(HotRodSocial), "numDelayedNotifications");
        count.SetValue(null, 0);
        HotRodSocial social = new GameObject("HotRodSocial").AddComponent<HotRodSocial>();
        Func<int> scheduled = () => (int)count.GetValue(null);

        // Desktop, and then mobile with testNotifications set: neither pause schedules anything.
        social.SendMessage("OnApplicationPause", true);     // desktop
        Application.isMobilePlatform = true;
        AppSettings.testNotifications = true;
        social.SendMessage("OnApplicationPause", true);
        Assert.Equal(0, scheduled());

        // One notification a pause, then half the notifications already scheduled.
        AppSettings.testNotifications = false;
        // Trace: each pause adds one up to 4, then the next adds 2, half of 4, giving 6.
        foreach (int n in new[] { 1, 2, 3, 4, 6 })
        {
            social.SendMessage("OnApplicationPause", true);
            // The resume between pauses makes each pause count again.
            social.SendMessage("OnApplicationPause", false);
            Assert.Equal(n, scheduled());
        }
    }

    /// <summary>
    /// Fills every public AudioClip field with a clip named after the field and each garage_sound
    /// slot with a numbered clip, then sends Start, which adds the sources read back here.
    /// </summary>
    private static HotRodOffgameSoundsManager MenuSounds(out AudioSource[] sources)
    {
        HotRodOffgameSoundsManager m = MainScene.Add<HotRodOffgameSoundsManager>(new GameObject("MenuSounds"), c =>
        {
            foreach (FieldInfo f in typeof(HotRodOffgameSoundsManager).GetFields())
                if (f.FieldType == typeof(AudioClip))
                    f.SetValue(c, Clip(f.Name));
            for (int i = 0; i < c.garage_sound.Length; ++i)
                c.garage_sound[i] = Clip("garage_sound" + i);
        });
        m.SendMessage("Start");
        sources = m.GetComponents<AudioSource>();
        return m;
    }

    [Fact]
    public void MenuSoundsSourcesGarageRotationAndMusicFade()
    {
        HotRodOffgameSoundsManager m = MenuSounds(out AudioSource[] sources);
        GameObject go = m.gameObject;

        // One source per OffgameSound in enum order, then bar loop, music and episode change.
        Assert.Equal(Enum.GetValues(typeof(Sound)).Length + 3, sources.Length);
        Assert.Same(m.garage_change_tab, sources[(int)Sound.ChangeTab].clip);
        Assert.Same(m.open_padlock, sources[(int)Sound.OpenPadlock].clip);
        AudioSource loop = sources[18], music = sources[19];
        Assert.Same(m.bar_loop, loop.clip);

        go.SendMessage("PlayGeneralSound", Sound.MoneyHud);
        Assert.Same(m.money_hud, sources[(int)Sound.MoneyHud].lastOneShotClip);
        go.SendMessage("PlayGeneralLoopSound", Loop.BarLoop);
        Assert.True(loop.isPlaying);
        m.PlayMusicSource(HotRodOffgameSoundsManager.OffgameMusics.GarageMusic);
        Assert.Same(m.garageMusic, music.clip);
        Assert.True(music.isPlaying);

        // Four garage sounds play their clips in rotating order, each on a free source.
        m.StartRandomGarageSounds();
        Time.deltaTime = 10f;
        for (int i = 0; i < 4; ++i)
        {
            go.SendMessage("Update");
            Assert.Same(m.garage_sound[i], sources[i].lastOneShotClip);
        }
        go.SendMessage("Update");
        // The fifth turn wraps to clip 0 and plays it on source 4.
        Assert.Same(m.garage_sound[0], sources[4].lastOneShotClip);
        // A source lent to a garage sound keeps its own clip.
        go.SendMessage("PlayGeneralSound", Sound.ChangeTab);
        Assert.Same(m.garage_change_tab, sources[0].lastOneShotClip);

        // Stopped, garage sounds stay silent.
        m.StopGarageSounds();
        go.SendMessage("Update");
        Assert.Null(sources[5].lastOneShotClip);

        // Fade out over 2 s: halfway at 1 s, silent at 2 s, callback once.
        Time.deltaTime = 0f;
        Time.time = 10f;
        int called = 0;
        m.StartMusicFadeOut(2f, () => ++called);
        Time.time = 11f;
        go.SendMessage("Update");
        Assert.Equal(0.5f, music.volume, 3);
        Time.time = 12f;
        go.SendMessage("Update");
        // The second Update at time 12 checks that the callback is not called again.
        go.SendMessage("Update");
        Assert.Equal(0f, music.volume);
        Assert.Equal(1, called);
    }

    [Fact]
    public void MenuSounds_EpisodeChangeSilenceZeroFadeAndLowSystem()
    {
        AudioClip light = Clip("light");
        // The low-system clip is registered, but lowSystem is still false, so m keeps its own
        // garage_fix.
        AlternativeAssetResolver.Instance.lowSystemAudioClips["garage_fix"] = light;
        HotRodOffgameSoundsManager m = MenuSounds(out AudioSource[] sources);
        GameObject go = m.gameObject;
        AudioSource loop = sources[18], music = sources[19], episode = sources[20];
        Assert.Equal("garage_fix", m.garage_fix.name);
        // deltaTime goes back to 0 so later Updates do not start more garage turns.
        Action garageSound = () => { m.StartRandomGarageSounds(); Time.deltaTime = 10f; go.SendMessage("Update"); Time.deltaTime = 0f; };

        // While the episode change plays, general and garage sounds are silent (that garage turn is lost).
        go.SendMessage("PlayChangeEpisode");
        Assert.Same(m.change_episode, episode.lastOneShotClip);
        go.SendMessage("PlayGeneralSound", Sound.Equip);
        Assert.Null(sources[(int)Sound.Equip].lastOneShotClip);
        garageSound();
        // The lost turn still advanced the rotation: the next turns play clips 1, 2 and 3.
        Assert.DoesNotContain(sources, s => s.lastOneShotClip == m.garage_sound[0]);
        episode.Stop();
        // Once the episode source stops, an Update lets general sounds play again.
        go.SendMessage("Update");
        go.SendMessage("PlayGeneralSound", Sound.Equip);
        Assert.Same(m.garage_equip, sources[(int)Sound.Equip].lastOneShotClip);

        // A zero duration fade never runs, and its callback is not called.
        bool called = false;
        m.StartMusicFadeOut(0f, () => called = true);
        go.SendMessage("Update");
        Assert.Equal(1f, music.volume);
        Assert.False(called);

        // Low system: the loop keeps a zero volume; garage sounds reuse one source, even busy.
        AppSettings.lowSystem = true;
        // Lowering the volume by hand shows the low-system play leaves it at 0, while the normal
        // play at the end sets 1.
        loop.volume = 0f;
        go.SendMessage("PlayGeneralLoopSound", Loop.BarLoop);
        Assert.Equal(0f, loop.volume);
        Assert.True(loop.isPlaying);
        garageSound();
        // Under low system both turns use source 0; back to normal, clip 3 goes to source 1.
        Assert.Same(m.garage_sound[1], sources[0].lastOneShotClip);
        garageSound();
        Assert.Same(m.garage_sound[2], sources[0].lastOneShotClip);
        AppSettings.lowSystem = false;
        garageSound();
        Assert.Same(m.garage_sound[3], sources[1].lastOneShotClip);
        go.SendMessage("PlayGeneralLoopSound", Loop.BarLoop);
        Assert.Equal(1f, loop.volume);

        // Low system: Awake swaps in the registered alternative (m, not low, kept its clip).
        AppSettings.lowSystem = true;
        MenuSounds(out sources);
        // The resolver instance is static, so the entry is removed before the assertion to keep
        // other tests clear of it.
        AlternativeAssetResolver.Instance.lowSystemAudioClips.Clear();
        Assert.Same(light, sources[(int)Sound.Fix].clip);
    }

    [Fact]
    public void RaceSoundsOnCameraAtFxVolumeAndMusicClips()
    {
        GameCore core = TestScene.Build();
        AudioSource cameraSource = GameCamera.Instance.GetComponent<AudioSource>();
        GameSounds sounds = GameSounds.Instance;
        // Half FX volume; the click and the hay bale one-shot are both expected at 0.5.
        GameOptions.MuteFXSound = 0.5f;

        sounds.StopMusicSource();
        core.GoToReward();
        Assert.Same(sounds.clickClip, cameraSource.lastOneShotClip);
        Assert.Equal(0.5f, cameraSource.lastOneShotVolume);

        sounds.hayBaleClip = Clip("hayBale");
        GameObject prop = new GameObject("Prop");
        // The hit adds an "ExplosiveObjectSFX" child with its own source to the prop.
        sounds.ExplosiveObjectHitted(prop);
        AudioSource sfx = prop.transform.Find("ExplosiveObjectSFX").GetComponent<AudioSource>();
        Assert.Same(sounds.hayBaleClip, sfx.lastOneShotClip);
        Assert.Equal(0.5f, sfx.lastOneShotVolume);

        // The start page plays musicClips[1] looping on the GameSounds source.
        core.InitializeStartPage();
        AudioSource music = sounds.GetComponent<AudioSource>();
        Assert.True(music.clip == sounds.musicClips[1] && music.isPlaying && music.loop);
        // The change reuses that same source, and false turns looping off.
        sounds.ChangeMusic(0, false);
        Assert.Single(sounds.GetComponents<AudioSource>());
        Assert.True(music.clip == sounds.musicClips[0] && !music.loop);
        sounds.StopMusicSource();
        Assert.False(music.isPlaying);
    }
}
