/*
 * Exposes CommonPlayerModelData to Lua through the tolua runtime: Register declares the class with
 * PlayerModelData as its base and binds a constructor, six getter methods and six read-write
 * fields to the static callbacks below. Each callback gets the raw Lua state, reads its arguments
 * from stack slots (the object in slot 1, a new value in slot 2), calls into the C# object and
 * returns how many values it pushed back. Numbers cross as Lua doubles, so uint and byte values
 * are widened on the way out and narrowed by a cast on the way in. Inside every callback, C#
 * exceptions are caught and handed to toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class CommonPlayerModelDataWrap
{
	/// <summary>
	/// Must run on a LuaState before scripts use this type; every RegFunction and RegVar call sits
	/// between BeginClass and EndClass so that it attaches to this class rather than to another
	/// one.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CommonPlayerModelData), typeof(PlayerModelData), null);
		L.RegFunction("GetBodyID", new LuaCSFunction(CommonPlayerModelDataWrap.GetBodyID));
		L.RegFunction("GetOccupy", new LuaCSFunction(CommonPlayerModelDataWrap.GetOccupy));
		L.RegFunction("GetLeftHandID", new LuaCSFunction(CommonPlayerModelDataWrap.GetLeftHandID));
		L.RegFunction("GetWingID", new LuaCSFunction(CommonPlayerModelDataWrap.GetWingID));
		L.RegFunction("GetWingAppearID", new LuaCSFunction(CommonPlayerModelDataWrap.GetWingAppearID));
		L.RegFunction("GetWingTransformLevel", new LuaCSFunction(CommonPlayerModelDataWrap.GetWingTransformLevel));
		// Lua code builds instances with CommonPlayerModelData.New(), which reaches the
		// constructor callback below.
		L.RegFunction("New", new LuaCSFunction(CommonPlayerModelDataWrap._CreateCommonPlayerModelData));
		// Binds the __tostring metamethod, so tostring(obj) in Lua goes through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: reading obj.bodyID runs get_bodyID, and
		// assigning obj.bodyID = 5 runs set_bodyID.
		L.RegVar("bodyID", new LuaCSFunction(CommonPlayerModelDataWrap.get_bodyID), new LuaCSFunction(CommonPlayerModelDataWrap.set_bodyID));
		L.RegVar("occupy", new LuaCSFunction(CommonPlayerModelDataWrap.get_occupy), new LuaCSFunction(CommonPlayerModelDataWrap.set_occupy));
		L.RegVar("leftHandID", new LuaCSFunction(CommonPlayerModelDataWrap.get_leftHandID), new LuaCSFunction(CommonPlayerModelDataWrap.set_leftHandID));
		L.RegVar("wingID", new LuaCSFunction(CommonPlayerModelDataWrap.get_wingID), new LuaCSFunction(CommonPlayerModelDataWrap.set_wingID));
		L.RegVar("wingAppearID", new LuaCSFunction(CommonPlayerModelDataWrap.get_wingAppearID), new LuaCSFunction(CommonPlayerModelDataWrap.set_wingAppearID));
		L.RegVar("wingTransformLevel", new LuaCSFunction(CommonPlayerModelDataWrap.get_wingTransformLevel), new LuaCSFunction(CommonPlayerModelDataWrap.set_wingTransformLevel));
		L.EndClass();
	}
	/// <summary>
	/// Marks the method as a native-callable callback, which ahead-of-time compiled builds need for
	/// static methods passed to Lua as function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCommonPlayerModelData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs anything; New(1) or any other argument
			// count gets a Lua error carrying the message below.
			if (num == 0)
			{
				CommonPlayerModelData o = new CommonPlayerModelData();
				ToLua.PushObject(L, o);
				// The count of values left on the Lua stack is one, the new object.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CommonPlayerModelData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBodyID(IntPtr L)
	{
		int result;
		try
		{
			// Expects exactly one argument, the object itself: obj:GetBodyID() passes obj as
			// argument 1, while obj.GetBodyID() with nothing passed fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the field accessors further down, this path checks the type of slot 1 before
			// casting.
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			uint value = commonPlayerModelData.GetBodyID();
			// Every uint fits exactly in a double, so even 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOccupy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			// A byte widens to a double, so Lua always sees a whole number from 0 to 255.
			byte value = commonPlayerModelData.GetOccupy();
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftHandID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			uint value = commonPlayerModelData.GetLeftHandID();
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWingID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			uint value = commonPlayerModelData.GetWingID();
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWingAppearID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			byte value = commonPlayerModelData.GetWingAppearID();
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWingTransformLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)ToLua.CheckObject<CommonPlayerModelData>(L, 1);
			byte value = commonPlayerModelData.GetWingTransformLevel();
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bodyID(IntPtr L)
	{
		// Declared outside the try so that the catch can pass whatever was read, possibly null, to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here; the cast on the next line throws
			// InvalidCastException for another type, and a null obj throws NullReferenceException
			// at the field read, and both land in the catch.
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			uint bodyID = commonPlayerModelData.bodyID;
			LuaDLL.lua_pushnumber(L, (double)bodyID);
			// Field reads return one value, matching the getter methods above.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bodyID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_occupy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			byte occupy = commonPlayerModelData.occupy;
			LuaDLL.lua_pushnumber(L, (double)occupy);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script indexing occupy on nil sees which access
			// failed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index occupy on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leftHandID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			uint leftHandID = commonPlayerModelData.leftHandID;
			LuaDLL.lua_pushnumber(L, (double)leftHandID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftHandID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// Same widening as above; any uint value survives the trip to a Lua double intact.
			uint wingID = commonPlayerModelData.wingID;
			LuaDLL.lua_pushnumber(L, (double)wingID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingAppearID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			byte wingAppearID = commonPlayerModelData.wingAppearID;
			LuaDLL.lua_pushnumber(L, (double)wingAppearID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingAppearID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingTransformLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			byte wingTransformLevel = commonPlayerModelData.wingTransformLevel;
			LuaDLL.lua_pushnumber(L, (double)wingTransformLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingTransformLevel on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bodyID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the cast truncates
			// toward zero, so 7.9 is stored as 7, and callers must keep values within 0 to
			// 4294967295 because C# leaves unchecked out-of-range conversions unspecified.
			uint bodyID = (uint)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.bodyID = bodyID;
			// A setter pushes nothing back, so it reports zero return values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bodyID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_occupy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// Narrowing to byte keeps the whole part only, so 12.5 becomes 12; values must stay
			// within 0 to 255 for the stored result to be defined.
			byte occupy = (byte)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.occupy = occupy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index occupy on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leftHandID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// Same conversion rules as set_bodyID: whole numbers in uint range, fractions dropped
			// toward zero.
			uint leftHandID = (uint)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.leftHandID = leftHandID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftHandID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wingID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// 3.99 from Lua is stored as 3, because the conversion truncates instead of rounding.
			uint wingID = (uint)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.wingID = wingID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wingAppearID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// Byte field: Lua values must be 0 to 255, and a fraction such as 4.2 becomes 4.
			byte wingAppearID = (byte)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.wingAppearID = wingAppearID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingAppearID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wingTransformLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CommonPlayerModelData commonPlayerModelData = (CommonPlayerModelData)obj;
			// The same byte rules apply here as to occupy and wingAppearID: whole numbers from 0
			// to 255.
			byte wingTransformLevel = (byte)LuaDLL.luaL_checknumber(L, 2);
			commonPlayerModelData.wingTransformLevel = wingTransformLevel;
			result = 0;
		}
		catch (Exception e)
		{
			// As in every accessor, the error carries obj and a message naming the field, so a
			// failure inside the assignment is reported against wingTransformLevel.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wingTransformLevel on a nil value");
		}
		return result;
	}
}
