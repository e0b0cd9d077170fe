// Totals the achievements are reached with
public class Achievements
{
    public enum AchievementType
    {
        WonRaces,
        CollectedStars
    }

    public static int TotalCollectedStars;
    public static int TotalWonRaces;
}
