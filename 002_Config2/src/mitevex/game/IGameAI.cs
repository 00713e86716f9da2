namespace mitevex.game
{
	/// <summary>
	/// An AI that drives the main player; PlayerController.CurrentAI holds the running one.
	/// </summary>
	public interface IGameAI
	{
	}

	public enum RoleAutoState
	{
		None,
		AutoFight
	}
}
