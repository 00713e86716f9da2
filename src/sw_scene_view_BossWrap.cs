/*
 * Exposes the scene Boss view type to Lua by registering it with a LuaState as a class derived
 * from Role. The registration covers its methods, equality, string conversion and nine fields as
 * read-write properties. Register must run while the Lua state is being set up, before scripts use
 * the class. After that, each bound function is a static callback that takes the raw Lua state,
 * reads self from stack slot 1 and any arguments from slot 2 on, forwards the call to the Boss
 * instance and pushes any result. Every callback catches C# exceptions and turns them into Lua
 * errors, so none unwinds through the native Lua call frame.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static and reachable from scripts only through the class table
/// that Register builds.
/// </summary>
public class sw_scene_view_BossWrap
{
	public static void Register(LuaState L)
	{
		// Passing Role as the base type makes Lua fall back to the Role bindings for any member
		// not registered here, so a Boss also answers Role's methods and fields.
		L.BeginClass(typeof(mitevex.scene.view.Boss), typeof(mitevex.scene.view.Role), null);
		// Each RegFunction maps a Lua-visible name to a callback; scripts look these up by string,
		// so renaming a name here breaks every script that calls it under the old name.
		L.RegFunction("getRoleData", getRoleData);
		L.RegFunction("setBody", setBody);
		L.RegFunction("SendUpdateSceneHeadInfo", SendUpdateSceneHeadInfo);
		L.RegFunction("setBodyEffect", setBodyEffect);
		L.RegFunction("onDataChange", onDataChange);
		L.RegFunction("SetName", SetName);
		L.RegFunction("addSelect", addSelect);
		L.RegFunction("SetBloodValue", SetBloodValue);
		L.RegFunction("fukongStep", fukongStep);
		L.RegFunction("onShowBossSkill", onShowBossSkill);
		L.RegFunction("PlaySkill", PlaySkill);
		L.RegFunction("onShowHitSkill", onShowHitSkill);
		L.RegFunction("BindHitSkillFx", BindHitSkillFx);
		L.RegFunction("toDeathWithoutAnim", toDeathWithoutAnim);
		L.RegFunction("KaiChangCamera", KaiChangCamera);
		L.RegFunction("ChangeCameraPos", ChangeCameraPos);
		L.RegFunction("ShowModel", ShowModel);
		L.RegFunction("showStatusAnim", showStatusAnim);
		L.RegFunction("hideStatusAnim", hideStatusAnim);
		L.RegFunction("toDestroy", toDestroy);
		L.RegFunction("updateBody", updateBody);
		L.RegFunction("PlaySkillAnim", PlaySkillAnim);
		L.RegFunction("PlaySkillHurt", PlaySkillHurt);
		L.RegFunction("AtkedColorChange", AtkedColorChange);
		// __eq is Lua's metamethod for ==, so comparing two such values in script goes through
		// op_Equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring routes tostring and print on a Boss through the shared ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter for each field, which lets scripts both read and
		// assign it with plain field syntax.
		L.RegVar("afterLoad_bodyid", get_afterLoad_bodyid, set_afterLoad_bodyid);
		L.RegVar("afterLoad_bodyeffectid", get_afterLoad_bodyeffectid, set_afterLoad_bodyeffectid);
		L.RegVar("typeimgurl", get_typeimgurl, set_typeimgurl);
		L.RegVar("MonsterType", get_MonsterType, set_MonsterType);
		L.RegVar("npcScaleValue", get_npcScaleValue, set_npcScaleValue);
		L.RegVar("deatheffectid", get_deatheffectid, set_deatheffectid);
		L.RegVar("deatheffectTime", get_deatheffectTime, set_deatheffectTime);
		L.RegVar("show", get_show, set_show);
		L.RegVar("pet", get_pet, set_pet);
		// EndClass closes the registration opened by BeginClass; all RegFunction and RegVar calls
		// for this class must sit between the two.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled Mono and
	/// IL2CPP builds need before a static method can be handed to the Lua runtime as a function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getRoleData(IntPtr L)
	{
		try
		{
			// The count includes self, so 1 means a call with no further arguments, as in
			// boss:getRoleData(); any other count raises a Lua error before the Boss is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a Boss and raises a Lua error for any other
			// value.
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			mitevex.scene.model.RoleData o = obj.getRoleData();
			ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed: 1 here, 0 in the bindings
			// that return nothing.
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// goes straight back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setBody(IntPtr L)
	{
		try
		{
			// Three slots: self, a string and a GameObject, in that order, as in boss:setBody(s,
			// go).
			ToLua.CheckArgsCount(L, 3);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// This overload of CheckObject takes the expected Type and checks against it; the cast
			// in front relies on that check having passed.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.setBody(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendUpdateSceneHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.SendUpdateSceneHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setBodyEffect(IntPtr L)
	{
		try
		{
			// Four slots: self, two strings, then a GameObject; both strings are only checked as
			// strings, so passing them in swapped order would not raise an error here.
			ToLua.CheckArgsCount(L, 4);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
			obj.setBodyEffect(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onDataChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			// ToVarObject accepts any Lua value without a type check and converts it to a C#
			// object, so onDataChange receives whatever type the script passed.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.onDataChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// Slot 3 is read as a Vector3 value and passed by value to addSelect.
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.addSelect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBloodValue(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of stack values, self included; that count alone picks
			// one of the three call shapes below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				// luaL_checknumber returns a double and raises a Lua error for anything that is
				// not a number; narrowing to float can round very large or very precise values.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// With count 3 both trailing flags default to true, so boss:SetBloodValue(50, 100)
				// becomes SetBloodValue(50f, 100f, true, true).
				obj.SetBloodValue(arg0, arg1, true, true);
				return 0;
			}
			else if (count == 4)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// With count 4 only the last flag defaults to true, so boss:SetBloodValue(50, 100,
				// false) passes false, then true.
				obj.SetBloodValue(arg0, arg1, arg2, true);
				return 0;
			}
			else if (count == 5)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.SetBloodValue(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, for example self alone or six values, raises a Lua error naming
				// the method and does not call Boss.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.scene.view.Boss.SetBloodValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int fukongStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.fukongStep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onShowBossSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			// Casting the double to int truncates toward zero, so 3.9 becomes 3 and -3.9 becomes
			// -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.onShowBossSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySkill(IntPtr L)
	{
		try
		{
			// The overload is chosen by count alone: two slots select the SkillConfig form and
			// three slots select the int-and-string form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				// If a script passes a number in a two-slot call, this check raises a type error;
				// it does not fall through to the other form.
				Config2.SkillConfig arg0 = (Config2.SkillConfig)ToLua.CheckObject<Config2.SkillConfig>(L, 2);
				obj.PlaySkill(arg0);
				return 0;
			}
			else if (count == 3)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				// For example, boss:PlaySkill(12, s) has count 3 and calls PlaySkill(12, s).
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.PlaySkill(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.scene.view.Boss.PlaySkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onShowHitSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.onShowHitSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BindHitSkillFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BindHitSkillFx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toDeathWithoutAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.toDeathWithoutAnim();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KaiChangCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.KaiChangCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeCameraPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.ChangeCameraPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			// luaL_checkboolean expects a Lua boolean in slot 2 and raises a Lua error for other
			// values.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int showStatusAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			// The double is cast to uint. A fraction is truncated, and under C# conversion rules a
			// negative or out-of-range number gives an unspecified value, so only non-negative
			// whole numbers give a defined argument.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.showStatusAnim(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hideStatusAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			// This uses the same uint conversion as showStatusAnim, so a number passed to both
			// reaches Boss as the same value.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hideStatusAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int toDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.toDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int updateBody(IntPtr L)
	{
		try
		{
			// As in PlaySkill, the stack count alone picks the form: two slots for the string-only
			// call, three when a dictionary follows.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The two-slot form passes null explicitly as the second argument, so
				// boss:updateBody(s) reaches Boss as updateBody(s, null).
				obj.updateBody(arg0, null);
				return 0;
			}
			else if (count == 3)
			{
				mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// In the three-slot form, slot 3 must hold an object of type Dictionary<string,
				// string>; CheckObject checks it against that Type.
				Dictionary<string, string> arg1 = (Dictionary<string, string>)ToLua.CheckObject(L, 3, typeof(Dictionary<string, string>));
				obj.updateBody(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.scene.view.Boss.updateBody");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySkillAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			Config2.SkillConfig arg0 = (Config2.SkillConfig)ToLua.CheckObject<Config2.SkillConfig>(L, 2);
			obj.PlaySkillAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySkillHurt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			mitevex.game.SkillShowData arg0 = (mitevex.game.SkillShowData)ToLua.CheckObject<mitevex.game.SkillShowData>(L, 2);
			obj.PlaySkillHurt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AtkedColorChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)ToLua.CheckObject<mitevex.scene.view.Boss>(L, 1);
			obj.AtkedColorChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unlike the other bindings, both operands are read with ToObject and no type check,
			// then cast to UnityEngine.Object so that Unity's overloaded == decides equality,
			// under which a destroyed Unity object compares equal to null. A value of another type
			// makes the cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The bool pushed here is the single result that Lua's == gives the script.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_afterLoad_bodyid(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the possibly null self, along
		// with the nil-index message, to the error handler.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. The cast after it throws if the slot
			// holds another type, and a nil self makes the field read throw, so both cases end in
			// the catch.
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string ret = obj.afterLoad_bodyid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index afterLoad_bodyid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_afterLoad_bodyeffectid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			Dictionary<string, string> ret = obj.afterLoad_bodyeffectid;
			// PushSealed pushes the dictionary as Dictionary<string, string>, the same type that
			// set_afterLoad_bodyeffectid checks for on assignment.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index afterLoad_bodyeffectid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_typeimgurl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string ret = obj.typeimgurl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index typeimgurl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonsterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			int ret = obj.MonsterType;
			// The int is pushed as a Lua integer, so scripts read MonsterType as a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_npcScaleValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			float ret = obj.npcScaleValue;
			// The float widens to a Lua number exactly, so reading npcScaleValue back gives the
			// stored float value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcScaleValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deatheffectid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string ret = obj.deatheffectid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deatheffectid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deatheffectTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			int ret = obj.deatheffectTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deatheffectTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			bool ret = obj.show;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index show on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			bool ret = obj.pet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_afterLoad_bodyid(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters get the object in slot 1 and the new value in slot 2, the order in which Lua
			// supplies them for boss.field = value.
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.afterLoad_bodyid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index afterLoad_bodyid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_afterLoad_bodyeffectid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			// The new value must be a Dictionary<string, string> object and is checked by type; on
			// success the field takes that object.
			Dictionary<string, string> arg0 = (Dictionary<string, string>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, string>));
			obj.afterLoad_bodyeffectid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index afterLoad_bodyeffectid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_typeimgurl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.typeimgurl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index typeimgurl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonsterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			// A fractional value is truncated toward zero, so boss.MonsterType = 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MonsterType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_npcScaleValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			// The Lua double narrows to float, so very precise values are rounded before they are
			// stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.npcScaleValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcScaleValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_deatheffectid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.deatheffectid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deatheffectid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_deatheffectTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			// As with MonsterType, a fraction is truncated, so 1500.7 stores 1500.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.deatheffectTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deatheffectTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			// Only a Lua boolean passes luaL_checkboolean, so scripts must assign true or false;
			// any other value raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.show = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index show on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.scene.view.Boss obj = (mitevex.scene.view.Boss)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet on a nil value");
		}
	}
}
