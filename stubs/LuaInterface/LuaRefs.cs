// Stand-in for the tolua runtime (LuaInterface): references to Lua functions and tables, LuaDelegate and small helpers.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef : IDisposable
	{
		internal int reference;
		internal int count = 1;
		internal IntPtr ptr;
		protected LuaState luaState;

		protected LuaBaseRef(int reference, LuaState state)
		{
			this.reference = reference;
			luaState = state;
		}

		// false once disposed or once the state is closed; a dead reference never touches the native state
		public bool IsAlive
		{
			get { return reference > 0 && !luaState.IsClosed; }
		}

		public LuaState GetLuaState()
		{
			return luaState;
		}

		public virtual void Dispose()
		{
			if (!IsAlive || --count > 0)
				return;
			luaState.ReleaseRef(this);
			reference = -1;
		}

		internal Lua OpenLua()
		{
			if (!IsAlive)
				throw new LuaException(GetType().Name + " is disposed or its state is closed");
			return luaState.Open();
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		int oldTop = -1;
		int resultPos;
		Stack<int> outer;

		internal LuaFunction(int reference, LuaState state) : base(reference, state)
		{
		}

		public void BeginPCall()
		{
			Lua l = OpenLua();
			if (oldTop >= 0)
			{
				if (outer == null)
					outer = new Stack<int>();
				outer.Push(oldTop);
			}
			oldTop = l.GetTop();
			luaState.PushTraceback(l);
			l.RawGetInteger(LuaRegistry.Index, reference);
		}

		public void Push(object o)
		{
			Lua l = luaState.lua;
			l.CheckStack(1);
			luaState.PushAny(l, o);
		}

		public void PushObject(object o)
		{
			Push(o);
		}

		public void PushSealed<T>(T o)
		{
			Push(o);
		}

		public void PCall()
		{
			Lua l = luaState.lua;
			if (l.PCall(l.GetTop() - oldTop - 2, -1, oldTop + 1) != LuaStatus.OK)
				Fail(LuaState.ErrorText(l, -1));
			resultPos = oldTop + 2;
		}

		public void EndPCall()
		{
			if (oldTop < 0)
				return;
			luaState.lua.SetTop(oldTop);
			oldTop = outer != null && outer.Count > 0 ? outer.Pop() : -1;
		}

		void Fail(string msg)
		{
			EndPCall();
			throw new LuaException(msg);
		}

		object NextResult()
		{
			Lua l = luaState.lua;
			object o = resultPos <= l.GetTop() ? luaState.ToAny(l, resultPos) : null;
			resultPos++;
			return o;
		}

		public bool CheckBoolean()
		{
			object o = NextResult();
			if (!(o is bool))
				Fail("bad result (boolean expected)");
			return (bool)o;
		}

		public double CheckNumber()
		{
			object o = NextResult();
			if (!(o is double))
				Fail("bad result (number expected)");
			return (double)o;
		}

		// a result of type t (GameObject, Transform, LuaBehaviour ...); nil gives null
		public object CheckObject(Type t)
		{
			object o = NextResult();
			if (o != null && !t.IsInstanceOfType(o))
				Fail("bad result (" + LuaMisc.GetTypeName(t) + " expected)");
			return o;
		}

		R Result<R>()
		{
			return LuaMisc.ConvertTo<R>(NextResult());
		}

		public void Call()
		{
			BeginPCall();
			PCall();
			EndPCall();
		}

		public void Call<T1>(T1 arg1)
		{
			BeginPCall();
			Push(arg1);
			PCall();
			EndPCall();
		}

		public void Call<T1, T2>(T1 arg1, T2 arg2)
		{
			BeginPCall();
			Push(arg1);
			Push(arg2);
			PCall();
			EndPCall();
		}

		public R Invoke<R>()
		{
			BeginPCall();
			PCall();
			R ret = Result<R>();
			EndPCall();
			return ret;
		}

		public R Invoke<T1, R>(T1 arg1)
		{
			BeginPCall();
			Push(arg1);
			PCall();
			R ret = Result<R>();
			EndPCall();
			return ret;
		}

		public R Invoke<T1, T2, R>(T1 arg1, T2 arg2)
		{
			BeginPCall();
			Push(arg1);
			Push(arg2);
			PCall();
			R ret = Result<R>();
			EndPCall();
			return ret;
		}

		public R Invoke<T1, T2, T3, T4, R>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			BeginPCall();
			Push(arg1);
			Push(arg2);
			Push(arg3);
			Push(arg4);
			PCall();
			R ret = Result<R>();
			EndPCall();
			return ret;
		}

		public R Invoke<T1, T2, T3, T4, T5, R>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
		{
			BeginPCall();
			Push(arg1);
			Push(arg2);
			Push(arg3);
			Push(arg4);
			Push(arg5);
			PCall();
			R ret = Result<R>();
			EndPCall();
			return ret;
		}

		// each argument is one Lua value; every result comes back, numbers as double; null when there is none
		public object[] LazyCall(params object[] args)
		{
			BeginPCall();
			if (args != null)
				foreach (object o in args)
					Push(o);
			PCall();
			int top = luaState.lua.GetTop();
			object[] ret = null;
			if (top >= resultPos)
			{
				ret = new object[top - resultPos + 1];
				for (int i = 0; i < ret.Length; i++)
					ret[i] = NextResult();
			}
			EndPCall();
			return ret;
		}
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(int reference, LuaState state) : base(reference, state)
		{
		}

		// numbers come back as double, tables as LuaTable; a metatable's __index / __newindex is honoured
		public object this[string key]
		{
			get { return Get(key); }
			set { luaState.SetField(OpenLua(), reference, key, value); }
		}

		/// <summary>
		/// This indexer is read-only in this stub. tolua's LuaTable also lets a value be assigned
		/// under an integer key.
		/// </summary>
		public object this[int key]
		{
			get { return Get(key); }
		}

		object Get(object key)
		{
			Lua l = OpenLua();
			int top = l.GetTop();
			luaState.PushField(l, reference, key);
			object o = luaState.ToAny(l, -1);
			l.SetTop(top);
			return o;
		}

		public int Length
		{
			get
			{
				Lua l = OpenLua();
				l.RawGetInteger(LuaRegistry.Index, reference);
				int n = l.RawLen(-1);
				l.Pop(1);
				return n;
			}
		}

		public void AddTable(string name)
		{
			Lua l = OpenLua();
			l.RawGetInteger(LuaRegistry.Index, reference);
			l.PushString(name);
			l.NewTable();
			l.RawSet(-3);
			l.Pop(1);
		}

		// none once the state is closed: LuaBehaviour.OnDestroy may run after LuaManager.Close
		public LuaFunction GetLuaFunction(string name)
		{
			if (!IsAlive)
				return null;
			Lua l = OpenLua();
			int top = l.GetTop();
			luaState.PushField(l, reference, name);
			LuaFunction func = l.Type(-1) == LuaType.Function ? (LuaFunction)luaState.GetRef(l, -1) : null;
			l.SetTop(top);
			return func;
		}
	}

	public class LuaDelegate
	{
		public LuaFunction func;
		public LuaTable self;
		public MethodInfo method;

		public LuaDelegate(LuaFunction func)
		{
			this.func = func;
		}

		public LuaDelegate(LuaFunction func, LuaTable self)
		{
			this.func = func;
			this.self = self;
		}
	}

	// reaches Lua as a string of these bytes
	public struct LuaByteBuffer
	{
		public byte[] buffer;

		public LuaByteBuffer(byte[] buf)
		{
			buffer = buf;
		}
	}

	public static class LuaMisc
	{
		public static string GetTypeName(Type t)
		{
			if (t.IsArray)
				return GetTypeName(t.GetElementType()) + "[]";
			if (t.IsGenericType)
			{
				string name = t.GetGenericTypeDefinition().FullName ?? t.Name;
				name = name.Substring(0, name.IndexOf('`'));
				string[] args = Array.ConvertAll(t.GetGenericArguments(), GetTypeName);
				return name.Replace('+', '.') + "<" + string.Join(", ", args) + ">";
			}
			return (t.FullName ?? t.Name).Replace('+', '.');
		}

		internal static T ConvertTo<T>(object o)
		{
			if (o is T)
				return (T)o;
			if (o is double)
			{
				double d = (double)o;
				Type u = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
				object n = FromNumber(d, u);
				if (n != null)
					return (T)n;
			}
			return default(T);
		}

		// a Lua number as a C# number or enum, truncated and wrapped like a C# cast
		internal static object FromNumber(double d, Type u)
		{
			if (u.IsEnum)
				return Enum.ToObject(u, (long)d);
			switch (Type.GetTypeCode(u))
			{
				case TypeCode.Double: return d;
				case TypeCode.Single: return (float)d;
				case TypeCode.Decimal: return (decimal)d;
				case TypeCode.Int64: return (long)d;
				case TypeCode.UInt64: return (ulong)d;
				case TypeCode.Int32: return (int)(long)d;
				case TypeCode.UInt32: return (uint)(long)d;
				case TypeCode.Int16: return (short)(long)d;
				case TypeCode.UInt16: return (ushort)(long)d;
				case TypeCode.Byte: return (byte)(long)d;
				case TypeCode.SByte: return (sbyte)(long)d;
				case TypeCode.Char: return (char)(long)d;
				default: return null;
			}
		}
	}

	public static class Debugger
	{
		public static void Log(string str, params object[] args)
		{
			UnityEngine.Debug.Log(args != null && args.Length > 0 ? string.Format(str, args) : str);
		}
	}
}
