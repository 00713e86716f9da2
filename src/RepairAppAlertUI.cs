/*
 * A confirmation alert that hides itself in Awake, before any Start runs. ResUpdateUI opens it
 * through Show from its repair button. OK dispatches REPAIR_RESTART_GAME with true on the main
 * thread and leaves the alert visible; Cancel only deactivates it.
 */
using UnityEngine;
using UnityEngine.UI;
using mitevex;

public class RepairAppAlertUI : MonoBehaviour
{
    public Button OK_btn;
    public Button Cancel_btn;
    public Text contentTxt;
    bool isRepairAppOver = false;
    void Awake()
    {
        this.Hide();
    }
    static UnityEngine.Events.UnityAction isi;
    void Start()
    {
        OK_btn.onClick.AddListener(delegate ()
        {
            EventDispatcher.DispatchEventMainThread("REPAIR_RESTART_GAME", new object[] { true });
        });
        Cancel_btn.onClick.AddListener(delegate ()
        {
            this.Hide();
        });
    }
    void Update()
    {

    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
