using System;
using UnityEngine;

/// <summary>
/// Applies a decaying shake to a game object. It is not a MonoBehaviour, so the owner must call
/// LateUpdate every frame. Offsets are added to the current pose each frame and are never undone
/// here.
/// </summary>
public class CameraRock
{
	private bool isShake;

	private GameObject gameObject;

	private Camera currentCamera;

	private float m_curTime;

	private float m_maxTime = 0.2f;

	private float m_amp = 0.1f;

	private float m_delayTime;

	private int m_type;

	public CameraRock(GameObject gameObj, Camera mainCamera)
	{
		this.gameObject = gameObj;
		this.currentCamera = mainCamera;
	}

	/// <summary>
	/// Restarts from zero. Types: 1 small, 2 normal, 3 big, 4 length. Any other type waits out
	/// fTime without moving. fDelay seconds pass before timing starts.
	/// </summary>
	public void StartShake(int nType, float fTime, float fAmp, float fDelay = 0f)
	{
		this.isShake = true;
		this.m_curTime = 0f;
		this.m_type = nType;
		this.m_maxTime = fTime;
		this.m_amp = fAmp;
		this.m_delayTime = fDelay;
	}

	private void ShakeLength()
	{
		Vector3 zero = Vector3.zero;
		float num = this.m_curTime;
		float num2 = 1f - num / this.m_maxTime;
		// The weight stays 1 until the last 20% of the duration, then falls linearly to 0.
		// Example: maxTime 1, curTime 0.9 gives 0.1 / 0.2 = 0.5.
		num2 = ((num2 <= 0.2f) ? (num2 / 0.2f) : 1f);
		float num3 = this.m_amp * num2;
		zero.x = (Mathf.Sin(num * 173f) + Mathf.Sin(num * 53f)) * num3;
		zero.y = (Mathf.Sin(num * 197f) + Mathf.Sin(num * 283f)) * num3;
		zero.z = (Mathf.Sin(num * 71f) + Mathf.Sin(num * 211f)) * num3;
		Vector3 zero2 = Vector3.zero;
		zero2.x += Mathf.Sin(num * 173f) * num2;
		zero2 += this.gameObject.transform.rotation.eulerAngles;
		// The offset is rotated into the object's own frame, so the shake follows the way it
		// faces.
		zero = this.gameObject.transform.rotation * zero;
		this.gameObject.transform.position += zero;
	}

	private void ShakeBig()
	{
		float num = this.m_curTime / this.m_maxTime;
		// Amplitude falls linearly from 0.3 * m_amp to 0 at the end. Example: m_amp 1 at halfway
		// gives 0.15.
		float num2 = 0.3f * (1f - num) * this.m_amp;
		Vector3 zero = Vector3.zero;
		zero.x = (Mathf.Sin(num * 4.35f) + Mathf.Sin(num * 35f)) * num2;
		zero.y = (Mathf.Sin(num * 5.57f) + Mathf.Sin(num * 53f)) * num2;
		zero.z = (Mathf.Sin(num * 6.5f) + Mathf.Sin(num * 13f)) * num2 * 0.3f;
		Vector3 zero2 = Vector3.zero;
		float num3 = (1f - num) * 0.3f;
		zero2.x = (Mathf.Sin(num * 5.45f) + Mathf.Sin(num * 65f)) * num3;
		zero2.y = (Mathf.Sin(num * 3.57f) + Mathf.Sin(num * 53f)) * num3;
		zero2.z = (Mathf.Sin(num * 4.03f) + Mathf.Sin(num * 13f)) * num3;
		zero2 += this.gameObject.transform.rotation.eulerAngles;
		this.gameObject.transform.rotation = Quaternion.Euler(zero2);
		zero = this.gameObject.transform.rotation * zero;
		this.gameObject.transform.position += zero;
	}

	private void ShakeNormal()
	{
		float num = this.m_curTime / this.m_maxTime;
		float num2 = 0.3f * (1f - num) * this.m_amp;
		Vector3 zero = Vector3.zero;
		zero.x = (Mathf.Sin(num * 4.35f) + Mathf.Sin(num * 35f)) * num2;
		zero.y = (Mathf.Sin(num * 5.57f) + Mathf.Sin(num * 53f)) * num2;
		zero.z = (Mathf.Sin(num * 6.5f) + Mathf.Sin(num * 13f)) * num2 * 0.3f;
		zero = this.gameObject.transform.rotation * zero;
		this.gameObject.transform.position += zero;
	}

	private void ShakeSmall()
	{
		float num = this.m_curTime / this.m_maxTime;
		float num2 = 0.3f * (1f - num) * this.m_amp;
		Vector3 zero = Vector3.zero;
		zero.z = Mathf.Sin(num * ((float)Math.PI * 2f) * 0.75f) * num2;
		// The tilt starts only after the first 10%. The remaining 90% is rescaled to 0..1, so the
		// tilt fades from 0.7 to 0. Example: num 0.55 gives num3 0.5 and num4 0.35.
		if (num > 0.1f)
		{
			Vector3 zero2 = Vector3.zero;
			float num3 = (num - 0.1f) / 0.9f;
			float num4 = (1f - num3) * 0.7f;
			zero2.x += Mathf.Sin(num * ((float)Math.PI * 2f)) * num4;
			zero2 += this.gameObject.transform.rotation.eulerAngles;
			this.gameObject.transform.rotation = Quaternion.Euler(zero2);
		}
		zero = this.gameObject.transform.rotation * zero;
		this.gameObject.transform.position += zero;
	}

	public void LateUpdate()
	{
		if (!this.isShake)
		{
			return;
		}
		// During the delay, curTime does not advance.
		if (this.m_delayTime > 0f)
		{
			this.m_delayTime -= Time.deltaTime;
			return;
		}
		this.m_curTime += Time.deltaTime;
		// With a zero fTime, the first frame with a positive deltaTime ends the shake here.
		if (this.m_curTime > this.m_maxTime)
		{
			this.isShake = false;
			return;
		}
		switch (this.m_type)
		{
		case 1:
			this.ShakeSmall();
			break;
		case 2:
			this.ShakeNormal();
			break;
		case 3:
			this.ShakeBig();
			break;
		case 4:
			this.ShakeLength();
			break;
		}
	}
}
