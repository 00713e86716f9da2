/*
 * Once at start, resizes a UI rect to the screen's longer side measured in canvas units, making it
 * a square that covers the screen on each enabled axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoChangeBgSize : MonoBehaviour {
	
	private  RectTransform rect;
	public bool fitWidth = true;
	public bool fitHeight = true;

	void Start () {
		
		rect = GetComponent<RectTransform>();
		ChangeBgSize();
	}
	
	void Update () {
	}

	private void ChangeBgSize()
	{
		CanvasScaler canvasScaler = mitevex.util.UGUICSUtil.GetCanvasScaler();

		// Blends the width and height scale factors by matchWidthOrHeight. For example, with a
		// 1280x720 reference, a match of 0 and a 1920x1080 screen, the scale is 1.5, giving
		// 1280x720 units and a 1280x1280 rect.
		float worldToScreenScale =
			(float)Screen.width / canvasScaler.referenceResolution.x * (1 - canvasScaler.matchWidthOrHeight) +
			(float)Screen.height / canvasScaler.referenceResolution.y * canvasScaler.matchWidthOrHeight;

		

		float xsize = Screen.width / worldToScreenScale;
		float ysize = Screen.height / worldToScreenScale;

		float x = -1;
		float y = -1;

		if (xsize >= ysize)
		{
			if (fitWidth) {
				x = xsize;
			} else {
				x = rect.sizeDelta.x;
			}
			
			if (fitHeight)
			{
				y = xsize;
			}
			else
			{
				y = rect.sizeDelta.y;
			}
			rect.sizeDelta = new Vector2(x, y);
		}
		else
		{
			if (fitWidth) {
				x = ysize;
			} else {
				x = rect.sizeDelta.x;
			}
			
			if (fitHeight)
			{
				y = ysize;
			}
			else
			{
				y = rect.sizeDelta.y;
			}
			rect.sizeDelta = new Vector2(x, y);
		}
	}
}
