/*
 * Plain class, not a Unity component, holding global progress counters for time, money, crowns and
 * race results, the owned, driven and rented cars, and a lazily created shared instance.
 */
using pumpkin.managers;
using System.Collections.Generic;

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

    /// <summary>
    /// Private and initialized to zero, so only this class's own methods can read or change it.
    /// </summary>
    private long deltaSeconds = 0;

    // The player's cars, the one driven and the rented one (ID "NullCar": none)
    public List<Classes.VehicleInfo> cars = new List<Classes.VehicleInfo>();
    /// <summary>
    /// playerCar has no initializer and starts as null.
    /// </summary>
    public Classes.VehicleInfo playerCar;
    public Classes.VehicleInfo rentingCar = new Classes.VehicleInfo("NullCar");

    protected static UserProfile instance;

    /// <summary>
    /// The instance is created on first access with the parameterless constructor and returned on
    /// every later call, so all callers share the same counters and car lists.
    /// </summary>
    public static UserProfile Instance
    {
        get
        {
            if (instance == null)
                instance = new UserProfile();
            return instance;
        }
    }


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
