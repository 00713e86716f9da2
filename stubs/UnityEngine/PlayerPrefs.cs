// Stand-in for the Unity engine: PlayerPrefs, kept in <persistentDataPath>/PlayerPrefs.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{

	// file format: one entry a line, "<kind>\t<escaped key>\t<escaped value>", kind s/i/f
	public partial class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static readonly object s_Lock = new object();

		internal static void ResetState() { lock (s_Lock) s_Values = null; }

		static string FilePath { get { return Path.Combine(Engine.s_PersistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				s_Values = new Dictionary<string, object>();
				if (!File.Exists(FilePath)) return s_Values;
				foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3) continue;
					string key = Unescape(p[1]), v = Unescape(p[2]);
					if (p[0] == "i") s_Values[key] = int.Parse(v, CultureInfo.InvariantCulture);
					else if (p[0] == "f") s_Values[key] = float.Parse(v, CultureInfo.InvariantCulture);
					else s_Values[key] = v;
				}
				return s_Values;
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length)
				{
					char n = s[++i];
					sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
				}
				else sb.Append(c);
			}
			return sb.ToString();
		}

		static void Set(string key, object value)
		{
			lock (s_Lock)
			{
				Values[key] = value;
				// Every set rewrites the whole file at once, unlike Unity, which keeps changes in
				// memory until Save or quit and stores them in a per-platform location rather than
				// a text file.
				Save();
			}
		}
		static object Get(string key)
		{
			lock (s_Lock)
			{
				object v;
				return Values.TryGetValue(key, out v) ? v : null;
			}
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v = Get(key); return v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v = Get(key); return v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v = Get(key); return v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return Get(key) != null; }
		public static void Save()
		{
			lock (s_Lock)
			{
				if (s_Values == null) return;
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, object> kv in s_Values)
				{
					string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
					string v = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
					sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
				}
				Directory.CreateDirectory(Engine.s_PersistentDataPath);
				File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
			}
		}
	}
}
