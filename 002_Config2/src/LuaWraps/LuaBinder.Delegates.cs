using System;
using LuaInterface;

/// <summary>
/// The delegate constructors Bind registers beside LuaBinder.2.cs's: X(fn) or X(fn, self) gives a
/// delegate that calls the Lua function (with self first).
/// </summary>
public static partial class LuaBinder
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Callback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<global::Callback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<global::Callback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Callback_UnityEngine_GameObject_object(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<Callback<UnityEngine.GameObject, System.Object>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<Callback<UnityEngine.GameObject, System.Object>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Callback_UnityEngine_GameObject(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<Callback<UnityEngine.GameObject>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<Callback<UnityEngine.GameObject>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MessageBoxEvent(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<global::MessageBoxEvent>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<global::MessageBoxEvent>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MessageBoxEventMuti(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<global::MessageBoxEventMuti>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<global::MessageBoxEventMuti>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<string>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<string>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Font_FontTextureRebuildCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_util_TimeCtrl_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.util.TimeCtrl.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.util.TimeCtrl.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_util_TimeCtrl_EveryHandle(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.util.TimeCtrl.EveryHandle>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.util.TimeCtrl.EveryHandle>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_scene_view_Player_DelegateOnPlayFxCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnPlayFxCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnPlayFxCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_scene_view_Player_DelegateOnShakeCameraCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_scene_view_Player_DelegateOnPlaySkill(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnPlaySkill>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.scene.view.Player.DelegateOnPlaySkill>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_res_LoadAssetCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.res.LoadAssetCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.res.LoadAssetCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_res_LoadSceneCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.res.LoadSceneCallback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.res.LoadSceneCallback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_res_GameObjectPool_OnSpawned(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.res.GameObjectPool.OnSpawned>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.res.GameObjectPool.OnSpawned>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int sw_res_SceneObjectPool_OnSpawned(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<mitevex.res.SceneObjectPool.OnSpawned>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<mitevex.res.SceneObjectPool.OnSpawned>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Predicate_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Predicate<int>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<int>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Comparison_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Comparison<int>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_int_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<int, int>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_Font(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.Font>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.Font>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Predicate_sw_game_model_WalkStep(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Predicate<mitevex.game.model.WalkStep>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Predicate<mitevex.game.model.WalkStep>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_sw_game_model_WalkStep(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<mitevex.game.model.WalkStep>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<mitevex.game.model.WalkStep>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Comparison_sw_game_model_WalkStep(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Comparison<mitevex.game.model.WalkStep>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Comparison<mitevex.game.model.WalkStep>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject_int_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject_int_int_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_LuaInterface_LuaTable_int_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_LuaInterface_LuaTable_int_int_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_int_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<System.Int32, System.Boolean>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<System.Int32, System.Boolean>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_LuaInterface_LuaTable_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_int_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<System.Int32, System.Single>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<System.Int32, System.Single>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Func_UnityEngine_Transform_int_UnityEngine_Transform(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Action_string_sw_util_LogLevel(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Action<System.String, mitevex.util.LogLevel>>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Action<System.String, mitevex.util.LogLevel>>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Reflection_MemberFilter(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Reflection.MemberFilter>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Reflection.MemberFilter>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int System_Reflection_TypeFilter(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<System.Reflection.TypeFilter>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<System.Reflection.TypeFilter>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GridAndLoop_OnInitializeItem(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<GridAndLoop.OnInitializeItem>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<GridAndLoop.OnInitializeItem>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MotionBlur_RenderBack(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<MotionBlur.RenderBack>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<MotionBlur.RenderBack>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SceneDropItemTween_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<SceneDropItemTween.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<SceneDropItemTween.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddItemEffectItemUI_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<AddItemEffectItemUI.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<AddItemEffectItemUI.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SceneHurtTextItemTween_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<SceneHurtTextItemTween.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<SceneHurtTextItemTween.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSkillEffectItemTween_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<AddSkillEffectItemTween.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<AddSkillEffectItemTween.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EventDispatcher_EventBack(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<EventDispatcher.EventBack>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<EventDispatcher.EventBack>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EventDelegate_Callback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<EventDelegate.Callback>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<EventDelegate.Callback>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EventListener_VoidDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<EventListener.VoidDelegate>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<EventListener.VoidDelegate>.Create(func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
