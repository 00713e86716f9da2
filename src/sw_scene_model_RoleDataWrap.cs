/*
 * Exposes the RoleData component to Lua through the ToLua binding layer. Register builds a Lua
 * class for RoleData with MonoBehaviour as its base, then binds one method, an equality
 * metamethod, a tostring metamethod and ten field accessors. Each accessor is a static callback
 * that Lua invokes with the state pointer; it reads the receiver from stack slot 1 and, for
 * setters, the new value from slot 2. Getters and GetFx push one value and return 1, setters push
 * nothing and return 0. Any exception inside a callback goes to toluaL_exception, whose result the
 * callback returns.
 */
using System;
using LuaInterface;
using mitevex.scene.model;

public class sw_scene_model_RoleDataWrap
{
	/// <summary>
	/// Must run on a state before Lua code uses RoleData; every RegFunction and RegVar call lands
	/// in the class opened by BeginClass, so they must stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RoleData), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetFx", GetFx);
		// __eq is a Lua metamethod, so it runs when Lua compares two values of this class with ==;
		// __tostring uses the shared ToLua helper instead of a local callback.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a field name with its getter and setter, so a Lua read such as
		// role.wingBind calls the getter and an assignment calls the setter.
		L.RegVar("skills", get_skills, set_skills);
		L.RegVar("fabaoBind", get_fabaoBind, set_fabaoBind);
		L.RegVar("weapon1Bind", get_weapon1Bind, set_weapon1Bind);
		L.RegVar("weapon2Bind", get_weapon2Bind, set_weapon2Bind);
		L.RegVar("weapon1EffectBind", get_weapon1EffectBind, set_weapon1EffectBind);
		L.RegVar("weapon2EffectBind", get_weapon2EffectBind, set_weapon2EffectBind);
		L.RegVar("wingBind", get_wingBind, set_wingBind);
		L.RegVar("hitBind", get_hitBind, set_hitBind);
		L.RegVar("flyingBind", get_flyingBind, set_flyingBind);
		L.RegVar("xpBind", get_xpBind, set_xpBind);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as role:GetFx(n); the colon syntax puts the receiver in slot 1 and n in slot
	/// 2, and exactly two arguments are accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoleData obj = (RoleData)ToLua.CheckObject<RoleData>(L, 1);
			// luaL_checknumber yields a double that the cast truncates toward zero, so 3.9 becomes
			// 3 and -2.5 becomes -2; a non-number argument raises a Lua error here.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.String o = obj.GetFx(arg0);
			// The string from GetFx is pushed as a Lua string, and returning 1 tells Lua one
			// result is on the stack.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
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
			// ToObject is used instead of CheckObject, so the type check happens at these casts; a
			// value that is not a UnityEngine.Object makes the cast throw, and the catch turns
			// that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null instead of being compared by C# reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skills(IntPtr L)
	{
		// o is declared outside the try so the catch still has the receiver to pass along with the
		// field-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil and ToObject yields null, this cast still succeeds; the field
			// read on the next line then throws and control ends in the catch.
			RoleData obj = (RoleData)o;
			mitevex.scene.model.SkillInfo[] ret = obj.skills;
			// The whole SkillInfo array is pushed as a single value, and 1 is returned because
			// exactly one value was pushed.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skills on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fabaoBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// The Transform is not checked before it is pushed, so an unset binding point reaches
			// Lua as whatever ToLua.Push makes of null.
			UnityEngine.Transform ret = obj.fabaoBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fabaoBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapon1Bind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.weapon1Bind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon1Bind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapon2Bind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.weapon2Bind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon2Bind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapon1EffectBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.weapon1EffectBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon1EffectBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapon2EffectBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.weapon2EffectBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon2EffectBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wingBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.wingBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.hitBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flyingBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.flyingBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyingBind on a nil value");
		}
	}

	/// <summary>
	/// Follows the same pattern as the other Transform getters; only the field and the error text
	/// differ, so adding a binding point needs a matching getter, setter and RegVar line in
	/// Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xpBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform ret = obj.xpBind;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xpBind on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skills(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// CheckObjectArray checks slot 2 as an array of SkillInfo, and the setter stores the
			// array it returns, replacing the whole field in one assignment.
			mitevex.scene.model.SkillInfo[] arg0 = ToLua.CheckObjectArray<mitevex.scene.model.SkillInfo>(L, 2);
			obj.skills = arg0;
			// Setters return 0 because they leave no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skills on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fabaoBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// The value check runs before the assignment, so a slot 2 that is not a Transform
			// raises an error and leaves fabaoBind unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.fabaoBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fabaoBind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapon1Bind(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike GetFx, the setters do not check the argument count; only slots 1 and 2 are
			// read.
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.weapon1Bind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon1Bind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapon2Bind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.weapon2Bind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon2Bind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapon1EffectBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.weapon1EffectBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon1EffectBind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapon2EffectBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.weapon2EffectBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weapon2EffectBind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wingBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// If the receiver was null, this assignment is where the setter throws, after the
			// value in slot 2 has already passed its check.
			obj.wingBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingBind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.hitBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitBind on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flyingBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.flyingBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyingBind on a nil value");
		}
	}
	
	/// <summary>
	/// Last of the nine Transform setters; each differs from this one only in the field it writes
	/// and its error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xpBind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.xpBind = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xpBind on a nil value");
		}
	}
}
