// Stand-in for the Unity engine: Application (paths, platform, quit) and its enums and callbacks.
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5,
		WindowsEditor = 7, IPhonePlayer = 8, XBOX360 = 10, PS3 = 9, Android = 11, NaCl = 12, LinuxPlayer = 13,
		FlashPlayer = 15, LinuxEditor = 16, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19, WSAPlayerARM = 20,
		PS4 = 25, XboxOne = 27, tvOS = 31, Switch = 32
	}
	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
	public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }
	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	public partial class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public delegate void LowMemoryCallback();
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

		public static event LogCallback logMessageReceived;
		public static event LogCallback logMessageReceivedThreaded;
		public static event Action quitting;

		static int s_TargetFrameRate = -1;
		static ThreadPriority s_BackgroundLoadingPriority = ThreadPriority.Normal;

		internal static void ResetState()
		{
			s_TargetFrameRate = -1;
			s_BackgroundLoadingPriority = ThreadPriority.Normal;
			runInBackground = false;
		}

		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			LogCallback a = logMessageReceived, b = logMessageReceivedThreaded;
			if (a == null && b == null) return;
			try
			{
				if (a != null && Environment.CurrentManagedThreadId == Engine.s_MainThread) a(condition, stackTrace, type);
				if (b != null) b(condition, stackTrace, type);
			}
			catch (Exception e) { Console.WriteLine("log callback failed: " + e); }
		}

		public static string persistentDataPath { get { return Engine.s_PersistentDataPath.Replace('\\', '/'); } }
		public static string dataPath { get { return Engine.s_DataRoot.Replace('\\', '/'); } }
		public static string streamingAssetsPath { get { return Path.Combine(Engine.s_DataRoot, "StreamingAssets").Replace('\\', '/'); } }
		/// <summary>
		/// Always LinuxPlayer in this stub, whereas Unity reports the platform the player actually
		/// runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static bool isFocused { get { return true; } }
		public static string version { get { return "1.0"; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static int targetFrameRate { get { return s_TargetFrameRate; } set { s_TargetFrameRate = value; } }
		public static ThreadPriority backgroundLoadingPriority { get { return s_BackgroundLoadingPriority; } set { s_BackgroundLoadingPriority = value; } }
		public static bool runInBackground { get; set; }

		public static void Quit()
		{
			if (!Engine.s_Quit)
			{
				Engine.s_Quit = true;
				Action q = quitting;
				if (q != null) q();
			}
		}
		/// <summary>
		/// The exit code is ignored here; Unity passes it to the operating system as the process
		/// exit code.
		/// </summary>
		public static void Quit(int exitCode) { Quit(); }
		/// <summary>
		/// Empty here, so no file is written, while Unity saves a PNG screenshot under the given
		/// name.
		/// </summary>
		public static void CaptureScreenshot(string filename) { }
		public static void CaptureScreenshot(string filename, int superSize) { }
	}
}
