using pumpkin.managers;

// Saves/loads progression and unlocked items. Profile deletion as well.
// Keeps track of global statistics
public class UserProfile
{
    public float totalGameTime;
    public int moneyTot;
    public int moneySpent;
    public int crownsTot;
    public int crownsSpent;

    public int totalWon;
    public int totalLost;
    public int totalStart;
    public int totalPerfectStart;
    public int totalChangeGear;
    public int totalPerfectChangeGear;
    public float bestHalfTime;
    public int speedMax;
    public int challengeDone;
    public int timeAttackDone;
    public int driftDone;
    public int slalomDone;
    public int crashDone;
    public int twoWheelsDone;
    public int rampDone;

    private long deltaSeconds = 0;


    public void LoadUserProfile()
    {
    }

    public void DeleteAll()
    {
    }

    public void SaveUserProfile()
    {
    }

    void Trace()
    {
    }

    public void SaveGameTime()
    {
    }

    public void SaveMoneyTot()
    {
    }

    public void SaveMoneySpent()
    {
    }

    public void SaveCrowns()
    {
    }

    public void SaveCrownsSpent()
    {
    }

    public void ComputeDeltaSeconds()
    {
    }
}
