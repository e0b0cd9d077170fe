// The configuration of a gameplay (the level it is raced on), read from the proposals data.
// Type is the gameplay chosen; Get() gives its configuration in the loaded data, null when there is none.
public class GameplayConfig
{
    public static Gameplay.GameplayType Type { get; set; }

    public Gameplay.GameplayType type;
    public string level;

    public static GameplayConfig Get()
    {
        foreach (GameplayConfig config in GameCore.Instance.proposalManager.gameplayConfigs)
            if (config.type == Type)
                return config;

        return null;
    }
}
