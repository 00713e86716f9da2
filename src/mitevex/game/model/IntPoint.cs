namespace mitevex.game.model
{
	/// <summary>
	/// A cell of the map grid (x = column, y = row).
	/// </summary>
	public struct IntPoint
	{
		public int x;
		public int y;

		public IntPoint(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString()
		{
			return x + "," + y;
		}
	}
}
