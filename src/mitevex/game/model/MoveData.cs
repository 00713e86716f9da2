using UnityEngine;

namespace mitevex.game.model
{
	/// <summary>
	/// One move from the server: world start and end points, start time and duration in ms.
	/// </summary>
	public class MoveData
	{
		public int dir;
		public int startTm;
		public int tm;
		public Vector3 startPt;
		public Vector3 endPt;
		public bool transparent;
		public bool isFlash;
		public float speed;
	}
}
