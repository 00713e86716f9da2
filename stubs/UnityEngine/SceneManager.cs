// Stand-in for the Unity engine: SceneManager and Scene (scenes are builders registered with Engine.RegisterScene).
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single = 0, Additive = 1 }

	public partial struct Scene : IEquatable<Scene>
	{
		string m_Name;
		int m_BuildIndex;

		internal Scene(string name, int buildIndex) { m_Name = name; m_BuildIndex = buildIndex; }

		public string name { get { return m_Name ?? ""; } set { m_Name = value; } }
		/// <summary>
		/// The path is built from the name alone, unlike Unity, which gives the scene's real asset
		/// path.
		/// </summary>
		public string path { get { return "Assets/Scenes/" + name + ".unity"; } }
		public int buildIndex { get { return m_BuildIndex; } }
		/// <summary>
		/// The handle and equality come only from the name, so two loads of one scene compare
		/// equal, unlike Unity, where each loaded scene gets its own handle and scenes are compared
		/// by handle.
		/// </summary>
		public int handle { get { return name.GetHashCode(); } }
		public static bool operator ==(Scene a, Scene b) { return a.name == b.name; }
		public static bool operator !=(Scene a, Scene b) { return a.name != b.name; }
		public bool Equals(Scene o) { return this == o; }
		public override bool Equals(object o) { return o is Scene s && Equals(s); }
		public override int GetHashCode() { return handle; }
	}

	public partial class SceneManager
	{
		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

		internal static void ResetState() { }

		sealed class LoadOperation : AsyncOperation
		{
			internal string m_Scene;
			internal LoadSceneMode m_Mode;
			internal int m_Frame;
			protected internal override bool Poll()
			{
				if (Time.frameCount <= m_Frame) return false;
				if (!allowSceneActivation) { m_Progress = 0.9f; return false; }
				Engine.LoadSceneNow(m_Scene, m_Mode);
				return true;
			}
		}

		internal static void RaiseLoaded(Scene scene, LoadSceneMode mode)
		{
			UnityAction<Scene, LoadSceneMode> a = sceneLoaded;
			if (a == null) return;
			try { a(scene, mode); }
			catch (Exception e) { Debug.LogException(e); }
		}
		public static Scene GetActiveScene() { return new Scene(Engine.s_ActiveScene, Engine.s_SceneOrder.IndexOf(Engine.s_ActiveScene)); }

		static string NameOf(int sceneBuildIndex)
		{
			return sceneBuildIndex >= 0 && sceneBuildIndex < Engine.s_SceneOrder.Count ? Engine.s_SceneOrder[sceneBuildIndex] : null;
		}

		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
		public static void LoadScene(int sceneBuildIndex) { LoadScene(NameOf(sceneBuildIndex), LoadSceneMode.Single); }
		public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene(NameOf(sceneBuildIndex), mode); }
		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			AsyncOperation op = LoadSceneAsync(sceneName, mode);
			if (op != null) ((LoadOperation)op).m_Frame = -1;
		}
		public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(NameOf(sceneBuildIndex), LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { return LoadSceneAsync(NameOf(sceneBuildIndex), mode); }
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			if (sceneName == null || !Engine.s_Scenes.ContainsKey(sceneName))
			{
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
				return null;
			}
			return new LoadOperation { m_Scene = sceneName, m_Mode = mode, m_Frame = Time.frameCount };
		}
	}
}
