using UnityEngine;

/// <summary>
/// Flies a gained item: from startPos to stageTargetPos1 in stageTime1, on to stageTargetPos2 in
/// stageTime2, then holds for stageTime3. eventStrt runs at the start, eventEnd after the hold.
/// </summary>
public class AddItemEffectItemUI : MonoBehaviour
{
    /// <summary>
    /// Shared by eventStrt and eventEnd; neither handler gets an argument.
    /// </summary>
    public delegate void CompleteHandler();

    public CompleteHandler eventStrt;
    public CompleteHandler eventEnd;
    public Vector3 startPos;
    public Vector3 stageTargetPos1;
    public Vector3 stageTargetPos2;
    public float stageTime1 = 0.2f;
    public float stageTime2 = 0.5f;
    public float stageTime3 = 0.5f;

    /// <summary>
    /// 0 means idle; 1 and 2 are the two moves, 3 is the hold, and finishing 3 returns to 0.
    /// </summary>
    int stage = 0;
    float stageTimeCount = 0f;

    public void SetAddEffectItem(CompleteHandler start, CompleteHandler end)
    {
        eventStrt = start;
        eventEnd = end;
        // Placed before eventStrt runs, so the start handler already sees the item at startPos.
        transform.localPosition = startPos;
        stage = 1;
        stageTimeCount = 0f;
        if (eventStrt != null)
        {
            eventStrt();
        }
    }

    void Update()
    {
        if (stage == 0)
            return;

        stageTimeCount += Time.deltaTime;
        if (stage == 1)
        {
            // Vector3.Lerp clamps the rate to 1, so the frame that ends a stage lands exactly on
            // its target; with stageTime1 0.2, 0.1 s in gives halfway.
            transform.localPosition = Vector3.Lerp(startPos, stageTargetPos1, Rate(stageTime1));
            NextStage(stageTime1);
        }
        else if (stage == 2)
        {
            transform.localPosition = Vector3.Lerp(stageTargetPos1, stageTargetPos2, Rate(stageTime2));
            NextStage(stageTime2);
        }
        else if (stage == 3)
        {
            NextStage(stageTime3);
        }
    }

    float Rate(float time)
    {
        // A zero or negative stage time jumps straight to the target and ends the stage the same
        // frame.
        return time > 0f ? stageTimeCount / time : 1f;
    }

    void NextStage(float time)
    {
        if (stageTimeCount < time)
            return;

        // Time past the stage end is dropped, not carried into the next stage.
        stageTimeCount = 0f;
        stage = stage >= 3 ? 0 : stage + 1;
        if (stage == 0 && eventEnd != null)
        {
            eventEnd();
        }
    }
}
