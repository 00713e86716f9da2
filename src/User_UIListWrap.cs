/*
 * Exposes the UIList component to Lua through tolua. Register fills a class table whose methods,
 * metamethods and properties each point at a static callback here. Every callback reads its
 * arguments from the Lua stack, with slot 1 as the UIList receiver, forwards them to the matching
 * member, pushes any result and returns how many values it pushed. Each callback body sits in a
 * try/catch that turns a C# exception into a Lua error through toluaL_exception. Register has to
 * run on a LuaState before scripts use these members, and the property getters and setters differ
 * only in how they push or check the value.
 */
using System;
using LuaInterface;
using User;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

/// <summary>
/// Has no fields. Every member is static, so tolua can bind each callback as a plain function with
/// no instance to capture.
/// </summary>
public class User_UIListWrap
{
	/// <summary>
	/// BeginClass opens the UIList class table, and each RegFunction and RegVar after it adds to
	/// that table until EndClass closes it. Every registration must therefore stay between those
	/// two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming UIBehaviour as the base type lets Lua look up names missing from this table on
		// the base class's wrapper, if that wrapper is registered too.
		L.BeginClass(typeof(UIList), typeof(UIBehaviour), null);
		// Each string is the name a script uses with colon syntax. For example, list:DrawList(5)
		// runs the DrawList callback below with the list in slot 1 and 5 in slot 2.
		L.RegFunction("DrawListDelay", new LuaCSFunction(User_UIListWrap.DrawListDelay));
		L.RegFunction("DrawList", new LuaCSFunction(User_UIListWrap.DrawList));
		L.RegFunction("DrawListAndSelect", new LuaCSFunction(User_UIListWrap.DrawListAndSelect));
		L.RegFunction("Redraw", new LuaCSFunction(User_UIListWrap.Redraw));
		L.RegFunction("Select", new LuaCSFunction(User_UIListWrap.Select));
		L.RegFunction("GetRendererPositionSameRoot", new LuaCSFunction(User_UIListWrap.GetRendererPositionSameRoot));
		L.RegFunction("GetRenderer", new LuaCSFunction(User_UIListWrap.GetRenderer));
		L.RegFunction("GetRendererLua", new LuaCSFunction(User_UIListWrap.GetRendererLua));
		// Lua runs __eq only when both operands are userdata, so comparing a list with nil in Lua
		// never reaches op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(User_UIListWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar turns the getter and setter pair into a field-like property. Reading
		// list.OnListDrawCompleted runs the getter, and assigning to it runs the setter.
		L.RegVar("OnListDrawCompleted", new LuaCSFunction(User_UIListWrap.get_OnListDrawCompleted), new LuaCSFunction(User_UIListWrap.set_OnListDrawCompleted));
		L.RegVar("onInitializeItem", new LuaCSFunction(User_UIListWrap.get_onInitializeItem), new LuaCSFunction(User_UIListWrap.set_onInitializeItem));
		L.RegVar("OnLuaInitializeItem", new LuaCSFunction(User_UIListWrap.get_OnLuaInitializeItem), new LuaCSFunction(User_UIListWrap.set_OnLuaInitializeItem));
		L.RegVar("OnRendererClick", new LuaCSFunction(User_UIListWrap.get_OnRendererClick), new LuaCSFunction(User_UIListWrap.set_OnRendererClick));
		L.RegVar("OnRendererSelect", new LuaCSFunction(User_UIListWrap.get_OnRendererSelect), new LuaCSFunction(User_UIListWrap.set_OnRendererSelect));
		L.RegVar("OnLuaRendererClick", new LuaCSFunction(User_UIListWrap.get_OnLuaRendererClick), new LuaCSFunction(User_UIListWrap.set_OnLuaRendererClick));
		L.RegVar("OnLuaRendererSelect", new LuaCSFunction(User_UIListWrap.get_OnLuaRendererSelect), new LuaCSFunction(User_UIListWrap.set_OnLuaRendererSelect));
		L.RegVar("OnWillCreateItem", new LuaCSFunction(User_UIListWrap.get_OnWillCreateItem), new LuaCSFunction(User_UIListWrap.set_OnWillCreateItem));
		L.RegVar("OnWillDestroyItem", new LuaCSFunction(User_UIListWrap.get_OnWillDestroyItem), new LuaCSFunction(User_UIListWrap.set_OnWillDestroyItem));
		L.RegVar("OnWillSelectItem", new LuaCSFunction(User_UIListWrap.get_OnWillSelectItem), new LuaCSFunction(User_UIListWrap.set_OnWillSelectItem));
		L.RegVar("listContainer", new LuaCSFunction(User_UIListWrap.get_listContainer), new LuaCSFunction(User_UIListWrap.set_listContainer));
		L.RegVar("DontDestroyItem", new LuaCSFunction(User_UIListWrap.get_DontDestroyItem), new LuaCSFunction(User_UIListWrap.set_DontDestroyItem));
		// With a null getter, count is write-only from Lua. Scripts can assign it, but this table
		// has no way to read it.
		L.RegVar("count", null, new LuaCSFunction(User_UIListWrap.set_count));
		// selectedIndex and preSelectedIndex have a null setter, so Lua can only read them.
		// Selection changes from Lua go through Select or DrawListAndSelect.
		L.RegVar("selectedIndex", new LuaCSFunction(User_UIListWrap.get_selectedIndex), null);
		L.RegVar("preSelectedIndex", new LuaCSFunction(User_UIListWrap.get_preSelectedIndex), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as called from native Lua code, which ahead-of-time
	/// runtimes such as IL2CPP need so they can emit a reverse-call entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawListDelay(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, and the count includes the receiver.
			// list:DrawListDelay(5) arrives as 2, and list:DrawListDelay(5, 0.3) arrives as 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
				// luaL_checknumber raises a Lua error if the value is not a number. The int cast
				// truncates toward zero, so 4.9 becomes 4 and -0.5 becomes 0.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The two-argument form passes 0f as the second value, which is the same as
				// calling the three-argument form with 0.
				uIList.DrawListDelay(num2, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				UIList uIList2 = (UIList)ToLua.CheckObject<UIList>(L, 1);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Lua numbers are doubles, so this cast to float can lose precision for values
				// with many significant digits.
				float num4 = (float)LuaDLL.luaL_checknumber(L, 3);
				uIList2.DrawListDelay(num3, num4);
				result = 0;
			}
			else
			{
				// Any other count, such as just the receiver or four values, raises this Lua
				// error. The list is never touched on this path.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: User.UIList.DrawListDelay");
			}
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, so it does not unwind through the native Lua call
			// frame. The value returned here is passed straight back to the Lua runtime.
			result = LuaDLL.toluaL_exception(L, e);
		}
		// result is 0 on success because DrawListDelay pushes nothing back to Lua.
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawList(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly the receiver and a count. Any other number of
			// arguments raises an error before the list is read.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject confirms that slot 1 holds a UIList and raises an error otherwise. For
			// example, a number passed where the receiver belongs fails here.
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			// The count is truncated like every number argument in this class, so 3.7 draws 3.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			uIList.DrawList(count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawListAndSelect(IntPtr L)
	{
		int result;
		try
		{
			// Three values are required: the receiver, the count and the index to select. Both
			// numbers are truncated to int.
			ToLua.CheckArgsCount(L, 3);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			// Both the count and the index are handed to the list in one call, so Lua does not
			// need to order a separate DrawList and Select itself.
			uIList.DrawListAndSelect(count, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Redraw(IntPtr L)
	{
		int result;
		try
		{
			// Redraw takes only the receiver. Calling it with a dot instead of a colon leaves the
			// stack empty and fails this check.
			ToLua.CheckArgsCount(L, 1);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			uIList.Redraw();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Select(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// A fractional index is truncated before it reaches Select, so 2.9 selects index 2.
			uIList.Select(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRendererPositionSameRoot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// The Vector3 comes back by value, so changing it in Lua does not move the renderer.
			Vector3 rendererPositionSameRoot = uIList.GetRendererPositionSameRoot(index);
			ToLua.Push(L, rendererPositionSameRoot);
			// Returning 1 tells Lua that exactly one value, the position, is on top of the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRenderer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			GameObject renderer = uIList.GetRenderer(index);
			// GameObject is a sealed class, so its static type is its exact runtime type, and the
			// sealed push variant can rely on that.
			ToLua.PushSealed<GameObject>(L, renderer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRendererLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIList uIList = (UIList)ToLua.CheckObject<UIList>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// GetRendererLua returns a Lua-side table, unlike GetRenderer above, which returns the
			// GameObject for the same index.
			LuaTable rendererLua = uIList.GetRendererLua(index);
			ToLua.Push(L, rendererLua);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object fails the cast
			// and is reported through the catch block, while a Lua nil becomes null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed component compares equal
			// to null, and two references to the same live component compare equal.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnListDrawCompleted(IntPtr L)
	{
		// obj is declared before the try block so the catch block can pass along whatever was read
		// from slot 1, even when the cast or property access fails.
		object obj = null;
		int result;
		try
		{
			// The receiver is read with ToObject rather than CheckObject. A wrong type only fails
			// at the cast on the next line, and that failure also goes to the catch block.
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			UnityEvent onListDrawCompleted = uIList.OnListDrawCompleted;
			// The UnityEvent is pushed as an object. Lua gets a handle to the list's event, not a
			// copy of its listeners.
			ToLua.PushObject(L, onListDrawCompleted);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj and a nil-index message lets the exception helper report a nil receiver
			// in Lua's usual wording instead of a raw C# exception.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnListDrawCompleted on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onInitializeItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			GridAndLoop.OnInitializeItem onInitializeItem = uIList.onInitializeItem;
			// The delegate currently held by the list is pushed as is. This getter installs
			// nothing and changes no listener.
			ToLua.Push(L, onInitializeItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onInitializeItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLuaInitializeItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// The getter for OnLuaInitializeItem follows the same pattern as the onInitializeItem
			// getter above, but for the Action overload that receives a LuaTable.
			Action<LuaTable, int, int> onLuaInitializeItem = uIList.OnLuaInitializeItem;
			ToLua.Push(L, onLuaInitializeItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaInitializeItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnRendererClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<GameObject, int, int> onRendererClick = uIList.OnRendererClick;
			ToLua.Push(L, onRendererClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnRendererClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnRendererSelect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// The select callback takes one more bool parameter than the click callback above, and
			// the Lua-side pair below follows the same shape.
			Action<GameObject, int, int, bool> onRendererSelect = uIList.OnRendererSelect;
			ToLua.Push(L, onRendererSelect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnRendererSelect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLuaRendererClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<LuaTable, int, int> onLuaRendererClick = uIList.OnLuaRendererClick;
			ToLua.Push(L, onLuaRendererClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaRendererClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLuaRendererSelect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<LuaTable, int, int, bool> onLuaRendererSelect = uIList.OnLuaRendererSelect;
			ToLua.Push(L, onLuaRendererSelect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaRendererSelect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnWillCreateItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// A Func is pushed here, not an Action, because this hook returns a GameObject to its
			// caller.
			Func<RectTransform, int, GameObject> onWillCreateItem = uIList.OnWillCreateItem;
			ToLua.Push(L, onWillCreateItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillCreateItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnWillDestroyItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<GameObject, int, int> onWillDestroyItem = uIList.OnWillDestroyItem;
			ToLua.Push(L, onWillDestroyItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillDestroyItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnWillSelectItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// Func<int, bool> is pushed back as its current value, which may be null if nothing
			// was assigned.
			Func<int, bool> onWillSelectItem = uIList.OnWillSelectItem;
			ToLua.Push(L, onWillSelectItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillSelectItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_listContainer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			RectTransform listContainer = uIList.listContainer;
			// RectTransform is sealed, so the same sealed push used for GameObject applies here.
			ToLua.PushSealed<RectTransform>(L, listContainer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index listContainer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DontDestroyItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			bool dontDestroyItem = uIList.DontDestroyItem;
			// lua_pushboolean gives Lua a real boolean, not the numbers 0 or 1.
			LuaDLL.lua_pushboolean(L, dontDestroyItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DontDestroyItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectedIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			int selectedIndex = uIList.selectedIndex;
			// lua_pushinteger pushes the index as a Lua integer value.
			LuaDLL.lua_pushinteger(L, selectedIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectedIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preSelectedIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			int preSelectedIndex = uIList.preSelectedIndex;
			// preSelectedIndex is read the same way as selectedIndex. Neither property has a
			// setter in this table.
			LuaDLL.lua_pushinteger(L, preSelectedIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preSelectedIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnListDrawCompleted(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// The setter requires an existing UnityEvent object in slot 2. A plain Lua function
			// fails this check, so Lua has to assign an event object, such as one read from
			// another list.
			UnityEvent onListDrawCompleted = (UnityEvent)((UnityEvent)ToLua.CheckObject<UnityEvent>(L, 2));
			// The list's event reference is replaced, so listeners added to the old UnityEvent no
			// longer fire through this property.
			uIList.OnListDrawCompleted = onListDrawCompleted;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnListDrawCompleted on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onInitializeItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// CheckDelegate turns the Lua function in slot 2 into a delegate of the field's exact
			// type. A value it cannot convert raises an error before the assignment.
			GridAndLoop.OnInitializeItem onInitializeItem = (GridAndLoop.OnInitializeItem)((GridAndLoop.OnInitializeItem)ToLua.CheckDelegate<GridAndLoop.OnInitializeItem>(L, 2));
			// The value is assigned with = rather than combined with +=, so from Lua this replaces
			// the callback instead of adding another one.
			uIList.onInitializeItem = onInitializeItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onInitializeItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLuaInitializeItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// Same conversion as above, for the LuaTable-based initializer with two int
			// parameters.
			Action<LuaTable, int, int> onLuaInitializeItem = (Action<LuaTable, int, int>)((Action<LuaTable, int, int>)ToLua.CheckDelegate<Action<LuaTable, int, int>>(L, 2));
			uIList.OnLuaInitializeItem = onLuaInitializeItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaInitializeItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnRendererClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<GameObject, int, int> onRendererClick = (Action<GameObject, int, int>)((Action<GameObject, int, int>)ToLua.CheckDelegate<Action<GameObject, int, int>>(L, 2));
			uIList.OnRendererClick = onRendererClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnRendererClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnRendererSelect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// The delegate type must match exactly, including the bool parameter. That is why the
			// check names the full Action<GameObject, int, int, bool>.
			Action<GameObject, int, int, bool> onRendererSelect = (Action<GameObject, int, int, bool>)((Action<GameObject, int, int, bool>)ToLua.CheckDelegate<Action<GameObject, int, int, bool>>(L, 2));
			uIList.OnRendererSelect = onRendererSelect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnRendererSelect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLuaRendererClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<LuaTable, int, int> onLuaRendererClick = (Action<LuaTable, int, int>)((Action<LuaTable, int, int>)ToLua.CheckDelegate<Action<LuaTable, int, int>>(L, 2));
			uIList.OnLuaRendererClick = onLuaRendererClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaRendererClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnLuaRendererSelect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<LuaTable, int, int, bool> onLuaRendererSelect = (Action<LuaTable, int, int, bool>)((Action<LuaTable, int, int, bool>)ToLua.CheckDelegate<Action<LuaTable, int, int, bool>>(L, 2));
			uIList.OnLuaRendererSelect = onLuaRendererSelect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLuaRendererSelect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnWillCreateItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// A Lua function assigned here must return a GameObject, because that is the return
			// type of the Func it is wrapped in.
			Func<RectTransform, int, GameObject> onWillCreateItem = (Func<RectTransform, int, GameObject>)((Func<RectTransform, int, GameObject>)ToLua.CheckDelegate<Func<RectTransform, int, GameObject>>(L, 2));
			uIList.OnWillCreateItem = onWillCreateItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillCreateItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnWillDestroyItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			Action<GameObject, int, int> onWillDestroyItem = (Action<GameObject, int, int>)((Action<GameObject, int, int>)ToLua.CheckDelegate<Action<GameObject, int, int>>(L, 2));
			uIList.OnWillDestroyItem = onWillDestroyItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillDestroyItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnWillSelectItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// A Lua function assigned here must return a boolean, because that is the return type
			// of the Func it is wrapped in.
			Func<int, bool> onWillSelectItem = (Func<int, bool>)((Func<int, bool>)ToLua.CheckDelegate<Func<int, bool>>(L, 2));
			uIList.OnWillSelectItem = onWillSelectItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnWillSelectItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listContainer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// This uses the non-generic CheckObject with an explicit Type, which checks that slot
			// 2 holds a RectTransform before the assignment.
			RectTransform listContainer = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			uIList.listContainer = listContainer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index listContainer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DontDestroyItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// luaL_checkboolean requires a boolean in slot 2, so Lua values such as 0 or 1 are not
			// accepted as true or false here.
			bool dontDestroyItem = LuaDLL.luaL_checkboolean(L, 2);
			uIList.DontDestroyItem = dontDestroyItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DontDestroyItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIList uIList = (UIList)obj;
			// The new count is truncated toward zero like the other number arguments, so assigning
			// 5.8 stores 5.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			uIList.count = count;
			result = 0;
		}
		catch (Exception e)
		{
			// Errors use the same nil-index message pattern as the other accessors, naming count
			// so a failed assignment points at this property.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
		return result;
	}
}
