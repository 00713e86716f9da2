namespace mitevex.game.ai
{
	/// <summary>
	/// Fights the selected target (ai type 1).
	/// </summary>
	public class FightAI : IGameAI
	{
	}

	/// <summary>
	/// Fights whatever is near on its own (ai type 5).
	/// </summary>
	public class AutoFightAI : IGameAI
	{
	}
}
