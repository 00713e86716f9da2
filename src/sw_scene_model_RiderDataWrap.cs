/*
 * Exposes the RiderData component to Lua through ToLua: one lookup method, Lua equality, and read
 * and write access to four Transform fields. Register must run on a LuaState before scripts use
 * the type. Each callback then takes the instance from stack slot 1, does one call or field
 * access, and returns how many values it left on the stack. Failures are caught inside each
 * callback and raised as Lua errors.
 */
using System;
using LuaInterface;

public class sw_scene_model_RiderDataWrap {
	/// <summary>
	/// Each RegVar pairs a field name with its getter and setter, so reading headNameBind in Lua
	/// calls get_headNameBind and assigning it calls set_headNameBind.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(mitevex.scene.model.RiderData), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetRiderByIndex", GetRiderByIndex);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("rider", get_rider, set_rider);
		L.RegVar("rider1", get_rider1, set_rider1);
		L.RegVar("headNameBind", get_headNameBind, set_headNameBind);
		L.RegVar("headNameBind1", get_headNameBind1, set_headNameBind1);
		L.EndClass();
	}

	/// <summary>
	/// Requires exactly the instance and one number; the number is truncated to int, so an index of
	/// 1.9 passes 1. The Transform returned by the component is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRiderByIndex(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)ToLua.CheckObject<mitevex.scene.model.RiderData>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform o = obj.GetRiderByIndex(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles Lua's == for two RiderData values; either side may be nil since the read is
	/// unchecked, and UnityEngine.Object's == treats a destroyed component as equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The four getters share one shape: an unchecked read of slot 1, a field read that throws if
	/// the instance is nil, and a catch that passes o with a message naming the field to
	/// toluaL_exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rider(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform ret = obj.rider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rider1(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform ret = obj.rider1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rider1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headNameBind(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform ret = obj.headNameBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headNameBind on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headNameBind1(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform ret = obj.headNameBind1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headNameBind1 on a nil value");
		}
	}

	/// <summary>
	/// Setters check that slot 2 is a Transform before assigning, so a value of the wrong type
	/// raises a Lua error and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rider(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.rider = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rider1(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.rider1 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rider1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headNameBind(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.headNameBind = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headNameBind on a nil value");
		}
	}

	/// <summary>
	/// Returns 0 because an assignment from Lua yields no value; slot 1 is again unchecked, so
	/// assigning on nil reaches the catch with o still null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headNameBind1(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.model.RiderData obj = (mitevex.scene.model.RiderData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.headNameBind1 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headNameBind1 on a nil value");
		}
	}
}
