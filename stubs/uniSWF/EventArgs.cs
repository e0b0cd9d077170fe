// Stand-in for the uniSWF plug-in (pumpkin.*): pumpkin.events.EventArgs, a Flash-style event with its type
// name (GarageController dispatches one with CarLoader.LOADING_CONTINUOUS_SPLIT).
namespace pumpkin.events
{
    public class EventArgs
    {
        public string type;

        public EventArgs(string type)
        {
            this.type = type;
        }
    }
}
