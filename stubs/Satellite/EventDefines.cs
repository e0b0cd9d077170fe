// Stand-in for the Satellite events library: Satellite.Events.EventDefines, the ids of its events.
namespace Satellite.Events
{
    public enum EventDefines
    {
        MapScene
    }
}
