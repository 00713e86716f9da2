/*
 * Exposes User.UILoop to Lua scripts. Register declares the class with User.UIList as its base and
 * binds each Lua-visible name to one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack behind L, calls the matching UILoop member, pushes any result and
 * returns how many values it pushed. Register must run on the LuaState before scripts use these
 * names. Each callback catches its exceptions and turns them into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class User_UILoopWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call sits between BeginClass and EndClass. Naming
		// User.UIList as the base links this class to that base class in Lua.
		L.BeginClass(typeof(User.UILoop), typeof(User.UIList), null);
		L.RegFunction("Redraw", new LuaCSFunction(User_UILoopWrap.Redraw));
		L.RegFunction("DrawList", new LuaCSFunction(User_UILoopWrap.DrawList));
		L.RegFunction("DrawListAndSelect", new LuaCSFunction(User_UILoopWrap.DrawListAndSelect));
		L.RegFunction("DrawListDelay", new LuaCSFunction(User_UILoopWrap.DrawListDelay));
		L.RegFunction("ResetPosition", new LuaCSFunction(User_UILoopWrap.ResetPosition));
		L.RegFunction("GetRendererPositionSameRoot", new LuaCSFunction(User_UILoopWrap.GetRendererPositionSameRoot));
		L.RegFunction("__eq", new LuaCSFunction(User_UILoopWrap.op_Equality));
		// __tostring needs no UILoop-specific code, so it shares ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("rendererObject", new LuaCSFunction(User_UILoopWrap.get_rendererObject), new LuaCSFunction(User_UILoopWrap.set_rendererObject));
		L.RegVar("loop", new LuaCSFunction(User_UILoopWrap.get_loop), new LuaCSFunction(User_UILoopWrap.set_loop));
		L.RegVar("scroll", new LuaCSFunction(User_UILoopWrap.get_scroll), new LuaCSFunction(User_UILoopWrap.set_scroll));
		// count is registered with a null getter, so this class gives Lua a way to assign count
		// but no getter to read it.
		L.RegVar("count", null, new LuaCSFunction(User_UILoopWrap.set_count));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a callback that native Lua code may invoke,
	/// which ahead-of-time builds such as IL2CPP need. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Redraw(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one stack value, the UILoop itself, is accepted; any other count throws and
			// is reported by the catch block. The result is 0 because nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
			uILoop.Redraw();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 3.9 becomes
			// 3 and -1.5 becomes -1.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			uILoop.DrawList(count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawListAndSelect(IntPtr L)
	{
		int result;
		try
		{
			// Three stack values are required: the instance, the item count and the index to
			// select.
			ToLua.CheckArgsCount(L, 3);
			User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			uILoop.DrawListAndSelect(count, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawListDelay(IntPtr L)
	{
		int result;
		try
		{
			// No fixed argument count applies here; the stack size picks the overload.
			// uiLoop:DrawListDelay(10) leaves 2 values and draws with delay 0f, while
			// uiLoop:DrawListDelay(10, 0.5) leaves 3 and passes 0.5.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
				int count = (int)LuaDLL.luaL_checknumber(L, 2);
				uILoop.DrawListDelay(count, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
				int count = (int)LuaDLL.luaL_checknumber(L, 2);
				float delay = (float)LuaDLL.luaL_checknumber(L, 3);
				uILoop.DrawListDelay(count, delay);
				result = 0;
			}
			else
			{
				// Any other stack size, such as a call with no count, raises a Lua error naming
				// this method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: User.UILoop.DrawListDelay");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
			uILoop.ResetPosition();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRendererPositionSameRoot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			User.UILoop uILoop = (User.UILoop)ToLua.CheckObject<User.UILoop>(L, 1);
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			Vector3 rendererPositionSameRoot = uILoop.GetRendererPositionSameRoot(id);
			// The Vector3 is pushed as a single Lua value, so the callback reports one result.
			ToLua.Push(L, rendererPositionSameRoot);
			result = 1;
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
			// The operands are fetched without a type check and cast to UnityEngine.Object. That
			// makes == use Unity's overloaded operator, under which a destroyed object compares
			// equal to null. A non-Unity operand makes the cast throw, and the catch block reports
			// it.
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
	private static int get_rendererObject(IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand it to toluaL_exception
		// together with the nil-index message. When Lua indexes nil, obj is null, the cast yields
		// null and the member access throws.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			GameObject rendererObject = uILoop.rendererObject;
			// GameObject is a sealed type, so it is pushed with PushSealed instead of the general
			// Push.
			ToLua.PushSealed(L, rendererObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rendererObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			GridAndLoop value = uILoop.loop;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scroll(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			ScrollRect value = uILoop.scroll;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scroll on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rendererObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			// Setters type-check only the new value in slot 2. The instance in slot 1 is merely
			// cast, so a nil instance fails at the assignment and is reported with the field name.
			GameObject rendererObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			uILoop.rendererObject = rendererObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rendererObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			GridAndLoop loop = (GridAndLoop)ToLua.CheckObject<GridAndLoop>(L, 2);
			uILoop.loop = loop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scroll(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			ScrollRect scroll = (ScrollRect)ToLua.CheckObject<ScrollRect>(L, 2);
			uILoop.scroll = scroll;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scroll on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			User.UILoop uILoop = (User.UILoop)obj;
			// The number is truncated to an int the same way as in DrawList, so assigning 4.7
			// stores 4.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			uILoop.count = count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
		return result;
	}
}
