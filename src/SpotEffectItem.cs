/*
 * Moves this object's RectTransform in a straight line from a start to a target world position
 * over a set time, then stops and calls endFunc. Init places it at the start and resets the timer,
 * Play starts the per-frame movement, and Stop pauses it.
 */
using UnityEngine;

public class SpotEffectItem : MonoBehaviour
{
    private bool isAnimating = false;

    private Vector3 startPos = Vector3.zero;
    private Vector3 tarPos = Vector3.zero;

    private RectTransform myTransform;

    private float curTime;
    private float tarTime;

    public delegate void EndFunc();
    public EndFunc endFunc;

    void Awake()
    {

    }

    void Start()
    {
        
    }

    void Update()
    {
        if (!isAnimating) return;

        // If the transform is gone, the animation ends at once and endFunc still fires.
        if (myTransform == null)
        {
            AnimationFinish();
            return;
        }

        curTime += Time.deltaTime;

        // curTime/tarTime runs from 0 toward 1. With time 0.5 and a 0.1s frame, the first frame
        // covers 20% of the way. Lerp clamps values past 1, so the last frame lands exactly on
        // tarPos.
        Vector3 tarV3 = Vector3.Lerp(startPos, tarPos, curTime/tarTime);

        myTransform.position = tarV3;

        if (curTime >= tarTime)
        {
            AnimationFinish();
        }
    }

    public void Init(Vector3 sPos,Vector3 tPos,EndFunc endFunction,float time)
    {
        if (myTransform == null)
        {
            myTransform = gameObject.GetComponent<RectTransform>();
        }

        curTime = 0;
        tarTime = time;

        startPos = sPos;
        tarPos = tPos;

        endFunc = endFunction;

        myTransform.position = startPos;
    }

    public void Play()
    {
        isAnimating = true;
    }

    public void Stop()
    {
        isAnimating = false;
    }

    void AnimationFinish()
    {
        Stop();

        if (endFunc != null)
        {
            endFunc();
        }
    }

}
