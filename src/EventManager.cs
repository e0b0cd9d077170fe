// Posts game events to the scene: each alive object receives the event's message
public class EventManager
{
    public enum Target
    {
        Scene
    }

    public static Target To { get { return Target.Scene; } }

    protected static EventManager instance;

    public static EventManager Instance
    {
        get
        {
            if (instance == null)
                instance = new EventManager();
            return instance;
        }
    }

    public void PostEvent(string eventName, Target target)
    {
        ReceiverMessages.Broadcast(null, eventName);
    }

    // The ended scene's manager is dropped; the next scene gets a new one
    public static void ResetEvents()
    {
        instance = null;
    }
}
