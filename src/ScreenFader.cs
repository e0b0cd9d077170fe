using UnityEngine;

// The screen fade around a scene change: loads the scene and makes it GameCore's scene
public class ScreenFader
{
    protected static ScreenFader instance;

    public static ScreenFader Instance
    {
        get
        {
            if (instance == null)
                instance = new ScreenFader();
            return instance;
        }
    }

    public void FadeInSccAct(string sceneName)
    {
        Application.LoadLevel(sceneName);
        GameCore.Instance.SceneName = sceneName;
    }

    public void FadeOutSccAct(string sceneName)
    {
        Application.LoadLevel(sceneName);
        GameCore.Instance.SceneName = sceneName;
    }
}
