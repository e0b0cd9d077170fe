/*
 * Exposes the camera as a static Instance set in Awake, along with its list of states and the data
 * types used for initialization and shakes.
 */
using UnityEngine;

public class GameCamera : MonoBehaviour
{
    /// <summary>
    /// VoidState is -1, so FollowVehicleClassic is 0 and the rest follow in order; any cast to int
    /// depends on this order.
    /// </summary>
    public enum State
    {
        VoidState = -1,
        FollowVehicleClassic,
        FollowVehicleLateral,
        FinishCam,
        FollowVehicleBack,
        SlideShow,
        PhotoFinishCam,
        BrakeFinishCam,
        FixedCam,
    };

    public class InitializationData
    {
        public GameObject playerRef;
        public GameObject aiRef;
    }

    public class ShakeData
    {
        public float time;
        public float duration;
        public float intensity;
        public bool progressive;

        public ShakeData(float _time, float _duration, float _intensity, bool _progressive)
        {
            time = _time;
            duration = _duration;
            intensity = _intensity;
            progressive = _progressive;
        }
    }

    protected static GameCamera instance = null;

    public static GameCamera Instance
    {
        get { return instance; }
    }

    public void StartShake(GameCamera.ShakeData shakeData)
    {
    }

    private void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        // Cleared only if this object is still the registered instance, so destroying an older
        // camera does not wipe a newer one's registration.
        if (instance == this)
            instance = null;
    }

    private void OnVoidEnter(float time)
    {
    }

    private void OnVoidExec(float time)
    {
    }

    private void OnVoidExit(float time)
    {
    }
}
