namespace mitevex.game.model
{
	/// <summary>
	/// The selected target: temp id, type (CommandUtil.TARGE_TYPE) and its BossStatus or PlayerData.
	/// </summary>
	public class TargetSelection
	{
		public uint id;
		public int type;
		public object data;

		public TargetSelection(uint id, int type, object data)
		{
			this.id = id;
			this.type = type;
			this.data = data;
		}
	}
}
