/*
 * Detects a quick swipe made with mouse button 0 and sorts it into one of four directions. A press
 * that is not over UI starts timing. If the button is still held once the pointer has moved more
 * than minDistance pixels, the dominant axis of the movement picks the direction and the callback
 * fires. A press that runs longer than clickDelay seconds is reset without firing.
 */
using UnityEngine;

public class FingerDirection : FingerEvent
{
    public enum DIRECTION
    {
        NONE = 0,
        UP = 1,
        DOWN = 2,
        RIGHT = 3,
        LEFT = 4
    }

    [HideInInspector]
    public Vector3 dir;

    [HideInInspector]
    public DIRECTION direction;

    [HideInInspector]
    public Vector3 endPos;
    /// <summary>
    /// Seconds a swipe may take from press to reaching minDistance.
    /// </summary>
    public float clickDelay = 0.3f;

    /// <summary>
    /// Pixel distance the pointer must cover before a direction is chosen.
    /// </summary>
    protected float minDistance = 100f;

    public override void Reset()
    {
        base.Reset();
        // Also clears the result fields so listeners never read a direction from an earlier swipe.
        this.direction = DIRECTION.NONE;
        this.dir = Vector3.zero;
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            if (!this.CheckIsUI())
            {
                this.isStart = true;
                this.startPos = Input.mousePosition;
                this.passTime = 0f;
            }
        }

        if (this.isStart)
        {
            this.passTime += Time.deltaTime;
            // The timeout check comes before the distance check in the same frame, so a swipe that
            // reaches minDistance in the frame it passes clickDelay is cancelled.
            if (this.passTime > this.clickDelay)
            {
                this.Reset();
            }
        }

        // If the button is released before minDistance is reached, nothing fires, and the timeout
        // above ends the attempt.
        if (this.isStart && Input.GetKey(KeyCode.Mouse0))
        {
            if (Vector2.Distance(Input.mousePosition, this.startPos) > this.minDistance)
            {
                this.endPos = Input.mousePosition;
                this.dir = this.endPos - this.startPos;

                // Example: start (100,100), now (250,160) gives dir (150,60) and a distance of
                // about 161.6; since |150| > |60| and x > 0, the result is RIGHT. When |x| equals
                // |y|, the vertical branch wins.
                if (Mathf.Abs(this.dir.x) > Mathf.Abs(this.dir.y))
                {
                    if (this.dir.x > 0f)
                    {
                        this.direction = DIRECTION.RIGHT;
                    }
                    else
                    {
                        this.direction = DIRECTION.LEFT;
                    }
                }
                else
                {
                    if (this.dir.y > 0f)
                    {
                        this.direction = DIRECTION.UP;
                    }
                    else
                    {
                        this.direction = DIRECTION.DOWN;
                    }
                }
                // Listeners read direction and dir here, before the Reset that follows clears
                // them.
                this.CallBack();
                this.Reset();
            }
        }
    }
}
