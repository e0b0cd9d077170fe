// The game's clocks.
public static class TimeExt
{
    // Time of the current frame (menus, garage props).
    public static float Time { get { return UnityEngine.Time.time; } }

    // Time of the race. Its users take only differences of it (seconds since a hit, a torque sample), so it
    // is the engine's game time.
    public static float RacingTime { get { return UnityEngine.Time.time; } }
}
