/*
 * Exposes the PlayerAIData class to Lua scripts. Register declares a Lua class for it, binds a
 * constructor and a string conversion, and binds seventeen fields, each to a pair of static getter
 * and setter callbacks. Every callback reads the instance from Lua stack slot 1, and setters also
 * read the new value from slot 2, converting between the Lua value and the field's C# type.
 * Getters push one value and return 1, while setters assign the field and return 0. Each callback
 * wraps its work in try/catch so that a .NET exception reaches Lua as an error.
 */
using System;
using LuaInterface;

public class sw_game_ai_PlayerAIDataWrap
{
	/// <summary>
	/// All registration happens between BeginClass and EndClass, so each RegFunction and RegVar
	/// call attaches to the PlayerAIData class being built. The class is declared with
	/// System.Object as its base type. None of these fields or the constructor can be reached from
	/// a script until Register has run on that LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(mitevex.game.ai.PlayerAIData), typeof(System.Object), null);
		L.RegFunction("New", _Createsw_game_ai_PlayerAIData);
		// New dispatches on its argument count. __tostring uses the shared ToLua helper instead of
		// a class-specific callback.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the field name seen from Lua with a getter used on read and a setter
		// used on assignment. Reading obj.tp in Lua ends in get_tp, and obj.tp = 5 ends in set_tp.
		// A new field needs a line here plus both callbacks below.
		L.RegVar("tp", get_tp, set_tp);
		L.RegVar("targetId", get_targetId, set_targetId);
		L.RegVar("targetDataId", get_targetDataId, set_targetDataId);
		L.RegVar("targetPt", get_targetPt, set_targetPt);
		L.RegVar("realPt", get_realPt, set_realPt);
		L.RegVar("targetMapId", get_targetMapId, set_targetMapId);
		L.RegVar("targetType", get_targetType, set_targetType);
		L.RegVar("targetX", get_targetX, set_targetX);
		L.RegVar("targetY", get_targetY, set_targetY);
		L.RegVar("data", get_data, set_data);
		L.RegVar("initIndex", get_initIndex, set_initIndex);
		L.RegVar("fromUser", get_fromUser, set_fromUser);
		L.RegVar("logicPt", get_logicPt, set_logicPt);
		L.RegVar("callback_end", get_callback_end, set_callback_end);
		L.RegVar("isClickGround", get_isClickGround, set_isClickGround);
		L.RegVar("stopDistance", get_stopDistance, set_stopDistance);
		L.RegVar("callback_end_lua", get_callback_end_lua, set_callback_end_lua);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets native Lua code call the static method back on ahead-of-time compiled
	/// builds such as IL2CPP. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createsw_game_ai_PlayerAIData(IntPtr L)
	{
		try
		{
			// The number of values on the Lua stack picks the overload: New() uses the
			// parameterless constructor and New(n) uses the one taking an int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				mitevex.game.ai.PlayerAIData obj = new mitevex.game.ai.PlayerAIData();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua one value
				// was produced.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)	
			{
				// luaL_checknumber raises a Lua error for a non-number argument. A number is read
				// as a double and cast, which truncates toward zero, so New(3.7) builds the object
				// with 3 and New(-2.5) with -2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				mitevex.game.ai.PlayerAIData obj = new mitevex.game.ai.PlayerAIData(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Two or more arguments fall through to this Lua error naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.game.ai.PlayerAIData.New");
		}
		catch (Exception e)
		{
			// Anything thrown while building the object is turned into a Lua error here, so no
			// .NET exception unwinds into native Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tp(IntPtr L)
	{
		// o is declared outside the try so the catch still has whatever was read from slot 1,
		// including null, to pass to the error helper along with the message naming the field.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, as in obj.tp in Lua. If it is nil, reading the field
			// throws NullReferenceException. If it is some other object, the cast throws
			// InvalidCastException. Both land in the catch below.
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.tp;
			// The int is pushed as a Lua integer. The other int getters (targetDataId,
			// targetMapId, targetType, targetX, targetY, initIndex, stopDistance) follow this same
			// pattern.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			uint ret = obj.targetId;
			// targetId is a uint, so it goes out through lua_pushnumber as a double instead of
			// lua_pushinteger. A double holds every uint up to 4294967295 exactly, so no value
			// changes on the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetDataId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.targetDataId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDataId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			UnityEngine.Vector2 ret = obj.targetPt;
			// Vector2 fields are pushed with the generic ToLua.Push overload rather than a raw
			// LuaDLL call. get_realPt and get_logicPt do the same.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			UnityEngine.Vector2 ret = obj.realPt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetMapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.targetMapId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetMapId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.targetType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.targetX;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.targetY;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			System.Object ret = obj.data;
			// data is typed System.Object, so whatever object is stored goes through the general
			// object overload of ToLua.Push, whatever its runtime type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.initIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fromUser(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			bool ret = obj.fromUser;
			// bool fields map to Lua booleans through lua_pushboolean. get_isClickGround uses the
			// same call.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fromUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logicPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			UnityEngine.Vector2 ret = obj.logicPt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logicPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback_end(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			Callback ret = obj.callback_end;
			// The Callback delegate is pushed through ToLua.Push. callback_end_lua, further down,
			// holds a LuaFunction rather than a .NET delegate.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback_end on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isClickGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			bool ret = obj.isClickGround;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClickGround on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stopDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int ret = obj.stopDistance;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback_end_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// This getter returns the stored LuaFunction reference, the one set_callback_end_lua
			// assigns.
			LuaFunction ret = obj.callback_end_lua;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback_end_lua on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tp(IntPtr L)
	{
		// Setters read the receiver from slot 1 and the new value from slot 2, in the order Lua
		// passes them for obj.tp = v. They assign the field and return 0 because nothing is
		// pushed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. Otherwise the
			// double is truncated toward zero, so obj.tp = 2.9 stores 2. The other int setters
			// convert the same way.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.tp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// The double is cast to uint, truncating toward zero, so obj.targetId = 12.8 stores
			// 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.targetId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetDataId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetDataId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDataId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// ToVector2 reads a Vector2 from slot 2. set_realPt and set_logicPt read their values
			// the same way.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.targetPt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.realPt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetMapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetMapId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetMapId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// ToVarObject turns the Lua value in slot 2 into an object, which fits the untyped
			// data field, so no type check is made here.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.data = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.initIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fromUser(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// luaL_checkboolean reads slot 2 as a bool. set_isClickGround uses the same call.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fromUser = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fromUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logicPt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.logicPt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logicPt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback_end(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// CheckDelegate<Callback> takes the value in slot 2 and yields a Callback delegate.
			// That delegate is cast and stored, and get_callback_end returns it.
			Callback arg0 = (Callback)ToLua.CheckDelegate<Callback>(L, 2);
			obj.callback_end = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback_end on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isClickGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isClickGround = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClickGround on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stopDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// Same conversion as set_tp: obj.stopDistance = 1.5 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.stopDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback_end_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.ai.PlayerAIData obj = (mitevex.game.ai.PlayerAIData)o;
			// CheckLuaFunction takes the value in slot 2 as a LuaFunction. The stored reference is
			// what get_callback_end_lua later returns to Lua.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.callback_end_lua = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback_end_lua on a nil value");
		}
	}
}
