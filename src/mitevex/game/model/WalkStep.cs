namespace mitevex.game.model
{
	/// <summary>
	/// One grid cell of a path found by AStarPathFinder.
	/// </summary>
	public class WalkStep
	{
		public int x;
		public int y;

		public WalkStep(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
