using UnityEngine;

/// <summary>
/// Slide: while the mouse is held after a press outside UI, every frame the pointer moves the
/// listeners get the move of that frame in dir.
/// </summary>
public class FingerSlip : FingerEvent
{
    [HideInInspector]
    public Vector3 dir;

    public override void Reset()
    {
        base.Reset();
        this.dir = Vector3.zero;
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0) && !this.CheckIsUI())
        {
            this.isStart = true;
            this.startPos = Input.mousePosition;
        }

        if (!this.isStart)
            return;

        if (!Input.GetKey(KeyCode.Mouse0))
        {
            this.Reset();
            return;
        }

        this.passTime += Time.deltaTime;
        Vector3 pos = Input.mousePosition;
        if (pos != this.startPos)
        {
            this.dir = pos - this.startPos;
            this.startPos = pos;
            this.CallBack();
        }
    }
}
