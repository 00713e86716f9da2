/*
 * Draws a connecting effect through a list of points. In Start, the chosen Type creates a matching
 * IConnectEffect and initialises it against effectObject. It then pushes the stored positions.
 * Later SetPosition calls update the stored array and forward the change once the effect exists.
 */
using System;
using mitevex.util;
using UnityEngine;

public class ConnectEffectScript : MonoBehaviour
{
	public enum Type
	{
		lineRenderer
	}

	public ConnectEffectScript.Type type;

	public GameObject effect;

	public Vector3[] positions;

	private IConnectEffect mConnectEffect;

	/// <summary>
	/// When no effect object is assigned, falls back to and keeps this component's own GameObject.
	/// </summary>
	public GameObject effectObject
	{
		get
		{
			if (this.effect == null)
			{
				this.effect = base.gameObject;
			}
			return this.effect;
		}
	}

	private void Start()
	{
		switch (this.type)
		{
		case ConnectEffectScript.Type.lineRenderer:
			this.mConnectEffect = new ConnectEffect_LineRenderer();
			break;
		}
		// A Type with no case leaves the effect null, and Start quietly does nothing.
		if (this.mConnectEffect == null)
		{
			return;
		}
		if (!this.mConnectEffect.Init(this))
		{
			LoggerHelper.Error("ConnectEffectScript Init Error!", true);
			return;
		}
		this.mConnectEffect.SetPosition(this.positions);
	}

	public void SetPosition(Vector3[] position)
	{
		this.positions = position;
		if (this.mConnectEffect != null)
		{
			this.mConnectEffect.SetPosition(position);
		}
	}

	/// <summary>
	/// The stored array changes only for an in-range index, but the value is still forwarded to the
	/// effect.
	/// </summary>
	public void SetPosition(int index, Vector3 position)
	{
		if (this.positions != null && index >= 0 && index < this.positions.Length)
		{
			this.positions[index] = position;
		}
		if (this.mConnectEffect != null)
		{
			this.mConnectEffect.SetPosition(index, position);
		}
	}
}
