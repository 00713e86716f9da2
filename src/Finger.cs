/*
 * Runs touch-gesture input as a singleton MonoBehaviour that stays alive across scene loads. It
 * finds its gesture handlers as FingerEvent components on its own GameObject, looking each one up
 * by the string name of a FINGER_EVENT value. Callers register and remove callbacks through those
 * components. SetActiveEvent and SetActiveEventToLastList save and restore which handlers are
 * enabled. Every frame it also copies the touch count and touch array for other code to read.
 */
using System.Collections.Generic;
using UnityEngine;
public class Finger : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake, so it stays null until this component has awoken, and the most recent
    /// instance to wake replaces any earlier one.
    /// </summary>
    public static Finger Instance;

    GameObject obj;
    public ScreenRaycaster raycaster;

    public int touchCnt;
    public Touch[] touchs;

    /// <summary>
    /// Holds each handler's enabled flag as it was before SetActiveEvent changed it, so the flags
    /// can be put back later.
    /// </summary>
    private Dictionary<FINGER_EVENT, bool> mOldEventList = new Dictionary<FINGER_EVENT, bool>();

    public Finger()
    {
        this.raycaster = new ScreenRaycaster();
    }

    void Awake()
    {
        Instance = this;
        this.obj = this.gameObject;
        DontDestroyOnLoad(this.gameObject);
    }

    public void RegisteEvent(FINGER_EVENT type, FingerEventCallBack callBack)
    {
        // The lookup needs a component type named exactly like the enum member on this GameObject;
        // a missing one gives null here.
        FingerEvent ev = this.GetComponent(type.ToString()) as FingerEvent;
        ev.RegisteEvent(callBack);
    }

    /// <summary>
    /// 启用停用手机手势输入
    /// </summary>
    /// <param name="active"></param>
    public void SetActive(bool active)
    {
        this.obj.SetActive(active);
    }


    /// <summary>
    /// 只启用指定的手势类型
    /// </summary>
    /// <param name="typeList"></param>
    public void SetActiveEvent(FINGER_EVENT[] typeList)
    {
        if (typeList == null)
        {
            mitevex.util.LoggerHelper.Warning("To set Active event , but type list is null", true);
            return;
        }

        // Restores the previous snapshot before taking a new one, so repeated calls still keep the
        // flags from before the first call, and one SetActiveEventToLastList returns to them.
        this.SetActiveEventToLastList();

        // Walks every enum value from FingerSingleTap up to but not including FingerNone, so it
        // relies on those members being contiguous and in that order.
        for (FINGER_EVENT t = FINGER_EVENT.FingerSingleTap; t < FINGER_EVENT.FingerNone; t++)
        {
            FingerEvent ev = this.GetComponent(t.ToString()) as FingerEvent;
            if (ev != null)
            {
                this.mOldEventList[t] = ev.enabled;
                ev.enabled = false;
            }
        }
        // Only the listed types are turned back on; an empty array leaves every handler disabled
        // until the snapshot is restored.
        int cnt = 0, maxCnt = typeList.Length;
        while (cnt < maxCnt)
        {
            FINGER_EVENT t = typeList[cnt];
            FingerEvent ev = this.GetComponent(t.ToString()) as FingerEvent;
            if (ev != null)
            {
                ev.enabled = true;
            }
            ++cnt;
        }
    }

    public void SetActiveEventToLastList()
    {
        foreach(KeyValuePair<FINGER_EVENT , bool> item in this.mOldEventList)
        {
            FingerEvent ev = this.GetComponent(item.Key.ToString()) as FingerEvent;
            if (ev != null)
            {
                ev.enabled = item.Value;
            }
        }
        // After the clear, a second call with no SetActiveEvent in between does nothing.
        this.mOldEventList.Clear();
    }

    public void SetRaycastLayer(LayerMask layer)
    {
        this.raycaster.RaycastLayerMask = layer;
    }

    void Start()
    {

    }

    public void UnRegisteEvent(FINGER_EVENT type, FingerEventCallBack callBack)
    {
        // Unity's overloaded null check, so nothing is removed once this GameObject has been
        // destroyed.
        if (this.gameObject != null)
        {
            FingerEvent ev = this.GetComponent(type.ToString()) as FingerEvent;
            if (type == FINGER_EVENT.FingerSlip)
            {
                // The slip handler is reset before the callback is removed.
                FingerSlip fs = this.GetComponent("FingerSlip") as FingerSlip;
                fs.Reset();
            }
            ev.UnRegisteEvent(callBack);
        }
    }

    void Update()
    {
        // Copied once per frame so readers in this frame all see the same touch snapshot.
        this.touchCnt = Input.touchCount;
        this.touchs = Input.touches;
    }
}
