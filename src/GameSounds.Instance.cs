/*
 * Gives read-only access to GameSounds' static instance, used by GameplayAuthoring to play the
 * jingle.
 */
using UnityEngine;

public partial class GameSounds
{
    public static GameSounds Instance
    {
        get { return instance; }
    }
}
