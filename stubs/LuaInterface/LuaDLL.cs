// Stand-in for the tolua runtime (LuaInterface): the raw stack calls of LuaDLL on KeraLua's Lua 5.4, with no Lua error raised from C#.
using System;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type t)
		{
		}
	}

	public class NoToLuaAttribute : Attribute
	{
	}

	public class LuaException : Exception
	{
		public LuaException(string msg) : base(msg)
		{
		}
	}

	public enum LuaGCOptions
	{
		LUA_GCSTOP = 0,
		LUA_GCRESTART = 1,
		LUA_GCCOLLECT = 2,
		LUA_GCCOUNT = 3,
		LUA_GCCOUNTB = 4,
		LUA_GCSTEP = 5,
	}

	// Every call here works on the stack of L and never raises a Lua error: a failed check throws LuaException,
	// which the wrap's catch hands to toluaL_exception; the Lua closure around the function then calls error().
	public static class LuaDLL
	{
		internal static Lua Get(IntPtr L)
		{
			return LuaState.LuaOf(L);
		}

		public static int lua_gettop(IntPtr L)
		{
			return Get(L).GetTop();
		}

		public static void lua_pushvalue(IntPtr L, int idx)
		{
			Get(L).PushCopy(idx);
		}

		public static void lua_pushboolean(IntPtr L, bool value)
		{
			Get(L).PushBoolean(value);
		}

		public static void lua_pushinteger(IntPtr L, long n)
		{
			Get(L).PushInteger(n);
		}

		public static void lua_pushnumber(IntPtr L, double n)
		{
			Get(L).PushNumber(n);
		}

		public static void lua_pushstring(IntPtr L, string str)
		{
			if (str == null)
				Get(L).PushNil();
			else
				Get(L).PushString(str);
		}

		public static bool lua_toboolean(IntPtr L, int idx)
		{
			return Get(L).ToBoolean(idx);
		}

		public static double lua_tonumber(IntPtr L, int idx)
		{
			return Get(L).ToNumberX(idx) ?? 0;
		}

		public static double luaL_checknumber(IntPtr L, int idx)
		{
			double? n = Get(L).ToNumberX(idx);
			if (n == null)
				throw ToLua.ArgError(L, idx, "number");
			return n.Value;
		}

		public static bool luaL_checkboolean(IntPtr L, int idx)
		{
			Lua l = Get(L);
			if (l.Type(idx) != LuaType.Boolean)
				throw ToLua.ArgError(L, idx, "boolean");
			return l.ToBoolean(idx);
		}

		public static int luaL_throw(IntPtr L, string message)
		{
			throw new LuaException(message);
		}

		public static long tolua_checkint64(IntPtr L, int idx)
		{
			Lua l = Get(L);
			long? n = l.Type(idx) == LuaType.Number ? l.ToIntegerX(idx) : null;
			if (n == null)
				throw ToLua.ArgError(L, idx, "int64");
			return n.Value;
		}

		public static void tolua_pushint64(IntPtr L, long n)
		{
			Get(L).PushInteger(n);
		}

		// Replaces the value on top with a proxy whose [k] reads get(value, k) and whose [k] = v runs set(value, k, v).
		public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
		{
			LuaState state = LuaState.Get(L);
			Lua l = Get(L);
			int top = l.GetTop();
			l.RawGetInteger(LuaRegistry.Index, state.bindthisRef);
			l.PushCopy(top);
			state.PushWrapped(l, get);
			state.PushWrapped(l, set);
			LuaState.PCallOrThrow(l, 3, 1, top - 1);
			l.Replace(top);
		}

		// Leaves the error marker and the message as the results; the Lua closure around the function raises it.
		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			string text = e.Message;
			if (msg != null && (o == null || (o is UnityEngine.Object uo && uo == null)))
				text = msg;
			Lua l = Get(L);
			l.CheckStack(2);
			l.PushLightUserData(LuaState.ErrorMark);
			l.PushString(text ?? e.GetType().Name);
			return 2;
		}
	}
}
