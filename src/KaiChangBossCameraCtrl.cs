/*
 * Keeps this transform at a fixed local offset from Target every LateUpdate, except while a shake
 * is running. ShakeCamera starts a coroutine that jumps the position by random amounts around the
 * spot where the shake began, then puts it back and resumes following.
 */
using System;
using System.Collections;
using mitevex.scene;
using UnityEngine;

public class KaiChangBossCameraCtrl : MonoBehaviour
{
	public Transform Target;

	public float mD_X = 10f;

	public float mD_Y = 10f;

	public float mD_Z = 10f;

	/// <summary>
	/// Seconds to wait between jitter steps.
	/// </summary>
	public float _shakeRate = 0.008f;

	private bool isShake;

	/// <summary>
	/// Per-axis weights. Each step uses one random distance scaled by these, so the camera moves
	/// along a single line.
	/// </summary>
	public Vector3 posRange = Vector3.one;

	private float _curShakeTime;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void LateUpdate()
	{
		if (!this.isShake)
		{
			base.transform.localPosition = this.Target.localPosition + new Vector3(this.mD_X, this.mD_Y, this.mD_Z);
		}
	}

	/// <summary>
	/// Resets the shared timer. A second call while one shake is running also resets the first
	/// shake's timer.
	/// </summary>
	public void ShakeCamera(float ShakeRange, float ShakeTime)
	{
		this._curShakeTime = 0f;
		base.StartCoroutine(this.KaiChangBossShake(ShakeRange, ShakeTime));
	}

	private IEnumerator KaiChangBossShake(float ShakeRange, float ShakeTime)
	{
		this.isShake = true;
		float _shakerate = this._shakeRate;
		Vector3 _InitPos = base.transform.localPosition;
		// The timer grows by one frame's deltaTime per step, not by the wait length.
		while (this._curShakeTime < ShakeTime)
		{
			this._curShakeTime += Time.deltaTime;
			float _shakedistance = ShakeRange * UnityEngine.Random.Range(-1f, 1f);
			yield return new WaitForSeconds(_shakerate);
			base.transform.localPosition = new Vector3(_InitPos.x + _shakedistance * this.posRange.x, _InitPos.y + _shakedistance * this.posRange.y, _InitPos.z + _shakedistance * this.posRange.z);
		}
		// Returns to the position where the shake began, then lets LateUpdate follow Target again.
		base.transform.localPosition = _InitPos;
		this.isShake = false;
	}
}
