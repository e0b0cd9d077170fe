using System.Collections;
using UnityEngine;

// Runs coroutines for code that is not a MonoBehaviour, on a runner object of its own
public class GameCoroutine : MonoBehaviour
{
    protected static GameCoroutine instance;

    public static void Start(IEnumerator routine)
    {
        if (!instance)
        {
            instance = new GameObject("GameCoroutine").AddComponent<GameCoroutine>();
            DontDestroyOnLoad(instance.gameObject);
        }

        instance.StartCoroutine(routine);
    }
}
