/*
 * Teleports objects between preset transforms at random. Each entry holds an object, its candidate
 * transforms and a swap time. Once OnGarageStarted or OnStartPageEnter sets started, Update moves
 * the first entry that is due.
 */
using UnityEngine;

public class GameObjectPositionSwapper : MonoBehaviour
{
    [System.Serializable]
    public class GameObjectPositionSwapperData
    {
        public GameObject go;
        public float delayRandom = 0f; // Data to generate an offset for lastSwapTime
        public float lastSwapTime;
        public Transform[] goPosList;
    }

    public GameObjectPositionSwapperData[] positionSwapperData;
    protected bool started = false;

    private void Awake()
    {
        foreach (GameObjectPositionSwapperData p in positionSwapperData)
            p.lastSwapTime = TimeExt.Time + Random.Range(0.5f, p.delayRandom);
    }

    private void OnGarageStarted()
    {
        foreach (GameObjectPositionSwapperData p in positionSwapperData)
            p.lastSwapTime = TimeExt.Time + Random.Range(0.5f, p.delayRandom);

        started = true;
    }

    private void OnStartPageEnter()
    {
        foreach (GameObjectPositionSwapperData p in positionSwapperData)
            p.lastSwapTime = TimeExt.Time + Random.Range(0.5f, p.delayRandom);

        started = true;
    }

    private void Update()
    {
        if (enabled && started)
            foreach (GameObjectPositionSwapperData p in positionSwapperData)
            {
                float time = TimeExt.Time;

                if (time - p.lastSwapTime > 0.5f)
                {
                    // Random Position
                    Transform newPos = p.goPosList[Random.Range(0, p.goPosList.Length)];

                    // If the pick is the current spot, nothing moves and the time is not updated,
                    // so the entry tries again next frame. The break limits moves to one object
                    // per frame.
                    if (p.go.transform.position != newPos.position)
                    {
                        p.lastSwapTime = time;

                        Transform t = p.go.transform;

                        t.position = newPos.position;
                        t.rotation = newPos.rotation;

                        break;
                    }
                }
            }
    }
}
