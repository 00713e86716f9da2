/*
 * Supplies the native callbacks that tolua calls from Lua, in two shapes. The delegate factories
 * read a Lua function from stack slot 1 and, when more arguments were passed, a table from slot 2,
 * wrap them in a typed C# delegate through DelegateTraits and push it back as the single result.
 * Each module opener runs one wrap class's Register between BeginPreModule, which names the Lua
 * namespace, and EndPreModule, which receives the metatable reference looked up for the bound C#
 * type. Two openers first load another class with CheckLoadClass. Every method turns a thrown
 * exception into a Lua error through toluaL_exception.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;
public static partial class LuaBinder
{
    /// <summary>
    /// The attribute marks a static method that native code calls through a LuaCSFunction pointer,
    /// which ahead-of-time compiled Unity builds need in order to produce a native entry point. Lua
    /// calls this as a constructor for EventListener.EventDelegate, so a Lua function can be handed
    /// wherever C# expects that delegate type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EventListener_EventDelegate(IntPtr L)
    {
        // Everything below runs under this try, so no managed exception escapes back into the
        // native Lua runtime.
        try
        {
            // count is the number of arguments on the Lua stack, and it alone picks the branch
            // below. A call with zero arguments fails in CheckLuaFunction at slot 1 and ends in
            // the catch.
            int count = LuaDLL.lua_gettop(L);
            // Slot 1 must hold a Lua function; any other value throws and is reported through the
            // catch.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Only exactly one argument takes the plain path; two or more take the else branch,
            // and arguments past the second are never read. Example: (f) gives a delegate around f
            // alone, (f, obj) keeps obj with f, and (f, obj, 5) behaves the same as (f, obj).
            if (count == 1)
            {
                // With no table, the delegate holds only the Lua function.
                Delegate arg0 = DelegateTraits<EventListener.EventDelegate>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // Slot 2 is checked as a table; a second argument that CheckLuaTable rejects
                // throws here instead of falling back to the plain path.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The table is kept together with the function in the delegate, for Lua functions
                // written to receive an object as their first parameter.
                Delegate arg0 = DelegateTraits<EventListener.EventDelegate>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            // One value, the new delegate, is returned to Lua.
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception reports the managed exception to Lua as an error, so it does not
            // cross the native call boundary unhandled.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Same factory shape as the EventDelegate one above, for EventListener.BaseEventDelegate: slot
    /// 1 a function, slot 2 an optional table chosen by argument count, one delegate returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EventListener_BaseEventDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument gives a delegate around the function alone; any larger count
            // also takes the table from slot 2.
            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<EventListener.BaseEventDelegate>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // A second argument that CheckLuaTable rejects throws here and reaches the catch.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<EventListener.BaseEventDelegate>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for CenterOnChild.OnCenterHandler. NewCenterOnChild declares its own OnCenterHandler
    /// below, so the two are distinct delegate types and a delegate built here is not an instance
    /// of the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CenterOnChild_OnCenterHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<CenterOnChild.OnCenterHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<CenterOnChild.OnCenterHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for NewCenterOnChild.OnCenterHandler, kept separate from the CenterOnChild one
    /// because DelegateTraits is used with a different type argument for each delegate type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int NewCenterOnChild_OnCenterHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // count decides the form exactly as in the other factories: 1 gives the function
            // alone, 2 or more adds the table from slot 2.
            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<NewCenterOnChild.OnCenterHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<NewCenterOnChild.OnCenterHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for SpotEffectItem.EndFunc; Lua gets back a delegate of that type, built from its
    /// own function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SpotEffectItem_EndFunc(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<SpotEffectItem.EndFunc>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // Only the value at slot 2 is checked; a third or later argument is ignored.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<SpotEffectItem.EndFunc>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Factory for ShenBingItemTween.CompleteHandler, the last of the delegate factories; the
    /// module openers follow.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShenBingItemTween_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<ShenBingItemTween.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<ShenBingItemTween.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            // The return count is 1 on both branches because each branch pushes exactly one
            // delegate.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.UI.Extensions.TFTRadarChart for Lua. Register runs inside the namespace
    /// opened by BeginPreModule, and EndPreModule closes it with the reference to the type's
    /// metatable; every opener below keeps this same order of four calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_UI_Extensions_TFTRadarChart(IntPtr L)
    {
        try
        {
            // LuaState.Get(L) fetches the LuaState tied to this raw state pointer; each step
            // repeats the lookup instead of keeping it in a local.
            LuaState.Get(L).BeginPreModule("UnityEngine.UI.Extensions");
            UnityEngine_UI_Extensions_TFTRadarChartWrap.Register(LuaState.Get(L));
            // GetMetaReference looks up the metatable for this exact C# type, and the resulting
            // metaRef is handed straight to EndPreModule.
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::UnityEngine.UI.Extensions.TFTRadarChart));
            LuaState.Get(L).EndPreModule(L, metaRef);
            // One result is reported to Lua for the open call.
            return 1;
        }
        catch (Exception e)
        {
            // A failure during registration is raised as a Lua error from here.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens UnityEngine.WWW; typeof(WWW) resolves through the using UnityEngine directive, and
    /// here the Lua namespace string matches the C# namespace.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_WWW(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("UnityEngine");
            UnityEngine_WWWWrap.Register(LuaState.Get(L));
            // The metatable reference is keyed by the type object, WWW here, not by the namespace
            // string passed above.
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(WWW));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens LuaUIBase. The Lua path "sw.ui" is passed as a string while the type sits in the C#
    /// namespace mitevex.ui, so the name Lua sees comes from this string and not from the type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_ui_LuaUIBase(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.ui");
            sw_ui_LuaUIBaseWrap.Register(LuaState.Get(L));
            // global:: makes the type name resolve from the root namespace, so no nested namespace
            // with a clashing name can capture it.
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.ui.LuaUIBase));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens PlayerAIData under the Lua path sw.game.ai while the C# type is in mitevex.game.ai.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_ai_PlayerAIData(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game.ai");
            sw_game_ai_PlayerAIDataWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.ai.PlayerAIData));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// PlayerAIType shares the sw.game.ai path with the openers on either side; each opener enters
    /// that namespace with its own BeginPreModule call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_ai_PlayerAIType(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game.ai");
            sw_game_ai_PlayerAITypeWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.ai.PlayerAIType));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens WalkAIData, the third sw.game.ai binding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_ai_WalkAIData(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game.ai");
            sw_game_ai_WalkAIDataWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.ai.WalkAIData));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens SDKFactory under sw.sdk, the only opener here that uses that Lua path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_sdk_SDKFactory(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.sdk");
            sw_sdk_SDKFactoryWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.sdk.SDKFactory));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens StringUtils under sw.util; the sw.util openers all follow the same Begin, Register,
    /// GetMetaReference, End sequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_StringUtils(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_StringUtilsWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.StringUtils));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens PathUtil in sw.util, with the metatable reference looked up from
    /// mitevex.util.PathUtil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_PathUtil(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_PathUtilWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.PathUtil));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens GameConfig under sw.game, a path shared with PlayerController and AStarPathFinder
    /// further down.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_GameConfig(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game");
            sw_game_GameConfigWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.GameConfig));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ChannelConstant under sw.util.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_ChannelConstant(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_ChannelConstantWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.ChannelConstant));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens System.Collections.Hashtable; here the Lua namespace string and the C# namespace are
    /// the same.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_System_Collections_Hashtable(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("System.Collections");
            System_Collections_HashtableWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::System.Collections.Hashtable));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ArrayList in the same System.Collections Lua namespace as Hashtable above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_System_Collections_ArrayList(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("System.Collections");
            System_Collections_ArrayListWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::System.Collections.ArrayList));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens SceneUtil under sw.util.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_SceneUtil(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_SceneUtilWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.SceneUtil));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens the UnityEngine.FontStyle enum through its wrap class, named by its short type name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_FontStyle(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("UnityEngine");
            UnityEngine_FontStyleWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(FontStyle));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens CommonUtil under sw.util.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_CommonUtil(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_CommonUtilWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.CommonUtil));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens TargetSelection under sw.game.model, a path it shares with IntPoint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_model_TargetSelection(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game.model");
            sw_game_model_TargetSelectionWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.model.TargetSelection));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens PlayerController under sw.game.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_PlayerController(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game");
            sw_game_PlayerControllerWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.PlayerController));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens RoleData under sw.scene.model; RiderData below uses the same path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_model_RoleData(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.scene.model");
            sw_scene_model_RoleDataWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.model.RoleData));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens RiderData under sw.scene.model.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_model_RiderData(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.scene.model");
            sw_scene_model_RiderDataWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.model.RiderData));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens UnityEngine.CanvasGroup, resolved by its short name through the using UnityEngine
    /// directive.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_CanvasGroup(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("UnityEngine");
            UnityEngine_CanvasGroupWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(CanvasGroup));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens Npc under sw.scene.view, one of three openers for that path together with Pet and
    /// Boss.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_view_Npc(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.scene.view");
            sw_scene_view_NpcWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.view.Npc));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens Pet, the one game-type opener here that loads another class before doing its own
    /// registration.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_view_Pet(IntPtr L)
    {
        try
        {
			// CheckLoadClass runs before BeginPreModule, so Boss's class is loaded before Pet's
			// wrap registers in sw.scene.view; moving it after Register would reverse that order.
			LuaState.Get(L).CheckLoadClass(L, typeof(global::mitevex.scene.view.Boss));
			LuaState.Get(L).BeginPreModule("sw.scene.view");
            sw_scene_view_PetWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.view.Pet));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens Boss, the class that the Pet opener loads first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_view_Boss(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.scene.view");
            sw_scene_view_BossWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.view.Boss));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ModelNodeCtrl under sw.scene.ctrl.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_scene_ctrl_ModelNodeCtrl(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.scene.ctrl");
            sw_scene_ctrl_ModelNodeCtrlWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.scene.ctrl.ModelNodeCtrl));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ScenePoolObject under sw.res, a path shared with AssetLoader2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_res_ScenePoolObject(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.res");
            sw_res_ScenePoolObjectWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.res.ScenePoolObject));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens AStarPathFinder under sw.game.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_AStarPathFinder(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game");
            sw_game_AStarPathFinderWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.AStarPathFinder));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens AssetLoader2 under sw.res; the 2 is part of both the type name and the wrap name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_res_AssetLoader2(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.res");
            sw_res_AssetLoader2Wrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.res.AssetLoader2));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens AndroidUtil under sw.util; this opener itself makes no platform check before
    /// registering.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_AndroidUtil(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_AndroidUtilWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.AndroidUtil));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ZlibUtil under CommonLib.zlib, where the Lua path and the C# namespace match.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_CommonLib_zlib_ZlibUtil(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("CommonLib.zlib");
            CommonLib_zlib_ZlibUtilWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::CommonLib.zlib.ZlibUtil));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens IntPoint under sw.game.model.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_game_model_IntPoint(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.game.model");
            sw_game_model_IntPointWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.game.model.IntPoint));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens ByteBuffer under SimpleFramework; LuaBehaviour at the end shares that path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_SimpleFramework_ByteBuffer(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("SimpleFramework");
            SimpleFramework_ByteBufferWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::SimpleFramework.ByteBuffer));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens UILayer under sw.ui, the same path as LuaUIBase.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_ui_UILayer(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.ui");
            sw_ui_UILayerWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.ui.UILayer));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens BaseRaycaster under UnityEngine.EventSystems; the GraphicRaycaster opener below loads
    /// it before its own registration.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_EventSystems_BaseRaycaster(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("UnityEngine.EventSystems");
            UnityEngine_EventSystems_BaseRaycasterWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::UnityEngine.EventSystems.BaseRaycaster));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens GraphicRaycaster under UnityEngine.UI.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_UI_GraphicRaycaster(IntPtr L)
    {
        try
        {
			// BaseRaycaster is loaded first because GraphicRaycaster derives from it in Unity's UI
			// library, so the base class is loaded by the time the derived wrap registers.
			LuaState.Get(L).CheckLoadClass(L, typeof(global::UnityEngine.EventSystems.BaseRaycaster));
			LuaState.Get(L).BeginPreModule("UnityEngine.UI");
            UnityEngine_UI_GraphicRaycasterWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(UnityEngine.UI.GraphicRaycaster));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens UnityEngine.PlayerPrefs by its short type name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_PlayerPrefs(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("UnityEngine");
            UnityEngine_PlayerPrefsWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(PlayerPrefs));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens TimerManager2 under sw.util; it and TimerManager are separate types with separate
    /// wraps and metatable references.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_TimerManager2(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_TimerManager2Wrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.TimerManager2));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens TimerManager under sw.util.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_util_TimerManager(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.util");
            sw_util_TimerManagerWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.util.TimerManager));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens SceneFxManager under sw.manager, the only opener for that path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_sw_manager_SceneFxManager(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("sw.manager");
            sw_manager_SceneFxManagerWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::mitevex.manager.SceneFxManager));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Opens LuaBehaviour under SimpleFramework, the last opener here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_SimpleFramework_LuaBehaviour(IntPtr L)
    {
        try
        {
            LuaState.Get(L).BeginPreModule("SimpleFramework");
            SimpleFramework_LuaBehaviourWrap.Register(LuaState.Get(L));
            int metaRef = LuaState.Get(L).GetMetaReference(typeof(global::SimpleFramework.LuaBehaviour));
            LuaState.Get(L).EndPreModule(L, metaRef);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
