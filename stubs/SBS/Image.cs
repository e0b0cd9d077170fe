// Stand-in for the SBS racing kit: SBS.Core.Image, the kit's image buffer (decal and wheel images).
// The game only names the type (VehicleSetupController's fields).
namespace SBS.Core
{
    public class Image
    {
    }
}
