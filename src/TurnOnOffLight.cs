using UnityEngine;
using System.Collections.Generic;

// Controls if the specific light goes on/off
public class TurnOnOffLight : MonoBehaviour
{
    protected List<GameObject> lightGoList;

    void Awake()
    {
    }

    public void TurnOffLights()
    {
    }

    public void TurnOnLights()
    {
    }
}
