/*
 * Exposes the User.UserLoopLayout component to Lua through ToLua. Register declares the class with
 * UIBehaviour as its base and binds eight methods, the __eq and __tostring metamethods, and five
 * fields as Lua variables. Each callback reads its arguments from the Lua stack by position, with
 * the instance always in slot 1. It then calls the matching C# member, pushes any result, and
 * returns the number of values pushed. Exceptions are caught and handed to toluaL_exception, so a
 * C# failure becomes a Lua error instead of unwinding across the native boundary.
 */
using System;
using LuaInterface;
using SimpleFramework;
public class User_UserLoopLayoutWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table, and every RegFunction and RegVar call up to EndClass
		// attaches to it, so any new binding must be placed between these two calls.
		L.BeginClass(typeof(User.UserLoopLayout), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.RegFunction("DrawList", DrawList);
		L.RegFunction("DrawListAndScrollToBegin", DrawListAndScrollToBegin);
		L.RegFunction("ClearList", ClearList);
		L.RegFunction("AddItem", AddItem);
		L.RegFunction("ScrollBottom", ScrollBottom);
		L.RegFunction("GetEndRealIndex", GetEndRealIndex);
		L.RegFunction("GetStartRealIndex", GetStartRealIndex);
		L.RegFunction("BottomCreate", BottomCreate);
		// op_Equality compares both sides as UnityEngine.Object, so Unity's overloaded == decides
		// equality rather than plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("alwaysScrollToEndForNew", get_alwaysScrollToEndForNew, set_alwaysScrollToEndForNew);
		L.RegVar("onWillCreateItem", get_onWillCreateItem, set_onWillCreateItem);
		L.RegVar("onWillDestroyItem", get_onWillDestroyItem, set_onWillDestroyItem);
		L.RegVar("onInitializeItem", get_onInitializeItem, set_onInitializeItem);
		// Passing null as the setter makes maxDataCount read-only from Lua.
		L.RegVar("maxDataCount", get_maxDataCount, null);
		L.EndClass();
	}
	/// <summary>
	/// Requires exactly four stack values: the instance and three numbers. luaL_checknumber raises
	/// a Lua error on a non-number, and the cast to int drops any fraction, so 2.7 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.DrawList(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	/// <summary>
	/// Uses the same four-slot layout and truncation as DrawList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawListAndScrollToBegin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.DrawListAndScrollToBegin(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			obj.ClearList();
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	/// <summary>
	/// Uses the same four-slot layout and truncation as DrawList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.AddItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScrollBottom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			obj.ScrollBottom();
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	/// <summary>
	/// The index is pushed as a Lua integer, and returning 1 tells Lua there is one result on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEndRealIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			int endRealIndex2 = obj.GetEndRealIndex();
			LuaDLL.lua_pushinteger(L, endRealIndex2);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStartRealIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			int startRealIndex2 = obj.GetStartRealIndex();
			LuaDLL.lua_pushinteger(L, startRealIndex2);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BottomCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::User.UserLoopLayout obj = (global::User.UserLoopLayout)ToLua.CheckObject<global::User.UserLoopLayout>(L, 1);
			obj.BottomCreate();
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	/// <summary>
	/// Uses ToObject rather than CheckObject, so either operand may be nil. A non-Unity object
	/// makes the cast throw, and the catch reports that as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}
	/// <summary>
	/// Field accessors fetch the instance with ToObject. obj is declared before the try so the
	/// catch can pass it to toluaL_exception along with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alwaysScrollToEndForNew(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			bool alwaysScrollToEndForNew = userLoopLayout.alwaysScrollToEndForNew;
			LuaDLL.lua_pushboolean(L, alwaysScrollToEndForNew);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index alwaysScrollToEndForNew on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onWillCreateItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			// The stored delegate, which may be null, is pushed back to Lua through ToLua.Push.
			Func<UnityEngine.Transform, int, LuaBehaviour> onWillCreateItem = userLoopLayout.onWillCreateItem;
			ToLua.Push(L, onWillCreateItem);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onWillCreateItem on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onWillDestroyItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			Action<LuaTable, int> onWillDestroyItem = userLoopLayout.onWillDestroyItem;
			ToLua.Push(L, onWillDestroyItem);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onWillDestroyItem on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onInitializeItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			Action<LuaTable, int> onInitializeItem = userLoopLayout.onInitializeItem;
			ToLua.Push(L, onInitializeItem);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onInitializeItem on a nil value");
		}
	}
	/// <summary>
	/// maxDataCount has only this getter, and the value is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxDataCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			int maxDataCount = userLoopLayout.maxDataCount;
			LuaDLL.lua_pushinteger(L, maxDataCount);
			return 1;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index maxDataCount on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alwaysScrollToEndForNew(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, and the field is
			// then left unchanged.
			bool alwaysScrollToEndForNew = LuaDLL.luaL_checkboolean(L, 2);
			userLoopLayout.alwaysScrollToEndForNew = alwaysScrollToEndForNew;
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index alwaysScrollToEndForNew on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onWillCreateItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			// CheckDelegate turns the Lua function in slot 2 into a delegate of the field's exact
			// type; the same pattern is used by the two setters below.
			Func<UnityEngine.Transform, int, LuaBehaviour> onWillCreateItem = (Func<UnityEngine.Transform, int, LuaBehaviour>)ToLua.CheckDelegate<Func<UnityEngine.Transform, int, LuaBehaviour>>(L, 2);
			userLoopLayout.onWillCreateItem = onWillCreateItem;
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onWillCreateItem on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onWillDestroyItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			Action<LuaTable, int> onWillDestroyItem = (Action<LuaTable, int>)ToLua.CheckDelegate<Action<LuaTable, int>>(L, 2);
			userLoopLayout.onWillDestroyItem = onWillDestroyItem;
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onWillDestroyItem on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onInitializeItem(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::User.UserLoopLayout userLoopLayout = (global::User.UserLoopLayout)obj;
			Action<LuaTable, int> onInitializeItem = (Action<LuaTable, int>)ToLua.CheckDelegate<Action<LuaTable, int>>(L, 2);
			userLoopLayout.onInitializeItem = onInitializeItem;
			return 0;
		}
		catch (Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg, obj, "attempt to index onInitializeItem on a nil value");
		}
	}
}
