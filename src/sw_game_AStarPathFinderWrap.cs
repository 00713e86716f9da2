/*
 * Exposes a pathfinding object type to Lua through the ToLua bridge. Register fills the class
 * table with a constructor, instance methods, one numeric constant and field accessors. Each
 * callback reads its arguments off the Lua stack, calls the matching instance member and pushes
 * any result back, returning how many values it pushed. Instance callbacks take the object at
 * stack index 1, so Lua calls them with colon syntax. Methods with optional trailing parameters
 * pick an overload from the total stack size and fill the missing arguments with fixed defaults,
 * and every callback turns a caught exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static, and the Lua state arrives as a raw pointer on
/// each call.
/// </summary>
public class sw_game_AStarPathFinderWrap
{
	/// <summary>
	/// Must be called once per Lua state before any script touches this type. Entries registered
	/// between BeginClass and EndClass land in the one class table that is open, so the order of
	/// the entries in between does not matter, but both bracketing calls must stay.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing typeof(object) as the base means Lua lookups that miss this table fall through
		// to the plain object metatable rather than to another wrapped class.
		L.BeginClass(typeof(mitevex.game.AStarPathFinder), typeof(object), null);
		L.RegFunction("BindHelper", BindHelper);
		L.RegFunction("UnbindHelper", UnbindHelper);
		L.RegFunction("ClearDynamicStopInfo", ClearDynamicStopInfo);
		L.RegFunction("fillData", fillData);
		L.RegFunction("GetIsIndynamicStop", GetIsIndynamicStop);
		L.RegFunction("getWalkLevel", getWalkLevel);
		L.RegFunction("getStatus", getStatus);
		L.RegFunction("ChangeGridInfo", ChangeGridInfo);
		L.RegFunction("findByDir", findByDir);
		L.RegFunction("find", find);
		L.RegFunction("isTransparent", isTransparent);
		L.RegFunction("hasBarriarPixel2", hasBarriarPixel2);
		L.RegFunction("hasBarriarPixel", hasBarriarPixel);
		L.RegFunction("hasBarriar", hasBarriar);
		L.RegFunction("floyd", floyd);
		L.RegFunction("getClosestAvailPoint", getClosestAvailPoint);
		L.RegFunction("canWalk", canWalk);
		L.RegFunction("GetTestMesh", GetTestMesh);
		L.RegFunction("build_mesh_i_j", build_mesh_i_j);
		// Lua creates instances with AStarPathFinder.New(), which is routed to the constructor
		// callback below rather than to an instance method.
		L.RegFunction("New", _Createsw_game_AStarPathFinder);
		// Lets tostring() on an instance in Lua produce the C# ToString result through the shared
		// ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// count is the only field given a setter, so it is the only one Lua can assign. The other
		// RegVar entries pass null and are read-only from scripts.
		L.RegVar("count", get_count, set_count);
		// Registered as a plain number constant, so Lua sees it as 64 with no getter call and
		// cannot change it.
		L.RegConstant("INSIDE_GRID_COL_NUM", 64.0);
		L.RegVar("version", get_version, null);
		L.RegVar("origin_x", get_origin_x, null);
		L.RegVar("origin_z", get_origin_z, null);
		L.RegVar("mapWidth", get_mapWidth, null);
		L.RegVar("mapHeight", get_mapHeight, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable delegate target, which AOT platforms
	/// need to call back into managed code from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_game_AStarPathFinder(IntPtr L)
	{
		try
		{
			// New is called with dot syntax, so there is no self on the stack and a valid call has
			// exactly zero arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				mitevex.game.AStarPathFinder o = new mitevex.game.AStarPathFinder();
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any argument at all, even a nil, makes the stack size non-zero and lands here as a
			// Lua error instead of building an object.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.game.AStarPathFinder.New");
		}
		catch (Exception e)
		{
			// The catch keeps managed exceptions from unwinding through the native Lua frames and
			// reports them as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindHelper(IntPtr L)
	{
		try
		{
			// The expected count includes self, so obj:BindHelper(h) is the two-value case. Any
			// other count raises before either argument is read.
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			// The helper is checked against the interface type, so any wrapped object implementing
			// it is accepted, not just one concrete class.
			mitevex.game.IPathFinderHelper helper = (mitevex.game.IPathFinderHelper)ToLua.CheckObject<mitevex.game.IPathFinderHelper>(L, 2);
			aStarPathFinder.BindHelper(helper);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnbindHelper(IntPtr L)
	{
		try
		{
			// Same two-value shape as BindHelper: self plus the helper to detach.
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			mitevex.game.IPathFinderHelper helper = (mitevex.game.IPathFinderHelper)ToLua.CheckObject<mitevex.game.IPathFinderHelper>(L, 2);
			aStarPathFinder.UnbindHelper(helper);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearDynamicStopInfo(IntPtr L)
	{
		try
		{
			// Takes only self, so obj:ClearDynamicStopInfo() with any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			aStarPathFinder.ClearDynamicStopInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int fillData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			// The second argument must already be a wrapped ByteArray object. A raw Lua string is
			// not converted here.
			mitevex.util.ByteArray byteArray = (mitevex.util.ByteArray)ToLua.CheckObject<mitevex.util.ByteArray>(L, 2);
			// The boolean result is pushed unchanged as the single return value to Lua.
			bool b = aStarPathFinder.fillData(byteArray);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsIndynamicStop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			// luaL_checknumber returns a double, and the C# cast truncates toward zero, so grid
			// coordinates of 3.7 and -3.7 arrive as 3 and -3.
			int gridX = (int)LuaDLL.luaL_checknumber(L, 2);
			int gridY = (int)LuaDLL.luaL_checknumber(L, 3);
			bool isIndynamicStop = aStarPathFinder.GetIsIndynamicStop(gridX, gridY);
			LuaDLL.lua_pushboolean(L, isIndynamicStop);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getWalkLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			int gridX = (int)LuaDLL.luaL_checknumber(L, 2);
			int gridY = (int)LuaDLL.luaL_checknumber(L, 3);
			int walkLevel = aStarPathFinder.getWalkLevel(gridX, gridY);
			// Pushed with lua_pushinteger, so Lua receives an integer value rather than a float.
			LuaDLL.lua_pushinteger(L, walkLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			// Same self-plus-two-numbers shape as getWalkLevel, with both numbers truncated to int
			// before the call.
			int i = (int)LuaDLL.luaL_checknumber(L, 2);
			int j = (int)LuaDLL.luaL_checknumber(L, 3);
			int status = aStarPathFinder.getStatus(i, j);
			LuaDLL.lua_pushinteger(L, status);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeGridInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			int x = (int)LuaDLL.luaL_checknumber(L, 2);
			int z = (int)LuaDLL.luaL_checknumber(L, 3);
			// The fourth argument must be an actual Lua boolean. A number or nil fails the check
			// and becomes a Lua error.
			bool flag = LuaDLL.luaL_checkboolean(L, 4);
			aStarPathFinder.ChangeGridInfo(x, z, flag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findByDir(IntPtr L)
	{
		try
		{
			// Dispatches on total stack size including self. Five values means the last two
			// parameters are omitted, six means only the last is omitted, and seven supplies all
			// of them.
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Stack index 4 is read as a Vector2 value, sitting between the two leading
				// numbers and the trailing numeric options.
				UnityEngine.Vector2 vec = ToLua.ToVector2(L, 4);
				int num4 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Fills the two omitted parameters with 1 and 20. For example, obj:findByDir(3, 4,
				// v, 2) becomes findByDir(3, 4, v, 2, 1, 20).
				mitevex.game.model.IntPoint intPoint = aStarPathFinder.findByDir(num2, num3, vec, num4, 1, 20);
				ToLua.PushValue(L, intPoint);
				return 1;
			}
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int num5 = (int)LuaDLL.luaL_checknumber(L, 2);
				int num6 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector2 vec2 = ToLua.ToVector2(L, 4);
				int num7 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num8 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Six values supplies the fifth parameter, and only the last one falls back to 20.
				mitevex.game.model.IntPoint intPoint2 = aStarPathFinder2.findByDir(num5, num6, vec2, num7, num8, 20);
				ToLua.PushValue(L, intPoint2);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder3 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int num9 = (int)LuaDLL.luaL_checknumber(L, 2);
				int num10 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector2 vec3 = ToLua.ToVector2(L, 4);
				int num11 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num12 = (int)LuaDLL.luaL_checknumber(L, 6);
				int num13 = (int)LuaDLL.luaL_checknumber(L, 7);
				// With seven values every parameter comes from Lua and no default is applied.
				mitevex.game.model.IntPoint intPoint3 = aStarPathFinder3.findByDir(num9, num10, vec3, num11, num12, num13);
				ToLua.PushValue(L, intPoint3);
				return 1;
			}
			// Stack sizes other than five, six or seven end here, for example a call that leaves
			// out the Vector2.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.findByDir");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int find(IntPtr L)
	{
		try
		{
			// Six values is the base form. Seven adds the canPassEvent boolean, and eight also
			// adds the dictionary argument.
			int num = LuaDLL.lua_gettop(L);
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int start_x = (int)LuaDLL.luaL_checknumber(L, 2);
				int start_y = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius = (int)LuaDLL.luaL_checknumber(L, 4);
				int radius_penal = (int)LuaDLL.luaL_checknumber(L, 5);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// The shortest form passes false for canPassEvent and null for the dictionary.
				System.Collections.Generic.List<mitevex.game.model.WalkStep> obj = aStarPathFinder.find(start_x, start_y, radius, radius_penal, num2, false, null);
				// The resulting list is pushed as a wrapped C# List, not copied into a Lua table,
				// so Lua indexes it through the list's own wrapper.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int start_x2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int start_y2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int radius_penal2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool canPassEvent = LuaDLL.luaL_checkboolean(L, 7);
				// Seven values supplies canPassEvent from Lua but still passes a null dictionary.
				System.Collections.Generic.List<mitevex.game.model.WalkStep> obj2 = aStarPathFinder2.find(start_x2, start_y2, radius2, radius_penal2, num3, canPassEvent, null);
				ToLua.PushSealed(L, obj2);
				return 1;
			}
			if (num == 8)
			{
				mitevex.game.AStarPathFinder aStarPathFinder3 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int start_x3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int start_y3 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int radius_penal3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num4 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool canPassEvent2 = LuaDLL.luaL_checkboolean(L, 7);
				// The eighth argument must be a wrapped Dictionary with string keys and
				// WalkStep-list values, checked by exact generic type. A Lua table does not
				// satisfy it.
				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>> around_dic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>>)ToLua.CheckObject(L, 8, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>>));
				System.Collections.Generic.List<mitevex.game.model.WalkStep> obj3 = aStarPathFinder3.find(start_x3, start_y3, radius3, radius_penal3, num4, canPassEvent2, around_dic);
				ToLua.PushSealed(L, obj3);
				return 1;
			}
			// Reached for any stack size outside six to eight.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.find");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isTransparent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			int pixelX = (int)LuaDLL.luaL_checknumber(L, 2);
			int pixelZ = (int)LuaDLL.luaL_checknumber(L, 3);
			bool b = aStarPathFinder.isTransparent(pixelX, pixelZ);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasBarriarPixel2(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Six values passes null for the final list parameter. Seven values takes a wrapped
			// List of IntPoint from stack index 7.
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x = (int)LuaDLL.luaL_checknumber(L, 2);
				int z = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle = (int)LuaDLL.luaL_checknumber(L, 5);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// The trailing list is passed as null when Lua omits it.
				bool b = aStarPathFinder.hasBarriarPixel2(x, z, sight, angle, num2, null);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int z2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Index 7 must be a wrapped List of IntPoint. The check is by exact type, so a Lua
				// table or an array is rejected.
				System.Collections.Generic.List<mitevex.game.model.IntPoint> vec = (System.Collections.Generic.List<mitevex.game.model.IntPoint>)ToLua.CheckObject(L, 7, typeof(System.Collections.Generic.List<mitevex.game.model.IntPoint>));
				bool b2 = aStarPathFinder2.hasBarriarPixel2(x2, z2, sight2, angle2, num3, vec);
				LuaDLL.lua_pushboolean(L, b2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.hasBarriarPixel2");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasBarriarPixel(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Same six-or-seven dispatch as hasBarriarPixel2, with the optional list as the
			// seventh value.
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x = (int)LuaDLL.luaL_checknumber(L, 2);
				int z = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle = (int)LuaDLL.luaL_checknumber(L, 5);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// The omitted seventh argument becomes null for the list parameter.
				bool b = aStarPathFinder.hasBarriarPixel(x, z, sight, angle, num2, null);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int z2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 6);
				System.Collections.Generic.List<mitevex.game.model.IntPoint> vec = (System.Collections.Generic.List<mitevex.game.model.IntPoint>)ToLua.CheckObject(L, 7, typeof(System.Collections.Generic.List<mitevex.game.model.IntPoint>));
				// When Lua supplies the list, the same wrapped List object is handed to the call,
				// so any changes the call makes to it are visible from Lua afterwards.
				bool b2 = aStarPathFinder2.hasBarriarPixel(x2, z2, sight2, angle2, num3, vec);
				LuaDLL.lua_pushboolean(L, b2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.hasBarriarPixel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasBarriar(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Same six-or-seven dispatch as the two pixel variants above.
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x = (int)LuaDLL.luaL_checknumber(L, 2);
				int z = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle = (int)LuaDLL.luaL_checknumber(L, 5);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Null stands in for the list when only six values are on the stack.
				bool b = aStarPathFinder.hasBarriar(x, z, sight, angle, num2, null);
				LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				int x2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int z2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int sight2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int angle2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 6);
				System.Collections.Generic.List<mitevex.game.model.IntPoint> vec = (System.Collections.Generic.List<mitevex.game.model.IntPoint>)ToLua.CheckObject(L, 7, typeof(System.Collections.Generic.List<mitevex.game.model.IntPoint>));
				bool b2 = aStarPathFinder2.hasBarriar(x2, z2, sight2, angle2, num3, vec);
				LuaDLL.lua_pushboolean(L, b2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.hasBarriar");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int floyd(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three values means self, the step list and the penalty number. A fourth value adds
			// the dictionary.
			if (num == 3)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int radius_penal = (int)LuaDLL.luaL_checknumber(L, 3);
				// The short form passes null for the dictionary parameter.
				System.Collections.Generic.List<mitevex.game.model.WalkStep> obj = aStarPathFinder.floyd(list, radius_penal, null);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (num == 4)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				System.Collections.Generic.List<mitevex.game.model.WalkStep> list2 = (System.Collections.Generic.List<mitevex.game.model.WalkStep>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
				int radius_penal2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Checked by the same exact generic Dictionary type that find accepts as its
				// eighth argument.
				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>> around_dic = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<mitevex.game.model.WalkStep>>));
				System.Collections.Generic.List<mitevex.game.model.WalkStep> obj2 = aStarPathFinder2.floyd(list2, radius_penal2, around_dic);
				ToLua.PushSealed(L, obj2);
				return 1;
			}
			// Any stack size other than three or four is rejected.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.floyd");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getClosestAvailPoint(IntPtr L)
	{
		try
		{
			// Accepts from four to eight stack values, each longer form supplying one more
			// trailing parameter from Lua.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				// The point is read through StackTraits for the IntPoint type rather than as a
				// generic object check.
				mitevex.game.model.IntPoint p = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
				int sight = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius_penal = (int)LuaDLL.luaL_checknumber(L, 4);
				// With only the required arguments, the four trailing parameters default to 2,
				// 100, 1 and true in that order.
				mitevex.game.model.IntPoint closestAvailPoint = aStarPathFinder.getClosestAvailPoint(p, sight, radius_penal, 2, 100, 1, true);
				ToLua.PushValue(L, closestAvailPoint);
				return 1;
			}
			if (num == 5)
			{
				mitevex.game.AStarPathFinder aStarPathFinder2 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				mitevex.game.model.IntPoint p2 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
				int sight2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius_penal2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int i = (int)LuaDLL.luaL_checknumber(L, 5);
				// Five values supplies the fourth parameter, and the remaining three default to
				// 100, 1 and true.
				mitevex.game.model.IntPoint closestAvailPoint2 = aStarPathFinder2.getClosestAvailPoint(p2, sight2, radius_penal2, i, 100, 1, true);
				ToLua.PushValue(L, closestAvailPoint2);
				return 1;
			}
			if (num == 6)
			{
				mitevex.game.AStarPathFinder aStarPathFinder3 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				mitevex.game.model.IntPoint p3 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
				int sight3 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius_penal3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int i2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int avoidType = (int)LuaDLL.luaL_checknumber(L, 6);
				// Six values adds avoidType, leaving 1 and true as defaults.
				mitevex.game.model.IntPoint closestAvailPoint3 = aStarPathFinder3.getClosestAvailPoint(p3, sight3, radius_penal3, i2, avoidType, 1, true);
				ToLua.PushValue(L, closestAvailPoint3);
				return 1;
			}
			if (num == 7)
			{
				mitevex.game.AStarPathFinder aStarPathFinder4 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				mitevex.game.model.IntPoint p4 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
				int sight4 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius_penal4 = (int)LuaDLL.luaL_checknumber(L, 4);
				int i3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int avoidType2 = (int)LuaDLL.luaL_checknumber(L, 6);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 7);
				// Seven values leaves only the final boolean defaulted to true.
				mitevex.game.model.IntPoint closestAvailPoint4 = aStarPathFinder4.getClosestAvailPoint(p4, sight4, radius_penal4, i3, avoidType2, num2, true);
				ToLua.PushValue(L, closestAvailPoint4);
				return 1;
			}
			if (num == 8)
			{
				mitevex.game.AStarPathFinder aStarPathFinder5 = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
				mitevex.game.model.IntPoint p5 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
				int sight5 = (int)LuaDLL.luaL_checknumber(L, 3);
				int radius_penal5 = (int)LuaDLL.luaL_checknumber(L, 4);
				int i4 = (int)LuaDLL.luaL_checknumber(L, 5);
				int avoidType3 = (int)LuaDLL.luaL_checknumber(L, 6);
				int num3 = (int)LuaDLL.luaL_checknumber(L, 7);
				// The eighth value must be a real Lua boolean, and only this form can pass false
				// for the last parameter.
				bool ignoreFocusEvent = LuaDLL.luaL_checkboolean(L, 8);
				mitevex.game.model.IntPoint closestAvailPoint5 = aStarPathFinder5.getClosestAvailPoint(p5, sight5, radius_penal5, i4, avoidType3, num3, ignoreFocusEvent);
				ToLua.PushValue(L, closestAvailPoint5);
				return 1;
			}
			// Stack sizes below four or above eight land here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.AStarPathFinder.getClosestAvailPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int canWalk(IntPtr L)
	{
		try
		{
			// Four values: self, the two grid coordinates and the walkAbility number, all
			// truncated to int.
			ToLua.CheckArgsCount(L, 4);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			int gridX = (int)LuaDLL.luaL_checknumber(L, 2);
			int gridY = (int)LuaDLL.luaL_checknumber(L, 3);
			int walkAbility = (int)LuaDLL.luaL_checknumber(L, 4);
			bool b = aStarPathFinder.canWalk(gridX, gridY, walkAbility);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTestMesh(IntPtr L)
	{
		try
		{
			// Takes only self and returns a GameObject.
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			UnityEngine.GameObject testMesh = aStarPathFinder.GetTestMesh();
			// The GameObject goes back to Lua as a wrapped reference. A null result is pushed as
			// whatever ToLua uses for null, which this method does not check.
			ToLua.PushSealed(L, testMesh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int build_mesh_i_j(IntPtr L)
	{
		try
		{
			// Three values: self and two numbers, with no result pushed back.
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)ToLua.CheckObject<mitevex.game.AStarPathFinder>(L, 1);
			int p_i = (int)LuaDLL.luaL_checknumber(L, 2);
			int p_j = (int)LuaDLL.luaL_checknumber(L, 3);
			aStarPathFinder.build_mesh_i_j(p_i, p_j);
			// Returning 0 tells Lua the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_count(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, possibly null, into
		// the error report.
		object obj = null;
		try
		{
			// ToObject does no type check. A non-instance at index 1 throws at the cast, and a
			// null instance throws at the field read, and both cases are caught below.
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			int count = aStarPathFinder.count;
			LuaDLL.lua_pushinteger(L, count);
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments let toluaL_exception report a nil-index message when obj is null
			// instead of a bare exception text.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_version(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			uint version = aStarPathFinder.version;
			// The uint is pushed as a Lua number. Every uint fits exactly in a double, so values
			// up to 4294967295 arrive unchanged.
			LuaDLL.lua_pushnumber(L, version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_origin_x(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			float origin_x = aStarPathFinder.origin_x;
			// The float is widened to double for Lua, which keeps its exact value. A value such as
			// 0.1f therefore shows up in Lua with its float rounding intact.
			LuaDLL.lua_pushnumber(L, origin_x);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index origin_x on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_origin_z(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			float origin_z = aStarPathFinder.origin_z;
			// Read-only from Lua, because Register passed null as its setter.
			LuaDLL.lua_pushnumber(L, origin_z);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index origin_z on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			int mapWidth = aStarPathFinder.mapWidth;
			// Pushed as an integer, so Lua arithmetic on it starts from an integer value.
			LuaDLL.lua_pushinteger(L, mapWidth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapHeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			int mapHeight = aStarPathFinder.mapHeight;
			// Same getter shape as mapWidth, with a null or wrong-typed self reported through the
			// nil-index message.
			LuaDLL.lua_pushinteger(L, mapHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object obj = null;
		try
		{
			// In a field assignment Lua passes the object at index 1 and the new value at index 2.
			obj = ToLua.ToObject(L, 1);
			mitevex.game.AStarPathFinder aStarPathFinder = (mitevex.game.AStarPathFinder)obj;
			// The assigned number is truncated toward zero, so writing 2.9 stores 2, and a
			// non-number value raises from the check.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			aStarPathFinder.count = count;
			// Setters push nothing, so they return zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index count on a nil value");
		}
	}
}
