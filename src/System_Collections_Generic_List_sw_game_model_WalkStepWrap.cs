/*
 * Exposes a .NET generic List of WalkStep objects to Lua scripts through the ToLua binding layer.
 * Register builds the Lua class table and maps each Lua-visible name to a static callback. Each
 * instance callback reads the receiver list from Lua stack slot 1 and its arguments from the slots
 * after it. It then calls the matching List member, pushes any result and returns how many values
 * it pushed. Lua has no overloading, so overloads are chosen by the argument count on the stack
 * and, where counts collide, by a type check on the argument. Every callback wraps its work in a
 * try/catch, so .NET exceptions raised by the List are reported to Lua as errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using System.Collections.ObjectModel;
using System.Collections;

/// <summary>
/// Holds no state; every member is static, and only Register is reachable from outside, the
/// callbacks being private and reached through the delegates it registers.
/// </summary>
public class System_Collections_Generic_List_sw_game_model_WalkStepWrap
{
	/// <summary>
	/// Empty instance constructor; Lua-side construction goes through the private creation callback
	/// registered as New, not through this.
	/// </summary>
	public System_Collections_Generic_List_sw_game_model_WalkStepWrap()
	{
	}

	/// <summary>
	/// Must be called with the LuaState before scripts use the type; all registrations sit between
	/// BeginClass and EndClass so they attach to this one class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The List type is registered with System.Object as its base and is reachable from Lua
		// under the name List_sw_game_model_WalkStep, which is the name scripts call New on.
		L.BeginClass(typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>), typeof(System.Object), "List_sw_game_model_WalkStep");
		// Each RegFunction pairs a Lua-visible name with a static callback; renaming an entry here
		// changes the name scripts must call, while the C# callback names themselves are not seen
		// from Lua.
		L.RegFunction("Add", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Add));
		L.RegFunction("AddRange", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.AddRange));
		L.RegFunction("AsReadOnly", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.AsReadOnly));
		// BinarySearch, CopyTo, FindIndex, FindLastIndex, IndexOf, LastIndexOf, Reverse and Sort
		// each register a single callback that dispatches on the argument count internally.
		L.RegFunction("BinarySearch", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.BinarySearch));
		L.RegFunction("Clear", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Clear));
		L.RegFunction("Contains", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Contains));
		L.RegFunction("CopyTo", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.CopyTo));
		L.RegFunction("Exists", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Exists));
		L.RegFunction("Find", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Find));
		L.RegFunction("FindAll", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.FindAll));
		L.RegFunction("FindIndex", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.FindIndex));
		L.RegFunction("FindLast", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.FindLast));
		L.RegFunction("FindLastIndex", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.FindLastIndex));
		L.RegFunction("ForEach", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.ForEach));
		L.RegFunction("GetEnumerator", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.GetEnumerator));
		L.RegFunction("GetRange", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.GetRange));
		L.RegFunction("IndexOf", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.IndexOf));
		L.RegFunction("Insert", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Insert));
		L.RegFunction("InsertRange", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.InsertRange));
		L.RegFunction("LastIndexOf", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.LastIndexOf));
		L.RegFunction("Remove", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Remove));
		L.RegFunction("RemoveAll", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.RemoveAll));
		L.RegFunction("RemoveAt", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.RemoveAt));
		L.RegFunction("RemoveRange", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.RemoveRange));
		L.RegFunction("Reverse", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Reverse));
		L.RegFunction("Sort", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.Sort));
		L.RegFunction("ToArray", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.ToArray));
		L.RegFunction("TrimExcess", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.TrimExcess));
		L.RegFunction("TrueForAll", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.TrueForAll));
		// The .geti and .seti entries reuse the get_Item and set_Item callbacks, so both routes
		// run the same code; the index goes straight to the List, so it is zero-based rather than
		// Lua's usual one-based.
		L.RegFunction(".geti", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.get_Item));
		L.RegFunction("get_Item", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.get_Item));
		L.RegFunction(".seti", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.set_Item));
		L.RegFunction("set_Item", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.set_Item));
		// New maps to the private creation callback, which picks among three List constructors.
		L.RegFunction("New", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap._CreateSystem_Collections_Generic_List_sw_game_model_WalkStep));
		// this is registered with a null setter, so it can only be read; reading it yields the
		// indexer object built by _this.
		L.RegVar("this", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap._this), null);
		// __tostring uses ToLua's shared op_ToString handler rather than a callback of this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Capacity gets both a getter and a setter; Count passes null as its setter, so scripts
		// can read it but have no handler for assigning it.
		L.RegVar("Capacity", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.get_Capacity), new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.set_Capacity));
		L.RegVar("Count", new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap.get_Count), null);
		// Pairs with BeginClass above and comes after every registration for this class.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback from native code so ahead-of-time
	/// compiled builds can call it from the Lua runtime; each callback below carries it for the
	/// same reason. This one is the Lua constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_List_sw_game_model_WalkStep(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments, because a C function called from Lua sees
			// only its own arguments on the stack.
			int num = LuaDLL.lua_gettop(L);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> o;
			// No arguments: an empty list with the default capacity.
			if (num == 0)
			{
				o = new System.Collections.Generic.List<mitevex.game.model.WalkStep>();
				// PushSealed pushes the list typed as this exact List type, so Lua sees it with
				// this class's methods; result 1 tells Lua one value was returned.
				ToLua.PushSealed<System.Collections.Generic.List<mitevex.game.model.WalkStep>>(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// The number test comes before the IEnumerable test, so New(16) makes an empty
				// list with capacity 16. The cast truncates toward zero, so 16.9 also gives 16. A
				// negative value makes the List constructor throw, and the catch turns that into a
				// Lua error.
				int arg = (int)LuaDLL.lua_tonumber(L, 1);
				o = new System.Collections.Generic.List<mitevex.game.model.WalkStep>(arg);
				ToLua.PushSealed<System.Collections.Generic.List<mitevex.game.model.WalkStep>>(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>>(L, 1))
			{
				// Any other single argument that passes the IEnumerable check is used as a source
				// sequence, so New(otherList) gives a separate list holding the same entries in
				// the same order.
				System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep> arg2 = (System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>)ToLua.ToObject(L, 1);
				o = new System.Collections.Generic.List<mitevex.game.model.WalkStep>(arg2);
				ToLua.PushSealed<System.Collections.Generic.List<mitevex.game.model.WalkStep>>(L, o);
				result = 1;
			}
			else
			{
				// Any other shape, such as two arguments, raises a Lua error with this message
				// instead of constructing anything.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<sw.game.model.WalkStep>.New");
			}
		}
		catch (Exception e)
		{
			// An exception from the constructor or a conversion becomes a Lua error through
			// toluaL_exception, whose return value becomes the callback result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Read handler that _this binds for its indexer object; its body matches get_Item and expects
	/// exactly the list and an index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _get_this(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount rejects any call that does not supply exactly two stack values.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject validates that slot 1 holds this List type before the cast.
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			// The index is passed on after truncation, so 0 reads the first step; Count or any
			// negative value makes the List indexer throw ArgumentOutOfRangeException, which is
			// reported to Lua.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.game.model.WalkStep o = list[index];
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Write handler that _this binds; takes the list, an index and a new step, and returns no
	/// values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _set_this(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// The third value must convert to a WalkStep; CheckObject validates it before the
			// cast.
			mitevex.game.model.WalkStep walkStep = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 3);
			// Assigning through the indexer only replaces an existing slot and never grows the
			// list, so index Count fails here where Add or Insert would succeed.
			list[index] = walkStep;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter for the read-only this variable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _this(IntPtr L)
	{
		int result;
		try
		{
			// Copies the list from slot 1 to the top of the stack so tolua_bindthis works on that
			// copy and the original argument stays in place.
			LuaDLL.lua_pushvalue(L, 1);
			// _get_this and _set_this are handed over as the read and write handlers; the single
			// value left on top is what this getter returns to Lua.
			LuaDLL.tolua_bindthis(L, new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap._get_this), new LuaCSFunction(System_Collections_Generic_List_sw_game_model_WalkStepWrap._set_this));
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Add(step) appends one step at index Count and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			mitevex.game.model.WalkStep walkStep = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
			list.Add(walkStep);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// AddRange(collection) appends every element of the sequence in enumeration order; the second
	/// argument must convert to an IEnumerable of WalkStep, which another list of this type does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep> collection = (System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>>(L, 2);
			list.AddRange(collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// AsReadOnly returns a read-only wrapper over this list rather than a snapshot, so later Add
	/// or Remove calls on the list show through the wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			ReadOnlyCollection<mitevex.game.model.WalkStep> o = list.AsReadOnly();
			// PushObject is used here because the wrapper is not the List type that PushSealed is
			// used for elsewhere.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// BinarySearch overloads by count: 2 is (item), 3 is (item, comparer) and 5 is (index, count,
	/// item, comparer). The list or slice must already be sorted by the same ordering, or the
	/// result has no meaning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				// A hit gives the zero-based index. A miss gives the bitwise complement of the
				// insertion point; in a 3-step list where the item belongs after all of them the
				// result is ~3 = -4, and ~(-4) recovers 3 for Insert.
				int num2 = list.BinarySearch(item);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep walkStep = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				System.Collections.Generic.IComparer<mitevex.game.model.WalkStep> comparer = (System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>)ToLua.CheckObject<System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>>(L, 3);
				int num3 = list2.BinarySearch(walkStep, comparer);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 5)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				mitevex.game.model.WalkStep walkStep2 = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 4);
				System.Collections.Generic.IComparer<mitevex.game.model.WalkStep> comparer2 = (System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>)ToLua.CheckObject<System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>>(L, 5);
				// Searches only the slice of count elements starting at index, so index 2 and
				// count 3 covers elements 2 to 4; a returned index still counts from the start of
				// the whole list.
				int num4 = list3.BinarySearch(index, count, walkStep2, comparer2);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				// Four arguments, or any count other than 2, 3 or 5, ends here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.BinarySearch");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Clear removes every element; Count becomes 0 while Capacity is left as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			list.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Contains does a linear search with the default equality comparison for WalkStep and returns
	/// a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
			bool o = list.Contains(item);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// CopyTo overloads by count: 2 is (array), 3 is (array, arrayIndex) and 5 is (index, array,
	/// arrayIndex, count). In the five-argument form the source index comes before the array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				// CheckObjectArray converts the Lua argument to a WalkStep array, which must be
				// long enough for every element or CopyTo throws and the catch reports it.
				mitevex.game.model.WalkStep[] array = ToLua.CheckObjectArray<mitevex.game.model.WalkStep>(L, 2);
				list.CopyTo(array);
				result = 0;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep[] array2 = ToLua.CheckObjectArray<mitevex.game.model.WalkStep>(L, 2);
				int arrayIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				// Copies all elements starting at arrayIndex of the target, so 4 steps with
				// arrayIndex 2 need an array of at least 6.
				list2.CopyTo(array2, arrayIndex);
				result = 0;
			}
			else if (num == 5)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				mitevex.game.model.WalkStep[] array3 = ToLua.CheckObjectArray<mitevex.game.model.WalkStep>(L, 3);
				int arrayIndex2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				// Copies count elements from list position index into the array at arrayIndex;
				// both ranges must fit, or CopyTo throws.
				list3.CopyTo(index, array3, arrayIndex2, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.CopyTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Exists uses CheckDelegate to turn slot 2 into a Predicate. It returns true at the first
	/// element that matches and false for an empty list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			bool o = list.Exists(match);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Find returns the first element for which the predicate is true, or the default value of
	/// WalkStep when none matches, so scripts must check the result rather than assume a hit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			mitevex.game.model.WalkStep o = list.Find(match);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// FindAll builds a new list of all matches in their original order, or an empty one if nothing
	/// matches. It is pushed as the same List type, so the result supports these same methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> o = list.FindAll(match);
			ToLua.PushSealed<System.Collections.Generic.List<mitevex.game.model.WalkStep>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// FindIndex overloads by count: 2 is (match), 3 is (startIndex, match) and 4 is (startIndex,
	/// count, match). Each returns a zero-based index into the whole list, or -1 when nothing in
	/// the searched range matches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
				int num2 = list.FindIndex(match);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<mitevex.game.model.WalkStep> match2 = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 3);
				// Searches from startIndex to the end; startIndex equal to Count is accepted and
				// finds nothing.
				int num3 = list2.FindIndex(startIndex, match2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<mitevex.game.model.WalkStep> match3 = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 4);
				// Searches count elements forward from startIndex, so startIndex 1 and count 2
				// checks elements 1 and 2.
				int num4 = list3.FindIndex(startIndex2, count, match3);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.FindIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// FindLast works like Find but scans from the end, returning the last matching element or the
	/// default value of WalkStep.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			mitevex.game.model.WalkStep o = list.FindLast(match);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// FindLastIndex takes the same argument shapes as FindIndex but scans backward, returning -1
	/// when nothing matches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
				int num2 = list.FindLastIndex(match);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int startIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				Predicate<mitevex.game.model.WalkStep> match2 = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 3);
				// Searches backward from startIndex down to element 0.
				int num3 = list2.FindLastIndex(startIndex, match2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int startIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				Predicate<mitevex.game.model.WalkStep> match3 = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 4);
				// The backward range ends at startIndex, so startIndex 5 and count 3 checks
				// elements 5, 4 and 3.
				int num4 = list3.FindLastIndex(startIndex2, count, match3);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.FindLastIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ForEach calls the Lua function, converted to an Action by CheckDelegate, once per element in
	/// index order, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Action<mitevex.game.model.WalkStep> action = (Action<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Action<mitevex.game.model.WalkStep>>(L, 2);
			list.ForEach(action);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// GetEnumerator boxes the list's enumerator into a non-generic IEnumerator before pushing it,
	/// so Lua drives one shared object. Changing the list while it is in use makes MoveNext throw
	/// InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			IEnumerator enumerator = list.GetEnumerator();
			ToLua.Push(L, enumerator);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// GetRange(index, count) returns a new list, so adding or removing there leaves the original
	/// alone. Index 1 and count 2 on [a,b,c,d] gives [b,c]; index plus count beyond Count throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> o = list.GetRange(index, count);
			ToLua.PushSealed<System.Collections.Generic.List<mitevex.game.model.WalkStep>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// IndexOf overloads by count: 2 is (item), 3 is (item, index) and 4 is (item, index, count).
	/// Each returns the first equal element at or after index within the range, or -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int num2 = list.IndexOf(item);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item2 = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				int num3 = list2.IndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item3 = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				// Searches only count elements from index, so index 2 and count 3 covers elements
				// 2 to 4.
				int num4 = list3.IndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.IndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Insert(index, step) shifts the element at index and all later ones up by one. Index may
	/// equal Count, which appends; a negative or larger index throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 3);
			list.Insert(index, item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// InsertRange(index, collection) inserts the sequence at index in its own order, with the same
	/// 0 to Count range for index as Insert.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep> collection = (System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<mitevex.game.model.WalkStep>>(L, 3);
			list.InsertRange(index, collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// LastIndexOf overloads mirror IndexOf but search backward. With index and count the range
	/// runs from index down, so index 6 and count 3 covers 6, 5 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int num2 = list.LastIndexOf(item);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item2 = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				int num3 = list2.LastIndexOf(item2, index);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 4)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				mitevex.game.model.WalkStep item3 = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
				int index2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int count = (int)LuaDLL.luaL_checknumber(L, 4);
				int num4 = list3.LastIndexOf(item3, index2, count);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.LastIndexOf");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Remove deletes only the first equal element and returns true, or returns false and leaves
	/// the list unchanged when the item is absent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			mitevex.game.model.WalkStep item = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 2);
			bool o = list.Remove(item);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// RemoveAll deletes every element the predicate accepts and returns how many went; removing 2
	/// of 5 leaves Count 3 and pushes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			int num = list.RemoveAll(match);
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// RemoveAt deletes the element at a zero-based index and shifts later ones down; an index of
	/// Count or higher throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			list.RemoveAt(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// RemoveRange(index, count) deletes count elements from index. Index plus count must not
	/// exceed Count, and count 0 leaves the list as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			list.RemoveRange(index, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reverse overloads: 1 argument reverses the whole list, and 3 arguments (index, count)
	/// reverse only that slice in place, so index 1 and count 3 on [a,b,c,d,e] gives [a,d,c,b,e].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				list.Reverse();
				result = 0;
			}
			else if (num == 3)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				list2.Reverse(index, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.Reverse");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Sort overloads: 1 argument uses the default ordering, 2 takes a Comparison or an IComparer,
	/// and 4 is (index, count, comparer). The sort is not stable, so equal steps may change their
	/// relative order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				// With no comparer the default ordering of WalkStep is used, which throws
				// InvalidOperationException if WalkStep defines none.
				list.Sort();
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Comparison<mitevex.game.model.WalkStep>>(L, 2))
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				// The type was already checked, so ToObject converts without a second check. The
				// comparison returns a negative, zero or positive value as the first step sorts
				// before, equal to or after the second.
				Comparison<mitevex.game.model.WalkStep> comparison = (Comparison<mitevex.game.model.WalkStep>)ToLua.ToObject(L, 2);
				list2.Sort(comparison);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>>(L, 2))
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list3 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				// Reached only when the argument failed the Comparison check but is an IComparer,
				// because the Comparison branch is tested first.
				System.Collections.Generic.IComparer<mitevex.game.model.WalkStep> comparer = (System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>)ToLua.ToObject(L, 2);
				list3.Sort(comparer);
				result = 0;
			}
			else if (num == 4)
			{
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list4 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<mitevex.game.model.WalkStep> comparer2 = (System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>)ToLua.CheckObject<System.Collections.Generic.IComparer<mitevex.game.model.WalkStep>>(L, 4);
				// Sorts only count elements from index, so index 0 and count 3 orders the first
				// three and leaves the rest untouched.
				list4.Sort(index, count, comparer2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<sw.game.model.WalkStep>.Sort");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ToArray copies the elements into a new array of length Count, so later list changes do not
	/// reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			mitevex.game.model.WalkStep[] array = list.ToArray();
			// The cast to Array selects the array overload of ToLua.Push.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// TrimExcess may shrink Capacity toward Count to release unused storage; Count and the
	/// contents stay the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			list.TrimExcess();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// TrueForAll returns true when every element matches, including for an empty list, and stops
	/// at the first element that fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			Predicate<mitevex.game.model.WalkStep> match = (Predicate<mitevex.game.model.WalkStep>)ToLua.CheckDelegate<Predicate<mitevex.game.model.WalkStep>>(L, 2);
			bool o = list.TrueForAll(match);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Indexed read registered as both get_Item and .geti; it follows the same zero-based rule and
	/// range as _get_this.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.game.model.WalkStep o = list[index];
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Indexed write registered as both set_Item and .seti; the index must be below Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			mitevex.game.model.WalkStep walkStep = (mitevex.game.model.WalkStep)ToLua.CheckObject<mitevex.game.model.WalkStep>(L, 3);
			list[index] = walkStep;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Capacity getter. ToObject does no type check, so a nil receiver becomes null and the
	/// property read throws. obj is declared outside the try so the catch can pass it to
	/// toluaL_exception with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)obj;
			// Capacity is the size of the backing storage and is at least Count; after New(16) and
			// three Adds it is 16 while Count is 3.
			int capacity = list.Capacity;
			LuaDLL.lua_pushinteger(L, capacity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Count getter: the number of stored elements, with the same nil handling as the Capacity
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)obj;
			int count = list.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Capacity setter: the receiver is in slot 1 and the assigned value in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)obj;
			int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
			// A value below Count throws ArgumentOutOfRangeException, so with Count 3 a value of 3
			// is accepted but 2 is not; an accepted value resizes the storage to that size.
			list.Capacity = capacity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
		return result;
	}
}
