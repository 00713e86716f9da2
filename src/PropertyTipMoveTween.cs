using System;
using UnityEngine;

/// <summary>
/// Moves one property tip of a batch: it starts at highVec3 lowered by distValueY per index,
/// moves moveValueX along x in moveTimeX, calls waitFunc, moves moveValueY along y in moveTimeY and
/// calls endFunc; the last tip of the batch also calls allEndFunc.
/// </summary>
public class PropertyTipMoveTween : MonoBehaviour
{
    public Vector3 highVec3;
    public float moveTimeX = 0.3f;
    public float moveTimeY = 0.5f;
    public int moveValueX;
    public int moveValueY;
    public int distValueY;
    public Action waitFunc;
    public Action endFunc;
    public Action allEndFunc;

    bool isLast;
    int stage = 0;
    float stageTimeCount = 0f;
    Vector3 stageStart;

    public void SetAddPtipItem(int index, int count)
    {
        isLast = index >= count - 1;
        transform.localPosition = highVec3 - new Vector3(0, index * distValueY, 0);
        stageStart = transform.localPosition;
        stage = 1;
        stageTimeCount = 0f;
    }

    void Update()
    {
        if (stage == 0)
            return;

        stageTimeCount += Time.deltaTime;
        if (stage == 1)
        {
            float rate = moveTimeX > 0f ? stageTimeCount / moveTimeX : 1f;
            transform.localPosition = Vector3.Lerp(stageStart, stageStart + new Vector3(moveValueX, 0, 0), rate);
            if (rate >= 1f)
            {
                stage = 2;
                stageTimeCount = 0f;
                stageStart = transform.localPosition;
                if (waitFunc != null)
                    waitFunc();
            }
        }
        else if (stage == 2)
        {
            float rate = moveTimeY > 0f ? stageTimeCount / moveTimeY : 1f;
            transform.localPosition = Vector3.Lerp(stageStart, stageStart + new Vector3(0, moveValueY, 0), rate);
            if (rate >= 1f)
            {
                stage = 0;
                if (endFunc != null)
                    endFunc();
                if (isLast && allEndFunc != null)
                    allEndFunc();
            }
        }
    }
}
