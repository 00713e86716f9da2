/*
 * Exposes the TimeCtrl timer class to Lua scripts through ToLua. Register builds the Lua class
 * table and maps each Lua name to a static callback in this class. Each callback reads its
 * arguments from the Lua stack, checks their count and types, calls into TimeCtrl and pushes any
 * result back, then returns how many values it pushed. Instance members expect the TimeCtrl object
 * at stack index 1, so Lua calls them with colon syntax, while Tick and DisposeClass take no
 * arguments. Every callback catches C# exceptions and turns them into Lua errors.
 */
using System;
using LuaInterface;
using mitevex.util;

/// <summary>
/// Holds no state of its own; every member is a static callback handed to the Lua runtime as a
/// LuaCSFunction delegate.
/// </summary>
public class sw_util_TimeCtrlWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script touches TimeCtrl. BeginClass
	/// and EndClass bracket the registrations, so every RegFunction and RegVar between them lands
	/// on this one class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Records System.Object as the base type, so lookups that miss here fall back to whatever
		// ToLua has registered for object.
		L.BeginClass(typeof(mitevex.util.TimeCtrl), typeof(System.Object));
		L.RegFunction("Tick", new LuaCSFunction(sw_util_TimeCtrlWrap.Tick));
		L.RegFunction("GetSysTime", new LuaCSFunction(sw_util_TimeCtrlWrap.GetSysTime));
		L.RegFunction("GetUnityTime", new LuaCSFunction(sw_util_TimeCtrlWrap.GetUnityTime));
		L.RegFunction("GetNowTime", new LuaCSFunction(sw_util_TimeCtrlWrap.GetNowTime));
		L.RegFunction("GetNowTimeMs", new LuaCSFunction(sw_util_TimeCtrlWrap.GetNowTimeMs));
		L.RegFunction("SetServerTime", new LuaCSFunction(sw_util_TimeCtrlWrap.SetServerTime));
		L.RegFunction("GetFrameTime", new LuaCSFunction(sw_util_TimeCtrlWrap.GetFrameTime));
		L.RegFunction("SetDeadLine", new LuaCSFunction(sw_util_TimeCtrlWrap.SetDeadLine));
		L.RegFunction("SetDeadLineStr", new LuaCSFunction(sw_util_TimeCtrlWrap.SetDeadLineStr));
		L.RegFunction("SetDeadLineMs", new LuaCSFunction(sw_util_TimeCtrlWrap.SetDeadLineMs));
		L.RegFunction("SetDeadLineMsStr", new LuaCSFunction(sw_util_TimeCtrlWrap.SetDeadLineMsStr));
		L.RegFunction("SetCountDown", new LuaCSFunction(sw_util_TimeCtrlWrap.SetCountDown));
		L.RegFunction("SetCountDownMs", new LuaCSFunction(sw_util_TimeCtrlWrap.SetCountDownMs));
		L.RegFunction("SetEverySecond", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEverySecond));
		L.RegFunction("SetEverySecondByTime", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEverySecondByTime));
		L.RegFunction("SetEveryMs", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEveryMs));
		L.RegFunction("SetEveryMsByTime", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEveryMsByTime));
		L.RegFunction("SetEveryMinute", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEveryMinute));
		L.RegFunction("SetEveryMinuteByTime", new LuaCSFunction(sw_util_TimeCtrlWrap.SetEveryMinuteByTime));
		L.RegFunction("GetAddTime", new LuaCSFunction(sw_util_TimeCtrlWrap.GetAddTime));
		L.RegFunction("RemoveTime", new LuaCSFunction(sw_util_TimeCtrlWrap.RemoveTime));
		L.RegFunction("Clear", new LuaCSFunction(sw_util_TimeCtrlWrap.Clear));
		L.RegFunction("DisposeClass", new LuaCSFunction(sw_util_TimeCtrlWrap.DisposeClass));
		// Lua builds instances through New, which maps to the private creator below rather than to
		// a C# member of the same name.
		L.RegFunction("New", new LuaCSFunction(sw_util_TimeCtrlWrap._Createsw_util_TimeCtrl));
		// Gives Lua's tostring on a TimeCtrl userdata the shared ToLua string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Instance is read-only from Lua because the setter slot is null and only the getter
		// callback is registered.
		L.RegVar("Instance", new LuaCSFunction(sw_util_TimeCtrlWrap.get_Instance), null);
		// These two entries let Lua wrap a plain function, optionally with a self table, as the C#
		// delegate types that the Set* callbacks accept.
		L.RegFunction("CompleteHandler", new LuaCSFunction(sw_util_TimeCtrlWrap.sw_util_TimeCtrl_CompleteHandler));
		L.RegFunction("EveryHandle", new LuaCSFunction(sw_util_TimeCtrlWrap.sw_util_TimeCtrl_EveryHandle));
		L.EndClass();
	}

	/// <summary>
	/// Accepts only the zero-argument form and pushes the new object as userdata, giving one return
	/// value. Calling New with any argument, for example TimeCtrl.New(5) with a top of 1, raises
	/// the Lua error below instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_util_TimeCtrl(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TimeCtrl obj = new mitevex.util.TimeCtrl();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.util.TimeCtrl.New");
			}
		}
		catch (Exception e)
		{
			// Catching here stops a C# exception from unwinding through native Lua frames; the
			// failure reaches the script as a Lua error instead.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// A static call with no arguments, so Lua uses the dot form TimeCtrl.Tick(). Passing anything,
	/// including an object through colon syntax, fails the count check. Nothing is pushed, so zero
	/// results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Tick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			mitevex.util.TimeCtrl.Tick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one argument, the object, and CheckObject raises a Lua error if index 1 is not
	/// a TimeCtrl. The double is pushed as a Lua number and one result is returned. GetUnityTime,
	/// GetNowTime, GetNowTimeMs and GetFrameTime below follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSysTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double sysTime = timeCtrl.GetSysTime();
			LuaDLL.lua_pushnumber(L, sysTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUnityTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double unityTime = timeCtrl.GetUnityTime();
			LuaDLL.lua_pushnumber(L, unityTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNowTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double nowTime = timeCtrl.GetNowTime();
			LuaDLL.lua_pushnumber(L, nowTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNowTimeMs(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double nowTimeMs = timeCtrl.GetNowTimeMs();
			LuaDLL.lua_pushnumber(L, nowTimeMs);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the object plus one number, and luaL_checknumber rejects a second argument that is not
	/// numeric. Nothing is pushed back, so the call returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetServerTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double serverTime = (double)LuaDLL.luaL_checknumber(L, 2);
			timeCtrl.SetServerTime(serverTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFrameTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double frameTime = timeCtrl.GetFrameTime();
			LuaDLL.lua_pushnumber(L, frameTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Chooses an overload by argument count. With 3 values (object, number, completion delegate),
	/// the every-callback is passed as null. With 4 values, the fourth must convert to an
	/// EveryHandle. Any other count raises the error below. The double that TimeCtrl returns is
	/// pushed as the single result. SetDeadLineStr, SetDeadLineMs, SetDeadLineMsStr, SetCountDown
	/// and SetCountDownMs use this same dispatch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeadLine(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// For example, obj:SetDeadLine(t, onDone) puts obj, t and onDone on the stack, so the
			// top is 3 and this branch runs.
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num2 = (double)LuaDLL.luaL_checknumber(L, 2);
				// If index 3 does not convert to a CompleteHandler, CheckDelegate raises a Lua
				// error, so SetDeadLine is never reached with bad input.
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num3 = timeCtrl.SetDeadLine(num2, handler, null);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num4 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				// Only this branch reads position 4. The 3-argument branch is the only path that
				// passes null as the every-callback.
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num5 = timeCtrl2.SetDeadLine(num4, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num5);
				result = 1;
			}
			else
			{
				// Reached for 0 to 2 or for 5 or more arguments. For example, a dot call that
				// omits the object leaves only 2 values on the stack.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetDeadLine");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the same 3/4 dispatch as SetDeadLine, but position 2 must be a string. The wrapper
	/// passes that string to TimeCtrl without parsing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeadLineStr(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				string dateTimeStr = ToLua.CheckString(L, 2);
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num2 = timeCtrl.SetDeadLineStr(dateTimeStr, handler, null);
				LuaDLL.lua_pushnumber(L, num2);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				string dateTimeStr2 = ToLua.CheckString(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num3 = timeCtrl2.SetDeadLineStr(dateTimeStr2, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetDeadLineStr");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the same dispatch as SetDeadLine with a numeric second argument, which is cast to
	/// double before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeadLineMs(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num2 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num3 = timeCtrl.SetDeadLineMs(num2, handler, null);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num4 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num5 = timeCtrl2.SetDeadLineMs(num4, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num5);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetDeadLineMs");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Combines the string argument of SetDeadLineStr with the same 3/4 dispatch. A non-string at
	/// position 2 fails in CheckString before TimeCtrl is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeadLineMsStr(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				string dateTimeStr = ToLua.CheckString(L, 2);
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num2 = timeCtrl.SetDeadLineMsStr(dateTimeStr, handler, null);
				LuaDLL.lua_pushnumber(L, num2);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				string dateTimeStr2 = ToLua.CheckString(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num3 = timeCtrl2.SetDeadLineMsStr(dateTimeStr2, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetDeadLineMsStr");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the same argument layout and 3/4 dispatch as SetDeadLine, differing only in the
	/// TimeCtrl method called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCountDown(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num2 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num3 = timeCtrl.SetCountDown(num2, handler, null);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num4 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num5 = timeCtrl2.SetCountDown(num4, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num5);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetCountDown");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Follows SetCountDown exactly, but calls the Ms variant with the numeric argument passed as a
	/// double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCountDownMs(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num2 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				double num3 = timeCtrl.SetCountDownMs(num2, handler, null);
				LuaDLL.lua_pushnumber(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				TimeCtrl timeCtrl2 = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
				double num4 = (double)LuaDLL.luaL_checknumber(L, 2);
				TimeCtrl.CompleteHandler handler2 = (TimeCtrl.CompleteHandler)ToLua.CheckDelegate<TimeCtrl.CompleteHandler>(L, 3);
				TimeCtrl.EveryHandle havndle = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 4);
				double num5 = timeCtrl2.SetCountDownMs(num4, handler2, havndle);
				LuaDLL.lua_pushnumber(L, num5);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.TimeCtrl.SetCountDownMs");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly two arguments, the object and an EveryHandle. Unlike the SetDeadLine family,
	/// it has no completion handler and no count-based overload. The returned double is pushed back
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEverySecond(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double num = timeCtrl.SetEverySecond(handler);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The handler comes before the number here, the reverse of the SetDeadLine family. So
	/// obj:SetEverySecondByTime(fn, t) reads fn from index 2 and t from index 3, and swapping them
	/// fails the delegate check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEverySecondByTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double fixedTime = (double)LuaDLL.luaL_checknumber(L, 3);
			double num = timeCtrl.SetEverySecondByTime(handler, fixedTime);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Has the same two-argument shape as SetEverySecond and forwards to the Ms variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEveryMs(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double num = timeCtrl.SetEveryMs(handler);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the handler-then-number order of SetEverySecondByTime, with exactly three arguments
	/// enforced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEveryMsByTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double fixedTime = (double)LuaDLL.luaL_checknumber(L, 3);
			double num = timeCtrl.SetEveryMsByTime(handler, fixedTime);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Has the same two-argument shape as SetEverySecond, and the returned double is pushed as the
	/// one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEveryMinute(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double num = timeCtrl.SetEveryMinute(handler);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the handler-then-number order: index 2 is the EveryHandle and index 3 is the number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEveryMinuteByTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			TimeCtrl.EveryHandle handler = (TimeCtrl.EveryHandle)ToLua.CheckDelegate<TimeCtrl.EveryHandle>(L, 2);
			double fixedTime = (double)LuaDLL.luaL_checknumber(L, 3);
			double num = timeCtrl.SetEveryMinuteByTime(handler, fixedTime);
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a string key and returns the string from GetAddTime, which lua_pushstring pushes as
	/// the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAddTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			string key = ToLua.CheckString(L, 2);
			string str = timeCtrl.GetAddTime(key);
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the key as a Lua number cast to double. That is the same type the Set* wrappers push,
	/// so Lua can pass such a returned value straight back here. No value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			double key = (double)LuaDLL.luaL_checknumber(L, 2);
			timeCtrl.RemoveTime(key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// An instance call taking only the object. It returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCtrl timeCtrl = (TimeCtrl)ToLua.CheckObject<mitevex.util.TimeCtrl>(L, 1);
			timeCtrl.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static like Tick, so it takes no arguments and is called with dot syntax. It pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeClass(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			mitevex.util.TimeCtrl.DisposeClass();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The getter for the Instance variable. It reads no arguments from the stack and pushes the
	/// current TimeCtrl.Instance each time it is indexed, so Lua never caches a stale reference
	/// through this path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, TimeCtrl.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Checks index 1 for a Lua function before looking at the count, so a call with no arguments
	/// fails there. With exactly one argument, the delegate calls the function alone. With two or
	/// more, index 2 must be a table that DelegateTraits binds as self, and values past index 2 are
	/// ignored. The pushed delegate can then be given to the SetDeadLine and SetCountDown wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sw_util_TimeCtrl_CompleteHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				// For example, TimeCtrl.CompleteHandler(f) has a top of 1 and takes this branch,
				// while TimeCtrl.CompleteHandler(f, obj) binds obj as self.
				Delegate d = DelegateTraits<TimeCtrl.CompleteHandler>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<TimeCtrl.CompleteHandler>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Mirrors the CompleteHandler wrapper for EveryHandle. The result feeds the SetEvery* wrappers
	/// and the 4-argument SetDeadLine and SetCountDown overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sw_util_TimeCtrl_EveryHandle(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<TimeCtrl.EveryHandle>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// A non-table at index 2 makes CheckLuaTable raise a Lua error, so no delegate is
				// pushed.
				Delegate d2 = DelegateTraits<TimeCtrl.EveryHandle>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
