// Stand-in for the SBS racing kit: SBS.Racing.Differential, a vehicle's differential.
// The game only names the type (VehicleSetupController's array field).
namespace SBS.Racing
{
    public class Differential
    {
    }
}
