/*
 * Each controller class keeps one lazily built instance: Instance creates it on the first read,
 * and Dispose clears the reference so the next read builds a new one. MapController.Dispose and
 * WalkHelper.DisposeClass have empty bodies.
 */
namespace mitevex.game
{
	// Scene singletons that Loader builds at start-up and drops on restart; their work is done from Lua.

	public class SkillController
	{
		private static SkillController _instance;

		public static SkillController Instance
		{
			get { return _instance ?? (_instance = new SkillController()); }
		}

		/// <summary>
		/// Only the static reference is cleared, so code that still holds the old object keeps
		/// using it.
		/// </summary>
		public static void Dispose()
		{
			_instance = null;
		}
	}

	public class BossController
	{
		private static BossController _instance;

		public static BossController Instance
		{
			get { return _instance ?? (_instance = new BossController()); }
		}

		public static void Dispose()
		{
			_instance = null;
		}
	}

	public class MonsterController
	{
		private static MonsterController _instance;

		public static MonsterController Instance
		{
			get { return _instance ?? (_instance = new MonsterController()); }
		}

		public static void Dispose()
		{
			_instance = null;
		}
	}

	public static class MapController
	{
		public static void Dispose()
		{
		}
	}

	public static class WalkHelper
	{
		public static void DisposeClass()
		{
		}
	}
}
