// Stand-in for the SBS racing kit: SBS.Racing.Engine, a vehicle's engine.
// The game only names the type (VehicleInputSignaler's field).
namespace SBS.Racing
{
    public class Engine
    {
    }
}
