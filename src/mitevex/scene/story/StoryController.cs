namespace mitevex.scene.story
{
	/// <summary>
	/// Story playback singleton; Loader creates it at start-up and drops it on restart.
	/// </summary>
	public class StoryController
	{
		private static StoryController _instance;

		public static StoryController Instance
		{
			get { return _instance ?? (_instance = new StoryController()); }
		}

		public static void DisposeClass()
		{
			_instance = null;
		}
	}
}
