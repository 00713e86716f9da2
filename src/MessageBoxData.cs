using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One message box or tip made by MessageBox. With lifeTime set it closes itself after that many
/// seconds: a tip just goes, a box closes as cancelled.
/// </summary>
public class MessageBoxData : MonoBehaviour
{
    public Text content;
    public Button okBtn;
    public Button cancelBtn;
    public MessageBoxEvent okEvent;
    public MessageBoxEvent cancelEvent;
    public MessageBoxEventMuti okMuti;
    public MessageBoxEventMuti cancelMuti;
    public int result;
    public float lifeTime = 0f;
    public bool isTips = false;

    public void OnOK()
    {
        if (okEvent != null)
            okEvent();
        if (okMuti != null)
            okMuti(result);
        Destroy(gameObject);
    }

    public void OnCancel()
    {
        if (cancelEvent != null)
            cancelEvent();
        if (cancelMuti != null)
            cancelMuti(result);
        Destroy(gameObject);
    }

    void Update()
    {
        if (lifeTime <= 0f)
            return;

        lifeTime -= Time.deltaTime;
        if (lifeTime > 0f)
            return;

        if (isTips)
            Destroy(gameObject);
        else
            OnCancel();
    }

    void OnDestroy()
    {
        MessageBox.OnClosed(this);
    }
}
