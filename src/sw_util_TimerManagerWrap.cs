/*
 * Binds the static members of a second timer class to Lua through ToLua, using the same pattern.
 * Register opens the class entry, maps each script name to a callback and closes it. Each callback
 * checks its exact argument count, converts the Lua values, calls one static member and returns
 * how many results it pushed. Timers are added with AddTimer, which hands back a uint, or with
 * AddTimer2, which returns nothing, and DelTimer removes them by number. The other calls tick or
 * reset the manager, or turn times into strings or a DateTime.
 */
using System;

public class sw_util_TimerManagerWrap 
{
	public static void Register(LuaInterface.LuaState L)
    {
		// The strings are the Lua-side names. AddTimer2, getTimeFmtPlusDay and UnixConvertDate
		// appear only in this binding, not in the TimerManager2 one.
		L.BeginClass(typeof(mitevex.util.TimerManager), typeof(System.Object));
		L.RegFunction("timerlistinfo", timerlistinfo);
		L.RegFunction("getCurrentTime", getCurrentTime);
		L.RegFunction("CallNextFrame", CallNextFrame);
		L.RegFunction("AddTimer", AddTimer);
		L.RegFunction("AddTimer2", AddTimer2);
		L.RegFunction("DelTimer", DelTimer);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Tick", Tick);
		L.RegFunction("getTimeFmt", getTimeFmt);
		L.RegFunction("getTimeFmtPlusDay", getTimeFmtPlusDay);
		L.RegFunction("UnixConvertDate", UnixConvertDate);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
    	L.EndClass();
	}
	
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int timerlistinfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			string o = mitevex.util.TimerManager.timerlistinfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getCurrentTime(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			int o = mitevex.util.TimerManager.getCurrentTime();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallNextFrame(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single argument is converted to a System.Action by CheckDelegate. The call
			// leaves nothing on the stack, so the count returned is 0.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			
			mitevex.util.TimerManager.CallNextFrame(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTimer(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The arguments are a number, a number and a function, in that order. Each double from
			// luaL_checknumber loses its fraction, so AddTimer(1000.5, 2, f) passes 1000 and 2.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			
			uint o = mitevex.util.TimerManager.AddTimer(arg0, arg1, arg2);
			// Only AddTimer returns an id to Lua, as a number. AddTimer2 takes the same three
			// arguments but returns 0 values, so a Lua script gets no number from it to pass to
			// DelTimer.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTimer2(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			
			mitevex.util.TimerManager.AddTimer2(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DelTimer(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// DelTimer here takes a number cast to uint, which matches the uint type that AddTimer
			// returns.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			mitevex.util.TimerManager.DelTimer(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			mitevex.util.TimerManager.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Tick(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			mitevex.util.TimerManager.Tick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getTimeFmt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			string o = mitevex.util.TimerManager.getTimeFmt(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getTimeFmtPlusDay(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// getTimeFmt and getTimeFmtPlusDay take the same single uint and push a string. They
			// differ only in the static member they call.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			string o = mitevex.util.TimerManager.getTimeFmtPlusDay(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnixConvertDate(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			
			System.DateTime o = mitevex.util.TimerManager.UnixConvertDate(arg0);
			// The DateTime result is a struct, not a string or a number, so it goes to Lua through
			// ToLua.PushValue.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
