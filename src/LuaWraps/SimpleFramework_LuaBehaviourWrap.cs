/*
 * Exposes nine LuaBehaviour methods and two properties to Lua. The tb property is read-only
 * because its setter slot is null, while closeAct can be read and assigned. Every function takes
 * the instance from stack slot 1, as a colon call supplies it, and checks the remaining slots with
 * ToLua.Check*. It then calls the same-named C# method and returns how many values it pushed. Any
 * exception becomes a Lua error through toluaL_exception, and the property accessors also pass
 * along the object read so far.
 */
using System;
using LuaInterface;
using SimpleFramework;
using UnityEngine;

/// <summary>
/// Lua binding for SimpleFramework.LuaBehaviour: the members a script reaches through its "lb" field.
/// </summary>
public class SimpleFramework_LuaBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaBehaviour), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddClick", AddClick);
		L.RegFunction("AddClick2", AddClick2);
		L.RegFunction("AddSpecialDesc", AddSpecialDesc);
		L.RegFunction("AddSelfClick", AddSelfClick);
		L.RegFunction("CallMethod", CallMethod);
		L.RegFunction("ClearClick", ClearClick);
		L.RegFunction("SetCloseBt", SetCloseBt);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("GetSelf", GetSelf);
		L.RegVar("tb", get_tb, null);
		L.RegVar("closeAct", get_closeAct, set_closeAct);
		L.EndClass();
	}

	/// <summary>
	/// Marks a static method that native Lua calls back into, which ahead-of-time compiled
	/// platforms need in order to invoke it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// Everything after the three fixed slots becomes the params array. For example,
			// obj:AddClick(go, fn, 1, "a") puts 5 values on the stack, so count - 3 = 2 and arg2
			// is {1, "a"}; with no extras the array has length 0.
			object[] arg2 = ToLua.ToParamsObject(L, 4, count - 3);
			obj.AddClick(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddClick2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// Same argument layout as AddClick, with trailing values again gathered from slot 4
			// onward.
			object[] arg2 = ToLua.ToParamsObject(L, 4, count - 3);
			obj.AddClick2(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSpecialDesc(IntPtr L)
	{
		try
		{
			// Exactly three values are required, counting the instance: obj, a GameObject and a
			// string.
			ToLua.CheckArgsCount(L, 3);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			string arg1 = ToLua.CheckString(L, 3);
			obj.AddSpecialDesc(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSelfClick(IntPtr L)
	{
		try
		{
			// Four values are required: the instance, a GameObject, a function and a table. Unlike
			// AddClick, no extra values are accepted.
			ToLua.CheckArgsCount(L, 4);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			LuaTable arg2 = ToLua.CheckLuaTable(L, 4);
			obj.AddSelfClick(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallMethod(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			string arg0 = ToLua.CheckString(L, 2);
			// The values after the method name start at slot 3, so count - 2 of them are
			// collected, and none when only obj and the name are passed.
			object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
			object[] o = obj.CallMethod(arg0, arg1);
			// The whole result array is pushed as a single Lua value, hence the return of 1.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			obj.ClearClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCloseBt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.Button));
			obj.SetCloseBt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			obj.OnClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaBehaviour obj = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
			ToLua.Push(L, obj.GetSelf());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tb(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, including null, to
		// toluaL_exception.
		object o = null;
		try
		{
			// ToObject does no type check. A nil self leaves obj null and the field access throws,
			// while a value of another type fails the cast; both land in the catch.
			o = ToLua.ToObject(L, 1);
			LuaBehaviour obj = (LuaBehaviour)o;
			ToLua.Push(L, obj.tb);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tb on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeAct(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviour obj = (LuaBehaviour)o;
			ToLua.Push(L, obj.closeAct);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index closeAct on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeAct(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviour obj = (LuaBehaviour)o;
			// The Lua value in slot 2 is converted to a UnityAction before it replaces the field.
			obj.closeAct = (UnityEngine.Events.UnityAction)ToLua.CheckDelegate<UnityEngine.Events.UnityAction>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index closeAct on a nil value");
		}
	}
}
