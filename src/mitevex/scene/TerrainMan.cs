using mitevex.util;

namespace mitevex.scene
{
	/// <summary>
	/// Ground height under a point of the scene, for roles standing on the terrain.
	/// </summary>
	public class TerrainMan
	{
		public float GetHeight(float x, float z)
		{
			return UGUICSUtil.GetTerrainHeight(x, z);
		}
	}
}
