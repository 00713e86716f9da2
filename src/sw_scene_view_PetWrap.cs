/*
 * Binds the scene Pet view type to Lua through ToLua, registering it as deriving from Boss with
 * equality, tostring and two read-write properties. Each callback takes the Pet from stack slot 1,
 * reads or writes one member, and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class sw_scene_view_PetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(mitevex.scene.view.Pet), typeof(mitevex.scene.view.Boss));

		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("masterId", get_masterId, set_masterId);
		L.RegVar("selfPet", get_selfPet, set_selfPet);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison goes through UnityEngine.Object's == operator on the two values, not
			// Lua reference identity.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_masterId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Pet obj = (mitevex.scene.view.Pet)o;
			System.UInt32 ret = obj.masterId;
			// The UInt32 is pushed as a Lua number, a double, which represents every UInt32 value
			// exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index masterId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Pet obj = (mitevex.scene.view.Pet)o;
			System.Boolean ret = obj.selfPet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfPet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_masterId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Pet obj = (mitevex.scene.view.Pet)o;
			// The double from luaL_checknumber is truncated by the cast; for example, 7.6 becomes
			// 7.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.masterId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index masterId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Pet obj = (mitevex.scene.view.Pet)o;
			// Slot 2 is read through a checking boolean call rather than a plain conversion.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.selfPet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfPet on a nil value");
		}
	}
}
