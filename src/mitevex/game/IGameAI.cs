using mitevex.scene.view;

namespace mitevex.game
{
	/// <summary>
	/// An AI that drives the main player; PlayerController.CurrentAI holds the running one.
	/// </summary>
	public interface IGameAI
	{
		/// <summary>
		/// One step of the AI for the main player, run by PlayerController's AI timer.
		/// </summary>
		void Tick(Player main);
	}

	public enum RoleAutoState
	{
		None,
		AutoFight
	}
}
