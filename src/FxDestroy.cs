using UnityEngine;

/// <summary>
/// Lets an effect be removed at once instead of going back to a pool.
/// </summary>
public class FxDestroy : MonoBehaviour
{
	public void destoryNow()
	{
		Destroy(gameObject);
	}
}
