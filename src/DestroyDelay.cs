/*
 * Destroys its own GameObject delayTime seconds after Start runs.
 */
using System;
using UnityEngine;

public class DestroyDelay : MonoBehaviour
{
	public float delayTime;

	private void Start()
	{
		UnityEngine.Object.Destroy(base.gameObject, this.delayTime);
	}
}
