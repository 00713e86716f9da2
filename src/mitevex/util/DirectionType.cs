using UnityEngine;

namespace mitevex.util
{
	/// <summary>
	/// Direction codes, 8 steps of 45 degrees. The server counts clockwise from up on its map
	/// (0 = y decreasing, 2 = x increasing); the local code counts clockwise from world +z, the
	/// facing Role.dir turns to. Server y runs along world z.
	/// </summary>
	public class DirectionType
	{
		public static int serverToLocal(uint dir)
		{
			return (int)((12 - dir % 8) % 8);
		}

		public static int npcDir(int dir)
		{
			return serverToLocal((uint)dir);
		}

		/// <summary>
		/// Local code of the x/z step from one point to another.
		/// </summary>
		public static int calcDirection(Vector3 from, Vector3 to)
		{
			float angle = Mathf.Atan2(to.x - from.x, to.z - from.z) * Mathf.Rad2Deg;
			return ((int)Mathf.Round(angle / 45f) + 8) % 8;
		}
	}
}
