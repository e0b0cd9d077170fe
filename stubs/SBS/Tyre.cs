// Stand-in for the SBS racing kit: SBS.Racing.Tyre, a vehicle's tyre.
// The game only names the type (VehicleSetupController.TyreSetup's constructor parameter).
namespace SBS.Racing
{
    public class Tyre
    {
    }
}
