/*
 * Routes the CAM_SHAKE and CAM_SHAKE_STOP events to a CamShake on the scene camera while this
 * object lives. Listeners are registered in Start and removed in OnDestroy, using the ids the
 * dispatcher returned. GetCamShake finds or creates the CamShake on first use.
 */
using UnityEngine;

public class RoleSelectMapLight : MonoBehaviour {
    public Camera sceneCam;
    public GameObject[] lights;
    public CamShake camShake;
    double camShakeListenId = -1;
    double camShakeStopListenId = -1;
    void Start()
    {
        AddListener();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnDestroy()
    {
        RemoveListener();
    }

    public CamShake GetCamShake()
    {
        if (null != camShake)
        {
            return camShake;
        }

        if (null == sceneCam)
        {
            return null;
        }

        camShake = sceneCam.gameObject.GetComponent<CamShake>();
        if (null == camShake)
        {
            // With no CamShake on the camera, the camera is parented under a new CamRoot object
            // placed at its own position, rotation and scale, so its world pose is unchanged.
            // CamShake then receives the camera's field of view as its base.
            GameObject root = new GameObject ("CamRoot");
            root.transform.position = sceneCam.transform.position;
            root.transform.rotation = sceneCam.transform.rotation;
            root.transform.localScale = sceneCam.transform.localScale;
            sceneCam.transform.SetParent(root.transform);

            camShake = sceneCam.gameObject.AddComponent<CamShake>();

            CamShake.SetBaseFOV(sceneCam.fieldOfView);
        }

        if (null == camShake)
        {
            return null;
        }

        return camShake;
    }

    void OnCamShake(object[] args)
    {
        // args[0] must be a string naming the shake template; any other type makes the cast throw.
        string shakeTemplate = (string) args[0];
        CamShake cs = GetCamShake();
        if (null != cs)
        {
            cs.Shake(shakeTemplate);
        }
    }
    void OnCamShakeStop(object[] args)
    {
        CamShake cs = GetCamShake();
        if (null != cs)
        {
            cs.StopShake();
        }
    }
    void AddListener()
    {
        camShakeListenId = EventDispatcher.AddEventListener("CAM_SHAKE", OnCamShake);
        camShakeStopListenId = EventDispatcher.AddEventListener("CAM_SHAKE_STOP", OnCamShakeStop);
    }

    void RemoveListener()
    {
        if (camShakeListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("CAM_SHAKE", camShakeListenId);
            camShakeListenId = 0;
        }
        if (camShakeStopListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("CAM_SHAKE_STOP", camShakeStopListenId);
            camShakeStopListenId = 0;
        }
    }
}
