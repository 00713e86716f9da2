/*
 * A single-button message box that is hidden by moving it far off-screen rather than deactivating
 * it, so its GameObject stays active. Show fills in the text and stores a callback, and OnClick
 * runs that callback once before hiding.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResUpdateTipsUI : MonoBehaviour {
    public Text contentText;

    private MessageBoxEvent okEvent;

    void Start()
    {
        Hide();
    }

    Vector3 origPos;
    void Update()
    {
        
    }

	public void OnClick()
	{
		if (okEvent != null)
			okEvent();
        Hide();
    }

    public void Show(string str, MessageBoxEvent ok)
    {
        this.contentText.text = str;
        contentText.alignment = TextAnchor.MiddleCenter;
        contentText.lineSpacing = 1.5f;
        okEvent = ok;
        transform.localPosition = Vector3.zero;
    }

    public void Hide()
    {
        okEvent = null;
        // Hide moves the box to world x = 100000 while Show resets the local position to zero.
        // Clearing okEvent here means a later click with no new Show runs nothing.
        transform.position = new Vector3(100000, 0, 0);
    }
}
