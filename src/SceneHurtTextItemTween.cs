/*
 * Plays the damage number from Update as a small state machine over currentStage. stageTimeCount
 * is the single timer, and NextStage zeroes it at each change. Nothing moves until StartTween sets
 * Stage1, because currentStage starts at None. Stop returns to None without calling either
 * handler.
 */
using UnityEngine;

/// <summary>
/// Damage number at pos: content_text rises from bornLocalPos to stage1TargetPos at bornScale
/// (stage1Time), scales to stage2Scale over stage2ScaleAllTime and holds until stage2Time, waits
/// Stage3DelayTime and moves to stage3TargetPos (stage3Time), then stays stage4Time. The second
/// handler runs when stage 3 starts, the end handler after stage 4.
/// </summary>
public class SceneHurtTextItemTween : MonoBehaviour
{
    public delegate void CompleteHandler();

    public enum SceneHurtTextStage
    {
        None = 0,
        Stage1 = 1,
        Stage2 = 2,
        Stage3 = 3,
        Stage4 = 4,
    }

    public Transform content_text;
    public Vector3 bornLocalPos;
    public Vector3 bornScale = Vector3.one;
    public Vector3 stage2Scale = Vector3.one;
    public Vector2 stage1TargetPos;
    public Vector2 stage3TargetPos;
    public float stage1Time = 0.2f;
    public float stage2Time = 0.3f;
    public float stage2ScaleAllTime = 0.2f;
    public float Stage3DelayTime = 0f;
    public float stage3Time = 0.5f;
    public float stage4Time = 0.2f;
    public double hurtType;
    public SceneHurtTextStage currentStage;

    CompleteHandler endFunc;
    CompleteHandler secondFunc;
    float stageTimeCount;

    public void StartTween(Vector3 pos, CompleteHandler end, CompleteHandler second)
    {
        endFunc = end;
        secondFunc = second;
        transform.localPosition = pos;
        if (content_text != null)
        {
            content_text.localPosition = bornLocalPos;
            content_text.localScale = bornScale;
        }
        stageTimeCount = 0f;
        currentStage = SceneHurtTextStage.Stage1;
    }

    public void Stop()
    {
        currentStage = SceneHurtTextStage.None;
    }

    void Update()
    {
        if (currentStage == SceneHurtTextStage.None || content_text == null)
            return;

        stageTimeCount += Time.deltaTime;
        if (currentStage == SceneHurtTextStage.Stage1)
        {
            // The Vector2 target widens to a Vector3 with z 0, so any z in bornLocalPos lerps down
            // to 0. The check comes after the move, so the last frame lands on the target;
            // NextStage drops any time past stage1Time.
            content_text.localPosition = Vector3.Lerp(bornLocalPos, stage1TargetPos, Rate(stage1Time));
            if (stageTimeCount >= stage1Time)
                NextStage(SceneHurtTextStage.Stage2);
        }
        else if (currentStage == SceneHurtTextStage.Stage2)
        {
            // Scaling ends after stage2ScaleAllTime while the stage lasts stage2Time. With the
            // defaults 0.2 and 0.3, the text holds stage2Scale for the last 0.1 s.
            content_text.localScale = Vector3.Lerp(bornScale, stage2Scale, Rate(stage2ScaleAllTime));
            if (stageTimeCount >= stage2Time)
                NextStage(SceneHurtTextStage.Stage3);
        }
        else if (currentStage == SceneHurtTextStage.Stage3)
        {
            // Returning early holds the text at stage1TargetPos while the timer keeps counting.
            if (stageTimeCount < Stage3DelayTime)
                return;
            // With delay 0.1 and stage3Time 0.5, elapsed 0.35 gives (0.35 - 0.1) / 0.5 = 0.5. The
            // move starts from stage1TargetPos, not from the text's current position.
            float rate = stage3Time > 0f ? (stageTimeCount - Stage3DelayTime) / stage3Time : 1f;
            content_text.localPosition = Vector3.Lerp(stage1TargetPos, stage3TargetPos, rate);
            if (rate >= 1f)
                NextStage(SceneHurtTextStage.Stage4);
        }
        else if (currentStage == SceneHurtTextStage.Stage4)
        {
            if (stageTimeCount >= stage4Time)
            {
                // Set to None before the handler, so a handler that calls StartTween restarts the
                // tween instead of having its stage overwritten.
                currentStage = SceneHurtTextStage.None;
                if (endFunc != null)
                    endFunc();
            }
        }
    }

    float Rate(float time)
    {
        return time > 0f ? stageTimeCount / time : 1f;
    }

    void NextStage(SceneHurtTextStage stage)
    {
        stageTimeCount = 0f;
        currentStage = stage;
        if (stage == SceneHurtTextStage.Stage3 && secondFunc != null)
            secondFunc();
    }
}
