using UnityEngine;

// Sends messages to their receivers
public class ReceiverMessages
{
    // To every alive object in the scene
    public static void Broadcast(Component sender, string message)
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
            go.SendMessage(message);
    }

    // To the target and each of its parents
    public static void UnicastReverse(GameObject target, string message)
    {
        for (Transform t = target.transform; t != null; t = t.parent)
            t.gameObject.SendMessage(message);
    }
}
