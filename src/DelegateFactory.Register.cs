/*
 * Supplies, for each of 69 delegate types, the hooks that the LuaInterface trait types hold, all
 * drawn from members reached through factory. Register fills four parallel blocks in a fixed
 * order. First it puts a DelegateCreate per type into the Type-keyed dict, then passes the same
 * creator to DelegateTraits<T>. Next it gives a Check_ method to TypeTraits<T>, and finally
 * assigns a Push_ method to StackTraits<T>.Push. Every type appears once per block, in the same
 * order, and its creator, checker and pusher share one base name. dict is emptied before it is
 * refilled, so Register can run again and end with the same entries.
 */
using System;
using System.Reflection;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Has no parameters or result; it works only through side effects on dict and on static
    /// members of three generic LuaInterface types, so anything that reads those must run after it.
    /// It contains no branches: every line executes on every call. An exception thrown by any one
    /// line, for example from an Init call, stops the method there, and every type listed after
    /// that line is left without its hooks from this call.
    /// </summary>
    public static void Register()
    {
        // Emptying dict first means the Adds that follow always start from a map with no keys.
        // Calling Register a second time therefore rebuilds the same 69 entries instead of meeting
        // the keys the first call left behind. It also drops any entry that other code put into
        // dict before this call, so anything that must survive has to be added after Register
        // returns.
        dict.Clear();
        // Each entry maps a closed delegate Type, taken with typeof at compile time, to a new
        // DelegateCreate built from a factory member. The compiler checks the conversion: if the
        // member's parameters or return type do not match DelegateCreate, this line does not
        // build. Each new DelegateCreate is a separate delegate object, so the one stored here and
        // the one given to DelegateTraits<System.Action>.Init below are distinct objects bound to
        // the same method.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Predicate<int> and Func<int, bool> (added further down as Func<System.Int32,
        // System.Boolean>) both take an int and return a bool, yet they are different Type
        // objects, so each needs its own key. A lookup with typeof(Predicate<int>) never finds the
        // Func<int, bool> entry. The same holds for Action<int> on the next line and
        // UnityAction<int> further down.
        dict.Add(typeof(System.Predicate<int>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<int>), new DelegateCreate(factory.System_Action_int));
        // Comparison<int> takes two ints and returns an int, while Func<int, int> on the next line
        // takes one int and returns an int. Their shapes differ as well as their types, so their
        // factory members cannot be swapped.
        dict.Add(typeof(System.Comparison<int>), new DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(System.Func<int, int>), new DelegateCreate(factory.System_Func_int_int));
        // The two reflection filter delegates are written with their full namespace, so these keys
        // resolve to the System.Reflection types whatever other names are in scope.
        dict.Add(typeof(System.Reflection.MemberFilter), new DelegateCreate(factory.System_Reflection_MemberFilter));
        dict.Add(typeof(System.Reflection.TypeFilter), new DelegateCreate(factory.System_Reflection_TypeFilter));
        // Callback, Callback<GameObject, object> and Callback<GameObject> share a name but differ
        // in generic arity, so typeof yields three unrelated Type keys. The generic ones are
        // closed types: Callback<GameObject> covers only GameObject, and another type argument
        // such as Transform would need its own line in all four blocks.
        dict.Add(typeof(Callback), new DelegateCreate(factory.Callback));
        dict.Add(typeof(Callback<UnityEngine.GameObject, System.Object>), new DelegateCreate(factory.Callback_UnityEngine_GameObject_object));
        dict.Add(typeof(GridAndLoop.OnInitializeItem), new DelegateCreate(factory.GridAndLoop_OnInitializeItem));
        dict.Add(typeof(Callback<UnityEngine.GameObject>), new DelegateCreate(factory.Callback_UnityEngine_GameObject));
        // Keys like MotionBlur.RenderBack are delegate types nested in other classes. Six
        // different classes in this list each declare their own CompleteHandler, and each is a
        // separate key even where signatures match, because the declaring class is part of the
        // Type.
        dict.Add(typeof(MotionBlur.RenderBack), new DelegateCreate(factory.MotionBlur_RenderBack));
        dict.Add(typeof(SceneDropItemTween.CompleteHandler), new DelegateCreate(factory.SceneDropItemTween_CompleteHandler));
        dict.Add(typeof(AddItemEffectItemUI.CompleteHandler), new DelegateCreate(factory.AddItemEffectItemUI_CompleteHandler));
        dict.Add(typeof(SceneHurtTextItemTween.CompleteHandler), new DelegateCreate(factory.SceneHurtTextItemTween_CompleteHandler));
        dict.Add(typeof(AddSkillEffectItemTween.CompleteHandler), new DelegateCreate(factory.AddSkillEffectItemTween_CompleteHandler));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // For the keys under mitevex the factory member names begin with sw_ rather than mitevex,
        // so a search by the key's namespace will not find the matching creator, Check_ or Push_
        // members. Search by the member names used here instead.
        dict.Add(typeof(mitevex.scene.view.Player.DelegateOnPlayFxCallback), new DelegateCreate(factory.sw_scene_view_Player_DelegateOnPlayFxCallback));
        dict.Add(typeof(mitevex.scene.view.Player.DelegateOnShakeCameraCallback), new DelegateCreate(factory.sw_scene_view_Player_DelegateOnShakeCameraCallback));
        dict.Add(typeof(mitevex.scene.view.Player.DelegateOnPlaySkill), new DelegateCreate(factory.sw_scene_view_Player_DelegateOnPlaySkill));
        dict.Add(typeof(mitevex.res.GameObjectPool.OnSpawned), new DelegateCreate(factory.sw_res_GameObjectPool_OnSpawned));
        dict.Add(typeof(EventDispatcher.EventBack), new DelegateCreate(factory.EventDispatcher_EventBack));
        dict.Add(typeof(mitevex.res.LoadAssetCallback), new DelegateCreate(factory.sw_res_LoadAssetCallback));
        dict.Add(typeof(mitevex.res.LoadSceneCallback), new DelegateCreate(factory.sw_res_LoadSceneCallback));
        dict.Add(typeof(MessageBoxEvent), new DelegateCreate(factory.MessageBoxEvent));
        dict.Add(typeof(MessageBoxEventMuti), new DelegateCreate(factory.MessageBoxEventMuti));
        dict.Add(typeof(mitevex.res.SceneObjectPool.OnSpawned), new DelegateCreate(factory.sw_res_SceneObjectPool_OnSpawned));
        // EventDelegate.Callback is a delegate nested in a type named EventDelegate, while
        // EventListener.EventDelegate further down is a delegate nested in EventListener. The
        // spellings look alike, but they are different keys with different factory members.
        dict.Add(typeof(EventDelegate.Callback), new DelegateCreate(factory.EventDelegate_Callback));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // Keys from UnityEngine are delegate types declared by the engine assembly this file
        // compiles against. If that assembly no longer declares one of them, this typeof and the
        // matching lines in the other three blocks stop compiling together.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
        // Action<Font> and FontTextureRebuildCallback on the line above are distinct keys.
        // Action<Font> is closed over Font only, so a delegate written as a plain Action or as
        // Action<object> does not match it.
        dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateCreate(factory.System_Action_UnityEngine_Font));
        // UnityAction is registered in its non-generic form and in five closed forms: Vector2,
        // float, bool, string and int. Each closed form is its own Type, so a UnityAction over any
        // other type argument has no entry here.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(EventListener.VoidDelegate), new DelegateCreate(factory.EventListener_VoidDelegate));
        dict.Add(typeof(EventListener.EventDelegate), new DelegateCreate(factory.EventListener_EventDelegate));
        dict.Add(typeof(EventListener.BaseEventDelegate), new DelegateCreate(factory.EventListener_BaseEventDelegate));
        dict.Add(typeof(CenterOnChild.OnCenterHandler), new DelegateCreate(factory.CenterOnChild_OnCenterHandler));
        dict.Add(typeof(NewCenterOnChild.OnCenterHandler), new DelegateCreate(factory.NewCenterOnChild_OnCenterHandler));
        // These three WalkStep entries mirror the int entries at the top of the list: Predicate,
        // Action and Comparison closed over mitevex.game.model.WalkStep instead of int. Closing
        // the same generic delegate over a different type argument produces a new key, so each
        // pairing is listed explicitly.
        dict.Add(typeof(System.Predicate<mitevex.game.model.WalkStep>), new DelegateCreate(factory.System_Predicate_sw_game_model_WalkStep));
        dict.Add(typeof(System.Action<mitevex.game.model.WalkStep>), new DelegateCreate(factory.System_Action_sw_game_model_WalkStep));
        dict.Add(typeof(System.Comparison<mitevex.game.model.WalkStep>), new DelegateCreate(factory.System_Comparison_sw_game_model_WalkStep));
        dict.Add(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), new DelegateCreate(factory.System_Func_UnityEngine_UI_ILayoutElement_float));
        dict.Add(typeof(mitevex.util.TimeCtrl.CompleteHandler), new DelegateCreate(factory.sw_util_TimeCtrl_CompleteHandler));
        dict.Add(typeof(mitevex.util.TimeCtrl.EveryHandle), new DelegateCreate(factory.sw_util_TimeCtrl_EveryHandle));
        // System.Int32 and System.Boolean are the framework names behind the C# keywords int and
        // bool, so this key is the same Type as Action<GameObject, int, int>. The spelling never
        // creates a new key, and adding another entry in the keyword form would make dict receive
        // the same key twice in one run.
        dict.Add(typeof(System.Action<UnityEngine.GameObject, System.Int32, System.Int32>), new DelegateCreate(factory.System_Action_UnityEngine_GameObject_int_int));
        dict.Add(typeof(System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>), new DelegateCreate(factory.System_Action_UnityEngine_GameObject_int_int_bool));
        // The GameObject and LuaTable forms differ only in their first type argument, and the
        // bool-suffixed forms add a fourth argument. That gives four separate keys across these
        // lines, each with its own creator.
        dict.Add(typeof(System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>), new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int_int));
        dict.Add(typeof(System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>), new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int_int_bool));
        dict.Add(typeof(System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>), new DelegateCreate(factory.System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject));
        // This key and Func<int, int> near the top differ only in Func's last type argument, which
        // is its result: bool here, int there. They are therefore distinct keys, routed to
        // System_Func_int_bool and System_Func_int_int respectively.
        dict.Add(typeof(System.Func<System.Int32, System.Boolean>), new DelegateCreate(factory.System_Func_int_bool));
        dict.Add(typeof(UnityEngine.Events.UnityAction<int>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        dict.Add(typeof(System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>), new DelegateCreate(factory.System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour));
        dict.Add(typeof(System.Action<LuaInterface.LuaTable, System.Int32>), new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int));
        dict.Add(typeof(System.Func<System.Int32, System.Single>), new DelegateCreate(factory.System_Func_int_float));
        // Func<Transform, int, LuaBehaviour> above and Func<Transform, int, Transform> here take
        // the same parameters and differ only in what they return. Each result type closes Func
        // differently, so both need entries.
        dict.Add(typeof(System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>), new DelegateCreate(factory.System_Func_UnityEngine_Transform_int_UnityEngine_Transform));
        dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        dict.Add(typeof(SpotEffectItem.EndFunc), new DelegateCreate(factory.SpotEffectItem_EndFunc));
        dict.Add(typeof(ShenBingItemTween.CompleteHandler), new DelegateCreate(factory.ShenBingItemTween_CompleteHandler));
        // Last dict entry; after it dict holds 69 keys, one for each type handled in the three
        // blocks that follow. Action<string, LogLevel> is keyed on both type arguments, so
        // Action<string> alone or Action<string, int> finds nothing.
        dict.Add(typeof(System.Action<System.String, mitevex.util.LogLevel>), new DelegateCreate(factory.System_Action_string_sw_util_LogLevel));
        // Here the same 69 types are passed to DelegateTraits<T>.Init, in the same order and with
        // the same factory member per type as their dict value. Init is a static member of a
        // generic type, so each call targets the closed type for its own T.
        // DelegateTraits<System.Action> and DelegateTraits<UnityAction> do not share static state.
        // Each creator is thus handed once to a map keyed by Type and once to the generic type for
        // that T.
        LuaInterface.DelegateTraits<System.Action>.Init(new DelegateCreate(factory.System_Action));
        // Each new DelegateCreate is bound to whatever factory refers to at the moment Register
        // runs. If factory is replaced later, creators already handed over here or stored in dict
        // keep the object that was current during this call.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<System.Predicate<int>>.Init(new DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<int>>.Init(new DelegateCreate(factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Comparison<int>>.Init(new DelegateCreate(factory.System_Comparison_int));
        LuaInterface.DelegateTraits<System.Func<int, int>>.Init(new DelegateCreate(factory.System_Func_int_int));
        LuaInterface.DelegateTraits<System.Reflection.MemberFilter>.Init(new DelegateCreate(factory.System_Reflection_MemberFilter));
        LuaInterface.DelegateTraits<System.Reflection.TypeFilter>.Init(new DelegateCreate(factory.System_Reflection_TypeFilter));
        // Non-generic Callback and the two closed Callback forms each get their own Init call.
        // DelegateTraits<Callback<GameObject>> is a different closed type from
        // DelegateTraits<Callback<GameObject, object>>, so initialising one never sets up the
        // other.
        LuaInterface.DelegateTraits<Callback>.Init(new DelegateCreate(factory.Callback));
        LuaInterface.DelegateTraits<Callback<UnityEngine.GameObject, System.Object>>.Init(new DelegateCreate(factory.Callback_UnityEngine_GameObject_object));
        LuaInterface.DelegateTraits<GridAndLoop.OnInitializeItem>.Init(new DelegateCreate(factory.GridAndLoop_OnInitializeItem));
        LuaInterface.DelegateTraits<Callback<UnityEngine.GameObject>>.Init(new DelegateCreate(factory.Callback_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<MotionBlur.RenderBack>.Init(new DelegateCreate(factory.MotionBlur_RenderBack));
        LuaInterface.DelegateTraits<SceneDropItemTween.CompleteHandler>.Init(new DelegateCreate(factory.SceneDropItemTween_CompleteHandler));
        LuaInterface.DelegateTraits<AddItemEffectItemUI.CompleteHandler>.Init(new DelegateCreate(factory.AddItemEffectItemUI_CompleteHandler));
        LuaInterface.DelegateTraits<SceneHurtTextItemTween.CompleteHandler>.Init(new DelegateCreate(factory.SceneHurtTextItemTween_CompleteHandler));
        LuaInterface.DelegateTraits<AddSkillEffectItemTween.CompleteHandler>.Init(new DelegateCreate(factory.AddSkillEffectItemTween_CompleteHandler));
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.DelegateTraits<mitevex.scene.view.Player.DelegateOnPlayFxCallback>.Init(new DelegateCreate(factory.sw_scene_view_Player_DelegateOnPlayFxCallback));
        LuaInterface.DelegateTraits<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>.Init(new DelegateCreate(factory.sw_scene_view_Player_DelegateOnShakeCameraCallback));
        LuaInterface.DelegateTraits<mitevex.scene.view.Player.DelegateOnPlaySkill>.Init(new DelegateCreate(factory.sw_scene_view_Player_DelegateOnPlaySkill));
        LuaInterface.DelegateTraits<mitevex.res.GameObjectPool.OnSpawned>.Init(new DelegateCreate(factory.sw_res_GameObjectPool_OnSpawned));
        LuaInterface.DelegateTraits<EventDispatcher.EventBack>.Init(new DelegateCreate(factory.EventDispatcher_EventBack));
        LuaInterface.DelegateTraits<mitevex.res.LoadAssetCallback>.Init(new DelegateCreate(factory.sw_res_LoadAssetCallback));
        LuaInterface.DelegateTraits<mitevex.res.LoadSceneCallback>.Init(new DelegateCreate(factory.sw_res_LoadSceneCallback));
        LuaInterface.DelegateTraits<MessageBoxEvent>.Init(new DelegateCreate(factory.MessageBoxEvent));
        LuaInterface.DelegateTraits<MessageBoxEventMuti>.Init(new DelegateCreate(factory.MessageBoxEventMuti));
        LuaInterface.DelegateTraits<mitevex.res.SceneObjectPool.OnSpawned>.Init(new DelegateCreate(factory.sw_res_SceneObjectPool_OnSpawned));
        LuaInterface.DelegateTraits<EventDelegate.Callback>.Init(new DelegateCreate(factory.EventDelegate_Callback));
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        LuaInterface.DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_Font));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.DelegateTraits<EventListener.VoidDelegate>.Init(new DelegateCreate(factory.EventListener_VoidDelegate));
        LuaInterface.DelegateTraits<EventListener.EventDelegate>.Init(new DelegateCreate(factory.EventListener_EventDelegate));
        LuaInterface.DelegateTraits<EventListener.BaseEventDelegate>.Init(new DelegateCreate(factory.EventListener_BaseEventDelegate));
        LuaInterface.DelegateTraits<CenterOnChild.OnCenterHandler>.Init(new DelegateCreate(factory.CenterOnChild_OnCenterHandler));
        LuaInterface.DelegateTraits<NewCenterOnChild.OnCenterHandler>.Init(new DelegateCreate(factory.NewCenterOnChild_OnCenterHandler));
        LuaInterface.DelegateTraits<System.Predicate<mitevex.game.model.WalkStep>>.Init(new DelegateCreate(factory.System_Predicate_sw_game_model_WalkStep));
        LuaInterface.DelegateTraits<System.Action<mitevex.game.model.WalkStep>>.Init(new DelegateCreate(factory.System_Action_sw_game_model_WalkStep));
        LuaInterface.DelegateTraits<System.Comparison<mitevex.game.model.WalkStep>>.Init(new DelegateCreate(factory.System_Comparison_sw_game_model_WalkStep));
        LuaInterface.DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Init(new DelegateCreate(factory.System_Func_UnityEngine_UI_ILayoutElement_float));
        LuaInterface.DelegateTraits<mitevex.util.TimeCtrl.CompleteHandler>.Init(new DelegateCreate(factory.sw_util_TimeCtrl_CompleteHandler));
        LuaInterface.DelegateTraits<mitevex.util.TimeCtrl.EveryHandle>.Init(new DelegateCreate(factory.sw_util_TimeCtrl_EveryHandle));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_GameObject_int_int));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_GameObject_int_int_bool));
        LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>.Init(new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int_int));
        LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>.Init(new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int_int_bool));
        LuaInterface.DelegateTraits<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>.Init(new DelegateCreate(factory.System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<System.Func<System.Int32, System.Boolean>>.Init(new DelegateCreate(factory.System_Func_int_bool));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int>>.Init(new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        LuaInterface.DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>.Init(new DelegateCreate(factory.System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour));
        LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaTable, System.Int32>>.Init(new DelegateCreate(factory.System_Action_LuaInterface_LuaTable_int));
        LuaInterface.DelegateTraits<System.Func<System.Int32, System.Single>>.Init(new DelegateCreate(factory.System_Func_int_float));
        LuaInterface.DelegateTraits<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>.Init(new DelegateCreate(factory.System_Func_UnityEngine_Transform_int_UnityEngine_Transform));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(new DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<SpotEffectItem.EndFunc>.Init(new DelegateCreate(factory.SpotEffectItem_EndFunc));
        LuaInterface.DelegateTraits<ShenBingItemTween.CompleteHandler>.Init(new DelegateCreate(factory.ShenBingItemTween_CompleteHandler));
        // Last DelegateTraits call; the list ends with Action<string, LogLevel>, just as the dict
        // block did. The creator passed is the same factory member used as that type's dict value.
        LuaInterface.DelegateTraits<System.Action<System.String, mitevex.util.LogLevel>>.Init(new DelegateCreate(factory.System_Action_string_sw_util_LogLevel));
        // This third block gives each type a checker through TypeTraits<T>.Init. Each checker is a
        // Check_ member of factory, wrapped explicitly as Func<IntPtr, int, bool>: it receives an
        // IntPtr and an int and returns true or false. The explicit wrapper makes the compiler
        // reject any Check_ member whose parameters or return type differ from that shape.
        LuaInterface.TypeTraits<System.Action>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction));
        LuaInterface.TypeTraits<System.Predicate<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Predicate_int));
        LuaInterface.TypeTraits<System.Action<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_int));
        LuaInterface.TypeTraits<System.Comparison<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Comparison_int));
        LuaInterface.TypeTraits<System.Func<int, int>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_int_int));
        LuaInterface.TypeTraits<System.Reflection.MemberFilter>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Reflection_MemberFilter));
        LuaInterface.TypeTraits<System.Reflection.TypeFilter>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Reflection_TypeFilter));
        // For Callback the checker is Check_Callback, while the creator above was Callback. Each
        // line in this block follows that pairing, naming the checker as the creator's name with
        // Check_ in front, which is the quickest way to go from one to the other.
        LuaInterface.TypeTraits<Callback>.Init(new Func<IntPtr, int, bool>(factory.Check_Callback));
        LuaInterface.TypeTraits<Callback<UnityEngine.GameObject, System.Object>>.Init(new Func<IntPtr, int, bool>(factory.Check_Callback_UnityEngine_GameObject_object));
        LuaInterface.TypeTraits<GridAndLoop.OnInitializeItem>.Init(new Func<IntPtr, int, bool>(factory.Check_GridAndLoop_OnInitializeItem));
        LuaInterface.TypeTraits<Callback<UnityEngine.GameObject>>.Init(new Func<IntPtr, int, bool>(factory.Check_Callback_UnityEngine_GameObject));
        LuaInterface.TypeTraits<MotionBlur.RenderBack>.Init(new Func<IntPtr, int, bool>(factory.Check_MotionBlur_RenderBack));
        LuaInterface.TypeTraits<SceneDropItemTween.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_SceneDropItemTween_CompleteHandler));
        LuaInterface.TypeTraits<AddItemEffectItemUI.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_AddItemEffectItemUI_CompleteHandler));
        LuaInterface.TypeTraits<SceneHurtTextItemTween.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_SceneHurtTextItemTween_CompleteHandler));
        LuaInterface.TypeTraits<AddSkillEffectItemTween.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_AddSkillEffectItemTween_CompleteHandler));
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.TypeTraits<mitevex.scene.view.Player.DelegateOnPlayFxCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_scene_view_Player_DelegateOnPlayFxCallback));
        LuaInterface.TypeTraits<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_scene_view_Player_DelegateOnShakeCameraCallback));
        LuaInterface.TypeTraits<mitevex.scene.view.Player.DelegateOnPlaySkill>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_scene_view_Player_DelegateOnPlaySkill));
        LuaInterface.TypeTraits<mitevex.res.GameObjectPool.OnSpawned>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_res_GameObjectPool_OnSpawned));
        LuaInterface.TypeTraits<EventDispatcher.EventBack>.Init(new Func<IntPtr, int, bool>(factory.Check_EventDispatcher_EventBack));
        LuaInterface.TypeTraits<mitevex.res.LoadAssetCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_res_LoadAssetCallback));
        LuaInterface.TypeTraits<mitevex.res.LoadSceneCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_res_LoadSceneCallback));
        LuaInterface.TypeTraits<MessageBoxEvent>.Init(new Func<IntPtr, int, bool>(factory.Check_MessageBoxEvent));
        LuaInterface.TypeTraits<MessageBoxEventMuti>.Init(new Func<IntPtr, int, bool>(factory.Check_MessageBoxEventMuti));
        LuaInterface.TypeTraits<mitevex.res.SceneObjectPool.OnSpawned>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_res_SceneObjectPool_OnSpawned));
        LuaInterface.TypeTraits<EventDelegate.Callback>.Init(new Func<IntPtr, int, bool>(factory.Check_EventDelegate_Callback));
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Camera_CameraCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_LowMemoryCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_LogCallback));
        LuaInterface.TypeTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Font_FontTextureRebuildCallback));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Font>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Font));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<float>>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_float));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<bool>>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_bool));
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_string));
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.TypeTraits<EventListener.VoidDelegate>.Init(new Func<IntPtr, int, bool>(factory.Check_EventListener_VoidDelegate));
        LuaInterface.TypeTraits<EventListener.EventDelegate>.Init(new Func<IntPtr, int, bool>(factory.Check_EventListener_EventDelegate));
        LuaInterface.TypeTraits<EventListener.BaseEventDelegate>.Init(new Func<IntPtr, int, bool>(factory.Check_EventListener_BaseEventDelegate));
        LuaInterface.TypeTraits<CenterOnChild.OnCenterHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_CenterOnChild_OnCenterHandler));
        LuaInterface.TypeTraits<NewCenterOnChild.OnCenterHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_NewCenterOnChild_OnCenterHandler));
        LuaInterface.TypeTraits<System.Predicate<mitevex.game.model.WalkStep>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Predicate_sw_game_model_WalkStep));
        LuaInterface.TypeTraits<System.Action<mitevex.game.model.WalkStep>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_sw_game_model_WalkStep));
        LuaInterface.TypeTraits<System.Comparison<mitevex.game.model.WalkStep>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Comparison_sw_game_model_WalkStep));
        LuaInterface.TypeTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_UnityEngine_UI_ILayoutElement_float));
        LuaInterface.TypeTraits<mitevex.util.TimeCtrl.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_util_TimeCtrl_CompleteHandler));
        LuaInterface.TypeTraits<mitevex.util.TimeCtrl.EveryHandle>.Init(new Func<IntPtr, int, bool>(factory.Check_sw_util_TimeCtrl_EveryHandle));
        // TypeTraits for Action<GameObject, int, int> and Action<GameObject, int, int, bool> are
        // different closed types. A checker given to the three-argument form has no effect on the
        // four-argument form, so each gets its own Check_ member.
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_GameObject_int_int));
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_GameObject_int_int_bool));
        LuaInterface.TypeTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_LuaInterface_LuaTable_int_int));
        LuaInterface.TypeTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_LuaInterface_LuaTable_int_int_bool));
        LuaInterface.TypeTraits<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject));
        LuaInterface.TypeTraits<System.Func<System.Int32, System.Boolean>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_int_bool));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction_int));
        LuaInterface.TypeTraits<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour));
        LuaInterface.TypeTraits<System.Action<LuaInterface.LuaTable, System.Int32>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_LuaInterface_LuaTable_int));
        LuaInterface.TypeTraits<System.Func<System.Int32, System.Single>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_int_float));
        LuaInterface.TypeTraits<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Func_UnityEngine_Transform_int_UnityEngine_Transform));
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_GameObject));
        LuaInterface.TypeTraits<SpotEffectItem.EndFunc>.Init(new Func<IntPtr, int, bool>(factory.Check_SpotEffectItem_EndFunc));
        LuaInterface.TypeTraits<ShenBingItemTween.CompleteHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_ShenBingItemTween_CompleteHandler));
        // Last checker. After this line TypeTraits<T> has received a checker for the same 69 types
        // that DelegateTraits<T> received a creator for, so every listed type has been given both.
        LuaInterface.TypeTraits<System.Action<System.String, mitevex.util.LogLevel>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_string_sw_util_LogLevel));
        // This fourth block sets StackTraits<T>.Push for each type by plain assignment of a
        // factory method group. The compiler converts each Push_ member to the declared type of
        // Push for that T, so a member with the wrong parameters fails to build. Using = replaces
        // the value Push held instead of combining with it as += would, so running Register twice
        // leaves one handler per type, not two.
        LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        LuaInterface.StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
        LuaInterface.StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
        LuaInterface.StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
        LuaInterface.StackTraits<System.Func<int, int>>.Push = factory.Push_System_Func_int_int;
        LuaInterface.StackTraits<System.Reflection.MemberFilter>.Push = factory.Push_System_Reflection_MemberFilter;
        LuaInterface.StackTraits<System.Reflection.TypeFilter>.Push = factory.Push_System_Reflection_TypeFilter;
        LuaInterface.StackTraits<Callback>.Push = factory.Push_Callback;
        LuaInterface.StackTraits<Callback<UnityEngine.GameObject, System.Object>>.Push = factory.Push_Callback_UnityEngine_GameObject_object;
        LuaInterface.StackTraits<GridAndLoop.OnInitializeItem>.Push = factory.Push_GridAndLoop_OnInitializeItem;
        LuaInterface.StackTraits<Callback<UnityEngine.GameObject>>.Push = factory.Push_Callback_UnityEngine_GameObject;
        LuaInterface.StackTraits<MotionBlur.RenderBack>.Push = factory.Push_MotionBlur_RenderBack;
        LuaInterface.StackTraits<SceneDropItemTween.CompleteHandler>.Push = factory.Push_SceneDropItemTween_CompleteHandler;
        LuaInterface.StackTraits<AddItemEffectItemUI.CompleteHandler>.Push = factory.Push_AddItemEffectItemUI_CompleteHandler;
        LuaInterface.StackTraits<SceneHurtTextItemTween.CompleteHandler>.Push = factory.Push_SceneHurtTextItemTween_CompleteHandler;
        LuaInterface.StackTraits<AddSkillEffectItemTween.CompleteHandler>.Push = factory.Push_AddSkillEffectItemTween_CompleteHandler;
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        LuaInterface.StackTraits<mitevex.scene.view.Player.DelegateOnPlayFxCallback>.Push = factory.Push_sw_scene_view_Player_DelegateOnPlayFxCallback;
        LuaInterface.StackTraits<mitevex.scene.view.Player.DelegateOnShakeCameraCallback>.Push = factory.Push_sw_scene_view_Player_DelegateOnShakeCameraCallback;
        LuaInterface.StackTraits<mitevex.scene.view.Player.DelegateOnPlaySkill>.Push = factory.Push_sw_scene_view_Player_DelegateOnPlaySkill;
        LuaInterface.StackTraits<mitevex.res.GameObjectPool.OnSpawned>.Push = factory.Push_sw_res_GameObjectPool_OnSpawned;
        LuaInterface.StackTraits<EventDispatcher.EventBack>.Push = factory.Push_EventDispatcher_EventBack;
        LuaInterface.StackTraits<mitevex.res.LoadAssetCallback>.Push = factory.Push_sw_res_LoadAssetCallback;
        LuaInterface.StackTraits<mitevex.res.LoadSceneCallback>.Push = factory.Push_sw_res_LoadSceneCallback;
        LuaInterface.StackTraits<MessageBoxEvent>.Push = factory.Push_MessageBoxEvent;
        LuaInterface.StackTraits<MessageBoxEventMuti>.Push = factory.Push_MessageBoxEventMuti;
        LuaInterface.StackTraits<mitevex.res.SceneObjectPool.OnSpawned>.Push = factory.Push_sw_res_SceneObjectPool_OnSpawned;
        LuaInterface.StackTraits<EventDelegate.Callback>.Push = factory.Push_EventDelegate_Callback;
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        LuaInterface.StackTraits<UnityEngine.Font.FontTextureRebuildCallback>.Push = factory.Push_UnityEngine_Font_FontTextureRebuildCallback;
        LuaInterface.StackTraits<System.Action<UnityEngine.Font>>.Push = factory.Push_System_Action_UnityEngine_Font;
        // Push for UnityAction<Vector2> belongs to the closed type
        // StackTraits<UnityAction<Vector2>>, and setting it affects no other UnityAction form.
        // That is why the non-generic form and each of the five closed forms are assigned on
        // separate lines.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<float>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<bool>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        LuaInterface.StackTraits<EventListener.VoidDelegate>.Push = factory.Push_EventListener_VoidDelegate;
        LuaInterface.StackTraits<EventListener.EventDelegate>.Push = factory.Push_EventListener_EventDelegate;
        LuaInterface.StackTraits<EventListener.BaseEventDelegate>.Push = factory.Push_EventListener_BaseEventDelegate;
        LuaInterface.StackTraits<CenterOnChild.OnCenterHandler>.Push = factory.Push_CenterOnChild_OnCenterHandler;
        LuaInterface.StackTraits<NewCenterOnChild.OnCenterHandler>.Push = factory.Push_NewCenterOnChild_OnCenterHandler;
        // The WalkStep Predicate, Action and Comparison are assigned separately from their int
        // counterparts near the top of this block. StackTraits<Predicate<int>> and
        // StackTraits<Predicate<WalkStep>> are unrelated closed types with their own Push.
        LuaInterface.StackTraits<System.Predicate<mitevex.game.model.WalkStep>>.Push = factory.Push_System_Predicate_sw_game_model_WalkStep;
        LuaInterface.StackTraits<System.Action<mitevex.game.model.WalkStep>>.Push = factory.Push_System_Action_sw_game_model_WalkStep;
        LuaInterface.StackTraits<System.Comparison<mitevex.game.model.WalkStep>>.Push = factory.Push_System_Comparison_sw_game_model_WalkStep;
        LuaInterface.StackTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Push = factory.Push_System_Func_UnityEngine_UI_ILayoutElement_float;
        LuaInterface.StackTraits<mitevex.util.TimeCtrl.CompleteHandler>.Push = factory.Push_sw_util_TimeCtrl_CompleteHandler;
        LuaInterface.StackTraits<mitevex.util.TimeCtrl.EveryHandle>.Push = factory.Push_sw_util_TimeCtrl_EveryHandle;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32>>.Push = factory.Push_System_Action_UnityEngine_GameObject_int_int;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>>.Push = factory.Push_System_Action_UnityEngine_GameObject_int_int_bool;
        LuaInterface.StackTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>>.Push = factory.Push_System_Action_LuaInterface_LuaTable_int_int;
        LuaInterface.StackTraits<System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>>.Push = factory.Push_System_Action_LuaInterface_LuaTable_int_int_bool;
        LuaInterface.StackTraits<System.Func<UnityEngine.RectTransform, System.Int32, UnityEngine.GameObject>>.Push = factory.Push_System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject;
        LuaInterface.StackTraits<System.Func<System.Int32, System.Boolean>>.Push = factory.Push_System_Func_int_bool;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<int>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
        LuaInterface.StackTraits<System.Func<UnityEngine.Transform, System.Int32, SimpleFramework.LuaBehaviour>>.Push = factory.Push_System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour;
        LuaInterface.StackTraits<System.Action<LuaInterface.LuaTable, System.Int32>>.Push = factory.Push_System_Action_LuaInterface_LuaTable_int;
        LuaInterface.StackTraits<System.Func<System.Int32, System.Single>>.Push = factory.Push_System_Func_int_float;
        LuaInterface.StackTraits<System.Func<UnityEngine.Transform, System.Int32, UnityEngine.Transform>>.Push = factory.Push_System_Func_UnityEngine_Transform_int_UnityEngine_Transform;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = factory.Push_System_Action_UnityEngine_GameObject;
        LuaInterface.StackTraits<SpotEffectItem.EndFunc>.Push = factory.Push_SpotEffectItem_EndFunc;
        LuaInterface.StackTraits<ShenBingItemTween.CompleteHandler>.Push = factory.Push_ShenBingItemTween_CompleteHandler;
        // Final registration line. After it, each of the 69 types has four hooks: a dict entry, a
        // DelegateTraits creator, a TypeTraits checker and a StackTraits Push. A new delegate type
        // needs four new lines here, one per block at matching positions, plus the three factory
        // members they name: the creator, its Check_ and its Push_.
        LuaInterface.StackTraits<System.Action<System.String, mitevex.util.LogLevel>>.Push = factory.Push_System_Action_string_sw_util_LogLevel;
    }
}
