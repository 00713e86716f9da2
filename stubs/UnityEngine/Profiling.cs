// Stand-in for the Unity engine: the profiler namespace, named by a using directive of the UI code.
namespace UnityEngine.Profiling
{
	public static class Profiler
	{
	}
}
