/*
 * Turns a model about its local Y axis while the left mouse button is dragged sideways. It turns
 * the assigned target, or this object's own transform if there is no target. Update records the
 * cursor on press, applies each frame's horizontal movement while the button is held, and stops on
 * release. onSetEnable can start a drag without a fresh press. Start stores the starting local
 * rotation so RevertRotation can restore it, and RevertRotation does nothing until Start has run.
 */
using UnityEngine;

public class RoleSpinWithMouse : MonoBehaviour
{

    public UnityEngine.Transform target;
    /// <summary>
    /// When true, releasing the button disables this component, so Update stops spinning anything
    /// until the component is enabled again.
    /// </summary>
    public bool btnup_disable = false;
    Transform mTrans;
    private Vector3 StartPosition = new Vector3(0, 0, 0);
    /// <summary>
    /// Cursor position from the previous frame of the drag; each frame's offset is measured from it
    /// and then it moves to the current position.
    /// </summary>
    private Vector3 previousPosition;
    Vector3 offset;


    Quaternion baseRotation;
    bool isStart = false;
    bool mouseDown = false;

    public float speed = 1.0f;

    void Start() // Use this for initialization
    {
        this.isStart = true;
        this.mTrans = base.transform;
        this.baseRotation = (this.target != null ? this.target : base.transform).localRotation;
    }

    public void RevertRotation()
    {
        if (!this.isStart)
        {
            return;
        }
        (this.target != null ? this.target : base.transform).localRotation = this.baseRotation;
    }

    public void onSetEnable(bool enable)
    {
        if (enable == true)
        {

            StartPosition = Input.mousePosition;
            previousPosition = Input.mousePosition;
            mouseDown = true;
        }
    }

    void Update() // Update is called once per frame
    {
        if (Input.GetMouseButtonDown(0))
        {
            StartPosition = Input.mousePosition;
            previousPosition = Input.mousePosition;
            mouseDown = true;
        }

        if (Input.GetMouseButtonUp(0))
        {
            mouseDown = false;
            if (btnup_disable)
                this.enabled = false;
        }

        if (mouseDown && Input.GetMouseButton(0))
        {
            offset = Input.mousePosition - previousPosition;
            previousPosition = Input.mousePosition;

            Transform t = this.mTrans;
            if (target != null)
            {
                t = target;
            }
            // Each frame's turn is multiplied onto the current rotation, so the turns add up over
            // the drag. With speed 1, dragging 20 pixels to the right gives a turn of -10 degrees
            // about Y that frame.
            t.localRotation = Quaternion.Euler(0, -0.5f * offset.x * speed, 0) * t.localRotation;
        }
    }
}
