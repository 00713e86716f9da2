// Stand-in for the Unity engine: Android JNI bridge classes (off device: "" for strings, true for bools; the
// activity's GetMetaDataValue reads the meta-data of the shipped data/AndroidManifest.xml).
using System;
using System.IO;
using System.Xml.Linq;

namespace UnityEngine
{
	public partial class AndroidJavaObject : IDisposable
	{
		readonly string m_ClassName;

		public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }
		internal AndroidJavaObject(string className, bool stub) { m_ClassName = className; }

		internal static T Answer<T>(string className, string member)
		{
			Type t = typeof(T);
			if (t == typeof(string)) return (T)(object)"";
			if (t == typeof(bool)) return (T)(object)true;
			if (typeof(AndroidJavaObject).IsAssignableFrom(t) && !t.IsAbstract) return (T)(object)new AndroidJavaObject(className + "." + member, true);
			return default(T);
		}

		/// <summary>
		/// Call, Set and Dispose do nothing here, whereas Unity's invoke the Java method, set the
		/// field and release the Java reference.
		/// </summary>
		public void Call(string methodName, params object[] args) { }
		public T Call<T>(string methodName, params object[] args)
		{
			if (methodName == "GetMetaDataValue" && typeof(T) == typeof(string)) return (T)(object)MetaData((string)args[0]);
			return Answer<T>(m_ClassName, methodName);
		}

		static string MetaData(string name)
		{
			string path = Path.Combine(Engine.s_DataRoot, "AndroidManifest.xml");
			XNamespace android = "http://schemas.android.com/apk/res/android";
			if (File.Exists(path))
				foreach (XElement e in XDocument.Load(path).Descendants("meta-data"))
					if ((string)e.Attribute(android + "name") == name) return (string)e.Attribute(android + "value");
			return "";
		}
		public T Get<T>(string fieldName) { return Answer<T>(m_ClassName, fieldName); }
		public void Set<T>(string fieldName, T val) { }
		public T GetStatic<T>(string fieldName) { return Answer<T>(m_ClassName, fieldName); }
		public void Dispose() { }
	}

	public partial class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className, true) { }
	}
}
