// Stand-in for the Unity engine: the host API (Engine) and the frame loop, lifecycle, destruction and cloning.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static partial class Engine
	{
		/// <summary>
		/// Each Frame advances the scaled and unscaled clocks by exactly this amount, whatever real
		/// time has passed, while Unity's frame delta follows the real frame duration. RunFor only
		/// sleeps to pace frames and never changes the step.
		/// </summary>
		public static float FrameTime = 1f / 30f;

		internal static double s_Time, s_UnscaledTime, s_FixedAccum, s_LevelLoadTime;
		internal static int s_FrameCount;
		internal static int s_MainThread = Environment.CurrentManagedThreadId;
		internal static bool s_Quit;
		internal static string s_PersistentDataPath = Path.GetFullPath("persist");
		internal static string s_DataRoot = Path.GetFullPath(".");
		internal static string s_ActiveScene = "";
		internal static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
		internal static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		internal static readonly List<string> s_SceneOrder = new List<string>();
		static readonly List<Invocation> s_Invokes = new List<Invocation>();
		static readonly List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
		// other areas of the stand-in clear their static state here
		internal static event Action resetting;

		sealed class Invocation
		{
			public MonoBehaviour mb;
			public string name;
			public double at;
			public float rate;
		}

		// ---------------- host API ----------------
		public static void Reset(string persistentDataPath, string dataRoot)
		{
			foreach (GameObject go in s_Objects.ToArray())
			{
				foreach (Component c in go.m_Components) c.m_Destroyed = true;
				go.m_Destroyed = true;
			}
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_Operations.Clear();
			s_Invokes.Clear();
			s_Destroys.Clear();
			s_Scenes.Clear();
			s_SceneOrder.Clear();
			s_Time = s_UnscaledTime = s_FixedAccum = s_LevelLoadTime = 0;
			s_FrameCount = 0;
			s_Quit = false;
			s_ActiveScene = "";
			s_MainThread = Environment.CurrentManagedThreadId;
			s_PersistentDataPath = Path.GetFullPath(persistentDataPath);
			s_DataRoot = Path.GetFullPath(dataRoot);
			Directory.CreateDirectory(s_PersistentDataPath);
			Time.ResetState();
			Application.ResetState();
			PlayerPrefs.ResetState();
			Screen.ResetState();
			QualitySettings.ResetState();
			SceneManager.ResetState();
			Action r = resetting;
			if (r != null) r();
		}

		public static void RegisterScene(string name, Action build)
		{
			s_Scenes[name] = build;
			if (!s_SceneOrder.Contains(name)) s_SceneOrder.Add(name);
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n; i++) Frame();
		}

		// frames at a steady real-time rate until Application.Quit or the time limit; true if quit
		public static bool RunFor(float seconds)
		{
			double end = s_UnscaledTime + seconds;
			System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
			double due = 0;
			while (!s_Quit && s_UnscaledTime < end - 1E-6)
			{
				Frame();
				due += FrameTime;
				double wait = due - sw.Elapsed.TotalSeconds;
				if (wait > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
			return s_Quit;
		}

		public static void Shutdown()
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
				if (!mb.m_Destroyed && mb.m_Awoken && mb.m_GameObject.activeInHierarchy) Call(mb, Messages.Of(mb).OnApplicationQuit);
			foreach (GameObject go in s_Objects.ToArray())
				if (!go.m_Destroyed && (object)go.m_Transform.m_Parent == null) DestroyNow(go);
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_Destroys.Clear();
			s_Operations.Clear();
		}

		public static void Frame()
		{
			s_FrameCount++;
			s_Behaviours.RemoveAll(b => b.m_Destroyed);
			// pending Starts, including behaviours added while starting
			for (int i = 0; i < s_Behaviours.Count; i++)
			{
				MonoBehaviour mb = s_Behaviours[i];
				if (!mb.m_Started && mb.m_Awoken && mb.isActiveAndEnabled)
				{
					mb.m_Started = true;
					Call(mb, Messages.Of(mb).Start);
				}
			}
			MonoBehaviour[] list = s_Behaviours.ToArray();
			double fdt = Time.fixedDeltaTime;
			s_FixedAccum += FrameTime * Time.timeScale;
			for (int steps = 0; s_FixedAccum >= fdt && fdt > 0; steps++)
			{
				s_FixedAccum -= fdt;
				// At most four fixed steps run per frame and the rest of the accumulated time is
				// dropped, while Unity bounds catch-up with Time.maximumDeltaTime. Example: with
				// fixedDeltaTime 0.02 and an accumulator of 0.11, four steps run, then the
				// remaining 0.03 is discarded.
				if (steps >= 4) { s_FixedAccum = 0; break; }
				foreach (MonoBehaviour mb in list)
					if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, Messages.Of(mb).FixedUpdate);
			}
			foreach (MonoBehaviour mb in list)
				if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, Messages.Of(mb).Update);
			foreach (Coroutine c in s_Coroutines.ToArray())
				if (!c.m_Done && c.Ready()) c.Advance();
			RunInvokes();
			foreach (MonoBehaviour mb in list)
				if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, Messages.Of(mb).LateUpdate);
			// end of frame
			foreach (Coroutine c in s_Coroutines.ToArray())
				if (c.WaitsForEndOfFrame) c.Advance();
			RunDestroys();
			foreach (AsyncOperation op in s_Operations.ToArray())
			{
				bool done;
				try { done = op.Poll(); }
				catch (Exception e) { Debug.LogException(e); done = true; }
				if (done) { s_Operations.Remove(op); op.Finish(); }
			}
			s_Coroutines.RemoveAll(c => c.m_Done);
			s_UnscaledTime += FrameTime;
			s_Time += FrameTime * Time.timeScale;
		}

		// ---------------- objects ----------------
		internal static void Register(GameObject go) { s_Objects.Add(go); }
		internal static List<GameObject> LiveObjects() { return s_Objects; }
		internal static Scene SceneOf(GameObject go)
		{
			return go.m_Transform.root.m_GameObject.m_Kept ? new Scene("DontDestroyOnLoad", -1) : SceneManager.GetActiveScene();
		}

		static readonly Dictionary<string, Type> s_TypeCache = new Dictionary<string, Type>();
		internal static Type FindType(string name)
		{
			Type t;
			if (s_TypeCache.TryGetValue(name, out t)) return t;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				t = a.GetType(name, false);
				if (t != null) break;
				foreach (Type x in SafeTypes(a))
					if (x.Name == name && typeof(Component).IsAssignableFrom(x)) { t = x; break; }
				if (t != null) break;
			}
			s_TypeCache[name] = t;
			return t;
		}
		static Type[] SafeTypes(Assembly a)
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return Array.FindAll(e.Types, x => x != null); }
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (go.m_Destroyed) { Debug.LogError("AddComponent on a destroyed GameObject"); return null; }
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
			{
				Debug.LogError("AddComponent asking for invalid type " + type);
				return null;
			}
			if (typeof(Transform).IsAssignableFrom(type))
			{
				if (type.IsInstanceOfType(go.m_Transform)) return null;
				Transform nt = (Transform)Activator.CreateInstance(type, true);
				go.m_Transform.ReplaceWith(nt);
				return nt;
			}
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type req in new Type[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
					if (req != null && (object)go.GetComponent(req) == null) AddComponent(go, req);
			Component c;
			try
			{
				c = (Component)Activator.CreateInstance(type, true);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
			// Like Unity, give the fields it serializes that are left null an instance: lists and
			// the game's own [Serializable] classes.
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type ft = f.FieldType;
				bool list = ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>);
				bool own = ft.IsClass && ft.IsSerializable && !ft.IsGenericType && ft.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(ft);
				if ((list || own) && !f.IsNotSerialized && !f.IsInitOnly && f.GetValue(c) == null && ft.GetConstructor(Type.EmptyTypes) != null)
					f.SetValue(c, Activator.CreateInstance(ft));
			}
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null) s_Behaviours.Add(mb);
			if (go.activeInHierarchy) Activate(c);
			return c;
		}

		// the active-in-hierarchy state of go (and its active children) became `active`
		internal static void ActivationChanged(GameObject go, bool active)
		{
			foreach (Component c in go.m_Components.ToArray())
			{
				if (go.activeInHierarchy != active || go.m_Destroyed) return;
				if (c.m_Destroyed) continue;
				if (active) Activate(c);
				else Deactivate(c);
			}
			foreach (Transform t in go.m_Transform.m_Children.ToArray())
			{
				if (go.activeInHierarchy != active) return;
				if (t.m_GameObject.m_ActiveSelf && ReferenceEquals(t.m_Parent, go.m_Transform)) ActivationChanged(t.m_GameObject, active);
			}
		}

		static void Activate(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb == null)
			{
				Behaviour b = c as Behaviour;
				if ((object)b == null || b.enabled) c.OnEngineEnable();
				return;
			}
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, Messages.Of(mb).Awake);
			}
			if (mb.enabled && !mb.m_EnableSent && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
			{
				mb.m_EnableSent = true;
				Call(mb, Messages.Of(mb).OnEnable);
			}
		}

		static void Deactivate(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb == null)
			{
				Behaviour b = c as Behaviour;
				if ((object)b == null || b.enabled) c.OnEngineDisable();
				return;
			}
			StopCoroutines(mb, x => true);
			if (mb.m_EnableSent)
			{
				mb.m_EnableSent = false;
				Call(mb, Messages.Of(mb).OnDisable);
			}
		}

		internal static void EnabledChanged(Behaviour b, bool value)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if ((object)mb == null)
			{
				if (value) b.OnEngineEnable(); else b.OnEngineDisable();
				return;
			}
			if (value) Activate(mb);
			else if (mb.m_EnableSent)
			{
				mb.m_EnableSent = false;
				Call(mb, Messages.Of(mb).OnDisable);
			}
		}

		// ---------------- destruction ----------------
		internal static void ScheduleDestroy(Object obj, float t)
		{
			s_Destroys.Add(new KeyValuePair<Object, double>(obj, s_Time + Math.Max(0f, t)));
		}

		static void RunDestroys()
		{
			for (int pass = 0; pass < 8; pass++)
			{
				bool any = false;
				for (int i = 0; i < s_Destroys.Count; i++)
				{
					KeyValuePair<Object, double> d = s_Destroys[i];
					if (d.Value > s_Time + 1E-5) continue;
					s_Destroys.RemoveAt(i--);
					any = true;
					DestroyNow(d.Key);
				}
				if (!any) break;
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj == null || obj.m_Destroying) return;
			GameObject go = obj as GameObject;
			if ((object)go != null) { DestroyGameObject(go); return; }
			Component c = obj as Component;
			if ((object)c == null) { obj.m_Destroying = true; obj.OnEngineDestroy(); return; }
			if (c is Transform)
			{
				if ((object)c.m_GameObject != null)
					Debug.LogError("Can't destroy Transform component of '" + c.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
				return;
			}
			c.m_Destroying = true;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null)
			{
				StopCoroutines(mb, x => true);
				CancelInvoke(mb, null);
				if (mb.m_EnableSent) { mb.m_EnableSent = false; Call(mb, Messages.Of(mb).OnDisable); }
				if (mb.m_Awoken) Call(mb, Messages.Of(mb).OnDestroy);
			}
			else if ((object)c.m_GameObject != null && c.m_GameObject.activeInHierarchy && (!(c is Behaviour) || ((Behaviour)c).enabled))
				c.OnEngineDisable();
			if ((object)c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
			c.OnEngineDestroy();
		}

		static void DestroyGameObject(GameObject go)
		{
			List<GameObject> tree = new List<GameObject>();
			Collect(go, tree);
			foreach (GameObject g in tree) g.m_Destroying = true;
			foreach (GameObject g in tree)
				if (g.activeInHierarchy)
					foreach (Component c in g.m_Components.ToArray())
						if (!c.m_Destroying) Deactivate(c);
			foreach (GameObject g in tree)
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if ((object)mb == null || c.m_Destroying) continue;
					mb.m_Destroying = true;
					StopCoroutines(mb, x => true);
					CancelInvoke(mb, null);
					if (mb.m_Awoken) Call(mb, Messages.Of(mb).OnDestroy);
				}
			foreach (GameObject g in tree)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					c.m_Destroying = true;
					c.OnEngineDestroy();
				}
				g.OnEngineDestroy();
				s_Objects.Remove(g);
			}
			go.m_Transform.RemoveFromParentSilently();
		}

		static void Collect(GameObject go, List<GameObject> tree)
		{
			tree.Add(go);
			foreach (Transform t in go.m_Transform.m_Children.ToArray()) Collect(t.m_GameObject, tree);
		}

		// ---------------- messages ----------------
		internal sealed class Messages
		{
			static readonly Dictionary<Type, Messages> s_Cache = new Dictionary<Type, Messages>();
			public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy, OnApplicationQuit;

			public static Messages Of(MonoBehaviour mb)
			{
				Type t = mb.GetType();
				Messages m;
				lock (s_Cache)
				{
					if (s_Cache.TryGetValue(t, out m)) return m;
				}
				m = new Messages
				{
					Awake = Find(t, "Awake"), OnEnable = Find(t, "OnEnable"), Start = Find(t, "Start"), Update = Find(t, "Update"),
					LateUpdate = Find(t, "LateUpdate"), FixedUpdate = Find(t, "FixedUpdate"), OnDisable = Find(t, "OnDisable"),
					OnDestroy = Find(t, "OnDestroy"), OnApplicationQuit = Find(t, "OnApplicationQuit")
				};
				lock (s_Cache) s_Cache[t] = m;
				return m;
			}

			static MethodInfo Find(Type t, string name)
			{
				for (Type c = t; c != null && c != typeof(MonoBehaviour); c = c.BaseType)
					foreach (MethodInfo mi in c.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
						if (mi.Name == name && !mi.IsGenericMethodDefinition && mi.GetParameters().Length == 0) return mi;
				return null;
			}
		}

		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo[]> s_Named = new Dictionary<KeyValuePair<Type, string>, MethodInfo[]>();
		static MethodInfo[] Named(Type t, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(t, name);
			MethodInfo[] r;
			if (s_Named.TryGetValue(key, out r)) return r;
			List<MethodInfo> l = new List<MethodInfo>();
			for (Type c = t; c != null && c != typeof(Object); c = c.BaseType)
				foreach (MethodInfo mi in c.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (mi.Name == name && !mi.IsGenericMethodDefinition && mi.GetParameters().Length <= 1) l.Add(mi);
			r = l.ToArray();
			s_Named[key] = r;
			return r;
		}

		static object Call(MonoBehaviour mb, MethodInfo mi, object[] args = null)
		{
			if (mi == null) return null;
			try
			{
				object r = mi.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, args, null);
				IEnumerator e = r as IEnumerator;
				// Any message whose return type is IEnumerator is started as a coroutine here,
				// including Update, LateUpdate and FixedUpdate, which Unity refuses to run as
				// coroutines.
				if (e != null && typeof(IEnumerator).IsAssignableFrom(mi.ReturnType) && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) StartCoroutine(mb, e, mi.Name);
				return r;
			}
			catch (Exception e)
			{
				Debug.LogException(e, mb);
				return null;
			}
		}

		internal static bool SendTo(MonoBehaviour mb, string methodName, object value)
		{
			foreach (MethodInfo mi in Named(mb.GetType(), methodName))
			{
				ParameterInfo[] ps = mi.GetParameters();
				if (ps.Length == 0) { Call(mb, mi); return true; }
				if (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))
				{
					Call(mb, mi, new object[] { value });
					return true;
				}
			}
			return false;
		}

		internal static IEnumerator CallForEnumerator(MonoBehaviour mb, string methodName, object value)
		{
			foreach (MethodInfo mi in Named(mb.GetType(), methodName))
			{
				if (!typeof(IEnumerator).IsAssignableFrom(mi.ReturnType)) continue;
				int n = mi.GetParameters().Length;
				if (n == 0 && value == null || n == 1)
				{
					try { return (IEnumerator)mi.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, n == 0 ? null : new object[] { value }, null); }
					catch (Exception e) { Debug.LogException(e, mb); return null; }
				}
			}
			return null;
		}

		// ---------------- coroutines and Invoke ----------------
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string methodName)
		{
			Coroutine c = new Coroutine(mb, routine, methodName);
			s_Coroutines.Add(c);
			c.Advance();
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour mb, Predicate<Coroutine> match)
		{
			foreach (Coroutine c in s_Coroutines)
				if (ReferenceEquals(c.m_Owner, mb) && !c.m_Done && match(c)) c.Stop();
		}

		internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate)
		{
			s_Invokes.Add(new Invocation { mb = mb, name = name, at = s_Time + Math.Max(0f, time), rate = rate });
		}

		internal static void CancelInvoke(MonoBehaviour mb, string name)
		{
			s_Invokes.RemoveAll(i => ReferenceEquals(i.mb, mb) && (name == null || i.name == name));
		}

		static void RunInvokes()
		{
			foreach (Invocation inv in s_Invokes.ToArray())
			{
				if (!s_Invokes.Contains(inv)) continue;
				if (inv.mb.m_Destroyed) { s_Invokes.Remove(inv); continue; }
				if (inv.at > s_Time + 1E-5) continue;
				if (inv.rate < 0f) s_Invokes.Remove(inv);
				else inv.at += Math.Max(inv.rate, 1E-5f);
				MethodInfo mi = Array.Find(Named(inv.mb.GetType(), inv.name), m => m.GetParameters().Length == 0);
				if (mi == null) Debug.LogError("Trying to Invoke method: " + inv.mb.GetType().Name + "." + inv.name + " couldn't be called.");
				else Call(inv.mb, mi);
			}
		}

		// ---------------- scenes ----------------
		internal static void LoadSceneNow(string name, LoadSceneMode mode)
		{
			Action build;
			s_Scenes.TryGetValue(name, out build);
			if (mode == LoadSceneMode.Single)
			{
				foreach (GameObject go in s_Objects.ToArray())
					if (!go.m_Destroyed && (object)go.m_Transform.m_Parent == null && !go.m_Kept) DestroyNow(go);
				s_ActiveScene = name;
				s_LevelLoadTime = s_Time;
			}
			if (build != null)
			{
				try { build(); }
				catch (Exception e) { Debug.LogException(e); }
			}
			SceneManager.RaiseLoaded(new Scene(name, s_SceneOrder.IndexOf(name)), mode);
		}

		// ---------------- Instantiate ----------------
		internal static Object Clone(Object original, Transform parent, bool worldStays, bool setPose, Vector3 pos, Quaternion rot)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject;
			if ((object)srcGo == null && original is Component) srcGo = ((Component)original).m_GameObject;
			if ((object)srcGo == null)
			{
				Object o = original.CloneAsset();
				o.name = original.name + "(Clone)";
				return o;
			}
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject root = CloneTree(srcGo, map);
			root.name = srcGo.name + "(Clone)";
			foreach (KeyValuePair<object, object> kv in new List<KeyValuePair<object, object>>(map))
				if (kv.Key is Component) CopyFields(kv.Key, kv.Value, map, true, 0);
			Transform t = root.m_Transform;
			if ((object)parent != null && !parent.m_Destroyed)
			{
				t.m_Parent = parent;
				parent.m_Children.Add(t);
			}
			if (setPose)
			{
				t.position = pos;
				t.rotation = rot;
			}
			else if ((object)t.m_Parent != null ? worldStays : (object)srcGo.m_Transform.m_Parent != null)
			{
				t.position = srcGo.m_Transform.position;
				t.rotation = srcGo.m_Transform.rotation;
			}
			RegisterTree(root);
			if (root.activeInHierarchy) ActivationChanged(root, true);
			return (Object)map[original];
		}

		static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
		{
			GameObject dst = new GameObject(true);
			dst.name = src.name;
			dst.tag = src.tag;
			dst.layer = src.layer;
			dst.isStatic = src.isStatic;
			dst.m_ActiveSelf = src.m_ActiveSelf;
			map[src] = dst;
			foreach (Component c in src.m_Components)
			{
				if (c.m_Destroyed) continue;
				Component nc = (Component)NewInstance(c.GetType());
				nc.m_GameObject = dst;
				dst.m_Components.Add(nc);
				map[c] = nc;
			}
			dst.m_Transform = (Transform)dst.m_Components[0];
			foreach (Transform child in src.m_Transform.m_Children)
			{
				GameObject cc = CloneTree(child.m_GameObject, map);
				cc.m_Transform.m_Parent = dst.m_Transform;
				dst.m_Transform.m_Children.Add(cc.m_Transform);
			}
			return dst;
		}

		static void RegisterTree(GameObject go)
		{
			s_Objects.Add(go);
			foreach (Component c in go.m_Components)
				if (c is MonoBehaviour) s_Behaviours.Add((MonoBehaviour)c);
			foreach (Transform t in go.m_Transform.m_Children) RegisterTree(t.m_GameObject);
		}

		static object NewInstance(Type t)
		{
			try { return Activator.CreateInstance(t, true); }
			catch (Exception)
			{
				object o = RuntimeHelpers.GetUninitializedObject(t);
				Object u = o as Object;
				if ((object)u != null) u.NewInstanceID();
				return o;
			}
		}

		static readonly object Skip = new object();

		// copies what the engine would serialize: every field of engine types, public or [SerializeField] fields of game types
		static void CopyFields(object src, object dst, Dictionary<object, object> map, bool component, int depth)
		{
			Type stop = component ? typeof(Object) : typeof(object);
			for (Type t = src.GetType(); t != null && t != stop; t = t.BaseType)
			{
				bool engine = t.Namespace != null && t.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal);
				foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsNotSerialized || f.IsInitOnly || f.IsLiteral) continue;
					if (!engine && !f.IsPublic && !f.IsDefined(typeof(SerializeField), true) && !f.IsDefined(typeof(SerializeReference), true)) continue;
					Type ft = f.FieldType;
					// UnityEvent fields are not copied, so a clone keeps whatever its constructor
					// gave them, while Unity's Instantiate copies their serialized persistent
					// listeners.
					if (typeof(Delegate).IsAssignableFrom(ft) || typeof(UnityEventBase).IsAssignableFrom(ft)) continue;
					object v = CopyValue(f.GetValue(src), ft, map, engine, depth);
					if (!ReferenceEquals(v, Skip)) f.SetValue(dst, v);
				}
			}
		}

		static object CopyValue(object v, Type ft, Dictionary<object, object> map, bool engine, int depth)
		{
			if (v == null) return null;
			Type vt = v.GetType();
			if (vt.IsPrimitive || vt.IsEnum || v is string || v is decimal) return v;
			Object uo = v as Object;
			if ((object)uo != null)
			{
				object m;
				return map.TryGetValue(uo, out m) ? m : v;
			}
			if (vt.IsValueType) return v;
			if (depth > 7) return engine ? v : Skip;
			if (vt.IsArray && vt.GetArrayRank() == 1)
			{
				Array a = (Array)v;
				Array na = Array.CreateInstance(vt.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
				{
					object e = CopyValue(a.GetValue(i), vt.GetElementType(), map, engine, depth + 1);
					if (ReferenceEquals(e, Skip)) return engine ? v : Skip;
					na.SetValue(e, i);
				}
				return na;
			}
			if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList l = (IList)v;
				IList nl = (IList)Activator.CreateInstance(vt, l.Count);
				Type et = vt.GetGenericArguments()[0];
				foreach (object o in l)
				{
					object e = CopyValue(o, et, map, engine, depth + 1);
					if (ReferenceEquals(e, Skip)) return engine ? v : Skip;
					nl.Add(e);
				}
				return nl;
			}
			if (!engine && vt.IsDefined(typeof(SerializableAttribute), false) && !vt.IsGenericType && !(v is IDictionary) && !(v is Delegate))
			{
				object n = NewInstance(vt);
				CopyFields(v, n, map, false, depth + 1);
				return n;
			}
			return engine ? v : Skip;
		}
	}
}
