/*
 * Watches user input and reports idleness through EventDispatcher. START_MONITOR switches checking
 * on or off, SET_TIMEOUT sets the idle threshold in seconds, and SET_ENTER_IDLE sets the idle flag
 * directly. The first and last of these also reset the last-active time. While monitoring is on,
 * Update sends NOTIFY_IDLE true after a long enough gap without input, and NOTIFY_IDLE false on
 * input while flagged idle.
 */
using UnityEngine;
using mitevex.util;

public class IdleMonitor : MonoBehaviour
{
    public static string START_MONITOR = "idlemonitor.start";
    public static string SET_TIMEOUT = "idlemonitor.set.timeout";
    public static string SET_ENTER_IDLE = "idlemonitor.enter";
    public static string NOTIFY_IDLE = "idlemonitor.notify";


    private float lastActiveTm = 0;
    private bool bIdle = false;
    private bool bMonitor = false;
    private float timeout = 60f;

	void Start () {
	    EventDispatcher.AddEventListener (START_MONITOR, onStartMonitor);
        EventDispatcher.AddEventListener(SET_TIMEOUT, onSetTime);
        EventDispatcher.AddEventListener(SET_ENTER_IDLE, onEnterIdle);
	}

    void onStartMonitor(object[] param)
    {
        bool bok = (bool)param[0];
        bMonitor = bok;
        LoggerHelper.Debug("idletest start monitor:" + bok);
        lastActiveTm = Time.time;
    }

    void onEnterIdle(object[] param)
    {
        bool bok = (bool)param[0];
        LoggerHelper.Debug("idletest onEnterIdle " + bok + ",timeout:" + timeout);
        bIdle = bok;
        lastActiveTm = Time.time;
    }

    void onSetTime(object[] param)
    {
        // The payload must be a boxed double; unboxing it straight to float would throw, so it is
        // unboxed as double first.
        timeout = (float)((double)param[0]);
    }

    void Update()
    {
        if (!bMonitor) return;

        if (Input.anyKeyDown || Input.touchCount > 0)
        {
            // Input while flagged idle, or while targetFrameRate is below 20, sends NOTIFY_IDLE
            // false instead of refreshing the active time.
            if (bIdle || Application.targetFrameRate < 20)
            {
                bIdle = false;
                EventDispatcher.DispatchEvent (NOTIFY_IDLE, false);
            }
            else
            {
                //活跃状态,记录活跃时间
                lastActiveTm = Time.time;
            }
        }
        else
        {
            // bIdle is set only through SET_ENTER_IDLE, and the reset below restarts the gap. With
            // the default 60s and no input, another true notice follows 60s later unless bIdle was
            // set meanwhile.
            if (!bIdle && Time.time - lastActiveTm > timeout)
            {
                lastActiveTm = Time.time;
                EventDispatcher.DispatchEvent(NOTIFY_IDLE, true);
            }
        }
    }
}
