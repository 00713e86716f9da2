/*
 * When clicked, dispatches "player.click.user" with this object's id as the only argument.
 */
using UnityEngine;

public class RiderCtrl : MonoBehaviour
{
	public uint id;

	private void OnClick(RaycastHit hit)
	{
		EventDispatcher.DispatchEvent("player.click.user", new object[]
		{
			id
		});
	}
}
