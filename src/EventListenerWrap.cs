/// <summary>
/// Exposes EventListener to Lua as a class whose base is UIBehaviour. Lua gets a static Get lookup,
/// equality and string conversion, fourteen fields it can read and write, and three constructors
/// that wrap Lua functions into the listener's delegate types. Register must run against a LuaState
/// before any of this is reachable; it binds each Lua name to one of the static callbacks below,
/// which Lua then invokes with a raw state pointer. Every callback reads its arguments from the Lua
/// stack, calls into EventListener, pushes any result and returns how many values it pushed. A
/// thrown exception is caught and passed to toluaL_exception, and that call's return value is
/// returned instead.
/// </summary>
public class EventListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call below is placed in the class opened here, so they must
		// stay between BeginClass and EndClass. UIBehaviour is named as the base type and the
		// third argument is left null.
		L.BeginClass(typeof(EventListener), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(Get));
		// __eq is Lua's equality metamethod, so == between wrapped listeners in Lua runs
		// op_Equality instead of comparing the wrappers themselves.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one field name: reading the field in Lua
		// calls the first, and assigning to it calls the second.
		L.RegVar("onClick", new LuaInterface.LuaCSFunction(get_onClick), new LuaInterface.LuaCSFunction(set_onClick));
		L.RegVar("onEnter", new LuaInterface.LuaCSFunction(get_onEnter), new LuaInterface.LuaCSFunction(set_onEnter));
		L.RegVar("onExit", new LuaInterface.LuaCSFunction(get_onExit), new LuaInterface.LuaCSFunction(set_onExit));
		L.RegVar("onDown", new LuaInterface.LuaCSFunction(get_onDown), new LuaInterface.LuaCSFunction(set_onDown));
		L.RegVar("onUp", new LuaInterface.LuaCSFunction(get_onUp), new LuaInterface.LuaCSFunction(set_onUp));
		L.RegVar("onDrag", new LuaInterface.LuaCSFunction(get_onDrag), new LuaInterface.LuaCSFunction(set_onDrag));
		L.RegVar("onBeginDrag", new LuaInterface.LuaCSFunction(get_onBeginDrag), new LuaInterface.LuaCSFunction(set_onBeginDrag));
		L.RegVar("onEndDrag", new LuaInterface.LuaCSFunction(get_onEndDrag), new LuaInterface.LuaCSFunction(set_onEndDrag));
		L.RegVar("onRepeat", new LuaInterface.LuaCSFunction(get_onRepeat), new LuaInterface.LuaCSFunction(set_onRepeat));
		L.RegVar("onDrop", new LuaInterface.LuaCSFunction(get_onDrop), new LuaInterface.LuaCSFunction(set_onDrop));
		L.RegVar("onScroll", new LuaInterface.LuaCSFunction(get_onScroll), new LuaInterface.LuaCSFunction(set_onScroll));
		L.RegVar("onSelect", new LuaInterface.LuaCSFunction(get_onSelect), new LuaInterface.LuaCSFunction(set_onSelect));
		L.RegVar("onDeselect", new LuaInterface.LuaCSFunction(get_onDeselect), new LuaInterface.LuaCSFunction(set_onDeselect));
		// durationThreshold is the only numeric field; every other registered field carries a
		// delegate.
		L.RegVar("durationThreshold", new LuaInterface.LuaCSFunction(get_durationThreshold), new LuaInterface.LuaCSFunction(set_durationThreshold));
		// These three names build values of the nested delegate types from a Lua function, giving
		// Lua code something the matching setters will accept.
		L.RegFunction("BaseEventDelegate", new LuaInterface.LuaCSFunction(EventListener_BaseEventDelegate));
		L.RegFunction("EventDelegate", new LuaInterface.LuaCSFunction(EventListener_EventDelegate));
		L.RegFunction("VoidDelegate", new LuaInterface.LuaCSFunction(EventListener_VoidDelegate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms need before the method can be handed to Lua as a C function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required; zero or two arguments throw here and are reported
			// through the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything that is not a GameObject, so a wrong-type argument
			// fails here rather than inside EventListener.Get.
			UnityEngine.GameObject a1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			EventListener o = EventListener.Get(a1);
			LuaInterface.ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed, here the single listener.
			return 1;
		}
		catch (System.Exception e)
		{
			// On failure the callback returns whatever count toluaL_exception yields instead of
			// its own.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount demands two operands, which is the shape Lua uses when it invokes an
			// __eq metamethod.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject lets nil through as null; a value that is not a
			// UnityEngine.Object throws InvalidCastException at the cast.
			UnityEngine.Object a1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object a2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which treats a destroyed object as equal
			// to null, so a destroyed listener compared with nil yields true.
			bool o = a1 == a2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onClick(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, to the exception handler.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null o casts to null without error, and the member access on the next line then
			// throws NullReferenceException. A non-null value of another type throws
			// InvalidCastException here instead.
			EventListener obj = (EventListener)o;
			EventListener.VoidDelegate ret = obj.onClick;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the field, so a failed read on a nil receiver in Lua reports which
			// field was being indexed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// onClick, onEnter and onExit all hold VoidDelegate, the type built by the
			// VoidDelegate constructor registered above.
			EventListener.VoidDelegate ret = obj.onEnter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.VoidDelegate ret = obj.onExit;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// onDown, onUp, onDrag, onBeginDrag, onEndDrag, onDrop and onScroll all hold
			// EventDelegate, so Lua handlers for them come from the EventDelegate constructor.
			EventListener.EventDelegate ret = obj.onDown;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onUp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onUp;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onDrag;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onBeginDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onBeginDrag;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onEndDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onEndDrag;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onRepeat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// onRepeat is typed UnityAction<bool> rather than one of the nested delegate types, so
			// a handler read here or supplied to set_onRepeat takes one boolean.
			UnityEngine.Events.UnityAction<bool> ret = obj.onRepeat;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onRepeat on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onDrop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate ret = obj.onScroll;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// onSelect and onDeselect use BaseEventDelegate, the third delegate type, distinct
			// from those used by the pointer and drag fields.
			EventListener.BaseEventDelegate ret = obj.onSelect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDeselect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.BaseEventDelegate ret = obj.onDeselect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_durationThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			float ret = obj.durationThreshold;
			// The float widens to a Lua number without loss; for example, 0.5f reads back as 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index durationThreshold on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// CheckDelegate converts argument 2 into a VoidDelegate and throws if it cannot, which
			// sends control to the catch before the field is touched.
			EventListener.VoidDelegate arg0 = (EventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.VoidDelegate>(L, 2);
			// Plain assignment replaces any earlier handler rather than adding to it, so two
			// assignments from Lua leave only the second.
			obj.onClick = arg0;
			// Setters push nothing back to Lua, so they report zero results.
			return 0;
		}
		catch (System.Exception e)
		{
			// The setter reuses the getter's nil-index message, so a failed write reads the same
			// as a failed read in Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.VoidDelegate arg0 = (EventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.VoidDelegate>(L, 2);
			obj.onEnter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.VoidDelegate arg0 = (EventListener.VoidDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.VoidDelegate>(L, 2);
			obj.onExit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// Assigning a VoidDelegate or a UnityAction<bool> here fails the CheckDelegate type
			// check, because onDown accepts only EventDelegate.
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onUp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onBeginDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onBeginDrag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onEndDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onEndDrag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDrag on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onRepeat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// This conversion expects a UnityAction<bool>; a delegate built by any of the three
			// constructors registered above has a different type and will not match.
			UnityEngine.Events.UnityAction<bool> arg0 = (UnityEngine.Events.UnityAction<bool>)LuaInterface.ToLua.CheckDelegate<UnityEngine.Events.UnityAction<bool>>(L, 2);
			obj.onRepeat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onRepeat on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.EventDelegate arg0 = (EventListener.EventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.EventDelegate>(L, 2);
			obj.onScroll = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// Only a BaseEventDelegate is accepted here, the same type the BaseEventDelegate
			// constructor produces.
			EventListener.BaseEventDelegate arg0 = (EventListener.BaseEventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.BaseEventDelegate>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDeselect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			EventListener.BaseEventDelegate arg0 = (EventListener.BaseEventDelegate)LuaInterface.ToLua.CheckDelegate<EventListener.BaseEventDelegate>(L, 2);
			obj.onDeselect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_durationThreshold(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EventListener obj = (EventListener)o;
			// luaL_checknumber raises a Lua error on a non-number and returns a double; narrowing
			// to float can change the value, so 0.1 is stored as the nearest float,
			// 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.durationThreshold = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index durationThreshold on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventListener_BaseEventDelegate(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, which decides between the two
			// Create overloads below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function; with zero arguments this check throws and the
			// catch reports it.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// BaseEventDelegate(f) has a count of 1 and takes this branch, building a delegate
			// from the function alone.
			if (count == 1)
			{
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.BaseEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				// Any count above 1 lands here and requires a table at slot 2, which Create
				// receives alongside the function. For example, BaseEventDelegate(f, t) has a
				// count of 2, and a third argument would be ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.BaseEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			// Both branches push exactly one delegate, so the result count is fixed at 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventListener_EventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Same split on argument count as the BaseEventDelegate constructor, but the
				// result is an EventDelegate, the type checked by set_onDown and the other pointer
				// and drag setters.
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.EventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				// A second argument that is not a table throws here, even though argument 1 was
				// already a valid function.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.EventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventListener_VoidDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// VoidDelegate values built here are the ones set_onClick, set_onEnter and
				// set_onExit accept.
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, ret);
			}
			else
			{
				// As in the other two constructors, a table at slot 2 is handed to Create with the
				// function; a missing table is never substituted with nil.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate ret = LuaInterface.DelegateTraits<EventListener.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, ret);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
