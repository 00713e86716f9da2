/*
 * Builds the Lua-callable constructors that turn a Lua function, optionally with a table, into a
 * C# delegate of one fixed type. NewDelegate<T> does the work for every type. It reads the
 * function in stack slot 1 and, when more than one argument is present, a table in slot 2. It then
 * has DelegateTraits<T>.Create make the delegate and pushes it back as the single result. Each
 * one-line method below only fixes T, so the constructor a script calls decides which delegate
 * type it gets. Argument errors are reported to Lua through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// The delegate constructors Bind registers beside those of LuaBinder.GameTypes.cs, all of the same shape.
/// </summary>
public static partial class LuaBinder
{
    /// <summary>
    /// X(fn) gives a delegate that calls fn; X(fn, self) one that calls fn(self, ...). Argument 2,
    /// when given, must be a table.
    /// </summary>
    static int NewDelegate<T>(IntPtr L)
    {
        // Any exception thrown by the argument checks or by Create is caught below and handed to
        // toluaL_exception instead of propagating into native Lua code.
        try
        {
            // The argument count only chooses between the one-argument and two-argument forms.
            int count = LuaDLL.lua_gettop(L);
            // Slot 1 must hold a function, and a call with no arguments also reaches this check
            // with count 0.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Only a count of exactly one takes this branch. For X(f) the count is 1 and no table
            // is bound. X(f, t) and X(f, t, 5) give counts of 2 and 3; both bind t, and the 5 is
            // never read.
            if (count == 1)
            {
                ToLua.Push(L, DelegateTraits<T>.Create(func));
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                ToLua.Push(L, DelegateTraits<T>.Create(func, self));
            }
            // One value, the delegate, was pushed, so Lua receives one return value.
            return 1;
        }
        catch (Exception e)
        {
            // The exception is turned into a Lua error, and its return value is passed through as
            // this function's result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Inside LuaBinder the name Callback refers to this method, so global:: is needed to reach the
    /// delegate type of the same name. MessageBoxEvent and MessageBoxEventMuti below do the same.
    /// </summary>
    static int Callback(IntPtr L) { return NewDelegate<global::Callback>(L); }
    /// <summary>
    /// Each method name spells its delegate type with dots turned into underscores and type
    /// arguments appended, so Callback&lt;GameObject, object&gt; becomes
    /// Callback_UnityEngine_GameObject_object.
    /// </summary>
    static int Callback_UnityEngine_GameObject_object(IntPtr L) { return NewDelegate<Callback<UnityEngine.GameObject, System.Object>>(L); }
    static int Callback_UnityEngine_GameObject(IntPtr L) { return NewDelegate<Callback<UnityEngine.GameObject>>(L); }
    static int MessageBoxEvent(IntPtr L) { return NewDelegate<global::MessageBoxEvent>(L); }
    static int MessageBoxEventMuti(IntPtr L) { return NewDelegate<global::MessageBoxEventMuti>(L); }
    /// <summary>
    /// A nested delegate type is named through its containing type, so InputField.OnValidateInput
    /// yields UnityEngine_UI_InputField_OnValidateInput.
    /// </summary>
    static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L) { return NewDelegate<UnityEngine.UI.InputField.OnValidateInput>(L); }
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L) { return NewDelegate<UnityEngine.RectTransform.ReapplyDrivenProperties>(L); }
    static int UnityEngine_Events_UnityAction(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction>(L); }
    /// <summary>
    /// Each closed UnityAction&lt;T&gt; (Vector2, float, bool, string, int) needs its own entry,
    /// because T is fixed at compile time.
    /// </summary>
    static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>(L); }
    static int UnityEngine_Events_UnityAction_float(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction<float>>(L); }
    static int UnityEngine_Events_UnityAction_bool(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction<bool>>(L); }
    static int UnityEngine_Events_UnityAction_string(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction<string>>(L); }
    static int UnityEngine_Events_UnityAction_int(IntPtr L) { return NewDelegate<UnityEngine.Events.UnityAction<int>>(L); }
    static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L) { return NewDelegate<UnityEngine.Canvas.WillRenderCanvases>(L); }
    static int UnityEngine_Camera_CameraCallback(IntPtr L) { return NewDelegate<UnityEngine.Camera.CameraCallback>(L); }
    static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L) { return NewDelegate<UnityEngine.AudioClip.PCMReaderCallback>(L); }
    static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L) { return NewDelegate<UnityEngine.AudioClip.PCMSetPositionCallback>(L); }
    static int UnityEngine_Application_LowMemoryCallback(IntPtr L) { return NewDelegate<UnityEngine.Application.LowMemoryCallback>(L); }
    static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L) { return NewDelegate<UnityEngine.Application.AdvertisingIdentifierCallback>(L); }
    static int UnityEngine_Application_LogCallback(IntPtr L) { return NewDelegate<UnityEngine.Application.LogCallback>(L); }
    static int UnityEngine_Font_FontTextureRebuildCallback(IntPtr L) { return NewDelegate<UnityEngine.Font.FontTextureRebuildCallback>(L); }
    /// <summary>
    /// In these names, and in the WalkStep and LogLevel entries further down, the sw part does not
    /// match the delegate's C# namespace, so find them by the type argument rather than by the
    /// method name.
    /// </summary>
    static int sw_util_TimeCtrl_CompleteHandler(IntPtr L) { return NewDelegate<mitevex.util.TimeCtrl.CompleteHandler>(L); }
    static int sw_util_TimeCtrl_EveryHandle(IntPtr L) { return NewDelegate<mitevex.util.TimeCtrl.EveryHandle>(L); }
    static int sw_scene_view_Player_DelegateOnPlayFxCallback(IntPtr L) { return NewDelegate<mitevex.scene.view.Player.DelegateOnPlayFxCallback>(L); }
    static int sw_scene_view_Player_DelegateOnShakeCameraCallback(IntPtr L) { return NewDelegate<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>(L); }
    static int sw_scene_view_Player_DelegateOnPlaySkill(IntPtr L) { return NewDelegate<mitevex.scene.view.Player.DelegateOnPlaySkill>(L); }
    static int sw_res_LoadAssetCallback(IntPtr L) { return NewDelegate<mitevex.res.LoadAssetCallback>(L); }
    static int sw_res_LoadSceneCallback(IntPtr L) { return NewDelegate<mitevex.res.LoadSceneCallback>(L); }
    static int sw_res_GameObjectPool_OnSpawned(IntPtr L) { return NewDelegate<mitevex.res.GameObjectPool.OnSpawned>(L); }
    static int sw_res_SceneObjectPool_OnSpawned(IntPtr L) { return NewDelegate<mitevex.res.SceneObjectPool.OnSpawned>(L); }
    /// <summary>
    /// System.Int32 and int are the same type, so an int suffix in a name matches either spelling
    /// in the type argument.
    /// </summary>
    static int System_Action(IntPtr L) { return NewDelegate<System.Action>(L); }
    static int System_Predicate_int(IntPtr L) { return NewDelegate<System.Predicate<int>>(L); }
    static int System_Action_int(IntPtr L) { return NewDelegate<System.Action<int>>(L); }
    static int System_Comparison_int(IntPtr L) { return NewDelegate<System.Comparison<int>>(L); }
    static int System_Func_int_int(IntPtr L) { return NewDelegate<System.Func<int, int>>(L); }
    static int System_Action_UnityEngine_Font(IntPtr L) { return NewDelegate<System.Action<UnityEngine.Font>>(L); }
    static int System_Predicate_sw_game_model_WalkStep(IntPtr L) { return NewDelegate<System.Predicate<mitevex.game.model.WalkStep>>(L); }
    static int System_Action_sw_game_model_WalkStep(IntPtr L) { return NewDelegate<System.Action<mitevex.game.model.WalkStep>>(L); }
    static int System_Comparison_sw_game_model_WalkStep(IntPtr L) { return NewDelegate<System.Comparison<mitevex.game.model.WalkStep>>(L); }
    static int System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L) { return NewDelegate<System.Func<UnityEngine.UI.ILayoutElement, float>>(L); }
    static int System_Action_UnityEngine_GameObject_int_int(IntPtr L) { return NewDelegate<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>(L); }
    static int System_Action_UnityEngine_GameObject_int_int_bool(IntPtr L) { return NewDelegate<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>(L); }
    static int System_Action_LuaInterface_LuaTable_int_int(IntPtr L) { return NewDelegate<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>(L); }
    static int System_Action_LuaInterface_LuaTable_int_int_bool(IntPtr L) { return NewDelegate<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>(L); }
    static int System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject(IntPtr L) { return NewDelegate<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>(L); }
    static int System_Func_int_bool(IntPtr L) { return NewDelegate<System.Func<System.Int32, System.Boolean>>(L); }
    static int System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour(IntPtr L) { return NewDelegate<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>(L); }
    static int System_Action_LuaInterface_LuaTable_int(IntPtr L) { return NewDelegate<System.Action<LuaInterface.LuaTable, System.Int32>>(L); }
    static int System_Func_int_float(IntPtr L) { return NewDelegate<System.Func<System.Int32, System.Single>>(L); }
    static int System_Func_UnityEngine_Transform_int_UnityEngine_Transform(IntPtr L) { return NewDelegate<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>(L); }
    static int System_Action_UnityEngine_GameObject(IntPtr L) { return NewDelegate<System.Action<UnityEngine.GameObject>>(L); }
    static int System_Action_string_sw_util_LogLevel(IntPtr L) { return NewDelegate<System.Action<System.String, mitevex.util.LogLevel>>(L); }
    /// <summary>
    /// MemberFilter and TypeFilter are the filter delegates taken by Type.FindMembers and
    /// Type.FindInterfaces, so a Lua function can serve as the filter.
    /// </summary>
    static int System_Reflection_MemberFilter(IntPtr L) { return NewDelegate<System.Reflection.MemberFilter>(L); }
    static int System_Reflection_TypeFilter(IntPtr L) { return NewDelegate<System.Reflection.TypeFilter>(L); }
    /// <summary>
    /// These delegate types are nested in classes that sit outside any namespace, so only the outer
    /// class prefixes the name.
    /// </summary>
    static int GridAndLoop_OnInitializeItem(IntPtr L) { return NewDelegate<GridAndLoop.OnInitializeItem>(L); }
    static int MotionBlur_RenderBack(IntPtr L) { return NewDelegate<MotionBlur.RenderBack>(L); }
    static int SceneDropItemTween_CompleteHandler(IntPtr L) { return NewDelegate<SceneDropItemTween.CompleteHandler>(L); }
    static int AddItemEffectItemUI_CompleteHandler(IntPtr L) { return NewDelegate<AddItemEffectItemUI.CompleteHandler>(L); }
    static int SceneHurtTextItemTween_CompleteHandler(IntPtr L) { return NewDelegate<SceneHurtTextItemTween.CompleteHandler>(L); }
    static int AddSkillEffectItemTween_CompleteHandler(IntPtr L) { return NewDelegate<AddSkillEffectItemTween.CompleteHandler>(L); }
    static int EventDispatcher_EventBack(IntPtr L) { return NewDelegate<EventDispatcher.EventBack>(L); }
    static int EventDelegate_Callback(IntPtr L) { return NewDelegate<EventDelegate.Callback>(L); }
    static int EventListener_VoidDelegate(IntPtr L) { return NewDelegate<EventListener.VoidDelegate>(L); }
}
