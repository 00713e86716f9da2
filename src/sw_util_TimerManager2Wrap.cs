/*
 * Binds the static members of a timer class to Lua through ToLua, so scripts can read the current
 * time, queue Action callbacks for the next frame or after a delay, remove them, reset or tick the
 * manager and format times as strings. Register must run on a LuaState to open the class entry,
 * bind each name to a callback and close it. Each callback checks the exact number of Lua
 * arguments, converts them, calls one static member and returns how many values it pushed. Any C#
 * exception is turned into a Lua error by toluaL_exception.
 */
using System;

public class sw_util_TimerManager2Wrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the RegFunction calls. The strings are the names Lua scripts
	/// call, so changing one changes the script API while the C# methods keep their names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
    {
		L.BeginClass(typeof(mitevex.util.TimerManager2), typeof(System.Object));
		L.RegFunction("getCurrentTime", getCurrentTime);
		L.RegFunction("timerlistinfo", timerlistinfo);
		L.RegFunction("CallNextFrame", CallNextFrame);
		L.RegFunction("CallNextFrame2", CallNextFrame2);
		L.RegFunction("AddTimer", AddTimer);
		L.RegFunction("DelTimer", DelTimer);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Tick", Tick);
		L.RegFunction("getTimeFmt", getTimeFmt);
		L.RegFunction("getTimeFm", getTimeFm);
		L.RegFunction("getTimeStr", getTimeStr);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
    	L.EndClass();
	}
	

	/// <summary>
	/// The attribute lets this method be handed to the native Lua library as a LuaCSFunction. Its
	/// return value is the count of results left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getCurrentTime(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call that passes arguments, so getCurrentTime(x) raises a
			// Lua error rather than ignoring x.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			int o = mitevex.util.TimerManager2.getCurrentTime();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int timerlistinfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			string o = mitevex.util.TimerManager2.timerlistinfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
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
			// CheckDelegate turns the value in stack slot 1 into a System.Action for the manager.
			// Nothing goes back to Lua, so the count returned is 0.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			
			mitevex.util.TimerManager2.CallNextFrame(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallNextFrame2(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The string comes first and the callback second, so a Lua call with the two swapped
			// fails the CheckString step.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			
			mitevex.util.TimerManager2.CallNextFrame2(arg0, arg1);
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
			// luaL_checknumber yields a double, and each cast drops the fraction, so 2.9 becomes 2
			// for both the uint and the int argument.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			
			uint o = mitevex.util.TimerManager2.AddTimer(arg0, arg1, arg2);
			// The uint from AddTimer is widened to a double for Lua. In this class DelTimer takes
			// the callback, not this number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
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
			// Removal is keyed by a delegate made from the Lua value passed here, not by the
			// number AddTimer returned.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			
			mitevex.util.TimerManager2.DelTimer(arg0);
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
			
			mitevex.util.TimerManager2.Reset();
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
			
			mitevex.util.TimerManager2.Tick();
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
			// getTimeFmt, getTimeFm and getTimeStr share this shape: one number is cast to uint
			// and one string is pushed back.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			string o = mitevex.util.TimerManager2.getTimeFmt(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getTimeFm(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			string o = mitevex.util.TimerManager2.getTimeFm(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getTimeStr(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			
			string o = mitevex.util.TimerManager2.getTimeStr(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
