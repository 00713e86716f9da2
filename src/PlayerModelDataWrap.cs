/*
 * Exposes a PlayerModelData object to Lua through the tolua binding layer. Register enters the
 * type into the Lua state with System.Object as its base, and binds eleven read-only query
 * functions plus __tostring. Each binding runs the same steps: it checks that exactly one
 * argument, the object itself, was passed, then fetches and type-checks that object, calls the
 * matching C# getter and pushes the numeric result. Any exception is turned into a Lua error
 * rather than crossing the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;
public class PlayerModelDataWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass must bracket the registrations, and every function registered
        // between them becomes a member of the PlayerModelData type in Lua.
        L.BeginClass(typeof(PlayerModelData), typeof(System.Object), null);
        L.RegFunction("GetBodyID", GetBodyID);
        L.RegFunction("GetOccupy", GetOccupy);
        L.RegFunction("GetLeftHandID", GetLeftHandID);
        L.RegFunction("GetHorseID", GetHorseID);
        L.RegFunction("GetHorseAppearID", GetHorseAppearID);
        L.RegFunction("GetHorseTransformLevel", GetHorseTransformLevel);
        L.RegFunction("GetWingID", GetWingID);
        L.RegFunction("GetWingAppearID", GetWingAppearID);
        L.RegFunction("GetWingTransformLevel", GetWingTransformLevel);
        L.RegFunction("GetFabaoID", GetFabaoID);
        L.RegFunction("GetAttachSoulSuitId", GetAttachSoulSuitId);
        // Routes Lua's tostring() on this object to the shared ToLua helper.
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code can invoke. The int
    /// it returns is the number of results left on the Lua stack, which is one for every getter
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBodyID(IntPtr L)
    {
        try
        {
            // Called from Lua as obj:GetBodyID(), so the only argument is the object in slot 1.
            // Any other count raises an error before the getter runs.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject rejects a slot-1 value that is not a PlayerModelData, so calling the
            // function on some other value fails here.
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            uint o = obj.GetBodyID();
            // The uint is pushed as a Lua number, and every uint fits a double exactly, so no
            // value is lost.
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            // Catching here keeps C# exceptions from unwinding through native Lua frames, and
            // toluaL_exception reports them as Lua errors instead.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOccupy(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            // Byte results are widened into the same Lua number type, so Lua sees values from 0 to
            // 255.
            byte o = obj.GetOccupy();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLeftHandID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            uint o = obj.GetLeftHandID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHorseID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            uint o = obj.GetHorseID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHorseAppearID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            // This appear id comes back as a byte, unlike the uint from GetHorseID, yet both
            // arrive in Lua as plain numbers.
            byte o = obj.GetHorseAppearID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHorseTransformLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            byte o = obj.GetHorseTransformLevel();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWingID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            uint o = obj.GetWingID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWingAppearID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            byte o = obj.GetWingAppearID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWingTransformLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            byte o = obj.GetWingTransformLevel();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFabaoID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            uint o = obj.GetFabaoID();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAttachSoulSuitId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PlayerModelData obj = (PlayerModelData)ToLua.CheckObject<PlayerModelData>(L, 1);
            // Like the others this binding takes no extra arguments, so passing a value along with
            // the object is rejected by the count check.
            uint o = obj.GetAttachSoulSuitId();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
