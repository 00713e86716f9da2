/*
 * Exposes CommonPlayerModelData2 to Lua scripts through the ToLua binding. Register builds a Lua
 * class table whose base is PlayerModelData2, binding a constructor New, five ID-returning
 * methods, a __tostring metamethod and five read-write string fields. Each static callback reads
 * its arguments from the Lua stack behind L, calls into the C# object, pushes any result, and
 * returns how many values it pushed. Every callback wraps its work in try/catch and turns any C#
 * exception into a Lua error through toluaL_exception, so none crosses the native boundary.
 * Register must run on a LuaState before scripts reference the class.
 */
using System;
using LuaInterface;

public class CommonPlayerModelData2Wrap
{
	public CommonPlayerModelData2Wrap()
	{
	}
	/// <summary>
	/// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar call
	/// between them attaches to the CommonPlayerModelData2 table; calling them outside that pair
	/// would bind to whatever class is open.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CommonPlayerModelData2), typeof(PlayerModelData2));
		L.RegFunction("GetBodyID", new LuaCSFunction(CommonPlayerModelData2Wrap.GetBodyID));
		L.RegFunction("GetHorseID", new LuaCSFunction(CommonPlayerModelData2Wrap.GetHorseID));
		L.RegFunction("GetLeftHandID", new LuaCSFunction(CommonPlayerModelData2Wrap.GetLeftHandID));
		L.RegFunction("GetRightHandID", new LuaCSFunction(CommonPlayerModelData2Wrap.GetRightHandID));
		L.RegFunction("GetWindID", new LuaCSFunction(CommonPlayerModelData2Wrap.GetWindID));
		// From Lua, CommonPlayerModelData2.New() maps to _CreateCommonPlayerModelData2 rather than
		// to the empty C# constructor of this wrapper.
		L.RegFunction("New", new LuaCSFunction(CommonPlayerModelData2Wrap._CreateCommonPlayerModelData2));
		// __tostring uses ToLua's shared op_ToString handler instead of a handler in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a get_ and a set_ callback, so reading obj.bodyID in Lua runs
		// get_bodyID and assigning obj.bodyID = x runs set_bodyID.
		L.RegVar("bodyID", new LuaCSFunction(CommonPlayerModelData2Wrap.get_bodyID), new LuaCSFunction(CommonPlayerModelData2Wrap.set_bodyID));
		L.RegVar("horseID", new LuaCSFunction(CommonPlayerModelData2Wrap.get_horseID), new LuaCSFunction(CommonPlayerModelData2Wrap.set_horseID));
		L.RegVar("leftHandID", new LuaCSFunction(CommonPlayerModelData2Wrap.get_leftHandID), new LuaCSFunction(CommonPlayerModelData2Wrap.set_leftHandID));
		L.RegVar("rightHandID", new LuaCSFunction(CommonPlayerModelData2Wrap.get_rightHandID), new LuaCSFunction(CommonPlayerModelData2Wrap.set_rightHandID));
		L.RegVar("windID", new LuaCSFunction(CommonPlayerModelData2Wrap.get_windID), new LuaCSFunction(CommonPlayerModelData2Wrap.set_windID));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as callable from native code, which
	/// ahead-of-time builds need before a static method can be handed to Lua as a C function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCommonPlayerModelData2(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, because a called C function
			// sees only its own arguments on the stack.
			int num = LuaDLL.lua_gettop(L);
			// Only the parameterless form is supported; for example, New() gives num 0 and
			// succeeds, while New(5) gives num 1 and reaches the throw below.
			if (num == 0)
			{
				CommonPlayerModelData2 o = new CommonPlayerModelData2();
				// Returning 1 tells Lua that exactly one value, the pushed object, is the call's
				// result.
				ToLua.PushObject(L, o);
				int result = 1;
				return result;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CommonPlayerModelData2.New");
		}
		catch (Exception ex)
		{
			// Any exception from the constructor or push becomes a Lua error here, and its return
			// value is handed straight back to Lua.
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBodyID(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself, so Lua must call
			// obj:GetBodyID() with a colon; obj.GetBodyID() or extra arguments fail this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a CommonPlayerModelData2 before the
			// cast, so a wrong type is reported as an argument error.
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)ToLua.CheckObject<CommonPlayerModelData2>(L, 1);
			string s = commonPlayerModelData.GetBodyID();
			// The string returned by the C# method is pushed as the single result.
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHorseID(IntPtr L)
	{
		try
		{
			// Same pattern as GetBodyID: one self argument, typed check, one string result.
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)ToLua.CheckObject<CommonPlayerModelData2>(L, 1);
			string s = commonPlayerModelData.GetHorseID();
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftHandID(IntPtr L)
	{
		try
		{
			// Same pattern as GetBodyID, reading the left-hand ID.
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)ToLua.CheckObject<CommonPlayerModelData2>(L, 1);
			string s = commonPlayerModelData.GetLeftHandID();
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRightHandID(IntPtr L)
	{
		try
		{
			// Same pattern as GetBodyID, reading the right-hand ID.
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)ToLua.CheckObject<CommonPlayerModelData2>(L, 1);
			string s = commonPlayerModelData.GetRightHandID();
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWindID(IntPtr L)
	{
		try
		{
			// Same pattern as GetBodyID, reading the wind ID.
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)ToLua.CheckObject<CommonPlayerModelData2>(L, 1);
			string s = commonPlayerModelData.GetWindID();
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bodyID(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass along whatever was read from
		// slot 1, including null.
		object obj = null;
		try
		{
			// Unlike the methods above, field accessors use ToObject without a type check, so a
			// wrong or missing value surfaces as an exception from the cast or the field access.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string s = commonPlayerModelData.bodyID;
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			// The exception, the possibly null obj and the nil-index message all go to
			// toluaL_exception, which raises the Lua error.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index bodyID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horseID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as get_bodyID, reading horseID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string s = commonPlayerModelData.horseID;
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index horseID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leftHandID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as get_bodyID, reading leftHandID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string s = commonPlayerModelData.leftHandID;
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index leftHandID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rightHandID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as get_bodyID, reading rightHandID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string s = commonPlayerModelData.rightHandID;
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index rightHandID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_windID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as get_bodyID, reading windID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string s = commonPlayerModelData.windID;
			LuaDLL.lua_pushstring(L, s);
			int result = 1;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index windID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bodyID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			// Slot 2 holds the value being assigned; CheckString raises an error when it is not a
			// string, so the field stays unchanged.
			string text = ToLua.CheckString(L, 2);
			commonPlayerModelData.bodyID = text;
			// A setter pushes nothing, so it reports zero results to Lua.
			int result = 0;
			return result;
		}
		catch (Exception ex)
		{
			// The catch reuses the getter's nil-index message, passing obj so that a missing
			// instance can be told apart from other failures.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index bodyID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horseID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as set_bodyID, writing horseID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string text = ToLua.CheckString(L, 2);
			commonPlayerModelData.horseID = text;
			int result = 0;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index horseID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leftHandID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as set_bodyID, writing leftHandID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string text = ToLua.CheckString(L, 2);
			commonPlayerModelData.leftHandID = text;
			int result = 0;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index leftHandID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rightHandID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as set_bodyID, writing rightHandID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string text = ToLua.CheckString(L, 2);
			commonPlayerModelData.rightHandID = text;
			int result = 0;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index rightHandID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_windID(IntPtr L)
	{
		object obj = null;
		try
		{
			// Same flow as set_bodyID, writing windID.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData2 commonPlayerModelData = (CommonPlayerModelData2)obj;
			string text = ToLua.CheckString(L, 2);
			commonPlayerModelData.windID = text;
			int result = 0;
			return result;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index windID on a nil value");
		}
	}
}
