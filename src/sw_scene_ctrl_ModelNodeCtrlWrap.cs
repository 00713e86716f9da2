/*
 * Exposes the ModelNodeCtrl component to Lua scripts through ToLua. Register must run on a
 * LuaState before scripts use the type, and it binds each script-visible name to one of the static
 * callbacks below. Each callback takes the instance from stack slot 1 and reads its other
 * arguments from the Lua stack. It then forwards the call to the component and returns how many
 * values it pushed back, turning any exception into a Lua error.
 */
using System;
using LuaInterface;

public class sw_scene_ctrl_ModelNodeCtrlWrap {
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so new entries belong between them;
	/// naming MonoBehaviour as the base lets Lua find inherited members there, and the string keys
	/// are the names scripts call.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(mitevex.scene.ctrl.ModelNodeCtrl), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("LoadNodeEffectByLayerAndOrder", LoadNodeEffectByLayerAndOrder);
		L.RegFunction("LoadNodeEffectByLayer", LoadNodeEffectByLayer);
		L.RegFunction("LoadNodeEffect", LoadNodeEffect);
		L.RegFunction("DelAllNodeEffect", DelAllNodeEffect);
		L.RegFunction("ShowNodeEffect", ShowNodeEffect);
		L.RegFunction("HideNodeEffect", HideNodeEffect);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("effNodes", get_effNodes, set_effNodes);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds hand this static method to native Lua code.
	/// CheckArgsCount demands exactly four slots: the instance, a string and two numbers. Numbers
	/// arrive as doubles and the int cast truncates toward zero, so 3.9 becomes 3 and -2.5 becomes
	/// -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadNodeEffectByLayerAndOrder(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.LoadNodeEffectByLayerAndOrder(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadNodeEffectByLayer(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.LoadNodeEffectByLayer(arg0, arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadNodeEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadNodeEffect(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls that take no arguments still count slot 1, the instance, so a colon call from Lua
	/// passes the check while a dot call without the instance fails it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelAllNodeEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			obj.DelAllNodeEffect();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowNodeEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			obj.ShowNodeEffect();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideNodeEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			obj.HideNodeEffect();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)ToLua.CheckObject<mitevex.scene.ctrl.ModelNodeCtrl>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bound as __eq, so Lua's == on two instances lands here; either side may be nil because the
	/// read is unchecked, and UnityEngine.Object's == counts a destroyed object as equal to null.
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
	/// Slot 1 is read without a type check: on a nil value obj is null, reading effNodes throws,
	/// and the catch passes o and the nil-index message to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effNodes(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)o;
			UnityEngine.GameObject[] ret = obj.effNodes;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effNodes on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray converts slot 2 to a GameObject array, raising a Lua error before the field
	/// is touched if it can't; the result replaces effNodes as a whole.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effNodes(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			mitevex.scene.ctrl.ModelNodeCtrl obj = (mitevex.scene.ctrl.ModelNodeCtrl)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.effNodes = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effNodes on a nil value");
		}
	}
}
