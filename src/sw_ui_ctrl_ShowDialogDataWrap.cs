/*
 * Exposes ShowDialogData to Lua: Register declares the class, its New constructor, a __tostring
 * hook and ten fields, each bound to a getter and a setter callback below. Every callback works on
 * the raw Lua state passed as an IntPtr and converts the value at stack index 1 back to
 * ShowDialogData. It then moves one value between the stack and that object's field. Getters push
 * one result and return 1; setters read the new value from index 2 and return 0. Any exception
 * raised inside a callback is caught and handed to LuaDLL.toluaL_exception, which reports it to
 * Lua as an error.
 */
using System;
using LuaInterface;
using mitevex.ui.ctrl;

public class sw_ui_ctrl_ShowDialogDataWrap
{
	/// <summary>
	/// Declares ShowDialogData with System.Object as its Lua base; every registration between
	/// BeginClass and EndClass attaches to that class, so a new member must be added inside that
	/// pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShowDialogData), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateShowDialogData));
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading obj.data in Lua calls get_data and
		// assigning it calls set_data; passing null as the setter would make the field read-only,
		// as the LayerType wrapper does for its constants.
		L.RegVar("data", new LuaCSFunction(get_data), new LuaCSFunction(set_data));
		L.RegVar("pos", new LuaCSFunction(get_pos), new LuaCSFunction(set_pos));
		L.RegVar("hide", new LuaCSFunction(get_hide), new LuaCSFunction(set_hide));
		L.RegVar("layer", new LuaCSFunction(get_layer), new LuaCSFunction(set_layer));
		L.RegVar("parentId", new LuaCSFunction(get_parentId), new LuaCSFunction(set_parentId));
		L.RegVar("hideMain", new LuaCSFunction(get_hideMain), new LuaCSFunction(set_hideMain));
		L.RegVar("SubTabParam", new LuaCSFunction(get_SubTabParam), new LuaCSFunction(set_SubTabParam));
		L.RegVar("ifTween", new LuaCSFunction(get_ifTween), new LuaCSFunction(set_ifTween));
		L.RegVar("forceHideYaogan", new LuaCSFunction(get_forceHideYaogan), new LuaCSFunction(set_forceHideYaogan));
		L.RegVar("parent", new LuaCSFunction(get_parent), new LuaCSFunction(set_parent));
		L.EndClass();
	}

	/// <summary>
	/// Chooses a ShowDialogData constructor by the argument count from lua_gettop: 0 uses the
	/// default constructor, 1 uses the LayerType or object constructor, and 2 uses the
	/// object-plus-Vector3 constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateShowDialogData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ShowDialogData o = new ShowDialogData();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<ShowDialogData.LayerType>(L, 1))
			{
				// The LayerType test runs before the object test because an object check would
				// also match an enum value; with the order swapped, New(LayerType.POPUP) would
				// reach the object constructor instead.
				ShowDialogData.LayerType @object = (ShowDialogData.LayerType)ToLua.ToObject(L, 1);
				ShowDialogData o2 = new ShowDialogData(@object);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				// Any single argument not taken as a LayerType is converted by ToVarObject and
				// passed on as the constructor's object argument.
				object var = ToLua.ToVarObject(L, 1);
				ShowDialogData o3 = new ShowDialogData(var);
				ToLua.PushObject(L, o3);
				result = 1;
			}
			else if (num == 2)
			{
				// Two arguments are not type-checked first: index 1 is taken as it is and index 2
				// as a Vector3, and an exception from either conversion goes to the catch below.
				object var2 = ToLua.ToVarObject(L, 1);
				UnityEngine.Vector3 vector = ToLua.ToVector3(L, 2);
				ShowDialogData o4 = new ShowDialogData(var2, vector);
				ToLua.PushObject(L, o4);
				result = 1;
			}
			else
			{
				// Any other shape, such as three arguments, reports this message as a Lua error,
				// and its return value becomes the callback's result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.ui.ctrl.ShowDialogData.New");
			}
		}
		catch (Exception e)
		{
			// The null third argument reflects that the constructor has no target object, unlike
			// the field callbacks, which pass the object they were indexing.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Field getters share one pattern: the target at index 1 is cast to ShowDialogData, one field
	/// is read and pushed, and 1 is returned as the number of results left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_data(IntPtr L)
	{
		// obj is declared before the try so the catch can pass the target, or null if it was never
		// obtained, to the exception helper along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			object data = showDialogData.data;
			ToLua.Push(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			UnityEngine.Vector3 pos = showDialogData.pos;
			// Vector3 is a struct, so what is pushed is a copy; changing it in Lua alters pos only
			// when the vector is assigned back, which goes through set_pos.
			ToLua.Push(L, pos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hide(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool hide = showDialogData.hide;
			LuaDLL.lua_pushboolean(L, hide);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hide on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			ShowDialogData.LayerType layer = showDialogData.layer;
			ToLua.Push(L, layer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parentId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			uint parentId = showDialogData.parentId;
			// Every uint fits exactly in a double, so a parentId of 4294967295 reaches Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, (double)parentId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parentId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hideMain(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool hideMain = showDialogData.hideMain;
			LuaDLL.lua_pushboolean(L, hideMain);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hideMain on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubTabParam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			string subTabParam = showDialogData.SubTabParam;
			LuaDLL.lua_pushstring(L, subTabParam);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubTabParam on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ifTween(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool ifTween = showDialogData.ifTween;
			LuaDLL.lua_pushboolean(L, ifTween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ifTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_forceHideYaogan(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool forceHideYaogan = showDialogData.forceHideYaogan;
			LuaDLL.lua_pushboolean(L, forceHideYaogan);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceHideYaogan on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			ShowDialogData.UIParentType parent = showDialogData.parent;
			ToLua.Push(L, parent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters follow the getter pattern but read the new value from index 2 and return 0 because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_data(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			// ToVarObject converts index 2 without a type check, so data accepts whatever Lua
			// value is assigned.
			object data = ToLua.ToVarObject(L, 2);
			showDialogData.data = data;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
			showDialogData.pos = pos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hide(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			// The four boolean setters (hide, hideMain, ifTween, forceHideYaogan) read index 2
			// with luaL_checkboolean, a checked read rather than a plain truthiness test.
			bool hide = LuaDLL.luaL_checkboolean(L, 2);
			showDialogData.hide = hide;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hide on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_layer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			// CheckObject validates index 2 against LayerType before the unboxing cast stores it.
			ShowDialogData.LayerType layer = (ShowDialogData.LayerType)ToLua.CheckObject(L, 2, typeof(ShowDialogData.LayerType));
			showDialogData.layer = layer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_parentId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			// luaL_checknumber yields a double and the cast to uint truncates the fraction, so
			// assigning 7.9 stores 7.
			uint parentId = (uint)LuaDLL.luaL_checknumber(L, 2);
			showDialogData.parentId = parentId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parentId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hideMain(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool hideMain = LuaDLL.luaL_checkboolean(L, 2);
			showDialogData.hideMain = hideMain;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hideMain on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubTabParam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			string subTabParam = ToLua.CheckString(L, 2);
			showDialogData.SubTabParam = subTabParam;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubTabParam on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ifTween(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool ifTween = LuaDLL.luaL_checkboolean(L, 2);
			showDialogData.ifTween = ifTween;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ifTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_forceHideYaogan(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			bool forceHideYaogan = LuaDLL.luaL_checkboolean(L, 2);
			showDialogData.forceHideYaogan = forceHideYaogan;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceHideYaogan on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_parent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowDialogData showDialogData = (ShowDialogData)obj;
			// As in set_layer, the value must check as a UIParentType before it is unboxed and
			// stored.
			ShowDialogData.UIParentType parent = (ShowDialogData.UIParentType)ToLua.CheckObject(L, 2, typeof(ShowDialogData.UIParentType));
			showDialogData.parent = parent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
		return result;
	}
}
