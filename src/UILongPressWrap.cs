/*
 * Exposes the UILongPress component to Lua through the ToLua binding layer. Register declares the
 * class as a MonoBehaviour subclass and maps two event setters, equality, tostring and a
 * MillisecondTime property onto the static callbacks below. Each callback reads its arguments from
 * the Lua stack, calls the component, pushes any result and returns the number of values pushed.
 * Exceptions are converted into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class UILongPressWrap
{
	public UILongPressWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
		// between them attaches to the UILongPress class table.
		L.BeginClass(typeof(UILongPress), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetEvent", new LuaCSFunction(UILongPressWrap.SetEvent));
		L.RegFunction("SetLuaEvent", new LuaCSFunction(UILongPressWrap.SetLuaEvent));
		L.RegFunction("__eq", new LuaCSFunction(UILongPressWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("MillisecondTime", new LuaCSFunction(UILongPressWrap.get_MillisecondTime), new LuaCSFunction(UILongPressWrap.set_MillisecondTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEvent(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three stack values are required: the component, the callback and a state
			// object that is handed on unchanged.
			ToLua.CheckArgsCount(L, 3);
			UILongPress uILongPress = (UILongPress)ToLua.CheckObject<UILongPress>(L, 1);
			Callback<UnityEngine.GameObject, object> onInit = (Callback<UnityEngine.GameObject, object>)ToLua.CheckDelegate<Callback<UnityEngine.GameObject, object>>(L, 2);
			// ToVarObject converts whatever Lua value sits in slot 3, so the state can be of any
			// type.
			object state = ToLua.ToVarObject(L, 3);
			uILongPress.SetEvent(onInit, state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLuaEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UILongPress uILongPress = (UILongPress)ToLua.CheckObject<UILongPress>(L, 1);
			// Unlike SetEvent, this accepts a raw Lua function rather than a C# delegate.
			LuaFunction onInit = ToLua.CheckLuaFunction(L, 2);
			object state = ToLua.ToVarObject(L, 3);
			uILongPress.SetLuaEvent(onInit, state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides use plain ToObject, so either may be nil, and UnityEngine.Object's own ==
			// operator does the comparison.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MillisecondTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is assigned before the cast so that the catch block can pass it along with the
			// nil-index message.
			obj = ToLua.ToObject(L, 1);
			UILongPress uILongPress = (UILongPress)obj;
			int millisecondTime = uILongPress.MillisecondTime;
			LuaDLL.lua_pushinteger(L, millisecondTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MillisecondTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MillisecondTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UILongPress uILongPress = (UILongPress)obj;
			// The cast truncates the Lua number, so 250.9 is stored as 250.
			int millisecondTime = (int)LuaDLL.luaL_checknumber(L, 2);
			uILongPress.MillisecondTime = millisecondTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MillisecondTime on a nil value");
		}
		return result;
	}
}
