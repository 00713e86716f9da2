// Stand-in for the Unity engine: Resources (text assets from <dataRoot>/Resources) and TextAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public partial class TextAsset : Object
	{
		byte[] m_Bytes;
		string m_Text;

		public TextAsset() : this("") { }
		public TextAsset(string text) { m_Text = text ?? ""; }
		internal TextAsset(string name, byte[] bytes) { this.name = name; m_Bytes = bytes; }

		public string text
		{
			get
			{
				if (m_Text == null)
				{
					int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
					m_Text = Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
				}
				return m_Text;
			}
		}
		public byte[] bytes { get { return m_Bytes ?? (m_Bytes = Encoding.UTF8.GetBytes(m_Text)); } }
		public override string ToString() { return text; }
	}

	public sealed partial class Resources
	{
		static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt", ".lua" };

		// other areas of the stand-in load further asset kinds here
		static partial void LoadOther(string path, Type systemTypeInstance, ref Object result);

		static string Root { get { return Path.Combine(Engine.s_DataRoot, "Resources"); } }

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (string.IsNullOrEmpty(path)) return null;
			if (systemTypeInstance == null) systemTypeInstance = typeof(Object);
			Object result = null;
			LoadOther(path, systemTypeInstance, ref result);
			if (result != null) return result;
			if (!systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
			foreach (string ext in s_TextExtensions)
			{
				string f = Path.Combine(Root, path + ext);
				// Each call reads the file again and returns a new TextAsset, unlike Unity, where
				// repeated loads of one path return the same object.
				if (File.Exists(f)) return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(f));
			}
			return null;
		}

		/// <summary>
		/// This stub unloads nothing.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
