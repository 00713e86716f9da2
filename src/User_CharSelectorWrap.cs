/// <summary>
/// Exposes User.CharSelector to Lua through ToLua. Register declares the class with MonoBehaviour
/// as its base and binds the three pointer handlers, equality, string conversion and the
/// selectEvent and hasLink fields to the static callbacks below. Each callback reads its arguments
/// from the Lua stack, with the instance at index 1. It then calls or reads the C# member and
/// returns how many values it pushed. Exceptions are caught and passed to toluaL_exception rather
/// than left to escape the callback.
/// </summary>
public class User_CharSelectorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and the EndClass below, so
		// all of them are attached to this class.
		L.BeginClass(typeof(User.CharSelector), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnPointerClick", OnPointerClick);
		// Binding __eq means Lua's == on two CharSelector values runs op_Equality instead of
		// comparing raw references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so reading or assigning obj.selectEvent in Lua runs
		// get_selectEvent or set_selectEvent.
		L.RegVar("selectEvent", get_selectEvent, set_selectEvent);
		L.RegVar("hasLink", get_hasLink, set_hasLink);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback that native Lua code can call into.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerEnter(System.IntPtr L)
	{
		try
		{
			// The call must pass exactly two values: the CharSelector as self at index 1 and the
			// PointerEventData at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			User.CharSelector obj = (User.CharSelector)LuaInterface.ToLua.CheckObject<User.CharSelector>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			// Zero means no results are left for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerExit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			User.CharSelector obj = (User.CharSelector)LuaInterface.ToLua.CheckObject<User.CharSelector>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			User.CharSelector obj = (User.CharSelector)LuaInterface.ToLua.CheckObject<User.CharSelector>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity value fails at this cast and is reported
			// through the catch below.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object uses Unity's overloaded ==, not a plain reference
			// comparison.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One result, the pushed boolean.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_selectEvent(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// The accessors use ToObject rather than CheckObject, so a nil self gives null.
			// Reading the field then throws, and that error surfaces with the message below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			User.CharSelector obj = (User.CharSelector)o;
			User.CharSelector.SelectEvent ret = obj.selectEvent;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index selectEvent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasLink(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			User.CharSelector obj = (User.CharSelector)o;
			bool ret = obj.hasLink;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasLink on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_selectEvent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			User.CharSelector obj = (User.CharSelector)o;
			// Unlike self, the new value is type-checked, so anything that is not a SelectEvent is
			// rejected before the field changes.
			User.CharSelector.SelectEvent arg0 = (User.CharSelector.SelectEvent)LuaInterface.ToLua.CheckObject<User.CharSelector.SelectEvent>(L, 2);
			obj.selectEvent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index selectEvent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasLink(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			User.CharSelector obj = (User.CharSelector)o;
			// luaL_checkboolean requires a Lua boolean at index 2, so Lua values such as 0 or nil
			// are not converted to a bool.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.hasLink = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasLink on a nil value");
		}
	}
}
