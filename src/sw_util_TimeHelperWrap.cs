/*
 * Exposes a time class to Lua through ToLua: Register opens a class entry with System.Object as
 * base, binds a static time query and a zero-argument constructor named New, and closes the entry.
 * Each callback pushes its result and returns how many values it pushed.
 */
using System;

public class sw_util_TimeHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
    {
		L.BeginClass(typeof(mitevex.util.TimeHelper), typeof(System.Object));
		L.RegFunction("GetSystemTime", GetSystemTime); // sw.util.TimeHelper GetSystemTime
		L.RegFunction("New", _Createsw_util_TimeHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
    	L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createsw_util_TimeHelper(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed from Lua. Only zero is accepted, so
			// New(1) raises the error below instead of building an object.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				mitevex.util.TimeHelper obj = new mitevex.util.TimeHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.util.TimeHelper.New");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSystemTime(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			double o = mitevex.util.TimeHelper.GetSystemTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
