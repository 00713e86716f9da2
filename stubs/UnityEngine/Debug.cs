// Stand-in for the Unity engine: Debug (log to the console).
using System;
using System.Diagnostics;

namespace UnityEngine
{
	public partial class Debug
	{
		static readonly object s_Lock = new object();

		static void Write(LogType type, object message)
		{
			string text = message == null ? "Null" : message.ToString();
			string line = type == LogType.Log ? text : (type == LogType.Warning ? "[Warning] " : type == LogType.Exception ? "[Exception] " : "[Error] ") + text;
			lock (s_Lock) Console.WriteLine(line);
			// Log listeners get an empty stack trace here, while Unity passes the caller's stack
			// trace.
			Application.RaiseLog(text, "", type);
		}

		public static void Log(object message) { Write(LogType.Log, message); }
		/// <summary>
		/// The context object is ignored here, while in Unity it links the console entry to that
		/// object.
		/// </summary>
		public static void Log(object message, Object context) { Write(LogType.Log, message); }
		public static void LogWarning(object message) { Write(LogType.Warning, message); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
		public static void LogError(object message) { Write(LogType.Error, message); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
		public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception); }

		[Conditional("UNITY_ASSERTIONS")] public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
		[Conditional("UNITY_ASSERTIONS")] public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
		[Conditional("UNITY_ASSERTIONS")] public static void Assert(bool condition, string message) { if (!condition) Write(LogType.Assert, message); }

		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
		public static void Break() { }
	}
}
