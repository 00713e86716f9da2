// Stand-in for the Unity engine: asset bundles; a bundle file is a zip archive with one entry per asset (.prefab = GameObject placeholder whose lines name its component types, each type optionally followed by Transform fields of it that get a child object of that name, .png/.jpg = Texture2D or Sprite, .shader, .shadervariants, .mp3/.ogg/.wav = AudioClip, other = TextAsset; entry "AssetBundleManifest" = lines "bundle:dep1,dep2").
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
	public partial class AssetBundle : Object
	{
		readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
		// weak, like the engine's script wrappers: an asset nobody holds can be collected (AssetsWeakMgr relies on it)
		readonly Dictionary<string, WeakReference<Object>> m_Loaded = new Dictionary<string, WeakReference<Object>>();

		public static AssetBundle LoadFromFile(string path)
		{
			try
			{
				return File.Exists(path) ? Open(File.ReadAllBytes(path), path) : null;
			}
			catch (IOException)
			{
				return null;
			}
		}

		public static AssetBundle LoadFromMemory(byte[] binary)
		{
			return Open(binary, "memory");
		}

		public static AssetBundleCreateRequest LoadFromFileAsync(string path)
		{
			// The bundle is loaded at once, before the request is returned, whereas Unity loads it
			// in the background and fills the request on a later frame.
			return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
		}

		public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
		{
			return new AssetBundleCreateRequest { assetBundle = LoadFromMemory(binary) };
		}

		static AssetBundle Open(byte[] data, string path)
		{
			try
			{
				AssetBundle ab = new AssetBundle();
				ab.name = Path.GetFileName(path);
				using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
				{
					foreach (ZipArchiveEntry e in zip.Entries)
					{
						if (e.FullName.EndsWith("/")) continue;
						using (Stream s = e.Open())
						using (MemoryStream ms = new MemoryStream())
						{
							s.CopyTo(ms);
							ab.m_Entries[e.FullName] = ms.ToArray();
						}
					}
				}
				return ab;
			}
			catch (InvalidDataException)
			{
				Debug.LogError("The AssetBundle '" + path + "' could not be loaded because it is not a valid bundle file.");
				return null;
			}
		}

		static Type KindOf(string entry)
		{
			if (entry == "AssetBundleManifest") return typeof(AssetBundleManifest);
			switch (Path.GetExtension(entry).ToLowerInvariant())
			{
				case ".prefab": return typeof(GameObject);
				case ".png": case ".jpg": return typeof(Texture2D);
				case ".shader": return typeof(Shader);
				case ".shadervariants": return typeof(ShaderVariantCollection);
				case ".mp3": case ".ogg": case ".wav": return typeof(AudioClip);
			}
			return typeof(TextAsset);
		}

		// the type an entry is loaded as when `type` is asked for, or null if it can't be
		static Type Fit(string entry, Type type)
		{
			Type kind = KindOf(entry);
			if (type == null || type.IsAssignableFrom(kind)) return kind;
			if (type == typeof(Sprite) && kind == typeof(Texture2D)) return typeof(Sprite);
			return null;
		}

		public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
		public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

		public Object LoadAsset(string name, Type type)
		{
			if (string.IsNullOrEmpty(name)) return null;
			foreach (string entry in m_Entries.Keys)
			{
				if (!string.Equals(entry, name, StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(Path.GetFileNameWithoutExtension(entry), name, StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)) continue;
				Type kind = Fit(entry, type);
				if (kind != null) return Get(entry, kind);
			}
			return null;
		}

		/// <summary>
		/// Loads synchronously in this stub, unlike Unity, where the asset becomes available on a
		/// later frame.
		/// </summary>
		public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest { asset = LoadAsset(name, type) }; }
		public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { return LoadAssetAsync(name, typeof(T)); }

		public Object[] LoadAllAssets(Type type)
		{
			List<Object> r = new List<Object>();
			foreach (string entry in m_Entries.Keys)
			{
				Type kind = Fit(entry, type);
				if (kind != null) r.Add(Get(entry, kind));
			}
			return r.ToArray();
		}

		public T[] LoadAllAssets<T>() where T : Object { return Array.ConvertAll(LoadAllAssets(typeof(T)), o => (T)o); }

		public string[] GetAllAssetNames() { return new List<string>(m_Entries.Keys).ToArray(); }

		// one object per entry and type while it lives, as the engine hands out the same asset on every load
		Object Get(string entry, Type kind)
		{
			string key = entry + "|" + kind.Name;
			WeakReference<Object> w;
			Object o;
			if (m_Loaded.TryGetValue(key, out w) && w.TryGetTarget(out o)) return o;
			string assetName = Path.GetFileNameWithoutExtension(entry);
			byte[] data = m_Entries[entry];
			if (kind == typeof(GameObject)) o = MakePrefab(assetName, Encoding.UTF8.GetString(data));
			else if (kind == typeof(Texture2D))
			{
				Texture2D tex = new Texture2D(2, 2);
				tex.LoadImage(data);
				o = tex;
			}
			else if (kind == typeof(Sprite))
			{
				Texture2D tex = (Texture2D)Get(entry, typeof(Texture2D));
				o = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
			}
			else if (kind == typeof(Shader)) o = Shader.Find(assetName);
			else if (kind == typeof(ShaderVariantCollection)) o = new ShaderVariantCollection();
			else if (kind == typeof(AudioClip)) o = AudioClip.Create(assetName, 44100, 1, 44100, false);
			else if (kind == typeof(AssetBundleManifest)) o = new AssetBundleManifest(Encoding.UTF8.GetString(data));
			else o = new TextAsset(assetName, data);
			if (o == null) return null;
			o.name = assetName;
			m_Loaded[key] = new WeakReference<Object>(o);
			return o;
		}

		// a GameObject outside the scene (not registered, never awoken) that Instantiate copies;
		// a line "RoleData hitBind" adds the component and a child "hitBind" whose transform the field holds
		static GameObject MakePrefab(string name, string components)
		{
			GameObject go = new GameObject(name);
			Engine.s_Objects.Remove(go);
			go.m_ActiveSelf = false;
			foreach (string line in components.Split('\n'))
			{
				string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0) continue;
				Type t = Engine.FindType(words[0]);
				if (t == null)
				{
					Debug.LogError("Prefab " + name + ": unknown component " + words[0]);
					continue;
				}
				Component c = go.AddComponent(t);
				for (int i = 1; i < words.Length; i++)
				{
					GameObject child = new GameObject(words[i]);
					Engine.s_Objects.Remove(child);
					child.m_Transform.m_Parent = go.m_Transform;
					go.m_Transform.m_Children.Add(child.m_Transform);
					t.GetField(words[i]).SetValue(c, child.m_Transform);
				}
			}
			foreach (Component c in go.m_Components)
				if (c is MonoBehaviour) Engine.s_Behaviours.Remove((MonoBehaviour)c);
			go.m_ActiveSelf = true;
			return go;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
				foreach (WeakReference<Object> w in m_Loaded.Values)
				{
					Object o;
					if (w.TryGetTarget(out o)) DestroyImmediate(o);
				}
			m_Loaded.Clear();
			DestroyImmediate(this);
		}
	}

	public partial class AssetBundleManifest : Object
	{
		readonly Dictionary<string, string[]> m_Deps = new Dictionary<string, string[]>();

		internal AssetBundleManifest(string text)
		{
			foreach (string line in text.Split('\n'))
			{
				int colon = line.IndexOf(':');
				if (colon <= 0) continue;
				List<string> deps = new List<string>();
				foreach (string d in line.Substring(colon + 1).Split(','))
					if (d.Trim().Length > 0) deps.Add(d.Trim());
				m_Deps[line.Substring(0, colon).Trim()] = deps.ToArray();
			}
		}

		// direct and indirect dependencies, each once
		public string[] GetAllDependencies(string assetBundleName)
		{
			List<string> all = new List<string>();
			Queue<string> todo = new Queue<string>();
			todo.Enqueue(assetBundleName);
			while (todo.Count > 0)
			{
				string[] deps;
				if (!m_Deps.TryGetValue(todo.Dequeue(), out deps)) continue;
				foreach (string d in deps)
				{
					if (d == assetBundleName || all.Contains(d)) continue;
					all.Add(d);
					todo.Enqueue(d);
				}
			}
			return all.ToArray();
		}

		/// <summary>
		/// Always empty in this stub; Unity lists the bundles in the manifest that have a variant.
		/// </summary>
		public string[] GetAllAssetBundlesWithVariant() { return new string[0]; }
	}

	public sealed partial class ShaderVariantCollection : Object
	{
		/// <summary>
		/// Empty body, so no shader variants are compiled, while Unity prepares every variant in
		/// the collection.
		/// </summary>
		public void WarmUp() { }
	}

	public partial class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	public partial class AssetBundleRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}
}
