// Stand-in for the Unity engine: Time (simulated frame clock driven by Engine.Frame).
namespace UnityEngine
{
	public partial class Time
	{
		static float s_TimeScale = 1f;
		static float s_FixedDeltaTime = 0.02f;

		internal static void ResetState()
		{
			s_TimeScale = 1f;
			s_FixedDeltaTime = 0.02f;
			maximumDeltaTime = 0.3333333f;
			captureFramerate = 0;
		}

		public static float time { get { return (float)Engine.s_Time; } }
		public static float deltaTime { get { return Engine.FrameTime * s_TimeScale; } }
		public static float unscaledTime { get { return (float)Engine.s_UnscaledTime; } }
		public static float unscaledDeltaTime { get { return Engine.FrameTime; } }
		/// <summary>
		/// Unlike Unity, this reads the simulated frame clock rather than wall time, and fixedTime
		/// below simply equals time instead of advancing in fixedDeltaTime steps.
		/// </summary>
		public static float realtimeSinceStartup { get { return (float)Engine.s_UnscaledTime; } }
		public static double realtimeSinceStartupAsDouble { get { return Engine.s_UnscaledTime; } }
		public static float fixedTime { get { return (float)Engine.s_Time; } }
		public static float fixedDeltaTime { get { return s_FixedDeltaTime; } set { s_FixedDeltaTime = value; } }
		public static int frameCount { get { return Engine.s_FrameCount; } }
		public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = value < 0f ? 0f : value; } }
		public static float maximumDeltaTime { get; set; } = 0.3333333f;
		public static int captureFramerate { get; set; }
	}
}
