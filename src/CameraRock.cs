/*
 * Applies a timed, fading shake to a GameObject's transform, in one of four styles chosen by an
 * integer type. StartShake stores the type, duration, amplitude and optional delay. The owner must
 * then call LateUpdate once per frame. LateUpdate counts down the delay, then advances the elapsed
 * time and runs one style method until the duration has passed. Each style builds a sine-based
 * offset from the elapsed time, turns it into the object's facing and adds it to the current
 * position; the big and small styles also add tilt to the rotation.
 */
using System;
using UnityEngine;

public class CameraRock
{
	private bool isShake;

	private GameObject gameObject;

	private Camera currentCamera;

	private float m_curTime;

	/// <summary>
	/// Duration in seconds. The default holds only until StartShake overwrites it.
	/// </summary>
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
	/// Restarts from zero even if a shake is already running, so a new call replaces the old one.
	/// nType picks the style in LateUpdate: 1 small, 2 normal, 3 big, 4 length.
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

	/// <summary>
	/// Uses raw seconds, not progress, so the shake frequency does not depend on the duration.
	/// </summary>
	private void ShakeLength()
	{
		Vector3 offset = Vector3.zero;
		float time = this.m_curTime;
		float weight = 1f - time / this.m_maxTime;
		// Full strength for the first 80% of the time, then a linear fade over the last 20%.
		// Example: max 1 s and time 0.9 s give weight 0.1, which becomes 0.5.
		weight = ((weight <= 0.2f) ? (weight / 0.2f) : 1f);
		float amp = this.m_amp * weight;
		offset.x = (Mathf.Sin(time * 173f) + Mathf.Sin(time * 53f)) * amp;
		offset.y = (Mathf.Sin(time * 197f) + Mathf.Sin(time * 283f)) * amp;
		offset.z = (Mathf.Sin(time * 71f) + Mathf.Sin(time * 211f)) * amp;
		Vector3 tilt = Vector3.zero;
		tilt.x += Mathf.Sin(time * 173f) * weight;
		tilt += this.gameObject.transform.rotation.eulerAngles;
		// The offset is expressed in the object's local axes and added on top of this frame's
		// position.
		offset = this.gameObject.transform.rotation * offset;
		this.gameObject.transform.position += offset;
	}

	/// <summary>
	/// Progress runs from 0 to 1 and the amplitude falls linearly to zero. Depth movement is scaled
	/// by a further 0.3.
	/// </summary>
	private void ShakeBig()
	{
		float progress = this.m_curTime / this.m_maxTime;
		float amp = 0.3f * (1f - progress) * this.m_amp;
		Vector3 offset = Vector3.zero;
		offset.x = (Mathf.Sin(progress * 4.35f) + Mathf.Sin(progress * 35f)) * amp;
		offset.y = (Mathf.Sin(progress * 5.57f) + Mathf.Sin(progress * 53f)) * amp;
		offset.z = (Mathf.Sin(progress * 6.5f) + Mathf.Sin(progress * 13f)) * amp * 0.3f;
		Vector3 tilt = Vector3.zero;
		float tiltAmp = (1f - progress) * 0.3f;
		tilt.x = (Mathf.Sin(progress * 5.45f) + Mathf.Sin(progress * 65f)) * tiltAmp;
		tilt.y = (Mathf.Sin(progress * 3.57f) + Mathf.Sin(progress * 53f)) * tiltAmp;
		tilt.z = (Mathf.Sin(progress * 4.03f) + Mathf.Sin(progress * 13f)) * tiltAmp;
		// Tilt is in degrees and is added to the current Euler angles. The offset is then rotated
		// by the already tilted rotation.
		tilt += this.gameObject.transform.rotation.eulerAngles;
		this.gameObject.transform.rotation = Quaternion.Euler(tilt);
		offset = this.gameObject.transform.rotation * offset;
		this.gameObject.transform.position += offset;
	}

	/// <summary>
	/// The same offsets as the big style, with no tilt.
	/// </summary>
	private void ShakeNormal()
	{
		float progress = this.m_curTime / this.m_maxTime;
		float amp = 0.3f * (1f - progress) * this.m_amp;
		Vector3 offset = Vector3.zero;
		offset.x = (Mathf.Sin(progress * 4.35f) + Mathf.Sin(progress * 35f)) * amp;
		offset.y = (Mathf.Sin(progress * 5.57f) + Mathf.Sin(progress * 53f)) * amp;
		offset.z = (Mathf.Sin(progress * 6.5f) + Mathf.Sin(progress * 13f)) * amp * 0.3f;
		offset = this.gameObject.transform.rotation * offset;
		this.gameObject.transform.position += offset;
	}

	/// <summary>
	/// Moves only along local z, through three quarters of a sine cycle over the full duration.
	/// </summary>
	private void ShakeSmall()
	{
		float progress = this.m_curTime / this.m_maxTime;
		float amp = 0.3f * (1f - progress) * this.m_amp;
		Vector3 offset = Vector3.zero;
		offset.z = Mathf.Sin(progress * ((float)Math.PI * 2f) * 0.75f) * amp;
		// The tilt starts only after the first 10%. The remaining 90% is rescaled to 0..1, so the
		// tilt fades from 0.7 to 0. Example: progress 0.55 gives tiltProgress 0.5 and tiltAmp 0.35.
		if (progress > 0.1f)
		{
			Vector3 tilt = Vector3.zero;
			float tiltProgress = (progress - 0.1f) / 0.9f;
			float tiltAmp = (1f - tiltProgress) * 0.7f;
			tilt.x += Mathf.Sin(progress * ((float)Math.PI * 2f)) * tiltAmp;
			tilt += this.gameObject.transform.rotation.eulerAngles;
			this.gameObject.transform.rotation = Quaternion.Euler(tilt);
		}
		offset = this.gameObject.transform.rotation * offset;
		this.gameObject.transform.position += offset;
	}

	/// <summary>
	/// Not a Unity callback on this plain class; the owner must call it every frame.
	/// </summary>
	public void LateUpdate()
	{
		if (!this.isShake)
		{
			return;
		}
		// The elapsed time does not advance during the delay, so the full duration plays after it.
		if (this.m_delayTime > 0f)
		{
			this.m_delayTime -= Time.deltaTime;
			return;
		}
		this.m_curTime += Time.deltaTime;
		// On the frame the time runs past the duration, nothing is applied and the shake stops.
		if (this.m_curTime > this.m_maxTime)
		{
			this.isShake = false;
			return;
		}
		// Any type other than 1 to 4 applies nothing, but still ends when the time runs out.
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
