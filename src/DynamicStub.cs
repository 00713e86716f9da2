/*
 * Serialized prefab placement records (name, position, angle, scale); load state, parent and show
 * flag are runtime-only and not serialized.
 */
using UnityEngine;

public class DynamicStub : MonoBehaviour
{
	public enum StubState
	{
		INIT,
		LOADING,
		LOADED
	}
	[System.Serializable]
	public class ItemStub
	{
		[SerializeField]
		public string	prefab;
		public Vector3	pos;
		public Vector3	angle;
		public Vector3	scale;

		[System.NonSerialized]
		public StubState	state;
		[System.NonSerialized]
		public Transform	parent;
		[System.NonSerialized]
		public bool			show;
	}

	public ItemStub[] stubs;
}
