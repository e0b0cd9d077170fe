// Stand-in for the SBS racing kit: SBS.Racing.IVehiclePhysics, the vehicle physics interface.
// The game only names the type (BrakingInputs' field).
namespace SBS.Racing
{
    public interface IVehiclePhysics
    {
    }
}
