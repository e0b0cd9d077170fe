// Car loading events (type names of pumpkin.events.EventArgs).
public class CarLoader
{
    public const string LOADING_CONTINUOUS_SPLIT = "LOADING_CONTINUOUS_SPLIT";
}
