using UnityEngine;
using pumpkin.ui;
using static GameCore;

// Controls the main menu logic & transitions. Adjusts the pivot & camera for parlor and play buttons alike
public class UICameraBehaviour : MonoBehaviour
{
    protected UserInputHelper userHelper;

    protected bool ready;

    void Start()
    {
    }

    public void OnStart()
    {
    }

    void LateUpdate()
    {
    }
}
