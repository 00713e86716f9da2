/// <summary>
/// Exposes EmptyClickClose to Lua. Register binds four pointer and drop handlers, Lua equality and
/// string conversion, plus read-write accessors for two flags and two close callbacks. The method
/// callbacks check the argument count and types, forward a PointerEventData to the component, and
/// return 0 because they push nothing. The property accessors fetch the instance from stack index 1
/// without a type check and read or write one member. On failure they route the exception through
/// toluaL_exception with the instance and a message naming the property.
/// </summary>
public class EmptyClickCloseWrap
{
	#region Register LuaBinding
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EmptyClickClose), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Every variable here has both a getter and a setter, so Lua may overwrite IsPointerDown
		// and the close callbacks as well as read them.
		L.RegVar("DisableOnClose", get_DisableOnClose, set_DisableOnClose);
		L.RegVar("IsPointerDown", get_IsPointerDown, set_IsPointerDown);
		L.RegVar("OnClose", get_OnClose, set_OnClose);
		L.RegVar("OnClosePanel", get_OnClosePanel, set_OnClosePanel);
		L.EndClass();
	}
	#endregion
	
	#region Lua方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrop(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the component at index 1 and the event data at index 2.
			// CheckObject rejects anything not of the expected type before the handler runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EmptyClickClose obj = (EmptyClickClose)LuaInterface.ToLua.CheckObject<EmptyClickClose>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerDown(System.IntPtr L)
	{
		try
		{
			// Lua can call the handler directly with its own PointerEventData, outside the
			// EventSystem's dispatch.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EmptyClickClose obj = (EmptyClickClose)LuaInterface.ToLua.CheckObject<EmptyClickClose>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EmptyClickClose obj = (EmptyClickClose)LuaInterface.ToLua.CheckObject<EmptyClickClose>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch(System.Exception e)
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
			EmptyClickClose obj = (EmptyClickClose)LuaInterface.ToLua.CheckObject<EmptyClickClose>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch(System.Exception e)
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
			// Casting to UnityEngine.Object routes the comparison through Unity's == overload,
			// where a destroyed component compares equal to null; a non-Unity operand throws on
			// the cast and is reported by the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	#endregion
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DisableOnClose(System.IntPtr L)
	{
		object o = null;
		try
		{
			// A nil self becomes null here. Reading the field on it throws, and the catch reports
			// the nil-index message together with o.
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			bool ret = obj.DisableOnClose;
			// lua_pushboolean maps the C# bool onto a Lua boolean, and the return of 1 tells Lua
			// one value is waiting.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisableOnClose on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPointerDown(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			bool ret = obj.IsPointerDown;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPointerDown on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnClose(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			UnityEngine.Events.UnityEvent ret = obj.OnClose;
			// PushObject pushes the UnityEvent reference as userdata, so Lua works with the same
			// event instance the component holds rather than a copy of its listeners.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClose on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnClosePanel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			System.Action ret = obj.OnClosePanel;
			// The Action goes through the delegate overload of Push, unlike OnClose above, which
			// is pushed as a plain object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClosePanel on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DisableOnClose(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			// luaL_checkboolean requires a boolean at index 2; any other Lua type raises an error
			// that ends in the catch.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.DisableOnClose = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisableOnClose on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPointerDown(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The flag is written directly, and no pointer handler runs as part of this
			// assignment.
			obj.IsPointerDown = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPointerDown on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnClose(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			// The new value must be UnityEvent userdata. It replaces the component's event object,
			// so listeners added to the previous instance are no longer reached through OnClose.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)LuaInterface.ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			obj.OnClose = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClose on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnClosePanel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmptyClickClose obj = (EmptyClickClose)o;
			// CheckDelegate turns the Lua value at index 2 into a System.Action; assigning it
			// replaces any callback held before.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnClosePanel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClosePanel on a nil value");
		}
	}
}
