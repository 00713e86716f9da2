/*
 * Exposes the game's PlayerController to Lua scripts through the ToLua binding. Register opens a
 * Lua class for the type and binds each Lua-visible name to a static callback in this class, and
 * EndClass closes it, so every registration has to sit between those two calls. Each callback gets
 * the raw Lua state pointer and reads self and its arguments from the stack by position. It then
 * forwards to the matching PlayerController member, pushes any result and returns how many values
 * it pushed. Exceptions are caught inside each callback and turned into Lua errors, and this class
 * keeps no state of its own.
 */
using System;
using LuaInterface;

public class sw_game_PlayerControllerWrap
{
	/// <summary>
	/// Builds the Lua-side class table for PlayerController. Names given to RegFunction become
	/// callable methods, RegVar entries become fields backed by a getter and an optional setter,
	/// and RegConstant entries become fixed numbers.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing System.Object as the base type means Lua inherits no members from another
		// wrapped class; every member Lua can reach is registered below.
		L.BeginClass(typeof(mitevex.game.PlayerController), typeof(System.Object), null);
		L.RegFunction("onResetPos", new LuaCSFunction(sw_game_PlayerControllerWrap.onResetPos));
		L.RegFunction("onClickUser", new LuaCSFunction(sw_game_PlayerControllerWrap.onClickUser));
		L.RegFunction("onClickBoss", new LuaCSFunction(sw_game_PlayerControllerWrap.onClickBoss));
		L.RegFunction("onChangeAI", new LuaCSFunction(sw_game_PlayerControllerWrap.onChangeAI));
		L.RegFunction("onUserStatusChange", new LuaCSFunction(sw_game_PlayerControllerWrap.onUserStatusChange));
		L.RegFunction("onUserDataChange", new LuaCSFunction(sw_game_PlayerControllerWrap.onUserDataChange));
		L.RegFunction("onUseSkill", new LuaCSFunction(sw_game_PlayerControllerWrap.onUseSkill));
		L.RegFunction("onUpdateUser", new LuaCSFunction(sw_game_PlayerControllerWrap.onUpdateUser));
		L.RegFunction("onAddUser", new LuaCSFunction(sw_game_PlayerControllerWrap.onAddUser));
		L.RegFunction("shieldStatus", new LuaCSFunction(sw_game_PlayerControllerWrap.shieldStatus));
		L.RegFunction("onMapDataChange", new LuaCSFunction(sw_game_PlayerControllerWrap.onMapDataChange));
		L.RegFunction("createPlayerNode", new LuaCSFunction(sw_game_PlayerControllerWrap.createPlayerNode));
		L.RegFunction("OnDoAI", new LuaCSFunction(sw_game_PlayerControllerWrap.OnDoAI));
		L.RegFunction("ImRecordVolume", new LuaCSFunction(sw_game_PlayerControllerWrap.ImRecordVolume));
		L.RegFunction("onClickResource", new LuaCSFunction(sw_game_PlayerControllerWrap.onClickResource));
		// Registered beside the instance methods, but its callback takes no arguments and calls a
		// static member, so Lua has to call it with a dot rather than a colon.
		L.RegFunction("Dispose", new LuaCSFunction(sw_game_PlayerControllerWrap.Dispose));
		L.RegFunction("UseXRayMat", new LuaCSFunction(sw_game_PlayerControllerWrap.UseXRayMat));
		L.RegFunction("ClearAllGroupList", new LuaCSFunction(sw_game_PlayerControllerWrap.ClearAllGroupList));
		L.RegFunction("CheckCanClickGround", new LuaCSFunction(sw_game_PlayerControllerWrap.CheckCanClickGround));
		L.RegFunction("RefreshShowingPlayer", new LuaCSFunction(sw_game_PlayerControllerWrap.RefreshShowingPlayer));
		L.RegFunction("GetShowingList", new LuaCSFunction(sw_game_PlayerControllerWrap.GetShowingList));
		L.RegFunction("GetNearestEnemyID", new LuaCSFunction(sw_game_PlayerControllerWrap.GetNearestEnemyID));
		// Lua builds new controllers through New rather than a constructor call; the callback
		// accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(sw_game_PlayerControllerWrap._Createsw_game_PlayerController));
		// Makes Lua's tostring on a wrapped controller go through ToLua's shared string
		// conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes this name read-only from Lua, and the same holds for
		// Instance, CurrentAI, CurrentAIData and CurrentAutoState below.
		L.RegVar("TODOSETEXTERNDATA", new LuaCSFunction(sw_game_PlayerControllerWrap.get_TODOSETEXTERNDATA), null);
		// Lua numbers are doubles, so these constants arrive in scripts as 1, 2 and 3 and compare
		// equal to integer literals there.
		L.RegConstant("EXTRNDATA_ENTER_SERVER", 1.0);
		L.RegConstant("EXTRNDATA_CREATE_ROLE", 2.0);
		L.RegConstant("EXTRNDATA_LEVELUP", 3.0);
		L.RegVar("shieldSkillShake", new LuaCSFunction(sw_game_PlayerControllerWrap.get_shieldSkillShake), new LuaCSFunction(sw_game_PlayerControllerWrap.set_shieldSkillShake));
		L.RegVar("last_enter_map_point", new LuaCSFunction(sw_game_PlayerControllerWrap.get_last_enter_map_point), new LuaCSFunction(sw_game_PlayerControllerWrap.set_last_enter_map_point));
		// Instance is read without a self argument because its getter reads a static member, so
		// Lua reads it from the class table.
		L.RegVar("Instance", new LuaCSFunction(sw_game_PlayerControllerWrap.get_Instance), null);
		L.RegVar("CurrentAI", new LuaCSFunction(sw_game_PlayerControllerWrap.get_CurrentAI), null);
		L.RegVar("CurrentAIData", new LuaCSFunction(sw_game_PlayerControllerWrap.get_CurrentAIData), null);
		L.RegVar("isAtking", new LuaCSFunction(sw_game_PlayerControllerWrap.get_isAtking), new LuaCSFunction(sw_game_PlayerControllerWrap.set_isAtking));
		L.RegVar("isMoveing", new LuaCSFunction(sw_game_PlayerControllerWrap.get_isMoveing), new LuaCSFunction(sw_game_PlayerControllerWrap.set_isMoveing));
		L.RegVar("CurrentAutoState", new LuaCSFunction(sw_game_PlayerControllerWrap.get_CurrentAutoState), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method on ahead-of-time compiled
	/// Unity platforms; every callback in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_game_PlayerController(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, which is the number of arguments
			// Lua passed.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 0;
			// The controller is only created when New receives no arguments at all; any argument
			// count above zero raises a Lua error with the ctor message instead.
			if (flag)
			{
				mitevex.game.PlayerController player = new mitevex.game.PlayerController();
				ToLua.PushObject(L, player);
				// Returning 1 tells Lua that one value, the new controller, was left on the stack
				// as the call's result.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.game.PlayerController.New");
			}
		}
		catch (Exception ex)
		{
			// toluaL_exception turns the managed exception into a Lua error; the two nulls mean
			// there is no receiver object or extra message to attach.
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onResetPos(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly two stack values, self and the position, and raises a Lua error for
			// any other count.
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// StackTraits checks slot 2 as an IntPoint and raises a Lua error if the value there
			// cannot be read as one.
			mitevex.game.model.IntPoint n = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
			playerController.onResetPos(n);
			// Returning 0 means the Lua call yields no values.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onClickUser(IntPtr L)
	{
		int result;
		try
		{
			// onClickUser checks no argument count, so any number of extra values after self is
			// accepted.
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Collects stack slots 2 through num into one object array of num - 1 entries; a call
			// with self and three values gives num = 4 and a three-element array.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onClickUser(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onClickBoss(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Same variadic pattern as onClickUser: everything after self is passed on as one
			// object array.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onClickBoss(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onChangeAI(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Lua values after self are packed untyped, so PlayerController.onChangeAI is what
			// interprets their types and order.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onChangeAI(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUserStatusChange(IntPtr L)
	{
		int result;
		try
		{
			// Unlike the variadic handlers, this one needs exactly self and one PlayerStatus
			// object.
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			mitevex.game.model.PlayerStatus player = (mitevex.game.model.PlayerStatus)ToLua.CheckObject<mitevex.game.model.PlayerStatus>(L, 2);
			playerController.onUserStatusChange(player);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUserDataChange(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Extra values after self are forwarded as one object array, so this call never fails
			// on argument count.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onUserDataChange(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUseSkill(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// The skill arguments go through the same variadic packing; nothing here checks how
			// many there are or what type each has.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onUseSkill(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onUpdateUser(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Any number of values after self becomes the object array passed to onUpdateUser.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onUpdateUser(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onAddUser(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// The values after self are packed into one array in stack order before onAddUser sees
			// them.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onAddUser(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int shieldStatus(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
			bool isOpen = LuaDLL.luaL_checkboolean(L, 2);
			bool b = playerController.shieldStatus(isOpen);
			// The bool that shieldStatus returns is pushed as a Lua boolean, which is why this
			// callback returns 1 instead of 0.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onMapDataChange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Slot 2 must hold a t_MapUserDataPos object; CheckObject raises a Lua error for a
			// value of any other type.
			ProtoCmd.t_MapUserDataPos player = (ProtoCmd.t_MapUserDataPos)ToLua.CheckObject<ProtoCmd.t_MapUserDataPos>(L, 2);
			playerController.onMapDataChange(player);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int createPlayerNode(IntPtr L)
	{
		int result;
		try
		{
			// createPlayerNode is picked by stack size: self and player use an icon state of 0,
			// and a third value supplies the icon state.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 2;
			if (flag)
			{
				mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
				ProtoCmd.t_MapUserData player = (ProtoCmd.t_MapUserData)ToLua.CheckObject<ProtoCmd.t_MapUserData>(L, 2);
				// The two-argument form always passes 0 as the icon state, so createPlayerNode(p)
				// in Lua behaves like createPlayerNode(p, 0).
				mitevex.scene.view.Player o = playerController.createPlayerNode(player, 0);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				bool flag2 = num == 3;
				if (flag2)
				{
					mitevex.game.PlayerController playerController2 = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
					ProtoCmd.t_MapUserData player2 = (ProtoCmd.t_MapUserData)ToLua.CheckObject<ProtoCmd.t_MapUserData>(L, 2);
					// The Lua number is cast to int, which drops any fraction toward zero, so 2.7
					// becomes 2 and -1.5 becomes -1.
					int iconState = (int)LuaDLL.luaL_checknumber(L, 3);
					mitevex.scene.view.Player o2 = playerController2.createPlayerNode(player2, iconState);
					ToLua.Push(L, o2);
					result = 1;
				}
				else
				{
					// Any stack size other than 2 or 3 ends here with a Lua error naming the
					// method.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.PlayerController.createPlayerNode");
				}
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDoAI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Slot 2 must be a PlayerAIData object; a nil or a value of another type is rejected
			// by CheckObject before OnDoAI runs.
			mitevex.game.ai.PlayerAIData aiData = (mitevex.game.ai.PlayerAIData)ToLua.CheckObject<mitevex.game.ai.PlayerAIData>(L, 2);
			playerController.OnDoAI(aiData);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImRecordVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// ToVarObject takes whatever Lua value sits in slot 2 and hands it on as a plain
			// object, so no type is checked here.
			object param = ToLua.ToVarObject(L, 2);
			playerController.ImRecordVolume(param);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onClickResource(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// Values after self are packed into an object array, so resource clicks may carry any
			// number of arguments.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			playerController.onClickResource(args);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments are required, matching the static call below; a colon call from Lua
			// pushes self and fails this check.
			ToLua.CheckArgsCount(L, 0);
			mitevex.game.PlayerController.Dispose();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseXRayMat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			// The non-generic CheckObject verifies that slot 2 holds a GameObject before the cast.
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Both slot 2 and slot 3 are checked before UseXRayMat runs, so a bad flag raises a
			// Lua error without touching the GameObject.
			bool isCanXRay = LuaDLL.luaL_checkboolean(L, 3);
			playerController.UseXRayMat(gameObject, isCanXRay);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllGroupList(IntPtr L)
	{
		int result;
		try
		{
			// Only self is allowed on the stack; any extra argument raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			playerController.ClearAllGroupList();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckCanClickGround(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			bool b = playerController.CheckCanClickGround();
			// The result is pushed as a Lua boolean and counted as one return value.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshShowingPlayer(IntPtr L)
	{
		int result;
		try
		{
			// Takes exactly one stack value, self, and gives nothing back to Lua.
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			playerController.RefreshShowingPlayer();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShowingList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			System.Collections.Generic.List<uint> showingList = playerController.GetShowingList();
			// PushSealed pushes the list as a wrapped object, not as a Lua table, so Lua reaches
			// its items through the wrapper's members.
			ToLua.PushSealed<System.Collections.Generic.List<uint>>(L, showingList);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNearestEnemyID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)ToLua.CheckObject<mitevex.game.PlayerController>(L, 1);
			uint nearestEnemyID = playerController.GetNearestEnemyID();
			// The uint is pushed as a Lua number; a double holds every uint value exactly, so no
			// ID is rounded on the way to Lua.
			LuaDLL.lua_pushnumber(L, nearestEnemyID);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TODOSETEXTERNDATA(IntPtr L)
	{
		int result;
		try
		{
			// The getter ignores the stack and returns the field's own name as a string constant.
			LuaDLL.lua_pushstring(L, "TODOSETEXTERNDATA");
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shieldSkillShake(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception along
		// with the error text.
		object o = null;
		int result;
		try
		{
			// ToObject reads self from slot 1 without a type check; a nil self leaves o null, and
			// reading the field below then throws.
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			bool shieldSkillShake = playerController.shieldSkillShake;
			LuaDLL.lua_pushboolean(L, shieldSkillShake);
			result = 1;
		}
		catch (Exception ex)
		{
			// The error is reported together with o and a message about indexing a nil value,
			// which describes the case where self was nil.
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index shieldSkillShake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_last_enter_map_point(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			UnityEngine.Vector2 last_enter_map_point = playerController.last_enter_map_point;
			// The Vector2 is pushed through ToLua's Vector2 conversion, so Lua receives it as a
			// Vector2 value.
			ToLua.Push(L, last_enter_map_point);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index last_enter_map_point on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Reads the static Instance, so this getter needs no self and works from the class
			// table.
			ToLua.PushObject(L, mitevex.game.PlayerController.Instance);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentAI(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// The CurrentAI object is pushed whatever its runtime type; if it is null, Lua sees
			// nil.
			mitevex.game.IGameAI currentAI = playerController.CurrentAI;
			ToLua.PushObject(L, currentAI);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index CurrentAI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentAIData(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// The PlayerAIData here can be passed straight back into OnDoAI, which expects that
			// same type in slot 2.
			mitevex.game.ai.PlayerAIData currentAIData = playerController.CurrentAIData;
			ToLua.PushObject(L, currentAIData);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index CurrentAIData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAtking(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// Readable and writable from Lua; set_isAtking below takes the new value from slot 2.
			bool isAtking = playerController.isAtking;
			LuaDLL.lua_pushboolean(L, isAtking);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index isAtking on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMoveing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// The matching setter set_isMoveing requires a boolean, so Lua cannot store nil or a
			// number here.
			bool isMoveing = playerController.isMoveing;
			LuaDLL.lua_pushboolean(L, isMoveing);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index isMoveing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentAutoState(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// Read-only from Lua; Register gives this name no setter.
			mitevex.game.RoleAutoState currentAutoState = playerController.CurrentAutoState;
			ToLua.Push(L, currentAutoState);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index CurrentAutoState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shieldSkillShake(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// Stack layout for a field set is self in slot 1 and the new value in slot 2.
			bool shieldSkillShake = LuaDLL.luaL_checkboolean(L, 2);
			playerController.shieldSkillShake = shieldSkillShake;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index shieldSkillShake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_last_enter_map_point(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// ToVector2 reads slot 2 as a Vector2.
			UnityEngine.Vector2 last_enter_map_point = ToLua.ToVector2(L, 2);
			playerController.last_enter_map_point = last_enter_map_point;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index last_enter_map_point on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAtking(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, so nil cannot be
			// stored here.
			bool isAtking = LuaDLL.luaL_checkboolean(L, 2);
			playerController.isAtking = isAtking;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index isAtking on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isMoveing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.game.PlayerController playerController = (mitevex.game.PlayerController)o;
			// As with the other boolean setters, a non-boolean value in slot 2 raises a Lua error
			// and the field is left as it was.
			bool isMoveing = LuaDLL.luaL_checkboolean(L, 2);
			playerController.isMoveing = isMoveing;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index isMoveing on a nil value");
		}
		return result;
	}
}
