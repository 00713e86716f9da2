/*
 * Makes the GameScene class usable from Lua scripts, so a script can create one, call its methods
 * and read a few of its properties. Register runs once for a Lua state. It opens a class table,
 * maps each Lua-visible name to a static callback in this class, and then closes the table. Each
 * callback receives the raw Lua state pointer and reads its arguments from the Lua stack, with the
 * receiver at index 1 for instance calls. It forwards them to the matching GameScene member,
 * pushes any result back, and returns the number of values it pushed. Argument counts and types
 * are checked before the member runs, and an exception thrown during conversion or the call
 * becomes a Lua error instead of passing into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Has no fields and no instance members, because every callback is static and the Lua runtime
/// calls it through a function pointer without an instance of this class.
/// </summary>
public class sw_game_GameSceneWrap
{

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because each one
	/// adds an entry to the table that BeginClass opened. Each Lua name is spelled exactly like the
	/// C# member it forwards to, including spellings such as addSceenAnimNode and getNpc2, so
	/// scripts must call them exactly as written here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for GameScene and declares System.Object as its base type; each
		// registration that follows attaches to this table until EndClass.
		L.BeginClass(typeof(mitevex.game.GameScene), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("OnSwitchSceneEnded", OnSwitchSceneEnded);
		L.RegFunction("OnSwitchSceneEndSameModel", OnSwitchSceneEndSameModel);
		L.RegFunction("onReady", onReady);
		L.RegFunction("toggleMoveNodeLayer", toggleMoveNodeLayer);
		L.RegFunction("removeSceneAnimNode", removeSceneAnimNode);
		L.RegFunction("clearSceneAnimNodes", clearSceneAnimNodes);
		L.RegFunction("addSceenAnimNode", addSceenAnimNode);
		// The add registrations that follow take the view object first and its placement second.
		// addResModel adds an integer fourth argument, and addResourceNode takes two floats in
		// place of a vector.
		L.RegFunction("addNpcNode2", addNpcNode2);
		L.RegFunction("addBossNode2", addBossNode2);
		L.RegFunction("addResModel",addResModel);
		L.RegFunction("addResourceNode",addResourceNode);
		L.RegFunction("onBossMove", onBossMove);
		L.RegFunction("onBossHit", onBossHit);
		L.RegFunction("onUserHit", onUserHit);
		L.RegFunction("onRolePlayerMove", onRolePlayerMove);
		L.RegFunction("stopFog", stopFog);
		L.RegFunction("SetCameraColor", SetCameraColor);
		L.RegFunction("GetChangeModelId", GetChangeModelId);
		L.RegFunction("RemoveChangeModelId", RemoveChangeModelId);
		L.RegFunction("ClearDynamicStopInfo", ClearDynamicStopInfo);
		// FindPath returns two values to Lua, the success flag and then the queue; its callback
		// below explains the order.
		L.RegFunction("FindPath", FindPath);
		L.RegFunction("GetDoorParent", GetDoorParent);
		L.RegFunction("onAddUserNode", onAddUserNode);
		L.RegFunction("onMainDataChange", onMainDataChange);
		L.RegFunction("onUserDataChange", onUserDataChange);
		L.RegFunction("onUserMove", onUserMove);
		L.RegFunction("onUserFlashMove", onUserFlashMove);
		L.RegFunction("onBossDataChange", onBossDataChange);
		L.RegFunction("onUserRemove", onUserRemove);
		L.RegFunction("onBossRemove", onBossRemove);
		L.RegFunction("CleanAllBoss", CleanAllBoss);
		L.RegFunction("changeOffset", changeOffset);
		L.RegFunction("addSkill", addSkill);
		L.RegFunction("removeSkill", removeSkill);
		// getBossCount and getBossCnt, like getUserCount and getUserCnt, are separate Lua names
		// that forward to separate C# methods; a script calls whichever of the pair it needs.
		L.RegFunction("getBossCount", getBossCount);
		L.RegFunction("getUserCount", getUserCount);
		L.RegFunction("getBossPos", getBossPos);
		L.RegFunction("getBossPosVec3", getBossPosVec3);
		L.RegFunction("getBossDic", getBossDic);
		L.RegFunction("getUserPos", getUserPos);
		L.RegFunction("getUserPosVec3", getUserPosVec3);
		L.RegFunction("getBoss", getBoss);
		L.RegFunction("onMainPlayerDie", onMainPlayerDie);
		L.RegFunction("onMainPlayerRelive", onMainPlayerRelive);
		L.RegFunction("onUserDeath", onUserDeath);
		L.RegFunction("getMainUserPos", getMainUserPos);
		L.RegFunction("getMainUserPosVec3", getMainUserPosVec3);
		L.RegFunction("getMainUserLogicPos", getMainUserLogicPos);
		L.RegFunction("resetMainPlayerPos", resetMainPlayerPos);
		L.RegFunction("getMainPlayer", getMainPlayer);
		L.RegFunction("getPlayer", getPlayer);
		L.RegFunction("AddPlayerOnly", AddPlayerOnly);
		L.RegFunction("GetNpcByNpcId", GetNpcByNpcId);
		L.RegFunction("GetIsEnemyByPk", GetIsEnemyByPk);
		L.RegFunction("getNpc2", getNpc2);
		// DisposeClass forwards to a static GameScene method. It is therefore called without a
		// receiver, unlike the instance methods around it.
		L.RegFunction("DisposeClass", DisposeClass);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("addClickFlag", addClickFlag);
		L.RegFunction("removeEffectNode", removeEffectNode);
		L.RegFunction("addEffectNode", addEffectNode);
		L.RegFunction("pauseSceneEffect", pauseSceneEffect);
		L.RegFunction("resumeSceneEffect", resumeSceneEffect);
		L.RegFunction("stopSceneEffect", stopSceneEffect);
		L.RegFunction("showSelectTarget", showSelectTarget);
		L.RegFunction("TestLoadScene", TestLoadScene);
		L.RegFunction("getNextTarget", getNextTarget);
		L.RegFunction("getNewTarget_Boss", getNewTarget_Boss);
		L.RegFunction("getNewTarget_Player", getNewTarget_Player);
		L.RegFunction("updateShowOpt", updateShowOpt);
		L.RegFunction("onMainPlayerTextTween", onMainPlayerTextTween);
		L.RegFunction("getUserCnt", getUserCnt);
		L.RegFunction("getBossCnt", getBossCnt);
		L.RegFunction("ShowTile", ShowTile);
		L.RegFunction("RefreshHeadLight", RefreshHeadLight);
		L.RegFunction("ShowHeadLight", ShowHeadLight);
		L.RegFunction("HideHeadLight", HideHeadLight);
		L.RegFunction("DestroyAllCamEffect", DestroyAllCamEffect);
		L.RegFunction("StartCameraEffect", StartCameraEffect);
		L.RegFunction("GetGameLife", GetGameLife);
		L.RegFunction("StaticMeshFun", StaticMeshFun);
		// New is the constructor entry. Lua calls it with a dot and no arguments, as in
		// GameScene.New(), and receives a new GameScene.
		L.RegFunction("New", _Createsw_game_GameScene);
		// __tostring lets Lua's tostring and print describe the object through the shared ToLua
		// helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes Instance, CameraC and pathFinder read-only from Lua, because no
		// callback exists to handle an assignment to them.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("CameraC", get_CameraC, null);
		L.RegVar("pathFinder", get_pathFinder, null);
		// url is the only property registered with both a getter and a setter, so it is the only
		// one a script can assign.
		L.RegVar("url", get_url, set_url);
		// Closes the class table; a registration placed after this line would not belong to
		// GameScene.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code under ahead-of-time
	/// compilation, where the Lua core calls these callbacks through plain function pointers. Every
	/// callback in this class carries the attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int _Createsw_game_GameScene(IntPtr L)
	{
		try
		{
			// lua_gettop counts the values on the stack. New is called with a dot, so no receiver
			// is present and a bare call gives 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Only the empty argument list builds an object; GameScene.New(x) with any
				// argument goes to the else branch and raises a Lua error that names the
				// constructor.
				mitevex.game.GameScene obj = new mitevex.game.GameScene();
				// PushObject wraps the new instance as a Lua object, and returning 1 tells Lua
				// that one result is waiting on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.game.GameScene.New");
			}
		}
		catch(Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// is passed back as the callback's result. The same catch pattern closes every
			// callback in this class.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Forwards obj:Init() and returns no values to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int Init(IntPtr L)
    {
        try
        {
            // CheckArgsCount counts the receiver too: the colon call obj:Init() puts obj at index
            // 1 and gives a count of 1, so any extra argument is rejected before Init runs.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error when index 1 is not a GameScene. A dot call such as
            // obj.Init(), which leaves out the receiver, therefore never reaches the method.
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.Init();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards OnSwitchSceneEnded with only the receiver and pushes nothing, so the Lua call
    /// produces no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int OnSwitchSceneEnded(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.OnSwitchSceneEnded();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as OnSwitchSceneEnded, taking only the receiver and pushing nothing, but it
    /// forwards to OnSwitchSceneEndSameModel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int OnSwitchSceneEndSameModel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.OnSwitchSceneEndSameModel();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the receiver and a UnityEngine.Event, for a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onReady(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // This Unity type is read through the CheckObject overload that takes a Type, and the
            // result is cast to Event before the call.
            UnityEngine.Event arg0 = (UnityEngine.Event)ToLua.CheckObject(L, 2, typeof(UnityEngine.Event));
            obj.onReady(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes a single flag to toggleMoveNodeLayer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int toggleMoveNodeLayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // luaL_checkboolean requires a real Lua boolean at index 2. A number is not coerced,
            // so scene:toggleMoveNodeLayer(1) raises a Lua error.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.toggleMoveNodeLayer(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one GameNode, which must arrive as a wrapped GameNode object at index 2;
    /// addSceenAnimNode below uses the same shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int removeSceneAnimNode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.view.GameNode arg0 = (mitevex.view.GameNode)ToLua.CheckObject<mitevex.view.GameNode>(L, 2);
            obj.removeSceneAnimNode(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver, while the add and remove callbacks around it each take one node.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int clearSceneAnimNodes(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.clearSceneAnimNodes();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards one GameNode to addSceenAnimNode, spelled as it is on the C# side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int addSceenAnimNode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.view.GameNode arg0 = (mitevex.view.GameNode)ToLua.CheckObject<mitevex.view.GameNode>(L, 2);
            obj.addSceenAnimNode(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

	/// <summary>
	/// Takes an Npc view and a position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int addNpcNode2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
			mitevex.scene.view.Npc arg0 = (mitevex.scene.view.Npc)ToLua.CheckObject<mitevex.scene.view.Npc>(L, 2);
			// ToVector3 reads the Lua value at index 3 into a UnityEngine.Vector3. That is a
			// struct, so addNpcNode2 receives its own copy.
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.addNpcNode2(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as addNpcNode2, but the object at index 2 must be a Role.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int addBossNode2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
			mitevex.scene.view.Role arg0 = (mitevex.scene.view.Role)ToLua.CheckObject<mitevex.scene.view.Role>(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.addBossNode2(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Role, a Vector3 position and an integer, which makes four stack values with the
	/// receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int addResModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
			mitevex.scene.view.Role arg0 = (mitevex.scene.view.Role)ToLua.CheckObject<mitevex.scene.view.Role>(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// The Lua number is cast to int, which drops the fraction toward zero: 3.9 arrives as
			// 3 and -3.9 as -3.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.addResModel(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a ResourceNode and two separate coordinates in place of a vector.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static private int addResourceNode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
			mitevex.view.ResourceNode arg0 = (mitevex.view.ResourceNode)ToLua.CheckObject<mitevex.view.ResourceNode>(L, 2);
			// Each coordinate is narrowed from double to float, so digits beyond about seven
			// significant ones are lost: 1234567.89 arrives close to 1234568.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.addResourceNode(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Exposes two C# overloads under one Lua name by counting stack values in place of
    /// CheckArgsCount. With the receiver included, 3 values select onBossMove(id, move) and 4
    /// select the overload with a trailing boolean. For example, scene:onBossMove(7, data) gives 3
    /// and scene:onBossMove(7, data, true) gives 4; any other count reaches the error branch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onBossMove(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
                // Lua numbers are doubles, and the cast to uint drops any fraction, so 7.0 or 7.5
                // both arrive as id 7. The other uint ids in this class are read the same way.
                uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
                mitevex.game.model.MoveData arg1 = (mitevex.game.model.MoveData)ToLua.CheckObject<mitevex.game.model.MoveData>(L, 3);
                obj.onBossMove(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                // The receiver and first two arguments are read again because each branch declares
                // its own locals.
                mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
                uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
                mitevex.game.model.MoveData arg1 = (mitevex.game.model.MoveData)ToLua.CheckObject<mitevex.game.model.MoveData>(L, 3);
                // The trailing boolean must be a real Lua boolean, or luaL_checkboolean raises an
                // error.
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                obj.onBossMove(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                // luaL_throw raises a Lua error carrying this text; its return value exists only
                // to satisfy the int result type.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.game.GameScene.onBossMove");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards a uint id and the AnimNode at index 3 to onBossHit; onUserHit below has the same
    /// three-value shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onBossHit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.anim.AnimNode arg1 = (mitevex.anim.AnimNode)ToLua.CheckObject<mitevex.anim.AnimNode>(L, 3);
            obj.onBossHit(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same argument shape as onBossHit, forwarding the id and AnimNode to onUserHit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserHit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.anim.AnimNode arg1 = (mitevex.anim.AnimNode)ToLua.CheckObject<mitevex.anim.AnimNode>(L, 3);
            obj.onUserHit(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Unlike onUserMove, no id is passed: only the receiver and a MoveData, for a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onRolePlayerMove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.model.MoveData arg0 = (mitevex.game.model.MoveData)ToLua.CheckObject<mitevex.game.model.MoveData>(L, 2);
            obj.onRolePlayerMove(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver and forwards to stopFog.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int stopFog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.stopFog();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Camera at index 2 and a number at index 3, which is cast to uint as described for
    /// onBossMove.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int SetCameraColor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
            uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
            obj.SetCameraColor(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns one value to Lua: the string from GetChangeModelId, pushed with lua_pushstring.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int GetChangeModelId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            string o = obj.GetChangeModelId(arg0);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the same uint id as GetChangeModelId but pushes nothing, so the Lua call yields no
    /// values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int RemoveChangeModelId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveChangeModelId(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver and forwards to ClearDynamicStopInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int ClearDynamicStopInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.ClearDynamicStopInfo();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a start Vector3, an end Vector3 and an existing Queue&lt;Vector3&gt;, and returns two
    /// values to Lua. A script writes local ok, path = scene:FindPath(a, b, q).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int FindPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
            // The queue must already exist as a wrapped Queue<Vector3> object, because the generic
            // CheckObject accepts only that type at index 4.
            System.Collections.Generic.Queue<UnityEngine.Vector3> arg2 = (System.Collections.Generic.Queue<UnityEngine.Vector3>)ToLua.CheckObject<System.Collections.Generic.Queue<UnityEngine.Vector3>>(L, 4);
            // arg2 is passed by ref, so FindPath may fill the queue it was given or replace it
            // with another instance. The push below sends Lua whichever queue arg2 refers to after
            // the call.
            bool o = obj.FindPath(arg0,arg1,ref arg2);
            // The push order fixes the result order: the boolean comes first and the queue second,
            // which matches the return count of 2.
            LuaDLL.lua_pushboolean(L, o);
            ToLua.PushObject(L, arg2);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the door parent Transform as one Lua value through ToLua.Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int GetDoorParent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Transform o = obj.GetDoorParent();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player view and a Vector3 position, in the same order as addNpcNode2 and
    /// addBossNode2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onAddUserNode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.scene.view.Player arg0 = (mitevex.scene.view.Player)ToLua.CheckObject<mitevex.scene.view.Player>(L, 2);
            UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
            obj.onAddUserNode(arg0,arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The only variadic callback in this class. It does not check the argument count and collects
    /// every value after the receiver into an object array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onMainDataChange(IntPtr L)
    {
        try
        {
            // argc includes the receiver at index 1. For scene:onMainDataChange(a, b, c),
            // lua_gettop returns 4.
            int argc = LuaDLL.lua_gettop(L);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // The count argc - 1 starts at index 2 and skips the receiver, so the example above
            // gives an array of 3. A call with only the receiver gives an array of length 0.
            object[] arg0 = ToLua.ToParamsObject(L, 2, argc - 1);
            obj.onMainDataChange(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one PlayerData object and no separate id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserDataChange(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.model.PlayerData arg0 = (mitevex.game.model.PlayerData)ToLua.CheckObject<mitevex.game.model.PlayerData>(L, 2);
            obj.onUserDataChange(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a uint id and a MoveData, for three stack values with the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserMove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.game.model.MoveData arg1 = (mitevex.game.model.MoveData)ToLua.CheckObject<mitevex.game.model.MoveData>(L, 3);
            obj.onUserMove(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same argument shape as onUserMove, but forwards to onUserFlashMove.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserFlashMove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.game.model.MoveData arg1 = (mitevex.game.model.MoveData)ToLua.CheckObject<mitevex.game.model.MoveData>(L, 3);
            obj.onUserFlashMove(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a uint id and a BossStatus object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onBossDataChange(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.game.model.BossStatus arg1 = (mitevex.game.model.BossStatus)ToLua.CheckObject<mitevex.game.model.BossStatus>(L, 3);
            obj.onBossDataChange(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards a single uint id to onUserRemove; onBossRemove below has the same shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserRemove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.onUserRemove(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as onUserRemove, forwarding one uint id to onBossRemove.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onBossRemove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.onBossRemove(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver and forwards to CleanAllBoss.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int CleanAllBoss(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.CleanAllBoss();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Both numbers are narrowed from double to float before being passed to changeOffset.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int changeOffset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            obj.changeOffset(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// addSkill and removeSkill each take one GameSprite; addEffectNode and removeEffectNode below
    /// take the same type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int addSkill(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.display.GameSprite arg0 = (mitevex.display.GameSprite)ToLua.CheckObject<mitevex.display.GameSprite>(L, 2);
            obj.addSkill(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int removeSkill(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.display.GameSprite arg0 = (mitevex.display.GameSprite)ToLua.CheckObject<mitevex.display.GameSprite>(L, 2);
            obj.removeSkill(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// lua_pushinteger sends the int back as a single Lua integer result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBossCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            int o = obj.getBossCount();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as getBossCount, forwarding to getUserCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getUserCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            int o = obj.getUserCount();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// getBossPos returns a Vector2 for a uint id, and getBossPosVec3 returns a Vector3 for the
    /// same id. Each result is pushed with ToLua.Push as one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBossPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector2 o = obj.getBossPos(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBossPosVec3(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector3 o = obj.getBossPosVec3(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// PushSealed binds the value to the statically known Dictionary&lt;uint, Role&gt; type. Lua
    /// receives a reference to the C# dictionary, not a table copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBossDic(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            System.Collections.Generic.Dictionary<uint,mitevex.scene.view.Role> o = obj.getBossDic();
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// getUserPos and getUserPosVec3 mirror the boss position pair, returning a Vector2 or a
    /// Vector3 for a uint id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getUserPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector2 o = obj.getUserPos(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getUserPosVec3(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector3 o = obj.getUserPosVec3(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the Role for a uint id as one Lua value through ToLua.Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBoss(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.scene.view.Role o = obj.getBoss(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// onMainPlayerDie and onMainPlayerRelive take only the receiver, while onUserDeath below adds
    /// a uint id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onMainPlayerDie(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.onMainPlayerDie();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onMainPlayerRelive(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.onMainPlayerRelive();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onUserDeath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.onUserDeath(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Three position readers share this pattern. getMainUserPos returns a Vector2,
    /// getMainUserPosVec3 a Vector3, and getMainUserLogicPos an IntPoint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getMainUserPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Vector2 o = obj.getMainUserPos();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getMainUserPosVec3(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Vector3 o = obj.getMainUserPosVec3();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getMainUserLogicPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.model.IntPoint o = obj.getMainUserLogicPos();
            // IntPoint goes through the generic PushValue<IntPoint> path instead of PushObject,
            // and getNewTarget_Boss reads it back with StackTraits<IntPoint>.Check.
            ToLua.PushValue<mitevex.game.model.IntPoint>(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one Vector3 position and forwards it to resetMainPlayerPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int resetMainPlayerPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.resetMainPlayerPos(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// getMainPlayer takes only the receiver, and getPlayer below adds a uint id; each returns one
    /// Player value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getMainPlayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.scene.view.Player o = obj.getMainPlayer();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getPlayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.scene.view.Player o = obj.getPlayer(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player object with no position, unlike onAddUserNode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int AddPlayerOnly(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.scene.view.Player arg0 = (mitevex.scene.view.Player)ToLua.CheckObject<mitevex.scene.view.Player>(L, 2);
            obj.AddPlayerOnly(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int GetNpcByNpcId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // The NPC id is cast to int, not to uint as in getNpc2, so a negative number keeps its
            // sign: -5.0 arrives as -5.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            mitevex.scene.view.Npc o = obj.GetNpcByNpcId(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int GetIsEnemyByPk(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // The number is passed through as a double with no cast, so fractions and values
            // beyond the uint range reach GetIsEnemyByPk unchanged.
            double arg0 = LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.GetIsEnemyByPk(arg0);
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Looks up an Npc by a uint id; GetNpcByNpcId above takes an int instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getNpc2(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            mitevex.scene.view.Npc o = obj.getNpc2(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Expects zero stack values because the target method is static. A script calls
    /// GameScene.DisposeClass(); a colon call would add a receiver and fail the count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int DisposeClass(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            mitevex.game.GameScene.DisposeClass();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance counterpart to DisposeClass, taking only the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int Dispose(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The only callback in this class that reads a Vector2 argument, via ToVector2 at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int addClickFlag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            obj.addClickFlag(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int removeEffectNode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.display.GameSprite arg0 = (mitevex.display.GameSprite)ToLua.CheckObject<mitevex.display.GameSprite>(L, 2);
            obj.removeEffectNode(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int addEffectNode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.display.GameSprite arg0 = (mitevex.display.GameSprite)ToLua.CheckObject<mitevex.display.GameSprite>(L, 2);
            obj.addEffectNode(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// pauseSceneEffect and resumeSceneEffect take only the receiver, while stopSceneEffect below
    /// also reads a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int pauseSceneEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.pauseSceneEffect();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int resumeSceneEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.resumeSceneEffect();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int stopSceneEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // The string is read with ToLua.CheckString from index 2.
            string arg0 = ToLua.CheckString(L, 2);
            obj.stopSceneEffect(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a TargetSelection, the same type getNextTarget returns, so a result from that call can
    /// be passed straight in.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int showSelectTarget(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.model.TargetSelection arg0 = (mitevex.game.model.TargetSelection)ToLua.CheckObject<mitevex.game.model.TargetSelection>(L, 2);
            obj.showSelectTarget(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards one string argument to TestLoadScene.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int TestLoadScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.TestLoadScene(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes an IDataRepository object and pushes the returned TargetSelection with PushObject as a
    /// single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getNextTarget(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.IDataRepository arg0 = (mitevex.game.IDataRepository)ToLua.CheckObject<mitevex.game.IDataRepository>(L, 2);
            mitevex.game.model.TargetSelection o = obj.getNextTarget(arg0);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Needs five stack values: the receiver, an IntPoint, a boolean, a PlayerAIData object and a
    /// number. It returns the method's boolean as one Lua result, and getNewTarget_Player below has
    /// the identical signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getNewTarget_Boss(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // StackTraits<IntPoint>.Check is the generic value reader that matches PushValue, so
            // an IntPoint taken from getMainUserLogicPos can be passed here.
            mitevex.game.model.IntPoint arg0 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            mitevex.game.ai.PlayerAIData arg2 = (mitevex.game.ai.PlayerAIData)ToLua.CheckObject<mitevex.game.ai.PlayerAIData>(L, 4);
            // The last number stays a double, with no narrowing cast.
            double arg3 = LuaDLL.luaL_checknumber(L, 5);
            bool o = obj.getNewTarget_Boss(arg0,arg1,arg2,arg3);
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getNewTarget_Player(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            mitevex.game.model.IntPoint arg0 = StackTraits<mitevex.game.model.IntPoint>.Check(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            mitevex.game.ai.PlayerAIData arg2 = (mitevex.game.ai.PlayerAIData)ToLua.CheckObject<mitevex.game.ai.PlayerAIData>(L, 4);
            double arg3 = LuaDLL.luaL_checknumber(L, 5);
            bool o = obj.getNewTarget_Player(arg0,arg1,arg2,arg3);
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Reads a uint id and a bool array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int updateShowOpt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            // CheckBoolArray converts the value at index 3 into a C# bool[] before updateShowOpt
            // runs.
            bool[] arg1 = ToLua.CheckBoolArray(L, 3);
            obj.updateShowOpt(arg0,arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a string and an int; the number at index 3 is truncated toward zero by the cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int onMainPlayerTextTween(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.onMainPlayerTextTween(arg0,arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// getUserCnt and getBossCnt each return one Lua integer, pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getUserCnt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            int o = obj.getUserCnt();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int getBossCnt(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            int o = obj.getBossCnt();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards one Lua boolean to ShowTile; a non-boolean value raises an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int ShowTile(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ShowTile(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver, like HideHeadLight below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int RefreshHeadLight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.RefreshHeadLight();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes three floats and a string, five stack values with the receiver. Each number is
    /// narrowed from double to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int ShowHeadLight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
            string arg3 = ToLua.CheckString(L, 5);
            obj.ShowHeadLight(arg0,arg1,arg2,arg3);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int HideHeadLight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.HideHeadLight();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver and forwards to DestroyAllCamEffect.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int DestroyAllCamEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            obj.DestroyAllCamEffect();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the effect kind, a string and a number, four stack values with the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int StartCameraEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            // The nested CameraEffectType enum is read through the Type-based CheckObject and
            // cast, and the string and double follow at indices 3 and 4.
            mitevex.game.GameScene.CameraEffectType arg0 = (mitevex.game.GameScene.CameraEffectType)ToLua.CheckObject(L, 2, typeof(mitevex.game.GameScene.CameraEffectType));
            string arg1 = ToLua.CheckString(L, 3);
            double arg2 = LuaDLL.luaL_checknumber(L, 4);
            obj.StartCameraEffect(arg0,arg1,arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// lua_pushnumber sends the double result back with its fraction intact.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int GetGameLife(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            double o = obj.GetGameLife();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Unlike onMainDataChange, the objects arrive as one array argument at index 2, so the count
    /// stays fixed at 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int StaticMeshFun(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)ToLua.CheckObject<mitevex.game.GameScene>(L, 1);
            object[] arg0 = ToLua.CheckObjectArray(L, 2);
            obj.StaticMeshFun(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for the static Instance. It reads nothing from the stack and pushes
    /// GameScene.Instance as one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int get_Instance(IntPtr L)
    {
        try
        {
            ToLua.PushObject(L, mitevex.game.GameScene.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The property getters read the receiver with ToObject and a plain cast, not CheckObject, so a
    /// receiver of another type shows up as a cast exception in the catch. o is declared before the
    /// try so the catch can pass it to toluaL_exception together with a fixed message for indexing
    /// a nil receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int get_CameraC(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)o;
            // The value of CameraC is pushed with ToLua.Push as one result.
            CameraCtrl ret = obj.CameraC;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraC on a nil value");
        }
    }

    /// <summary>
    /// Reads pathFinder, declared as the IPathFinder interface, and pushes it with PushObject as
    /// one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int get_pathFinder(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)o;
            mitevex.game.IPathFinder ret = obj.pathFinder;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathFinder on a nil value");
        }
    }

    /// <summary>
    /// Reads the url string from the receiver and returns it with lua_pushstring as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int get_url(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)o;
            string ret = obj.url;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }
    }

    /// <summary>
    /// Setter for url. Index 1 holds the object being assigned to and index 2 the new value, as in
    /// scene.url = value in Lua; it pushes nothing and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int set_url(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            mitevex.game.GameScene obj = (mitevex.game.GameScene)o;
            // The new value is read with CheckString and assigned directly to the url property.
            string arg0 = ToLua.CheckString(L, 2);
            obj.url = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }
    }
}
