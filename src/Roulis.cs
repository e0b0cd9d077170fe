using UnityEngine;

// The scene's roll (roulis) effect; the race drops it when it ends.
public class Roulis : MonoBehaviour
{
    public static Roulis instance;

    void Awake()
    {
        instance = this;
    }

    public void DropRoulis()
    {
        instance = null;
    }
}
