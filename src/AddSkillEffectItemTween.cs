using UnityEngine;

/// <summary>
/// Shows a gained skill: waits stageReadyTime hidden, shows skill_img at startPos for stage1Time,
/// then moves it to stage2TargetPos in stage2Time. The first handler runs when the move starts,
/// the second at the end.
/// </summary>
public class AddSkillEffectItemTween : MonoBehaviour
{
    public delegate void CompleteHandler();

    public Transform skill_img;
    public Vector3 startPos;
    public Vector3 stage2TargetPos;
    public float stageReadyTime = 0.2f;
    public float stage1Time = 0.5f;
    public float stage2Time = 0.5f;

    CompleteHandler stageFunc;
    CompleteHandler endFunc;
    /// <summary>
    /// 0 idle, 1 hidden wait, 2 shown at startPos, 3 moving; a frame that switches stage does none
    /// of the next stage's work.
    /// </summary>
    int stage = 0;
    float stageTimeCount = 0f;

    public void Begin(CompleteHandler stageHandler, CompleteHandler endHandler)
    {
        stageFunc = stageHandler;
        endFunc = endHandler;
        stage = 1;
        stageTimeCount = 0f;
        // Hidden here so nothing shows during the stageReadyTime wait, even if it was left active
        // before.
        if (skill_img != null)
        {
            skill_img.gameObject.SetActive(false);
        }
    }

    void Update()
    {
        if (stage == 0)
            return;

        stageTimeCount += Time.deltaTime;
        if (stage == 1)
        {
            if (stageTimeCount < stageReadyTime)
                return;
            stage = 2;
            stageTimeCount = 0f;
            // Without skill_img the timing and both handlers still run.
            if (skill_img != null)
            {
                skill_img.localPosition = startPos;
                skill_img.gameObject.SetActive(true);
            }
        }
        else if (stage == 2)
        {
            if (stageTimeCount < stage1Time)
                return;
            stage = 3;
            // Time past stage1Time is dropped; the first Lerp of the move runs on the following
            // frame.
            stageTimeCount = 0f;
            if (stageFunc != null)
            {
                stageFunc();
            }
        }
        else if (stage == 3)
        {
            float rate = stage2Time > 0f ? stageTimeCount / stage2Time : 1f;
            if (skill_img != null)
            {
                skill_img.localPosition = Vector3.Lerp(startPos, stage2TargetPos, rate);
            }
            // Vector3.Lerp clamps, so the last frame leaves skill_img at stage2TargetPos before
            // endFunc runs; a stage2Time of 0 or less ends on the first moving frame.
            if (rate >= 1f)
            {
                stage = 0;
                if (endFunc != null)
                {
                    endFunc();
                }
            }
        }
    }
}
