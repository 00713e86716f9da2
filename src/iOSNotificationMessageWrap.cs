/*
 * Exposes iOSNotificationMessage to Lua through ToLua: four instance methods, a zero-argument
 * constructor under the name New, __tostring, and a read-only static Instance. Each callback
 * validates stack arguments, calls the C# member, and converts exceptions into Lua errors.
 * NotificationMessage is the one binding that chooses between two C# overloads, based on the types
 * found in slots 3 and 4.
 */
using System;
using LuaInterface;
public class iOSNotificationMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(iOSNotificationMessage), typeof(object), null);
		L.RegFunction("resetiOSNotificationMessages", resetiOSNotificationMessages);
		L.RegFunction("NotificationMessage", NotificationMessage);
		L.RegFunction("OnApplicationPause", OnApplicationPause);
		L.RegFunction("CleanNotification", CleanNotification);
		L.RegFunction("New", _CreateiOSNotificationMessage);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateiOSNotificationMessage(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument count other than zero is rejected with a Lua error instead of being
			// passed to the constructor.
			if (num == 0)
			{
				iOSNotificationMessage obj = new iOSNotificationMessage();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: iOSNotificationMessage.New");
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int resetiOSNotificationMessages(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			iOSNotificationMessage iOSNotificationMessage = (iOSNotificationMessage)ToLua.CheckObject<iOSNotificationMessage>(L, 1);
			string text = ToLua.CheckString(L, 2);
			iOSNotificationMessage.resetiOSNotificationMessages(text);
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NotificationMessage(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The DateTime overload is tried first. Only when slot 3 does not match DateTime is
			// the int overload tried, and a call matching neither falls through to the throw
			// below.
			if (num == 4 && TypeChecker.CheckTypes<DateTime, bool>(L, 3))
			{
				iOSNotificationMessage iOSNotificationMessage = (iOSNotificationMessage)ToLua.CheckObject<iOSNotificationMessage>(L, 1);
				string text = ToLua.CheckString(L, 2);
				DateTime date = StackTraits<DateTime>.To.Invoke(L, 3);
				bool flag = LuaDLL.lua_toboolean(L, 4);
				iOSNotificationMessage.NotificationMessage(text, date, flag);
				return 0;
			}
			if (num == 4 && TypeChecker.CheckTypes<int, bool>(L, 3))
			{
				iOSNotificationMessage iOSNotificationMessage2 = (iOSNotificationMessage)ToLua.CheckObject<iOSNotificationMessage>(L, 1);
				string text2 = ToLua.CheckString(L, 2);
				// lua_tonumber is truncated to int, so NotificationMessage(obj, "text", 60.9,
				// true) calls the int overload with 60.
				int number = (int)LuaDLL.lua_tonumber(L, 3);
				bool flag2 = LuaDLL.lua_toboolean(L, 4);
				iOSNotificationMessage2.NotificationMessage(text2, number, flag2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: iOSNotificationMessage.NotificationMessage");
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnApplicationPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			iOSNotificationMessage iOSNotificationMessage = (iOSNotificationMessage)ToLua.CheckObject<iOSNotificationMessage>(L, 1);
			bool pauseStatus = LuaDLL.luaL_checkboolean(L, 2);
			iOSNotificationMessage.OnApplicationPause(pauseStatus);
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			iOSNotificationMessage iOSNotificationMessage = (iOSNotificationMessage)ToLua.CheckObject<iOSNotificationMessage>(L, 1);
			iOSNotificationMessage.CleanNotification();
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// The call reads no stack arguments and pushes the static Instance, whether or not it
			// has been set.
			ToLua.PushObject(L, iOSNotificationMessage.Instance);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
}
