using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shakes the camera by a template: curves 0-2 offset it on x, y, z, curve 3 adds to the field of
/// view; a curve is used when its isUsed flag is set. Templates are set on the component.
/// </summary>
public class CamShake : MonoBehaviour
{
	private static float baseFOV = 60f;

	public List<ShakeTemplate2> templates = new List<ShakeTemplate2>();
	private ShakeTemplate2 current;
	private float startTime;
	private float length;
	private Vector3 lastOffset;
	private Camera cam;

	public static void SetBaseFOV(float fov)
	{
		baseFOV = fov;
	}

	private void Awake()
	{
		cam = GetComponent<Camera>();
	}

	public void Shake(string template)
	{
		StopShake();
		current = templates.Find(t => t != null && t.name == template);
		if (current == null)
		{
			return;
		}
		startTime = Time.time;
		length = 0;
		for (int i = 0; i < current.curve.Length; i++)
		{
			if (current.isUsed[i] && current.curve[i] != null && current.curve[i].length > 0)
			{
				length = Mathf.Max(length, current.curve[i][current.curve[i].length - 1].time);
			}
		}
	}

	public void StopShake()
	{
		if (current == null)
		{
			return;
		}
		current = null;
		transform.localPosition -= lastOffset;
		lastOffset = Vector3.zero;
		if (cam != null)
		{
			cam.fieldOfView = baseFOV;
		}
	}

	/// <summary>
	/// Takes last frame's offset off first, so the shake lies on top of the pose the camera has
	/// this frame (a follow camera sets its pose in its own LateUpdate, before this one's).
	/// </summary>
	private void Update()
	{
		transform.localPosition -= lastOffset;
		lastOffset = Vector3.zero;
	}

	private void LateUpdate()
	{
		if (current == null)
		{
			return;
		}
		float t = Time.time - startTime;
		if (t > length)
		{
			StopShake();
			return;
		}
		Vector3 offset = new Vector3(Value(0, t), Value(1, t), Value(2, t));
		transform.localPosition += offset;
		lastOffset = offset;
		if (cam != null && current.isUsed[3])
		{
			cam.fieldOfView = baseFOV + Value(3, t);
		}
	}

	private float Value(int i, float t)
	{
		return current.isUsed[i] && current.curve[i] != null ? current.curve[i].Evaluate(t) : 0;
	}
}
