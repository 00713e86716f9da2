/*
 * Puts ConnectEffect behind a LineRenderer found on the effect object, mapping each point to one
 * line vertex.
 */
using UnityEngine;

public class ConnectEffect_LineRenderer : IConnectEffect
{
	private GameObject mEffect;

	private LineRenderer lineRenderer
	{
		get;
		set;
	}

	/// <summary>
	/// Succeeds only when the effect object has a LineRenderer component.
	/// </summary>
	public bool Init(ConnectEffectScript effectScript)
	{
		this.mEffect = effectScript.effectObject;
		if (this.mEffect == null)
		{
			return false;
		}
		this.lineRenderer = this.mEffect.GetComponent<LineRenderer>();
		return this.lineRenderer != null;
	}

	/// <summary>
	/// A null or empty array is ignored. Otherwise the vertex count is set to the array length
	/// before every vertex is written.
	/// </summary>
	public void SetPosition(Vector3[] position)
	{
		if (position == null || position.Length <= 0)
		{
			return;
		}
		int count = position.Length;
		this.lineRenderer.SetVertexCount(count);
		for (int i = 0; i < count; i++)
		{
			this.lineRenderer.SetPosition(i, position[i]);
		}
	}

	/// <summary>
	/// The index is passed straight to the LineRenderer.
	/// </summary>
	public void SetPosition(int index, Vector3 position)
	{
		this.lineRenderer.SetPosition(index, position);
	}
}
