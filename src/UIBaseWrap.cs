/*
 * Exposes UIBase to Lua scripts. Register, called with a LuaState, opens a class table for UIBase,
 * binds each static callback below as a Lua method or as a getter/setter pair, and then closes the
 * table. Each callback reads its arguments from fixed Lua stack slots, with the UIBase instance
 * always in slot 1. It calls the matching UIBase member, pushes any result and returns the number
 * of values pushed. Methods check argument count and types, while property accessors read self
 * without a type check, and every caught C# exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static callbacks; no instance of it is made, and the UIBase each call works on comes
/// from the Lua stack.
/// </summary>
public class UIBaseWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code uses UIBase. Every RegFunction and RegVar call has to
	/// sit between BeginClass and EndClass so it lands in the UIBase table, with System.Object
	/// given as the base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIBase), typeof(System.Object));
		L.RegFunction("IsShow", IsShow);
		L.RegFunction("getUIName", getUIName);
		L.RegFunction("getPanelName", getPanelName);
		L.RegFunction("getSubPanelName", getSubPanelName);
		L.RegFunction("GetUIID", GetUIID);
		L.RegFunction("GetIntDat_1", GetIntDat_1);
		L.RegFunction("GetIntDat_2", GetIntDat_2);
		L.RegFunction("GetStrdate_1", GetStrdate_1);
		L.RegFunction("GetStrdate_2", GetStrdate_2);
		L.RegFunction("GetDate", GetDate);
		L.RegFunction("SetUIID", SetUIID);
		L.RegFunction("SetIntDat_1", SetIntDat_1);
		L.RegFunction("SetIntDat_2", SetIntDat_2);
		L.RegFunction("SetStrdate_1", SetStrdate_1);
		L.RegFunction("SetStrdate_2", SetStrdate_2);
		L.RegFunction("SetDate", SetDate);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("addObjItem", addObjItem);
		L.RegFunction("clearObjItem", clearObjItem);
		L.RegFunction("GetNowPanel", GetNowPanel);
		// __tostring is the Lua metamethod used by tostring(), so printing an instance goes
		// through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one Lua field name: reading obj.OnReady runs
		// get_OnReady and assigning it runs set_OnReady.
		L.RegVar("OnReady", get_OnReady, set_OnReady);
		L.RegVar("OnHideCallback", get_OnHideCallback, set_OnHideCallback);
		L.RegVar("IsCloseDel", get_IsCloseDel, set_IsCloseDel);
		L.RegVar("Isinit", get_Isinit, set_Isinit);
		L.RegVar("showData", get_showData, set_showData);
		L.RegVar("fullScreenCollider", get_fullScreenCollider, set_fullScreenCollider);
		L.RegVar("isTips", get_isTips, set_isTips);
		// ShowOrder gets a null setter, so Lua can read it but has no setter to assign through.
		L.RegVar("ShowOrder", get_ShowOrder, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua code can call back into it under
	/// ahead-of-time compilation; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShow(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one value, self, is on the stack, so obj:IsShow()
			// passes but obj.IsShow() with no arguments fails.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises unless slot 1 holds a UIBase, so the cast that follows cannot
			// fail.
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			bool o = obj.IsShow();
			LuaDLL.lua_pushboolean(L, o);
			// The return value is the count of results left on the Lua stack, here one boolean.
			return 1;
		}
		catch (Exception e)
		{
			// Turns the caught C# exception into a Lua error, so a throw inside UIBase.IsShow
			// surfaces in the calling script instead of escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getUIName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string o = obj.getUIName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getPanelName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string o = obj.getPanelName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSubPanelName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string o = obj.getSubPanelName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUIID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			int o = obj.GetUIID();
			// The int result is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntDat_1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			int o = obj.GetIntDat_1();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntDat_2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			long o = obj.GetIntDat_2();
			// GetIntDat_2 returns a long, so it is pushed with tolua_pushint64, which keeps all 64
			// bits instead of rounding through a double.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStrdate_1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string o = obj.GetStrdate_1();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStrdate_2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string o = obj.GetStrdate_2();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			object o = obj.GetDate();
			// GetDate is typed object, so ToLua.Push picks how to push by the runtime type of the
			// returned value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUIID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// luaL_checknumber raises unless slot 2 is a number and returns a double; the int cast
			// drops the fraction, so 7.9 becomes 7 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetUIID(arg0);
			// Setters leave nothing on the stack and return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIntDat_1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// Same number check and truncation toward zero as SetUIID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetIntDat_1(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIntDat_2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// Reads slot 2 as a 64-bit integer, so values wider than int are not pushed through
			// the int cast used by SetIntDat_1.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.SetIntDat_2(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStrdate_1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// CheckString raises a Lua error when slot 2 is not a value it accepts as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetStrdate_1(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStrdate_2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetStrdate_2(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// ToVarObject converts whatever Lua value is in slot 2 to a C# object with no type
			// check, matching SetDate's object parameter.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.SetDate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// Show takes self plus one number, truncated to int as in SetUIID, and pushes
			// UIBase.Show's boolean result.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.Show(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			// Hide takes only self and pushes the boolean UIBase.Hide returns.
			bool o = obj.Hide();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addObjItem(IntPtr L)
	{
		try
		{
			// addObjItem has two Lua forms, so the stack height picks the branch instead of
			// CheckArgsCount: 3 values mean self and two strings, 4 add a GameObject.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// The three-value form passes null for the GameObject parameter.
				UnityEngine.GameObject o = obj.addObjItem(arg0, arg1, null);
				// PushSealed pushes the result under GameObject's own type, which is exact because
				// GameObject is sealed.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// The value in slot 4 is checked against GameObject before the cast.
				UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject o = obj.addObjItem(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 2 or 5 values, raises this Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIBase.addObjItem");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int clearObjItem(IntPtr L)
	{
		try
		{
			// Same count-based dispatch: 2 values call clearObjItem with a null GameObject, and 3
			// pass the checked GameObject from slot 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.clearObjItem(arg0, null);
				return 0;
			}
			else if (count == 3)
			{
				UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				obj.clearObjItem(arg0, arg1);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3 ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIBase.clearObjItem");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIBase obj = (UIBase)ToLua.CheckObject<UIBase>(L, 1);
			UnityEngine.GameObject o = obj.GetNowPanel();
			// The GameObject from GetNowPanel is pushed the same way as addObjItem's result.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnReady(IntPtr L)
	{
		// o is declared before the try so the catch can pass what was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject reads slot 1 with no type check. A nil self gives null, so reading the
			// field throws; a non-UIBase value makes the cast throw. The catch reports both cases.
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			Action ret = obj.OnReady;
			// The stored Action delegate is pushed as is for Lua to call or compare.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnHideCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			Action ret = obj.OnHideCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnHideCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsCloseDel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Boolean properties are pushed as Lua booleans; every getter follows this same
			// read-cast-push pattern.
			bool ret = obj.IsCloseDel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCloseDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Isinit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			bool ret = obj.Isinit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Isinit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			mitevex.ui.ctrl.ShowDialogData ret = obj.showData;
			// PushObject pushes the ShowDialogData instance held by showData.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullScreenCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			bool ret = obj.fullScreenCollider;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullScreenCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			bool ret = obj.isTips;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			int ret = obj.ShowOrder;
			// ShowOrder is only read here, since Register binds no setter for it.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// CheckDelegate raises unless slot 2 can be turned into an Action. Assignment then
			// replaces the current OnReady rather than adding to it.
			Action arg0 = (Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnReady = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnHideCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Same delegate check as set_OnReady; the new Action replaces any earlier
			// OnHideCallback.
			Action arg0 = (Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnHideCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnHideCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsCloseDel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// luaL_checkboolean raises unless slot 2 is a Lua boolean, so values such as 0 or nil
			// are not taken as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCloseDel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCloseDel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Isinit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Same boolean check as set_IsCloseDel before Isinit is overwritten.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Isinit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Isinit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Checks that slot 2 is a ShowDialogData before it replaces showData.
			mitevex.ui.ctrl.ShowDialogData arg0 = (mitevex.ui.ctrl.ShowDialogData)ToLua.CheckObject<mitevex.ui.ctrl.ShowDialogData>(L, 2);
			obj.showData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullScreenCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fullScreenCollider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullScreenCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIBase obj = (UIBase)o;
			// Same boolean check; isTips is overwritten with the checked value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isTips = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTips on a nil value");
		}
	}
}
