using UnityEngine;

/// <summary>
/// Draws a ConnectEffectScript's line through its positions.
/// </summary>
public interface IConnectEffect
{
	bool Init(ConnectEffectScript effectScript);
	void SetPosition(Vector3[] position);
	void SetPosition(int index, Vector3 position);
}
