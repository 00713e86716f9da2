/*
 * Drives TargetModel through a timed sequence advanced every LateUpdate: a wait of stage1Time, a
 * constant-speed move toward endWorldPos over stage2Time, then a wait of stage3Time. Stage
 * durations are measured against TimeCtrl.Instance.GetNowTime(), while the per-frame move step
 * uses Time.deltaTime. endFunc receives the new stage number at each transition: 2, then 3, then
 * 0. StartFly begins the sequence and StopFly halts it.
 */
using UnityEngine;
using mitevex.util;

public class ShenBingItemTween : MonoBehaviour
{
    public delegate void CompleteHandler(int ts);
    public RectTransform TargetModel;
    Vector3 startWorldPos;
    Vector3 endWorldPos;
    CompleteHandler endFunc;
    public float stage1Time = 0.2f;
    public float stage2Time = 1f;
    public float stage3Time = 1f;

    public enum TweenStage
    {
        None = 0,
        Stage1 = 1,
        Stage2 = 2,
        End = 3,
    }

    /// <summary>
    /// currentTimeCount is the clock reading when the current stage began; currectStageTime is the
    /// time elapsed since then, recomputed each frame.
    /// </summary>
    double currentTimeCount;
    double currectStageTime;
    public TweenStage currentStage;

    void UpdateFly()
    {
        if (currentStage == TweenStage.None)
            return;

        if (currentStage == TweenStage.Stage1)
        {
            DoingStage1();
        }
        else if (currentStage == TweenStage.Stage2)
        {
            DoingStage2();
        }
        else if (currentStage == TweenStage.End)
        {
            OnEnd();
        }
    }

    void DoingStage1()
    {
        // Stage1 only waits; when it ends, the clock is re-read so Stage2 measures its own
        // duration from zero.
        currectStageTime = TimeCtrl.Instance.GetNowTime() - currentTimeCount;

        if (currectStageTime >= stage1Time)
        {
            currentTimeCount = TimeCtrl.Instance.GetNowTime();
            currentStage = TweenStage.Stage2;

            if (endFunc != null)
            {
                endFunc((int)currentStage);
            }
        }
    }

    void DoingStage2()
    {
        currectStageTime = TimeCtrl.Instance.GetNowTime() - currentTimeCount;

        if (currectStageTime >= stage2Time)
        {
            currentTimeCount = TimeCtrl.Instance.GetNowTime();
            currentStage = TweenStage.End;
            TargetModel.position = endWorldPos;

            if (endFunc != null)
            {
                endFunc((int)currentStage);
            }
        }
        else
        {
            // The move runs at a constant speed: the total gap divided by stage2Time, times the
            // frame time. With a 200-unit gap over 1s and a 0.02s frame, the step is 4 units. The
            // position is set to the end point when the stage ends.
            var deltaPosition = (endWorldPos - startWorldPos) / stage2Time * Time.deltaTime;
            TargetModel.position = TargetModel.position + deltaPosition;
        }
    }

    void OnEnd()
    {
        currectStageTime = TimeCtrl.Instance.GetNowTime() - currentTimeCount;

        if (currectStageTime >= stage3Time)
        {
            currentTimeCount = TimeCtrl.Instance.GetNowTime();
            // Returning to None makes UpdateFly do nothing on later frames, so this final callback
            // with 0 is the last one.
            currentStage = TweenStage.None;

            if (endFunc != null)
            {
                endFunc((int)currentStage);
            }
        }
    }

    public void StartFly(Vector3 startWorldPos, Vector3 endWorldPos, CompleteHandler endFunc)
    {
        // startWorldPos is used only to set the move's direction and speed; TargetModel is not
        // placed there, so the move starts from wherever the model already is.
        this.startWorldPos = startWorldPos;
        this.endWorldPos = endWorldPos;
        this.endFunc = endFunc;
        currentTimeCount = TimeCtrl.Instance.GetNowTime();
        currectStageTime = 0;
        currentStage = TweenStage.Stage1;
    }

    public void StopFly()
    {
        // No callback fires, and TargetModel stays wherever the move had reached.
        currentStage = TweenStage.None;
    }

    void LateUpdate()
    {
        UpdateFly();
    }
}
