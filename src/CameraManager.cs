using UnityEngine;

// Turns the scene's cameras on when a scene starts and off when it ends
public class CameraManager
{
    protected static CameraManager instance;

    public static CameraManager Instance
    {
        get
        {
            if (instance == null)
                instance = new CameraManager();
            return instance;
        }
    }

    public void OnStartScene()
    {
        foreach (Camera camera in Object.FindObjectsOfType<Camera>())
            camera.enabled = true;
    }

    public void OnEndScene()
    {
        foreach (Camera camera in Object.FindObjectsOfType<Camera>())
            camera.enabled = false;
    }
}
