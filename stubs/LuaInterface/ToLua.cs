// Stand-in for the tolua runtime (LuaInterface): ToLua, TypeChecker and the trait holders the generated wraps call.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	public static class ToLua
	{
		internal static LuaException ArgError(IntPtr L, int idx, string expected)
		{
			// luaL_argerror would put the function name in the message ("bad argument #1 to 'f'
			// ..."). This message leaves the name out and is returned as a LuaException for the
			// caller to throw, not raised as a Lua error.
			return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, TypeNameAt(L, idx)));
		}

		static string TypeNameAt(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			LuaType t = l.Type(idx);
			if (t == LuaType.UserData)
			{
				object o = ToObject(L, idx);
				if (o != null)
					return LuaMisc.GetTypeName(o.GetType());
			}
			return l.TypeName(t);
		}

		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
			return 1;
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count)
				throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
		}

		public static object ToObject(IntPtr L, int idx)
		{
			return LuaState.Get(L).ToAny(LuaDLL.Get(L), idx);
		}

		public static object ToVarObject(IntPtr L, int idx)
		{
			return ToObject(L, idx);
		}

		public static object[] ToParamsObject(IntPtr L, int start, int count)
		{
			if (count <= 0)
				return new object[0];
			object[] list = new object[count];
			for (int i = 0; i < count; i++)
				list[i] = ToObject(L, start + i);
			return list;
		}

		public static object CheckObject<T>(IntPtr L, int idx) where T : class
		{
			return CheckObject(L, idx, typeof(T));
		}

		public static object CheckObject(IntPtr L, int idx, Type t)
		{
			Lua l = LuaDLL.Get(L);
			LuaType lt = l.Type(idx);
			if (lt == LuaType.Nil || lt == LuaType.None)
			{
				if (t.IsValueType && Nullable.GetUnderlyingType(t) == null)
					throw ArgError(L, idx, LuaMisc.GetTypeName(t));
				return null;
			}
			if (lt == LuaType.Number)
			{
				if (t == typeof(string))
					return CheckString(L, idx);
				object n = LuaMisc.FromNumber(l.ToNumber(idx), Nullable.GetUnderlyingType(t) ?? t);
				if (n != null)
					return n;
			}
			object o = ToObject(L, idx);
			if (t.IsInstanceOfType(o))
				return o;
			throw ArgError(L, idx, LuaMisc.GetTypeName(t));
		}

		static Array CheckArray(IntPtr L, int idx, Type elem)
		{
			Lua l = LuaDLL.Get(L);
			LuaType lt = l.Type(idx);
			if (lt == LuaType.Nil || lt == LuaType.None)
				return null;
			if (lt == LuaType.Table && LuaState.Get(L).ValueTypeAt(l, idx) == null)
			{
				int t = l.AbsIndex(idx);
				int n = l.RawLen(t);
				Array list = Array.CreateInstance(elem, n);
				for (int i = 0; i < n; i++)
				{
					l.RawGetInteger(t, i + 1);
					try
					{
						list.SetValue(CheckObject(L, -1, elem), i);
					}
					finally
					{
						l.Pop(1);
					}
				}
				return list;
			}
			Array a = ToObject(L, idx) as Array;
			if (a != null && elem.IsAssignableFrom(a.GetType().GetElementType()))
			{
				if (a.GetType().GetElementType() == elem)
					return a;
				Array copy = Array.CreateInstance(elem, a.Length);
				Array.Copy(a, copy, a.Length);
				return copy;
			}
			throw ArgError(L, idx, LuaMisc.GetTypeName(elem) + "[]");
		}

		public static object[] CheckObjectArray(IntPtr L, int idx)
		{
			return (object[])CheckArray(L, idx, typeof(object));
		}

		public static T[] CheckObjectArray<T>(IntPtr L, int idx)
		{
			return (T[])CheckArray(L, idx, typeof(T));
		}

		public static string[] CheckStringArray(IntPtr L, int idx)
		{
			return (string[])CheckArray(L, idx, typeof(string));
		}

		public static bool[] CheckBoolArray(IntPtr L, int idx)
		{
			return (bool[])CheckArray(L, idx, typeof(bool));
		}

		// a Lua string as its raw bytes
		public static byte[] CheckByteBuffer(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			LuaType lt = l.Type(idx);
			if (lt == LuaType.Nil || lt == LuaType.None)
				return null;
			if (lt == LuaType.String)
				return l.ToBuffer(idx, false);
			byte[] bytes = ToObject(L, idx) as byte[];
			if (bytes == null)
				throw ArgError(L, idx, "string");
			return bytes;
		}

		public static string CheckString(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			switch (l.Type(idx))
			{
				case LuaType.Nil:
				case LuaType.None:
					return null;
				case LuaType.String:
					return l.ToString(idx, false);
				case LuaType.Number:
					l.PushCopy(idx);
					string s = l.ToString(-1, false);
					l.Pop(1);
					return s;
				default:
					throw ArgError(L, idx, "string");
			}
		}

		public static string ToString(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			LuaType t = l.Type(idx);
			return t == LuaType.String || t == LuaType.Number ? CheckString(L, idx) : null;
		}

		public static Delegate CheckDelegate<T>(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			switch (l.Type(idx))
			{
				case LuaType.Nil:
				case LuaType.None:
					return null;
				case LuaType.Function:
					return DelegateTraits<T>.Create(CheckLuaFunction(L, idx));
				case LuaType.UserData:
					Delegate d = ToObject(L, idx) as Delegate;
					if (d is T)
						return d;
					break;
			}
			throw ArgError(L, idx, LuaMisc.GetTypeName(typeof(T)));
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			if (l.Type(idx) != LuaType.Function)
				throw ArgError(L, idx, "function");
			return (LuaFunction)LuaState.Get(L).GetRef(l, idx);
		}

		public static LuaTable CheckLuaTable(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			if (l.Type(idx) != LuaType.Table)
				throw ArgError(L, idx, "table");
			return (LuaTable)LuaState.Get(L).GetRef(l, idx);
		}

		// A script names a type by its class table (UnityEngine.GameObject) or passes a System.Type.
		public static Type CheckMonoType(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			LuaType lt = l.Type(idx);
			if (lt == LuaType.Nil || lt == LuaType.None)
				return null;
			if (lt == LuaType.Table)
			{
				int t0 = l.AbsIndex(idx);
				l.PushString(".type");
				l.RawGet(t0);
				Type ct = ToObject(L, -1) as Type;
				l.Pop(1);
				if (ct != null)
					return ct;
			}
			Type t = ToObject(L, idx) as Type;
			if (t == null)
				throw ArgError(L, idx, "Type");
			return t;
		}

		public static Vector2 ToVector2(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			return new Vector2(LuaState.Field(l, idx, "x"), LuaState.Field(l, idx, "y"));
		}

		public static Vector3 ToVector3(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			return new Vector3(LuaState.Field(l, idx, "x"), LuaState.Field(l, idx, "y"), LuaState.Field(l, idx, "z"));
		}

		public static Quaternion ToQuaternion(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			return new Quaternion(LuaState.Field(l, idx, "x"), LuaState.Field(l, idx, "y"), LuaState.Field(l, idx, "z"), LuaState.Field(l, idx, "w"));
		}

		public static Color ToColor(IntPtr L, int idx)
		{
			Lua l = LuaDLL.Get(L);
			return new Color(LuaState.Field(l, idx, "r"), LuaState.Field(l, idx, "g"), LuaState.Field(l, idx, "b"), LuaState.Field(l, idx, "a", 1));
		}

		public static void Push(IntPtr L, object o)
		{
			LuaState.Get(L).PushAny(LuaDLL.Get(L), o);
		}

		public static void Push(IntPtr L, Vector2 v)
		{
			Push(L, (object)v);
		}

		public static void Push(IntPtr L, Vector3 v)
		{
			Push(L, (object)v);
		}

		public static void Push(IntPtr L, Quaternion q)
		{
			Push(L, (object)q);
		}

		public static void Push(IntPtr L, Color c)
		{
			Push(L, (object)c);
		}

		public static void PushObject(IntPtr L, object o)
		{
			Push(L, o);
		}

		public static void PushSealed<T>(IntPtr L, T o)
		{
			Push(L, o);
		}

		public static void PushValue<T>(IntPtr L, T o) where T : struct
		{
			Push(L, o);
		}
	}

	public static class TypeChecker
	{
		public static bool CheckTypes<T1>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos);
		}

		public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
		}

		public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
		}

		public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3);
		}

		public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4);
		}

		public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
		{
			for (int i = 0; i < count; i++)
				if (!TypeTraits<T>.Check(L, begin + i))
					return false;
			return true;
		}

		// nil or a delegate of exactly that type
		public static bool CheckDelegateType(Type type, IntPtr L, int pos)
		{
			LuaType lt = LuaDLL.Get(L).Type(pos);
			if (lt == LuaType.Nil || lt == LuaType.None)
				return true;
			object o = lt == LuaType.UserData ? ToLua.ToObject(L, pos) : null;
			return o != null && o.GetType() == type;
		}

		public static bool CheckEnumType(Type type, IntPtr L, int pos)
		{
			if (LuaDLL.Get(L).Type(pos) != LuaType.UserData)
				return false;
			object o = ToLua.ToObject(L, pos);
			return o != null && o.GetType() == type;
		}

		internal static bool CheckType(Type t, IntPtr L, int pos)
		{
			if (t == typeof(object))
				return true;
			Lua l = LuaDLL.Get(L);
			switch (l.Type(pos))
			{
				case LuaType.Nil:
				case LuaType.None:
					return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
				case LuaType.Number:
					Type u = Nullable.GetUnderlyingType(t) ?? t;
					return u.IsPrimitive && u != typeof(bool);
				case LuaType.String:
					return t == typeof(string) || t == typeof(byte[]);
				case LuaType.Boolean:
					return t == typeof(bool) || t == typeof(bool?);
				case LuaType.Function:
					return t == typeof(LuaFunction);
				case LuaType.Table:
					Type vt = LuaState.Get(L).ValueTypeAt(l, pos);
					if (vt != null)
						return vt == t || Nullable.GetUnderlyingType(t) == vt;
					return t == typeof(LuaTable) || t.IsArray;
				case LuaType.UserData:
					object o = ToLua.ToObject(L, pos);
					if (typeof(Delegate).IsAssignableFrom(t))
						return o != null && o.GetType() == t;
					return t.IsInstanceOfType(o);
				default:
					return false;
			}
		}
	}

	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check = DefaultCheck;

		public static void Init(Func<IntPtr, int, bool> check)
		{
			if (check != null)
				Check = check;
		}

		static bool DefaultCheck(IntPtr L, int pos)
		{
			return TypeChecker.CheckType(typeof(T), L, pos);
		}
	}

	public static class StackTraits<T>
	{
		public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
		public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckObject(L, pos, typeof(T));
		public static Func<IntPtr, int, T> To = (L, pos) => LuaMisc.ConvertTo<T>(ToLua.ToObject(L, pos));
	}

	public static class DelegateTraits<T>
	{
		static DelegateFactory.DelegateCreate _Create;

		public static void Init(DelegateFactory.DelegateCreate func)
		{
			_Create = func;
		}

		public static Delegate Create(LuaFunction func)
		{
			return Create(func, null, false);
		}

		public static Delegate Create(LuaFunction func, LuaTable self)
		{
			return Create(func, self, true);
		}

		// one wrapper per (function, self), so a delegate made again for the same pair can be removed
		static Delegate Create(LuaFunction func, LuaTable self, bool flag)
		{
			if (_Create == null)
				throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(typeof(T))));
			if (func == null)
				return _Create(null, null, flag);
			LuaState state = func.GetLuaState();
			LuaDelegate target = state.GetLuaDelegate(func, self);
			if (target != null && target.method != null)
			{
				Delegate d = Delegate.CreateDelegate(typeof(T), target, target.method, false);
				if (d != null)
					return d;
			}
			Delegate dv = _Create(func, self, flag);
			state.AddLuaDelegate(dv.Target as LuaDelegate, func, self);
			return dv;
		}
	}
}
