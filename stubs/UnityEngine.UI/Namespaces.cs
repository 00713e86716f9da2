// Stand-in for the Unity engine: the namespace UnityEngine.Profiling, named by a using directive of the UI code.
namespace UnityEngine.Profiling { }
