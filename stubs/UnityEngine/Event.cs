// Stand-in for the Unity engine: the GUI event type (no immediate-mode GUI runs).
namespace UnityEngine
{
	public sealed partial class Event { }
}
