/*
 * Binds ShowMapPath, whose base is Singleton<ShowMapPath>, into Lua via ToLua. Register maps Lua
 * names to these callbacks: New creates an instance, ShowPath, Clear and SendPath forward to the
 * object, and isOpen and path are read and write properties. Each callback returns how many values
 * it pushed, and C# exceptions become Lua errors.
 */
using System;
using LuaInterface;
using mitevex.game.model;

public class ShowMapPathWrap
{
	public ShowMapPathWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Giving Singleton<ShowMapPath> as the base lets Lua resolve members declared there
		// through that type's binding.
		L.BeginClass(typeof(ShowMapPath), typeof(Singleton<ShowMapPath>), null);
		L.RegFunction("ShowPath", new LuaCSFunction(ShowMapPathWrap.ShowPath));
		L.RegFunction("Clear", new LuaCSFunction(ShowMapPathWrap.Clear));
		L.RegFunction("SendPath", new LuaCSFunction(ShowMapPathWrap.SendPath));
		// Lua can construct an instance directly with ShowMapPath.New().
		L.RegFunction("New", new LuaCSFunction(ShowMapPathWrap._CreateShowMapPath));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("isOpen", new LuaCSFunction(ShowMapPathWrap.get_isOpen), new LuaCSFunction(ShowMapPathWrap.set_isOpen));
		L.RegVar("path", new LuaCSFunction(ShowMapPathWrap.get_path), new LuaCSFunction(ShowMapPathWrap.set_path));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateShowMapPath(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a zero-argument call is accepted; ShowMapPath.New(x) raises the ctor error
			// instead of ignoring x.
			if (num == 0)
			{
				ShowMapPath o = new ShowMapPath();
				// PushObject hands the new instance to Lua, and that single pushed value is why
				// result is 1.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShowMapPath.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowPath(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one value, the instance, must be on the stack, so these are called with
			// colon syntax, e.g. m:ShowPath().
			ToLua.CheckArgsCount(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)ToLua.CheckObject<ShowMapPath>(L, 1);
			showMapPath.ShowPath();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)ToLua.CheckObject<ShowMapPath>(L, 1);
			showMapPath.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)ToLua.CheckObject<ShowMapPath>(L, 1);
			showMapPath.SendPath();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOpen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)obj;
			// A nil receiver makes the cast null and this read throw; the catch reports it with
			// the isOpen nil-index message.
			bool isOpen = showMapPath.isOpen;
			LuaDLL.lua_pushboolean(L, isOpen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOpen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_path(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)obj;
			System.Collections.Generic.List<WalkStep> path = showMapPath.path;
			// The List<WalkStep> is pushed to Lua as a wrapped C# object rather than being
			// converted into a Lua table.
			ToLua.PushSealed<System.Collections.Generic.List<WalkStep>>(L, path);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOpen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)obj;
			// luaL_checkboolean raises an error when index 2 is not a boolean.
			bool isOpen = LuaDLL.luaL_checkboolean(L, 2);
			showMapPath.isOpen = isOpen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOpen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_path(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowMapPath showMapPath = (ShowMapPath)obj;
			// Index 2 is type-checked against List<WalkStep> before the assignment.
			System.Collections.Generic.List<WalkStep> path = (System.Collections.Generic.List<WalkStep>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WalkStep>));
			showMapPath.path = path;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
		return result;
	}
}
