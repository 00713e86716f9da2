/*
 * Exposes mitevex.res.ScenePoolObject to Lua through tolua. Register binds three instance methods,
 * an equality metamethod, string conversion and six read/write properties to static callbacks.
 * Each callback reads its arguments from the Lua stack, with the target object at index 1, then
 * calls or assigns the matching C# member. It returns how many values it pushed back onto the
 * stack. Any exception thrown inside a callback is caught and handed to LuaDLL.toluaL_exception,
 * so it is reported as a Lua error instead of crossing into native code.
 */
using LuaInterface;

public class sw_res_ScenePoolObjectWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua scripts touch ScenePoolObject, since the callbacks
	/// below are reachable only through these registrations.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, with MonoBehaviour given as the base
		// type. Every RegFunction and RegVar between them is attached to ScenePoolObject's Lua
		// class.
		L.BeginClass(typeof(mitevex.res.ScenePoolObject), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("WaitForDispose", WaitForDispose);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("DisposeNoDestroy", DisposeNoDestroy);
		// Binding __eq lets the == operator in Lua go through Unity's object comparison instead of
		// plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so every property listed here is both readable
		// and writable from Lua.
		L.RegVar("isDisposed", get_isDisposed, set_isDisposed);
		L.RegVar("owner", get_owner, set_owner);
		L.RegVar("isMainUser", get_isMainUser, set_isMainUser);
		L.RegVar("noCount", get_noCount, set_noCount);
		L.RegVar("isEffect", get_isEffect, set_isEffect);
		L.RegVar("useType", get_useType, set_useType);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WaitForDispose(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a call such as obj:WaitForDispose(2.5) passes
			// exactly 2 values. Any other count raises an error.
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.ScenePoolObject obj = (mitevex.res.ScenePoolObject)ToLua.CheckObject<mitevex.res.ScenePoolObject>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here. A non-number argument
			// is rejected by luaL_checknumber.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.WaitForDispose(arg0);
			// Returning 0 tells Lua that no result values were pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Dispose(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so obj:Dispose() passes 1 value.
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.ScenePoolObject obj = (mitevex.res.ScenePoolObject)ToLua.CheckObject<mitevex.res.ScenePoolObject>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeNoDestroy(System.IntPtr L)
	{
		try
		{
			// Same shape as Dispose: the receiver is the sole argument, and the call is forwarded
			// unchanged.
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.ScenePoolObject obj = (mitevex.res.ScenePoolObject)ToLua.CheckObject<mitevex.res.ScenePoolObject>(L, 1);
			obj.DisposeNoDestroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject so that nil operands are accepted as null.
			// Comparing with UnityEngine.Object's == then also treats destroyed objects as equal
			// to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result is left on the stack for Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isDisposed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// Getters fetch the receiver without a type check. A nil receiver makes the member
			// access throw, and the catch below turns that into the indexing error.
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool ret = o.isDisposed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and a readable message are passed along so the error names the property
			// that was accessed.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDisposed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_owner(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			uint ret = o.owner;
			// A uint always fits exactly in a Lua double, so owner values round-trip without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isMainUser(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool ret = o.isMainUser;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMainUser on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_noCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool ret = o.noCount;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index noCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isEffect(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool ret = o.isEffect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_useType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			int ret = o.useType;
			// useType is pushed as a Lua integer rather than a double.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isDisposed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// Setters follow the getter pattern: the receiver is at index 1 and the new value is
			// at index 2.
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			// luaL_checkboolean rejects values that are not booleans.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isDisposed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDisposed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_owner(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			// The double from Lua is cast straight to uint, so any fractional part is dropped, for
			// example 3.7 becomes 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.owner = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isMainUser(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isMainUser = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMainUser on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_noCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.noCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index noCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isEffect(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isEffect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_useType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.res.ScenePoolObject o = (mitevex.res.ScenePoolObject)obj;
			// As with owner, the fraction is truncated by the cast, so 2.9 is stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.useType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useType on a nil value");
		}
	}
}
