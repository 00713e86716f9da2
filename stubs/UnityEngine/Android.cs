// Stand-in for the Unity engine: Android JNI bridge classes (off device: "" for strings, true for bools).
using System;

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

		public void Call(string methodName, params object[] args) { }
		public T Call<T>(string methodName, params object[] args) { return Answer<T>(m_ClassName, methodName); }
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
