/*
 * Exposes the ParamConfig type to Lua scripts through tolua. Register builds a Lua class for the
 * type, binding a constructor, a string conversion and seventeen fields, each read by a get_
 * function and written by a set_ function. Every callback receives the raw Lua state pointer,
 * reads its arguments from the Lua stack, touches the C# object and returns how many values it
 * left on the stack. Getters and setters find the instance in stack slot 1, and setters find the
 * new value in slot 2. Any C# exception is turned into a Lua error instead of escaping into native
 * code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every static member works only on the LuaState or stack pointer it is
/// handed.
/// </summary>
public class sw_game_model_ParamConfigWrap
{
	/// <summary>
	/// Must run for a LuaState before scripts there use ParamConfig. Every registration call sits
	/// between BeginClass and EndClass, so new bindings belong inside that bracket.
	/// </summary>
	public static void Register (LuaState L)
	{
		// Declares System.Object as the base type; the third argument is passed as null.
		L.BeginClass (typeof(mitevex.game.model.ParamConfig), typeof(System.Object), null);
		// Lua's New maps to the constructor callback below, which accepts only a call with no
		// arguments.
		L.RegFunction ("New", _Createsw_game_model_ParamConfig);
		// Makes Lua's tostring on an instance go through the shared ToLua.op_ToString helper
		// rather than a function specific to this type.
		L.RegFunction ("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name seen by Lua with its getter and setter. A C# field left
		// out of this list cannot be reached from scripts through this class.
		L.RegVar ("ready", get_ready, set_ready);
		L.RegVar ("uid", get_uid, set_uid);
		L.RegVar ("biUid", get_biUid, set_biUid);
		L.RegVar ("password", get_password, set_password);
		L.RegVar ("zone", get_zone, set_zone);
		L.RegVar ("server", get_server, set_server);
		L.RegVar ("port", get_port, set_port);
		L.RegVar ("mainPath", get_mainPath, set_mainPath);
		L.RegVar ("qurl", get_qurl, set_qurl);
		L.RegVar ("sendtgw", get_sendtgw, set_sendtgw);
		L.RegVar ("serverid", get_serverid, set_serverid);
		L.RegVar ("pf", get_pf, set_pf);
		L.RegVar ("origPf", get_origPf, set_origPf);
		L.RegVar ("isUnion", get_isUnion, set_isUnion);
		L.RegVar ("task", get_task, set_task);
		L.RegVar ("dataBase", get_dataBase, set_dataBase);
		L.RegVar ("bt", get_bt, set_bt);
		// Ends the registration begun by BeginClass.
		L.EndClass ();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so it can be handed to Lua on
	/// ahead-of-time compiled platforms. Every callback in this class carries it and takes only the
	/// state pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createsw_game_model_ParamConfig (IntPtr L)
	{
		try {
			// lua_gettop gives the number of arguments on the stack, for example 0 for New() and 1
			// for New(x).
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any argument at all is rejected
			// rather than ignored.
			if (count == 0)
			{
				// Uses the default constructor, so the fields start with whatever values
				// ParamConfig itself gives them.
				mitevex.game.model.ParamConfig obj = new mitevex.game.model.ParamConfig();
				// Pushes the new object onto the top of the Lua stack as the call's result.
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new instance, is the result.
				return 1;
			}
			else
			{
				// Raises a Lua error that names the constructor, for example when a script calls
				// New(5).
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.game.model.ParamConfig.New");
			}
		}
		catch(Exception e)
		{
			// Converts any exception thrown during construction into a Lua error so it does not
			// unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ready(IntPtr L)
	{
		// Declared outside the try so the catch block still has whatever was read from slot 1 when
		// the cast or the field read fails.
		object o = null;

		try
		{
			// Slot 1 holds the value the field is being read from.
			o = ToLua.ToObject(L, 1);
			// A value that is not a ParamConfig makes this cast throw. A nil slot leaves obj null,
			// so the field read below throws. Both cases end in the catch block.
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// Reads the field directly and caches nothing, so Lua sees the current C# value on
			// every read.
			bool ret = obj.ready;
			LuaDLL.lua_pushboolean(L, ret);
			// One result, the field value, goes back to Lua.
			return 1;
		}
		catch(Exception e)
		{
			// Hands o and a nil-index message to toluaL_exception along with the exception. The
			// same pattern repeats in every getter and setter below, each with its own field name.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ready on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.uid;
			// String fields are pushed as Lua strings. The getters differ only in the field they
			// read and the push call they use.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_biUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.biUid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index biUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_password(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.password;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index password on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_zone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.zone;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_server(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.server;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			int ret = obj.port;
			// port is an int, so it reaches Lua through lua_pushinteger rather than as a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.mainPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qurl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.qurl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qurl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendtgw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// The bool fields (ready, sendtgw, isUnion, task and bt) are all pushed with
			// lua_pushboolean.
			bool ret = obj.sendtgw;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendtgw on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.serverid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.pf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_origPf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.origPf;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index origPf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isUnion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			bool ret = obj.isUnion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUnion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_task(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			bool ret = obj.task;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index task on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string ret = obj.dataBase;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// The last getter follows the same steps: instance from slot 1, one pushed boolean,
			// return count 1.
			bool ret = obj.bt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ready(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// Reads the new value from slot 2 as a boolean. Because this happens before the
			// assignment, a rejected value never reaches the field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ready = arg0;
			// Returns 0 because an assignment gives Lua no result value.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ready on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// String setters read slot 2 with ToLua.CheckString before assigning, in the same
			// order as the boolean setters.
			string arg0 = ToLua.CheckString(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_biUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.biUid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index biUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_password(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.password = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index password on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_zone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.zone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_server(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.server = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// luaL_checknumber returns a double, and the cast drops any fraction toward zero, so
			// 8080.9 stores 8080 and -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.port = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.mainPath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_qurl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.qurl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qurl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendtgw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			// Same steps as set_ready: cast the instance, read the boolean from slot 2, then
			// assign.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sendtgw = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendtgw on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_origPf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			// The origPf setter writes only origPf; pf is a separate field with its own setter.
			obj.origPf = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index origPf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUnion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isUnion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUnion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index task on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.dataBase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.model.ParamConfig obj = (mitevex.game.model.ParamConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The assignment happens only after both the cast and the argument read have
			// succeeded.
			obj.bt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The error message matches the one in get_bt, so a failed read or write of bt reports
			// the same nil-index text to Lua.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bt on a nil value");
		}
	}
}
