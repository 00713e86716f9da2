/*
 * Registers DefaultModelMgr with Lua: a New constructor taking no arguments, plus static Init and
 * GetRealModelName. Because neither static reads a receiver, both are called with dot syntax.
 */
using System;
using LuaInterface;
using mitevex.res;

public class sw_res_DefaultModelMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DefaultModelMgr), typeof(object), null);
		L.RegFunction("Init", new LuaCSFunction(sw_res_DefaultModelMgrWrap.Init));
		L.RegFunction("GetRealModelName", new LuaCSFunction(sw_res_DefaultModelMgrWrap.GetRealModelName));
		L.RegFunction("New", new LuaCSFunction(sw_res_DefaultModelMgrWrap._Createsw_res_DefaultModelMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_res_DefaultModelMgr(IntPtr L)
	{
		int result;
		try
		{
			// Only the empty constructor is bound, so New with any arguments raises an error
			// instead of constructing.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				DefaultModelMgr obj = new DefaultModelMgr();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.res.DefaultModelMgr.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DefaultModelMgr.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRealModelName(IntPtr L)
	{
		int result;
		try
		{
			// With one argument, GetRealModelName uses index 1. With two, the number in slot 2 is
			// truncated by the int cast, so 2.7 becomes 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string modelName = ToLua.CheckString(L, 1);
				string realModelName = DefaultModelMgr.GetRealModelName(modelName, 1);
				LuaDLL.lua_pushstring(L, realModelName);
				result = 1;
			}
			else
			{
				if (num == 2)
				{
					string modelName2 = ToLua.CheckString(L, 1);
					int index = (int)LuaDLL.luaL_checknumber(L, 2);
					string realModelName2 = DefaultModelMgr.GetRealModelName(modelName2, index);
					LuaDLL.lua_pushstring(L, realModelName2);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.DefaultModelMgr.GetRealModelName");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
