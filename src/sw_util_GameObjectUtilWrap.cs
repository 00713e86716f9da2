/*
 * Exposes a set of GameObject helpers to Lua through the tolua runtime. Register opens a static
 * library table named GameObjectUtil and binds each Lua name to a private callback, so Register
 * must run on a LuaState before any Lua script can call these functions. Each callback reads its
 * arguments from the Lua stack, checks their count and types, and forwards them to
 * mitevex.util.GameObjectUtil. It then pushes any result and returns the number of values pushed.
 * An exception raised while checking arguments or during the forwarded call is turned into a Lua
 * error by toluaL_exception and does not propagate out of the callback.
 */
using System;
using LuaInterface;

public class sw_util_GameObjectUtilWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs bracket the registrations, so every RegFunction placed
		// between them lands in the GameObjectUtil table; a new binding added after EndStaticLibs
		// would not be part of it.
		L.BeginStaticLibs("GameObjectUtil");
		L.RegFunction("AddToNoDestroy", new LuaCSFunction(AddToNoDestroy));
		L.RegFunction("ChangeObjLayer", new LuaCSFunction(ChangeObjLayer));
		L.RegFunction("DisposeGameObject", new LuaCSFunction(DisposeGameObject));
		L.RegFunction("GetOrAddComponent", new LuaCSFunction(GetOrAddComponent));
		L.RegFunction("ChangeLayers", new LuaCSFunction(ChangeLayers));
		L.RegFunction("ChangeLayersExcept", new LuaCSFunction(ChangeLayersExcept));
		L.RegFunction("ChangeCanvasLayers", new LuaCSFunction(ChangeCanvasLayers));
		L.RegFunction("Instantiate", new LuaCSFunction(Instantiate));
		L.RegFunction("SetLocalPos", new LuaCSFunction(SetLocalPos));
		L.RegFunction("SetWorldPos", new LuaCSFunction(SetWorldPos));
		L.RegFunction("GetObjectPath", new LuaCSFunction(GetObjectPath));
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a callback under
	/// ahead-of-time compilation; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToNoDestroy(IntPtr L)
	{
		int result;
		try
		{
			// Raises a Lua error unless exactly one argument was passed; the returned 0 tells Lua
			// that no values were pushed.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject o = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			mitevex.util.GameObjectUtil.AddToNoDestroy(o);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeObjLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform go = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 8.9 becomes layer 8.
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.util.GameObjectUtil.ChangeObjLayer(go, layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeGameObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject gameObj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			mitevex.util.GameObjectUtil.DisposeGameObject(gameObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOrAddComponent(IntPtr L)
	{
		int result;
		try
		{
			// The argument count selects the call: with two arguments clearToNull is passed as
			// true, with three it comes from the third argument, and any other count raises a Lua
			// error through luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Type type = ToLua.CheckMonoType(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Component o = mitevex.util.GameObjectUtil.GetOrAddComponent(type, go, true);
				// The cast selects the Push overload for Unity objects, and result 1 reports the
				// single component left on the stack.
				ToLua.Push(L, (UnityEngine.Object)o);
				result = 1;
			}
			else if (num == 3)
			{
				Type type2 = ToLua.CheckMonoType(L, 1);
				UnityEngine.GameObject go2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				bool clearToNull = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Component o2 = mitevex.util.GameObjectUtil.GetOrAddComponent(type2, go2, clearToNull);
				ToLua.Push(L, (UnityEngine.Object)o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.GameObjectUtil.GetOrAddComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLayers(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.util.GameObjectUtil.ChangeLayers(go, layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeLayersExcept(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			// The mask is read and truncated to int in the same way as the layer before both are
			// passed on.
			int exceptLayerMask = (int)LuaDLL.luaL_checknumber(L, 3);
			mitevex.util.GameObjectUtil.ChangeLayersExcept(go, layer, exceptLayerMask);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeCanvasLayers(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// The number read here is forwarded as a sorting layer value, not as a GameObject
			// layer.
			int sortingLayer = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.util.GameObjectUtil.ChangeCanvasLayers(go, sortingLayer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Instantiate(IntPtr L)
	{
		int result;
		try
		{
			// The argument count, plus a type test on positions 2 and 3 when there are three
			// arguments, chooses among the original-only, position-and-rotation, parent-and-flag,
			// and position-rotation-parent forms.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.Object original = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.GameObject o = mitevex.util.GameObjectUtil.Instantiate(original);
				// PushSealed is used because GameObject is a sealed type, and the clone is
				// returned to Lua as the single result.
				ToLua.PushSealed<UnityEngine.GameObject>(L, o);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion>(L, 2))
			{
				// The Vector3 and Quaternion test runs before the Transform and bool test, so a
				// three-argument call that matches it never reaches the parent branch; ToVector3
				// and ToQuaternion read values whose types were already confirmed.
				UnityEngine.Object original2 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.GameObject o2 = mitevex.util.GameObjectUtil.Instantiate(original2, position, rotation);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o2);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, bool>(L, 2))
			{
				UnityEngine.Object original3 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.ToObject(L, 2);
				// lua_toboolean follows Lua truthiness, so any value other than nil or false
				// counts as true.
				bool instantiateInWorldSpace = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.GameObject o3 = mitevex.util.GameObjectUtil.Instantiate(original3, parent, instantiateInWorldSpace);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o3);
				result = 1;
			}
			else if (num == 4)
			{
				// The four-argument form has no type pre-check: position and rotation are read
				// directly, and only the parent at position 4 goes through CheckObject.
				UnityEngine.Object original4 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.Vector3 position2 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Transform parent2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
				UnityEngine.GameObject o4 = mitevex.util.GameObjectUtil.Instantiate(original4, position2, rotation2, parent2);
				ToLua.PushSealed<UnityEngine.GameObject>(L, o4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.GameObjectUtil.Instantiate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLocalPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// Once exactly two arguments are confirmed, the second is read as a Vector3, and the
			// call pushes no result.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			mitevex.util.GameObjectUtil.SetLocalPos(go, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetWorldPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// This reads the same two arguments as SetLocalPos, but forwards them to SetWorldPos.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			mitevex.util.GameObjectUtil.SetWorldPos(go, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjectPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string objectPath = mitevex.util.GameObjectUtil.GetObjectPath(go);
			// The path string returned by the helper is pushed, and result 1 makes it the single
			// value Lua receives.
			LuaDLL.lua_pushstring(L, objectPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
