// Performs the authored behaviours the game asks for by name
public class GameplayAuthoring
{
    protected static GameplayAuthoring instance;

    /// <summary>
    /// Created on first access and never reset, so every caller shares one instance.
    /// </summary>
    public static GameplayAuthoring Instance
    {
        get
        {
            if (instance == null)
                instance = new GameplayAuthoring();
            return instance;
        }
    }

    public void PerformBehaviour(string behaviourName)
    {
        // Unknown behaviour names do nothing, and "PlayJingleClip" requires GameSounds.Instance to
        // be set.
        switch (behaviourName)
        {
            case "PlayJingleClip":
                GameSounds.Instance.PlayJinglePosSound();
                break;
        }
    }
}
