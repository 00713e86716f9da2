using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Gesture kinds. Each name is also the class name of its gesture component (Finger looks them up
/// by name); FingerSingleTap must stay first and FingerNone last.
/// </summary>
public enum FINGER_EVENT
{
    FingerSingleTap,
    FingerDirection,
    FingerSlip,
    FingerNone
}

public delegate void FingerEventCallBack(FingerEvent ev);

/// <summary>
/// Base of the gesture components on the Finger object: keeps the listeners and the press state.
/// </summary>
public class FingerEvent : MonoBehaviour
{
    protected bool isStart;
    protected Vector3 startPos;
    protected float passTime;

    FingerEventCallBack callBacks;

    public void RegisteEvent(FingerEventCallBack callBack)
    {
        callBacks += callBack;
    }

    public void UnRegisteEvent(FingerEventCallBack callBack)
    {
        callBacks -= callBack;
    }

    public virtual void Reset()
    {
        isStart = false;
        passTime = 0f;
    }

    /// <summary>
    /// True when the pointer is over a UI element.
    /// </summary>
    protected bool CheckIsUI()
    {
        return EventSystem.current != null && EventSystem.current.IsPointerOverGameObject();
    }

    protected void CallBack()
    {
        if (callBacks != null)
        {
            callBacks(this);
        }
    }
}
