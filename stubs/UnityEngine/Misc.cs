// Stand-in for the Unity engine: Random, LayerMask, Screen, Input, SystemInfo, QualitySettings, Handheld and small types.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class UnityException : Exception
	{
		public UnityException() { }
		public UnityException(string message) : base(message) { }
		public UnityException(string message, Exception inner) : base(message, inner) { }
	}

	public sealed partial class Random
	{
		static System.Random s_Random = new System.Random();
		static int s_Seed;

		public static int seed { get { return s_Seed; } set { InitState(value); } }
		public static void InitState(int seed) { s_Seed = seed; s_Random = new System.Random(seed); }
		/// <summary>
		/// Returns values from 0 up to but never reaching 1, unlike Unity, whose Random.value can
		/// also return 1.
		/// </summary>
		public static float value { get { return (float)s_Random.NextDouble(); } }
		/// <summary>
		/// Max is never returned here, unlike Unity, whose float Range includes max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)s_Random.NextDouble() * (max - min); }
		public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }
		/// <summary>
		/// Three independent uniform Euler angles do not spread rotations evenly, unlike Unity's
		/// uniformly distributed Random.rotation.
		/// </summary>
		public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
	}

	public partial struct LayerMask
	{
		internal static readonly string[] s_Names = new string[32];
		int m_Mask;

		static LayerMask()
		{
			s_Names[0] = "Default"; s_Names[1] = "TransparentFX"; s_Names[2] = "Ignore Raycast"; s_Names[4] = "Water"; s_Names[5] = "UI";
		}

		public int value { get { return m_Mask; } set { m_Mask = value; } }
		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
		public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }
	}

	public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
	public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

	public sealed partial class Screen
	{
		static int s_Width, s_Height;
		internal static void ResetState()
		{
			// A fixed 1280 by 720 size stands in for the real display size Unity reports.
			s_Width = 1280; s_Height = 720;
			sleepTimeout = SleepTimeout.SystemSetting;
			orientation = ScreenOrientation.LandscapeLeft;
			fullScreen = true;
		}
		static Screen() { ResetState(); }

		public static int width { get { return s_Width; } }
		public static int height { get { return s_Height; } }
		public static int sleepTimeout { get; set; }
		public static ScreenOrientation orientation { get; set; }
		public static bool fullScreen { get; set; }
	}

	public sealed partial class SleepTimeout
	{
		public const int SystemSetting = -2;
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
	public enum TouchType { Direct = 0, Indirect = 1, Stylus = 2 }

	public partial struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public TouchPhase phase { get; set; }
		public TouchType type { get; set; }
		public float radius { get; set; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32, Exclaim = 33,
		DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41, Asterisk = 42,
		Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127,
		Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263,
		Keypad8 = 264, Keypad9 = 265, KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269,
		KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
		F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
		Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
		RightAlt = 307, LeftAlt = 308, RightCommand = 309, RightApple = 309, LeftCommand = 310, LeftApple = 310, LeftWindows = 311,
		RightWindows = 312, AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Mouse3 = 326, Mouse4 = 327, Mouse5 = 328, Mouse6 = 329
	}

	// what the host feeds through Engine.SetMouse/SetTouches/SetKey (Engine.Input.cs); the rest reports no device
	public sealed partial class Input
	{
		public static Vector3 mousePosition { get { return s_Mouse; } }
		public static bool anyKeyDown { get { return s_Down.ContainsValue(Engine.s_FrameCount); } }
		public static int touchCount { get { return s_Touches.Length; } }
		public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
		public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonDown(int button) { return WentDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { int f; return s_Up.TryGetValue(KeyCode.Mouse0 + button, out f) && f == Engine.s_FrameCount; }
		public static bool GetKey(KeyCode key) { return s_Down.ContainsKey(key); }
		/// <summary>
		/// Any name gives false here and in GetKeyDown(string), unlike Unity, which throws an
		/// ArgumentException for an unknown key name.
		/// </summary>
		public static bool GetKey(string name) { return false; }
		public static bool GetKeyDown(KeyCode key) { return WentDown(key); }
		public static bool GetKeyDown(string name) { return false; }
	}
	public sealed partial class SystemInfo
	{
		public static int systemMemorySize { get { return 4096; } }
		public static string deviceUniqueIdentifier { get { return "0123456789abcdef0123456789abcdef"; } }
		public static float batteryLevel { get { return -1f; } }
		/// <summary>
		/// Every format reports as supported, unlike Unity, which answers per device.
		/// </summary>
		public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
	}

	public enum ShadowQuality { Disable = 0, HardOnly = 1, All = 2 }
	public enum AnisotropicFiltering { Disable = 0, Enable = 1, ForceEnable = 2 }

	public sealed partial class QualitySettings
	{
		static readonly string[] s_Names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		static int s_Level;

		internal static void ResetState()
		{
			s_Level = 3;
			vSyncCount = 1; antiAliasing = 0; shadowDistance = 40f; pixelLightCount = 1; lodBias = 1f; maximumLODLevel = 0;
			masterTextureLimit = 0; shadows = ShadowQuality.All; shadowCascades = 1; softParticles = false; particleRaycastBudget = 256;
			realtimeReflectionProbes = false; billboardsFaceCameraPosition = false; anisotropicFiltering = AnisotropicFiltering.Enable;
		}
		static QualitySettings() { ResetState(); }

		public static string[] names { get { return (string[])s_Names.Clone(); } }
		public static int GetQualityLevel() { return s_Level; }
		public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
		/// <summary>
		/// Only the clamped index is stored and applyExpensiveChanges is ignored; the settings
		/// below keep their values, unlike Unity, which applies that level's preset.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = Mathf.Clamp(index, 0, s_Names.Length - 1); }
		public static int vSyncCount { get; set; }
		public static int antiAliasing { get; set; }
		public static float shadowDistance { get; set; }
		public static int pixelLightCount { get; set; }
		public static float lodBias { get; set; }
		public static int maximumLODLevel { get; set; }
		public static int masterTextureLimit { get; set; }
		public static ShadowQuality shadows { get; set; }
		public static int shadowCascades { get; set; }
		public static bool softParticles { get; set; }
		public static int particleRaycastBudget { get; set; }
		public static bool realtimeReflectionProbes { get; set; }
		public static bool billboardsFaceCameraPosition { get; set; }
		public static AnisotropicFiltering anisotropicFiltering { get; set; }
	}

	public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
	public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

	public partial class Handheld
	{
		/// <summary>
		/// No movie plays and every overload returns false, unlike Unity on handheld devices.
		/// </summary>
		public static bool PlayFullScreenMovie(string path) { return false; }
		public static bool PlayFullScreenMovie(string path, Color bgColor) { return false; }
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { Debug.Log("PlayFullScreenMovie " + path + " " + controlMode); return false; }
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
	}
}
