// Stand-in for the Unity engine: the device's input, played by the host (Engine.SetMouse/SetTouches/SetKey).
using System.Collections.Generic;

namespace UnityEngine
{
	public static partial class Engine
	{
		// a change made between frames shows from the next frame; Down/Up only in that frame
		public static void SetMouse(Vector3 position, bool down)
		{
			Input.s_Mouse = position;
			SetKey(KeyCode.Mouse0, down);
		}

		public static void SetTouches(params Touch[] touches)
		{
			Input.s_Touches = touches;
		}

		public static void SetKey(KeyCode key, bool down)
		{
			if (down && !Input.s_Down.ContainsKey(key)) Input.s_Down[key] = s_FrameCount + 1;
			else if (!down && Input.s_Down.Remove(key)) Input.s_Up[key] = s_FrameCount + 1;
		}
	}

	public sealed partial class Input
	{
		// key -> frame it went down (while held) / frame it was released
		internal static readonly Dictionary<KeyCode, int> s_Down = new Dictionary<KeyCode, int>(), s_Up = new Dictionary<KeyCode, int>();
		internal static Vector3 s_Mouse;
		internal static Touch[] s_Touches = new Touch[0];

		static Input() { Engine.resetting += () => { s_Down.Clear(); s_Up.Clear(); s_Mouse = Vector3.zero; s_Touches = new Touch[0]; }; }

		static bool WentDown(KeyCode key)
		{
			int f;
			return s_Down.TryGetValue(key, out f) && f == Engine.s_FrameCount;
		}
	}
}
