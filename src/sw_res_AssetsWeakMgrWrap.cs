/*
 * Exposes AssetsWeakMgr to Lua through tolua. Register opens a class table for the type, binds
 * each wrapper below as a method or property accessor, and closes it, so it must run on a LuaState
 * before scripts use the class. Each wrapper reads its arguments from the Lua stack by position,
 * calls the C# member, and returns how many values it pushed back. For instance members, position
 * 1 is the receiver. Exceptions, including failed argument checks, are caught and reported to Lua
 * as errors by toluaL_exception, so they never unwind through the native caller.
 */
using System;
using LuaInterface;
using mitevex.res;

public class sw_res_AssetsWeakMgrWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass adds an entry to this
		// class table, so any new binding must be placed before EndClass.
		L.BeginClass(typeof(AssetsWeakMgr), typeof(object), null);
		L.RegFunction("addDynamicSceneAssetBundleName", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.addDynamicSceneAssetBundleName));
		L.RegFunction("checkGCWrap", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.checkGCWrap));
		L.RegFunction("InitData", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.InitData));
		L.RegFunction("addGameObjectName", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.addGameObjectName));
		L.RegFunction("clearAllAssets", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.clearAllAssets));
		L.RegFunction("setMainAssets", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.setMainAssets));
		L.RegFunction("setCurrentSceneDependeces", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.setCurrentSceneDependeces));
		L.RegFunction("DisposeClass", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.DisposeClass));
		L.RegFunction("setMainAssetsToNullByHandle", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.setMainAssetsToNullByHandle));
		L.RegFunction("clearAllMainResAssetByHandle", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.clearAllMainResAssetByHandle));
		L.RegFunction("getMainAssets", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.getMainAssets));
		L.RegFunction("checkGC", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.checkGC));
		// Lua's tostring on an instance is routed to a shared tolua helper rather than to a
		// wrapper in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("isUnloadLoadedAssets", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.get_isUnloadLoadedAssets), new LuaCSFunction(sw_res_AssetsWeakMgrWrap.set_isUnloadLoadedAssets));
		L.RegVar("Urgent", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.get_Urgent), new LuaCSFunction(sw_res_AssetsWeakMgrWrap.set_Urgent));
		// The setter is null, so Instance can be read from Lua but not assigned.
		L.RegVar("Instance", new LuaCSFunction(sw_res_AssetsWeakMgrWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable LuaCSFunction, which
	/// ahead-of-time compiled platforms need in order to invoke it from Lua. Every wrapper here
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addDynamicSceneAssetBundleName(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the receiver, so mgr:addDynamicSceneAssetBundleName("x") passes 2
			// values. A dot call without the receiver, or an extra argument, fails this check.
			ToLua.CheckArgsCount(L, 2);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string name = ToLua.CheckString(L, 2);
			assetsWeakMgr.addDynamicSceneAssetBundleName(name);
			// Returning 0 tells Lua the call produced no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkGCWrap(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			assetsWeakMgr.checkGCWrap();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			assetsWeakMgr.InitData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addGameObjectName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string insName = ToLua.CheckString(L, 2);
			assetsWeakMgr.addGameObjectName(insName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearAllAssets(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			assetsWeakMgr.clearAllAssets();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMainAssets(IntPtr L)
	{
		int result;
		try
		{
			// Six slots are required: the receiver plus five arguments. Slot 4 must hold a
			// UnityEngine.Object, and slot 6 must hold a value tolua can read as a System.Type.
			ToLua.CheckArgsCount(L, 6);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string assetBundleName = ToLua.CheckString(L, 2);
			string resName = ToLua.CheckString(L, 3);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 4);
			string dependencies = ToLua.CheckString(L, 5);
			Type type = ToLua.CheckMonoType(L, 6);
			assetsWeakMgr.setMainAssets(assetBundleName, resName, obj, dependencies, type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCurrentSceneDependeces(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string dependeces = ToLua.CheckString(L, 2);
			assetsWeakMgr.setCurrentSceneDependeces(dependeces);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeClass(IntPtr L)
	{
		int result;
		try
		{
			// DisposeClass is static and reads no receiver, so it must be called as
			// AssetsWeakMgr.DisposeClass() with no arguments. A colon call pushes one value and
			// fails this check.
			ToLua.CheckArgsCount(L, 0);
			AssetsWeakMgr.DisposeClass();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMainAssetsToNullByHandle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string key = ToLua.CheckString(L, 2);
			string resName = ToLua.CheckString(L, 3);
			assetsWeakMgr.setMainAssetsToNullByHandle(key, resName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearAllMainResAssetByHandle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			assetsWeakMgr.clearAllMainResAssetByHandle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMainAssets(IntPtr L)
	{
		int result;
		try
		{
			// The receiver plus four arguments gives five slots. Unlike the setters, this wrapper
			// pushes the returned object and reports one result.
			ToLua.CheckArgsCount(L, 5);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
			string assetBundleName = ToLua.CheckString(L, 2);
			string resName = ToLua.CheckString(L, 3);
			string text = ToLua.CheckString(L, 4);
			Type type = ToLua.CheckMonoType(L, 5);
			UnityEngine.Object mainAssets = assetsWeakMgr.getMainAssets(assetBundleName, resName, text, type);
			ToLua.Push(L, mainAssets);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkGC(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by stack size. For example, mgr:checkGC() gives 1 and calls
			// checkGC(false), while mgr:checkGC(true) gives 2 and passes the flag. Any other count
			// raises an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
				assetsWeakMgr.checkGC(false);
				result = 0;
			}
			else
			{
				if (num == 2)
				{
					AssetsWeakMgr assetsWeakMgr2 = (AssetsWeakMgr)ToLua.CheckObject<AssetsWeakMgr>(L, 1);
					// luaL_checkboolean requires an actual Lua boolean in slot 2.
					bool nowcheck = LuaDLL.luaL_checkboolean(L, 2);
					assetsWeakMgr2.checkGC(nowcheck);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetsWeakMgr.checkGC");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isUnloadLoadedAssets(IntPtr L)
	{
		int result;
		// obj is declared outside the try so the catch can pass it on. When the receiver was nil,
		// the supplied "attempt to index" message describes the failure.
		object obj = null;
		try
		{
			// ToObject does no type check. A wrong type fails at the cast, and a nil receiver
			// fails at the property access; both land in the catch.
			obj = ToLua.ToObject(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)obj;
			bool isUnloadLoadedAssets = assetsWeakMgr.isUnloadLoadedAssets;
			LuaDLL.lua_pushboolean(L, isUnloadLoadedAssets);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isUnloadLoadedAssets on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Urgent(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)obj;
			bool urgent = assetsWeakMgr.Urgent;
			LuaDLL.lua_pushboolean(L, urgent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Urgent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so no stack slot is read. Whatever the property returns is
			// pushed as the single result.
			ToLua.PushObject(L, AssetsWeakMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isUnloadLoadedAssets(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)obj;
			// For a property assignment, slot 1 holds the target object and slot 2 holds the value
			// being assigned, which must be a boolean.
			bool isUnloadLoadedAssets = LuaDLL.luaL_checkboolean(L, 2);
			assetsWeakMgr.isUnloadLoadedAssets = isUnloadLoadedAssets;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isUnloadLoadedAssets on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Urgent(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssetsWeakMgr assetsWeakMgr = (AssetsWeakMgr)obj;
			bool urgent = LuaDLL.luaL_checkboolean(L, 2);
			assetsWeakMgr.Urgent = urgent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Urgent on a nil value");
		}
		return result;
	}
}
