/*
 * Exposes the static EventDispatcher operations to Lua through tolua callbacks. Register must run
 * with the LuaState to build the EventDispatcher class table. Each callback reads its arguments
 * from the Lua stack and calls the matching static method. It pushes any result and returns the
 * number of values pushed. AddEventListener returns a numeric id that HasEventListener and
 * RemoveEventListener take back to identify a listener.
 */
using System;
using LuaInterface;
using DG.Tweening;
using Object = UnityEngine.Object;

public class EventDispatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{

		// Every RegFunction call between BeginClass and EndClass lands in this class table, so new
		// bindings must go before EndClass.
		L.BeginClass(typeof(EventDispatcher), typeof(System.Object));
		L.RegFunction("OnUpdate", OnUpdate);
		L.RegFunction("AddEventListener", AddEventListener);
		L.RegFunction("DispatchEvent", DispatchEvent);
		L.RegFunction("DispatchEventMainThread", DispatchEventMainThread);
		L.RegFunction("HasEventListener", HasEventListener);
		L.RegFunction("RemoveEventListener", RemoveEventListener);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Dump", Dump);
		// New is the only binding that creates an instance; every other registered method calls a
		// static member.
		L.RegFunction("New", _CreateEventDispatcher);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegFunction("EventBack", EventDispatcher_EventBack);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEventDispatcher(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any argument makes the Lua call fail with
			// this message.
			if (count == 0)
			{
				EventDispatcher obj = new EventDispatcher();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EventDispatcher.New");
		}
		catch (Exception e)
		{
			// The caught exception is turned into a Lua error, so C# failures surface in the
			// calling Lua code instead of escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnUpdate(IntPtr L)
	{
		try
		{
			// Extra arguments are rejected here, so a Lua method-style call that passes a value
			// would fail.
			ToLua.CheckArgsCount(L, 0);
			EventDispatcher.OnUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The second argument must convert to an EventBack delegate; the EventBack binding
			// registered above builds one from a Lua function.
			EventDispatcher.EventBack arg1 = (EventDispatcher.EventBack)ToLua.CheckDelegate<EventDispatcher.EventBack>(L, 2);
			// The returned double identifies this listener and is pushed back to Lua as a number.
			System.Double o = EventDispatcher.AddEventListener(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			System.String arg0 = ToLua.CheckString(L, 1);
			// There is no argument-count check here: everything after the event name is collected.
			// For DispatchEvent("x", 1, "a"), count is 3, so this reads 2 values starting at index
			// 2.
			System.Object[] objs2 = ToLua.ToParamsObject(L, 2, count - 1);
			EventDispatcher.DispatchEvent(arg0, objs2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchEventMainThread(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Object[] objs1 = ToLua.ToParamsObject(L, 2, count - 1);
			EventDispatcher.DispatchEventMainThread(arg0, objs1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The listener id from AddEventListener comes back as a Lua number and is read as a
			// double.
			System.Double arg1 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = EventDispatcher.HasEventListener(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Double arg1 = (double)LuaDLL.luaL_checknumber(L, 2);
			EventDispatcher.RemoveEventListener(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			EventDispatcher.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.String o = EventDispatcher.Dump();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventDispatcher_EventBack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument the delegate wraps the function alone. With two, the second must
			// be a table, which is bound as self so the function is called like a method.
			if (count == 1)
			{
				System.Delegate arg0 = DelegateTraits<EventDispatcher.EventBack>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
                LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<EventDispatcher.EventBack>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
