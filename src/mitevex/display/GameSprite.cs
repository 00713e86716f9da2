namespace mitevex.display
{
	/// <summary>
	/// A skill or effect node that GameScene keeps while it plays.
	/// </summary>
	public class GameSprite
	{
	}
}
