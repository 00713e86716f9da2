/*
 * Exposes the scene Npc view type to Lua through ToLua. Register declares the Lua class as
 * deriving from Role, then binds methods, the equality and tostring metamethods, and three
 * properties to the static callbacks below. Each callback reads the Npc from stack slot 1 and any
 * arguments from the slots after it. It calls the matching Npc member, pushes any result and
 * returns how many values it pushed. Exceptions inside a callback are caught and turned into Lua
 * errors. Overloaded methods pick an overload by argument count and by the runtime type of the
 * later arguments.
 */
using System;
using LuaInterface;

public class sw_scene_view_NpcWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before every registration and EndClass after them; naming Role as
		// the base links this Lua class to Role's binding.
		L.BeginClass(typeof(mitevex.scene.view.Npc), typeof(mitevex.scene.view.Role));

		L.RegFunction("onDataChange", onDataChange);
		L.RegFunction("DelayCallback", DelayCallback);
		L.RegFunction("setBody", setBody);
		L.RegFunction("SendUpdateSceneHeadInfo", SendUpdateSceneHeadInfo);
		L.RegFunction("getTaskStatus", getTaskStatus);
		L.RegFunction("setTitle", setTitle);
		L.RegFunction("setName", setName);
		L.RegFunction("toDestroy", toDestroy);
		L.RegFunction("updateBody", updateBody);
		// Lua's == on two userdata goes through the __eq metamethod, so Npc comparisons made in
		// Lua end up in op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("npcId", get_npcId, set_npcId);
		L.RegVar("loginPos", get_loginPos, set_loginPos);
		// Passing null as the setter makes priority read-only from Lua.
		L.RegVar("priority", get_priority, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so Lua can invoke it under ahead-of-time
	/// compilation; the int returned is the count of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onDataChange(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required, the Npc at 1 and the data at 2; any other
			// count raises a Lua error through the catch below.
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			// ToVarObject accepts any Lua value, so the data argument is passed on without a type
			// check.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.onDataChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it does not unwind through the
			// Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelayCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			// CheckDelegate turns the Lua function at slot 2 into a Callback delegate, which lets
			// the Npc call back into Lua later.
			Callback arg0 = (Callback)ToLua.CheckDelegate<Callback>(L, 2);
			obj.DelayCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setBody(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// Slot 3 must hold a GameObject, otherwise the check throws before setBody runs.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.setBody(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendUpdateSceneHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			obj.SendUpdateSceneHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getTaskStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			Int32 o = obj.getTaskStatus();
			// The status becomes one Lua integer, hence the return value of 1.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setTitle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.setTitle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// BossStatus is tested before string, so a value that passes the BossStatus check
			// never reaches the string overload.
			if (count == 2 && TypeChecker.CheckTypes<mitevex.game.model.BossStatus>(L, 2))
			{
				mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
				// An unchecked ToObject is enough here because CheckTypes has already confirmed
				// the type at slot 2.
				mitevex.game.model.BossStatus arg0 = (mitevex.game.model.BossStatus)ToLua.ToObject(L, 2);
				obj.setName(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				obj.setName(arg0);
				return 0;
			}
			// Reached when the count is not 2 or slot 2 matches neither type; for example, setName
			// called with only the Npc lands here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.scene.view.Npc.setName");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int toDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
			obj.toDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int updateBody(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots always select the one-string overload, and slot 2 is still checked as a
			// string.
			if (count == 2)
			{
				mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.updateBody(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String>(L, 3))
			{
				mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				obj.updateBody(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<System.String, System.String>>(L, 3))
			{
				mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Collections.Generic.Dictionary<System.String, System.String> arg1 = (System.Collections.Generic.Dictionary<System.String, System.String>)ToLua.ToObject(L, 3);
				obj.updateBody(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.scene.view.Npc.updateBody");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object, so a non-Unity value at either slot
			// throws InvalidCastException, which the catch reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator on the two values, not Lua
			// reference identity.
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
	static int get_npcId(IntPtr L)
	{
		object o = null;

		try
		{
			// There is no type check here: a nil or wrong value makes the cast or member access
			// throw, and passing o to the handler lets it report the nil-index message.
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)o;
			Int32 ret = obj.npcId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loginPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)o;
			UnityEngine.Vector2 ret = obj.loginPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)o;
			Int32 ret = obj.priority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero; for example,
			// 12.9 becomes 12.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.npcId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loginPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Npc obj = (mitevex.scene.view.Npc)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.loginPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loginPos on a nil value");
		}
	}
}
