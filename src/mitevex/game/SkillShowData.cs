namespace mitevex.game
{
	/// <summary>
	/// Who used which skill on whom, and the ground point of the hit when hasAktPos is set.
	/// </summary>
	public class SkillShowData
	{
		public uint skillId;
		public uint attackerId;
		public uint defencerId;
		public bool hasAktPos;
		public float xDes;
		public float yDes;
	}
}
