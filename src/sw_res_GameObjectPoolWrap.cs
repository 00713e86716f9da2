/*
 * Binds GameObjectPool to Lua. New picks a constructor by argument count. Spawn and SpawnUI
 * convert a Lua callback into an OnSpawned delegate and pack any trailing values into an object
 * array. SpawnUINow returns a GameObject directly instead of taking a callback. The OnSpawned
 * entry lets Lua build that delegate type explicitly, optionally bound to a self table.
 */
using System;
using LuaInterface;
using mitevex.res;

public class sw_res_GameObjectPoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObjectPool), typeof(object), null);
		L.RegFunction("clearALl", new LuaCSFunction(sw_res_GameObjectPoolWrap.clearALl));
		L.RegFunction("distoryAll", new LuaCSFunction(sw_res_GameObjectPoolWrap.distoryAll));
		L.RegFunction("Despawn", new LuaCSFunction(sw_res_GameObjectPoolWrap.Despawn));
		L.RegFunction("Spawn", new LuaCSFunction(sw_res_GameObjectPoolWrap.Spawn));
		L.RegFunction("SpawnUI", new LuaCSFunction(sw_res_GameObjectPoolWrap.SpawnUI));
		L.RegFunction("SpawnUINow", new LuaCSFunction(sw_res_GameObjectPoolWrap.SpawnUINow));
		L.RegFunction("New", new LuaCSFunction(sw_res_GameObjectPoolWrap._Createsw_res_GameObjectPool));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegFunction("OnSpawned", new LuaCSFunction(sw_res_GameObjectPoolWrap.sw_res_GameObjectPool_OnSpawned));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_res_GameObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// Constructor choice by count: 0 uses the default constructor, 1 takes resName, 2 adds
			// poolSize as a float, and 3 also adds checkval_frame truncated to int. For example,
			// New("x", 10, 30.9) passes 10.0 and 30. Four or more arguments raise an error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameObjectPool obj = new GameObjectPool();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				if (num == 1)
				{
					string resName = ToLua.CheckString(L, 1);
					GameObjectPool obj2 = new GameObjectPool(resName);
					ToLua.PushObject(L, obj2);
					result = 1;
				}
				else
				{
					if (num == 2)
					{
						string resName2 = ToLua.CheckString(L, 1);
						float poolSize = (float)LuaDLL.luaL_checknumber(L, 2);
						GameObjectPool obj3 = new GameObjectPool(resName2, poolSize);
						ToLua.PushObject(L, obj3);
						result = 1;
					}
					else
					{
						if (num == 3)
						{
							string resName3 = ToLua.CheckString(L, 1);
							float poolSize2 = (float)LuaDLL.luaL_checknumber(L, 2);
							int checkval_frame = (int)LuaDLL.luaL_checknumber(L, 3);
							GameObjectPool obj4 = new GameObjectPool(resName3, poolSize2, checkval_frame);
							ToLua.PushObject(L, obj4);
							result = 1;
						}
						else
						{
							result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.res.GameObjectPool.New");
						}
					}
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
	private static int clearALl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			gameObjectPool.clearALl();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int distoryAll(IntPtr L)
	{
		int result;
		try
		{
			// No fixed count is checked here. count - 1 is the number of values after the
			// receiver, and all of them are collected into args; calling with only the receiver
			// gives a count of 0.
			int count = LuaDLL.lua_gettop(L);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			object[] args = ToLua.ToParamsObject(L, 2, count - 1);
			gameObjectPool.distoryAll(args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Despawn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			// This uses the non-generic CheckObject with an explicit type, and slot 2 must hold a
			// GameObject.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			gameObjectPool.Despawn(go);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Spawn(IntPtr L)
	{
		int result;
		try
		{
			// Slots 2 to 4 are required, and everything from slot 5 on becomes args. For example,
			// pool:Spawn(path, id, cb, a, b) has 6 values, so count - 4 = 2 collects a and b.
			int count = LuaDLL.lua_gettop(L);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			string assetPath = ToLua.CheckString(L, 2);
			string insId = ToLua.CheckString(L, 3);
			// Slot 4 is converted to the OnSpawned delegate type, so a plain Lua function is
			// accepted as the completion callback.
			GameObjectPool.OnSpawned asyncResMethod = (GameObjectPool.OnSpawned)ToLua.CheckDelegate<GameObjectPool.OnSpawned>(L, 4);
			object[] args = ToLua.ToParamsObject(L, 5, count - 4);
			gameObjectPool.Spawn(assetPath, insId, asyncResMethod, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpawnUI(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			string assetPath = ToLua.CheckString(L, 2);
			string insId = ToLua.CheckString(L, 3);
			// This follows the same layout as Spawn: receiver, path, id and callback, then any
			// extra values collected from slot 5.
			GameObjectPool.OnSpawned asyncResMethod = (GameObjectPool.OnSpawned)ToLua.CheckDelegate<GameObjectPool.OnSpawned>(L, 4);
			object[] args = ToLua.ToParamsObject(L, 5, count - 4);
			gameObjectPool.SpawnUI(assetPath, insId, asyncResMethod, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpawnUINow(IntPtr L)
	{
		int result;
		try
		{
			// Exactly the receiver, a path and an id are allowed. The spawned object is returned
			// to Lua at once rather than through a callback.
			ToLua.CheckArgsCount(L, 3);
			GameObjectPool gameObjectPool = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
			string assetPath = ToLua.CheckString(L, 2);
			string insId = ToLua.CheckString(L, 3);
			UnityEngine.GameObject go = gameObjectPool.SpawnUINow(assetPath, insId);
			ToLua.PushSealed<UnityEngine.GameObject>(L, go);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sw_res_GameObjectPool_OnSpawned(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 must be a Lua function. With one argument the delegate wraps it alone. With
			// more, slot 2 must be a table that is bound as self when the delegate is created, and
			// any later slots are ignored.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate arg = DelegateTraits<GameObjectPool.OnSpawned>.Create(func);
				ToLua.Push(L, arg);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg2 = DelegateTraits<GameObjectPool.OnSpawned>.Create(func, self);
				ToLua.Push(L, arg2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
