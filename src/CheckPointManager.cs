using UnityEngine;
using System.Collections.Generic;

// The race's checkpoints: those the player passed, in order. InCreate tells that the checkpoints are
// being laid out (the checkpoints then do not report the player).
public class CheckPointManager : MonoBehaviour
{
    protected static CheckPointManager instance;

    public static CheckPointManager Instance { get { return instance; } }

    public bool InCreate { get; set; }

    public List<GameObject> passedCheckPoints = new List<GameObject>();

    void Awake()
    {
        instance = this;
    }

    public void CheckPointPlayerEnter(GameObject checkPoint)
    {
        passedCheckPoints.Add(checkPoint);
    }
}
