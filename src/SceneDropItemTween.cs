/*
 * Moves TargetModel along a straight line. StartFly stores both ends, resets the timer and places
 * the model at from. Update sets rate = elapsed / flyTime and calls the handler once rate reaches
 * 1. LateUpdate then places the label after that frame's move. With flyTime 0.5 the model is
 * halfway after 0.25 s. Lerp clamps, so any overshoot stays at to, and a flyTime of 0 or less ends
 * on the first frame.
 */
using UnityEngine;
using UnityEngine.UI;
using mitevex.util;

/// <summary>
/// Flies a dropped item from one world point to another in flyTime and keeps its name label at
/// the model plus NameOffest on the UI.
/// </summary>
public class SceneDropItemTween : MonoBehaviour
{
    public delegate void CompleteHandler();

    public Transform TargetModel;
    public RectTransform NameUI;
    public Vector3 NameOffest;

    Vector3 from;
    Vector3 to;
    float flyTime;
    float flyTimeCount;
    bool isFly = false;
    CompleteHandler endFunc;

    public void StartFly(Vector3 from, Vector3 to, float flyTime, CompleteHandler onCompleteHandler)
    {
        this.from = from;
        this.to = to;
        this.flyTime = flyTime;
        this.endFunc = onCompleteHandler;
        flyTimeCount = 0f;
        isFly = true;
        if (TargetModel != null)
        {
            TargetModel.position = from;
        }
    }

    void Update()
    {
        if (!isFly)
            return;

        flyTimeCount += Time.deltaTime;
        float rate = flyTime > 0f ? flyTimeCount / flyTime : 1f;
        if (TargetModel != null)
        {
            TargetModel.position = Vector3.Lerp(from, to, rate);
        }
        if (rate >= 1f)
        {
            // Cleared before the handler runs, so a handler that calls StartFly again starts a new
            // flight that this frame does not stop.
            isFly = false;
            if (endFunc != null)
            {
                endFunc();
            }
        }
    }

    void LateUpdate()
    {
        if (TargetModel == null || NameUI == null)
            return;

        CanvasScaler scaler = UGUICSUtil.GetCanvasScaler();
        if (scaler == null)
            return;
        NameUI.anchoredPosition = UGUICSUtil.WorldPossToUguiPos(TargetModel.position + NameOffest, scaler);
    }
}
