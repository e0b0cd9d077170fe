// Stand-in for the Satellite events library: SatelliteEvent, one event of a given id.
public class SatelliteEvent
{
    public readonly Satellite.Events.EventDefines id;

    public SatelliteEvent(Satellite.Events.EventDefines id)
    {
        this.id = id;
    }
}
