/*
 * Finds the cameras on the objects named "Main Camera" and "UIRoot/UICamera" on first access and
 * caches them in static fields. A later read searches again while the cached result is null.
 */
using UnityEngine;

public class CameraManager {
    static Camera _mainCamera;
    static Camera _uguiCamera;
    public CameraManager()
    {
    }
    public static Camera MainCamera
    {
        get
        {
            // Unity's == treats a destroyed camera as null, so a new camera is looked up after the
            // cached one is destroyed.
            if(_mainCamera == null)
            {
                GameObject obj = GameObject.Find("Main Camera");
                if(obj == null)
                {
                    return null;
                }
                _mainCamera = obj.GetComponent<Camera>();
            }
            return _mainCamera;
        }
    }
    public static Camera UguiCamera
    {
        get
        {
            if (_uguiCamera == null)
            {
                GameObject obj = GameObject.Find("UIRoot/UICamera");
                if (obj == null)
                {
                    return null;
                }
                _uguiCamera = obj.GetComponent<Camera>();
            }
            return _uguiCamera;
        }
    }
}
