using UnityEngine;

public class GameOptions
{
    // Volume scale of the FX sounds: 0 mutes them, 1 plays them at full volume
    public static float MuteFXSound = 1.0f;
}
