using UnityEngine;

/// <summary>
/// Trails a target at RelativePostion in the target's frame, closing part of the gap each frame.
/// </summary>
public class SpringFollow : MonoBehaviour
{
	public Vector3 RelativePostion;
	public Vector3 scale = Vector3.one;
	public Transform connect2Target;
	private const float SPRING = 5f;

	/// <summary>
	/// Jumps to the follow point and applies the scale.
	/// </summary>
	public void ReStart()
	{
		transform.localScale = scale;
		if (connect2Target != null)
		{
			transform.position = FollowPoint();
		}
	}

	private Vector3 FollowPoint()
	{
		return connect2Target.position + connect2Target.rotation * RelativePostion;
	}

	private void LateUpdate()
	{
		if (connect2Target != null)
		{
			transform.position = Vector3.Lerp(transform.position, FollowPoint(), Mathf.Clamp01(SPRING * Time.deltaTime));
		}
	}
}
