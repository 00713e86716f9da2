/*
 * Exposes User.UIToggle to Lua, with Selectable as its base. Scripts can call OnPointerClick,
 * compare toggles with ==, print them, and read or write onValueChanged, the active and deactive
 * graphics and the isOn flag. Each callback takes the toggle from stack slot 1, forwards to the
 * matching member and returns the number of values it pushed. Any exception becomes a Lua error
 * through toluaL_exception. Register must run on the LuaState before scripts use these names.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class User_UIToggleWrap
{
	public static void Register(LuaState L)
	{
		// Members registered for Selectable stay reachable through this class because Selectable
		// is named as its base.
		L.BeginClass(typeof(User.UIToggle), typeof(Selectable), null);
		L.RegFunction("OnPointerClick", new LuaCSFunction(User_UIToggleWrap.OnPointerClick));
		L.RegFunction("__eq", new LuaCSFunction(User_UIToggleWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onValueChanged", new LuaCSFunction(User_UIToggleWrap.get_onValueChanged), new LuaCSFunction(User_UIToggleWrap.set_onValueChanged));
		L.RegVar("active", new LuaCSFunction(User_UIToggleWrap.get_active), new LuaCSFunction(User_UIToggleWrap.set_active));
		L.RegVar("deactive", new LuaCSFunction(User_UIToggleWrap.get_deactive), new LuaCSFunction(User_UIToggleWrap.set_deactive));
		L.RegVar("isOn", new LuaCSFunction(User_UIToggleWrap.get_isOn), new LuaCSFunction(User_UIToggleWrap.set_isOn));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack values are required: the toggle and a PointerEventData. A Lua
			// script can therefore pass an event object straight to the toggle's click handler.
			ToLua.CheckArgsCount(L, 2);
			User.UIToggle uIToggle = (User.UIToggle)ToLua.CheckObject<User.UIToggle>(L, 1);
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			uIToggle.OnPointerClick(eventData);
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
			// As in the UILoop binding, both operands are cast to UnityEngine.Object so Unity's ==
			// applies; a destroyed toggle compares equal to nil. A non-Unity operand throws and is
			// reported.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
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
	private static int get_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj lives outside the try so the catch block can pass it with the nil-index message.
			// Reading a field on a nil toggle throws at the member access and lands there.
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			Toggle.ToggleEvent o = uIToggle.onValueChanged;
			// ToggleEvent is a class instance, so it is pushed with PushObject rather than a
			// value-type push.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_active(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			// active and deactive are both Graphic references and go through the general Push. A
			// script can read either one and change it.
			Graphic value = uIToggle.active;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index active on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deactive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			Graphic value = uIToggle.deactive;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deactive on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			bool value = uIToggle.isOn;
			// The flag reaches Lua as a native boolean, not as a number.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOn on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			// CheckObject requires slot 2 to hold a Toggle.ToggleEvent; any other type raises an
			// error before the field is touched.
			Toggle.ToggleEvent onValueChanged = (Toggle.ToggleEvent)ToLua.CheckObject<Toggle.ToggleEvent>(L, 2);
			uIToggle.onValueChanged = onValueChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_active(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			// The same Graphic check guards both active and deactive, so neither field accepts a
			// non-Graphic value.
			Graphic active = (Graphic)ToLua.CheckObject<Graphic>(L, 2);
			uIToggle.active = active;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index active on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deactive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			Graphic deactive = (Graphic)ToLua.CheckObject<Graphic>(L, 2);
			uIToggle.deactive = deactive;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deactive on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UIToggle uIToggle = (User.UIToggle)obj;
			// luaL_checkboolean expects a Lua boolean in slot 2, so Lua must pass true or false
			// rather than a number.
			bool isOn = LuaDLL.luaL_checkboolean(L, 2);
			uIToggle.isOn = isOn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOn on a nil value");
		}
		return result;
	}
}
