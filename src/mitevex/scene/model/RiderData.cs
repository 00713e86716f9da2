using UnityEngine;

namespace mitevex.scene.model
{
	/// <summary>
	/// Seats and name binds of a horse prefab: seat 0 for the rider, seat 1 for a second rider.
	/// </summary>
	public class RiderData : MonoBehaviour
	{
		public Transform rider;
		public Transform rider1;
		public Transform headNameBind;
		public Transform headNameBind1;

		public Transform GetRiderByIndex(int index)
		{
			return index == 1 ? rider1 : rider;
		}
	}
}
