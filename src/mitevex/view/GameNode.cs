namespace mitevex.view
{
	/// <summary>
	/// An animated scene node that GameScene keeps until the map is cleared.
	/// </summary>
	public class GameNode
	{
	}

	/// <summary>
	/// A collectable resource placed in the scene.
	/// </summary>
	public class ResourceNode : GameNode
	{
	}
}
