/*
 * Spins the object each frame at per-axis speeds in degrees per second. It uses unscaled time, so
 * pausing or slowing the time scale does not stop it.
 */
using UnityEngine;

public class EffectRotate : MonoBehaviour {
	public float SpeedX;
	public float SpeedY;
	public float SpeedZ;
	private Transform mTransform;
	private void Awake()
	{
		mTransform = transform;
	}
	private void Update()
	{
		float dtime = Time.unscaledDeltaTime;
		float disx = SpeedX * dtime;
		float disy = SpeedY * dtime;
		float disz = SpeedZ * dtime;
		if(mTransform != null)
		{
			mTransform.Rotate(disx, disy, disz);
		}
	}
}
