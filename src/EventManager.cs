using UnityEngine;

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
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
            go.SendMessage(eventName);
    }

    // The ended scene's manager is dropped; the next scene gets a new one
    public static void ResetEvents()
    {
        instance = null;
    }
}
