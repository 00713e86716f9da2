/*
 * Builds the Lua-side view of the game's C# types and delegates in one pass over a LuaState. Bind
 * walks a tree of nested modules: each BeginModule opens a table named after a namespace or an
 * outer class, the Register and RegFunction calls that follow fill whichever table is currently
 * open, and EndModule steps back to the parent. Where a call sits between these markers therefore
 * fixes the dotted path Lua code uses to reach it. Once the tree is closed, a second pass fills
 * the preload table so scripts can require types by dotted name, and the cost of the whole pass is
 * timed and logged.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// Takes an already created LuaState, changes it in place and returns nothing. The delegate
    /// functions passed to RegFunction and the LuaOpen_ loaders passed to AddPreLoad are named
    /// without a class prefix, so they are static members of LuaBinder itself. Lua code that
    /// indexes any of these names has to run after this call, because the tables it reads are built
    /// here.
    /// </summary>
    public static void Bind(LuaState L)
    {
        // Wall-clock seconds since startup, read before any registration so the final log covers
        // every Register, RegFunction and AddPreLoad call. realtimeSinceStartup keeps counting
        // whatever Time.timeScale is set to, so a paused or slowed game does not distort the
        // measured cost.
        float beginTime = UnityEngine.Time.realtimeSinceStartup;
        // A null name opens the root of the module tree rather than a named table, so classes
        // registered while only this level is open appear at the top of Lua's global space. Its
        // matching EndModule is the one just before BeginPreLoad, and every namespace block
        // between them has to nest inside this pair.
        L.BeginModule(null);
        // Every Register call from here to the first RegFunction runs while only the root module
        // is open, so each of these types is exposed with no namespace prefix. Moving one of them
        // below a BeginModule would change the path Lua code must use to reach it.
        UIBaseWrap.Register(L);
        CameraCtrlWrap.Register(L);
        ItemMenuDataWrap.Register(L);
        UILongPressWrap.Register(L);
        MiniJSONWrap.Register(L);
        GridAndLoopWrap.Register(L);
        EffectsManagerWrap.Register(L);
        MotionBlurWrap.Register(L);
        SceneHeadUICanvasWrap.Register(L);
        SceneDropItemTweenWrap.Register(L);
        AddItemEffectItemUIWrap.Register(L);
        PropertyTipMoveTweenWrap.Register(L);
        SceneHurtTextItemTweenWrap.Register(L);
        AddSkillEffectItemTweenWrap.Register(L);
        SystemNoticTweenWrap.Register(L);
        CircleMoveTweenWrap.Register(L);
        UGUITypewriterWrap.Register(L);
        EventDispatcherWrap.Register(L);
        ParticleDepthWrap.Register(L);
        IOSUtilWrap.Register(L);
        RoleSpinWithMouseWrap.Register(L);
        CommonPlayerModelDataWrap.Register(L);
        CommonPlayerModelData2Wrap.Register(L);
        GameLuaInterfaceWrap.Register(L);
        MessageBoxWrap.Register(L);
        ByteCmdWrap.Register(L);
        EventDelegateWrap.Register(L);
        TweenPositionWrap.Register(L);
        TweenScaleWrap.Register(L);
        EventListenerWrap.Register(L);
        StringToolsWrap.Register(L);
        LuaInt64ToolWrap.Register(L);
        CenterOnChildWrap.Register(L);
        NewCenterOnChildWrap.Register(L);
        ShowMapPathWrap.Register(L);
        FontTestWidthWrap.Register(L);
        ContentImmediateWrap.Register(L);
        EmptyClickCloseWrap.Register(L);
        RefLayoutElementWrap.Register(L);
        TextLayoutElementWrap.Register(L);
        EmojiFieldWrap.Register(L);
        ExpTipMoveTweenWrap.Register(L);
        SpotEffectItemWrap.Register(L);
        ShenBingItemTweenWrap.Register(L);
        RoleSelectMapLightWrap.Register(L);
        iOSNotificationMessageWrap.Register(L);
        ImageEffectBaseWrap.Register(L);
        PlayerModelDataWrap.Register(L);
        PlayerModelData2Wrap.Register(L);
        UITweenerWrap.Register(L);
        Singleton_ShowMapPathWrap.Register(L);
        // Delegate factories for root-level delegate types. The string is the name Lua sees and
        // the second argument is the LuaBinder function behind it. Generic arguments are folded
        // into the name with underscores, so Callback_UnityEngine_GameObject_object and
        // Callback_UnityEngine_GameObject are separate entries that stay distinct from the plain
        // Callback.
        L.RegFunction("Callback", Callback);
        L.RegFunction("Callback_UnityEngine_GameObject_object", Callback_UnityEngine_GameObject_object);
        L.RegFunction("Callback_UnityEngine_GameObject", Callback_UnityEngine_GameObject);
        L.RegFunction("MessageBoxEvent", MessageBoxEvent);
        L.RegFunction("MessageBoxEventMuti", MessageBoxEventMuti);
        // Opens the UnityEngine table beneath the root. Everything up to the EndModule that
        // follows the Font block is nested here, including the UI, EventSystems, RectTransform and
        // Events subtrees and the per-class delegate modules, so the class tables registered in
        // this stretch all sit under UnityEngine.
        L.BeginModule("UnityEngine");
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_SystemInfoWrap.Register(L);
        UnityEngine_FontStyleWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_PlayerPrefsWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_MeshRendererWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_LightWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_ParticleEmitterWrap.Register(L);
        UnityEngine_ParticleRendererWrap.Register(L);
        UnityEngine_ParticleAnimatorWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_BoxColliderWrap.Register(L);
        UnityEngine_MeshColliderWrap.Register(L);
        UnityEngine_SphereColliderWrap.Register(L);
        UnityEngine_CharacterControllerWrap.Register(L);
        UnityEngine_AnimationWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_AnimatorCullingModeWrap.Register(L);
        UnityEngine_AnimationClipWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_AnimationStateWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_BlendWeightsWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_RenderTextureWrap.Register(L);
        UnityEngine_RenderTextureFormatWrap.Register(L);
        UnityEngine_FilterModeWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_RandomWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_TextGeneratorWrap.Register(L);
        UnityEngine_UICharInfoWrap.Register(L);
        UnityEngine_UILineInfoWrap.Register(L);
        UnityEngine_FontWrap.Register(L);
        UnityEngine_TextAnchorWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        // UI is opened while UnityEngine is still open, giving the path UnityEngine.UI. The
        // modules that follow (Extensions, Image, Button, ScrollRect, Slider, Toggle, InputField)
        // each open and close inside UI, so they sit one level deeper again.
        L.BeginModule("UI");
        UnityEngine_UI_GraphicRaycasterWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_ScrollbarWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_ToggleGroupWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_ShadowWrap.Register(L);
        UnityEngine_UI_OutlineWrap.Register(L);
        UnityEngine_UI_CanvasScalerWrap.Register(L);
        UnityEngine_UI_ContentSizeFitterWrap.Register(L);
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_LayoutUtilityWrap.Register(L);
        UnityEngine_UI_LayoutRebuilderWrap.Register(L);
        UnityEngine_UI_LayoutElementWrap.Register(L);
        UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_BaseMeshEffectWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
        // Extensions is a namespace rather than a class, so its single wrapper lands at
        // UnityEngine.UI.Extensions. The EndModule right after it returns to UI before Image
        // opens; without it Image would become a child of Extensions.
        L.BeginModule("Extensions");
        UnityEngine_UI_Extensions_TFTRadarChartWrap.Register(L);
        L.EndModule();
        // A module named after a class already registered in UI holds that class's nested types,
        // so the fill enum is reached as UnityEngine.UI.Image.FillMethod, mirroring the C#
        // nesting. The Button, ScrollRect, Slider and Toggle blocks below follow the same pattern
        // for their nested event classes.
        L.BeginModule("Image");
        UnityEngine_UI_Image_FillMethodWrap.Register(L);
        L.EndModule();
        L.BeginModule("Button");
        UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("ScrollRect");
        UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Toggle");
        UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
        L.EndModule();
        // InputField mixes both kinds of entry: a wrapped nested event class through Register and
        // a delegate factory through RegFunction, both placed under UnityEngine.UI.InputField.
        L.BeginModule("InputField");
        UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        L.EndModule();
        // Two EndModule calls in a row: the first leaves InputField, this one leaves UI. Dropping
        // it would push EventSystems and every later UnityEngine block down into UnityEngine.UI,
        // giving UnityEngine.UI.EventSystems.EventSystem instead of
        // UnityEngine.EventSystems.EventSystem.
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
        UnityEngine_EventSystems_EventSystemWrap.Register(L);
        UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
        UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
        UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
        L.EndModule();
        // RectTransform's nested types: the Edge and Axis enums and the ReapplyDrivenProperties
        // delegate all hang off UnityEngine.RectTransform, the same path the preload entries for
        // RectTransform.Edge and RectTransform.Axis use further down.
        L.BeginModule("RectTransform");
        UnityEngine_RectTransform_EdgeWrap.Register(L);
        UnityEngine_RectTransform_AxisWrap.Register(L);
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        // A C# identifier cannot hold angle brackets, so UnityEvent<Vector2>, UnityEvent<float>
        // and the others get wrapper names with the type argument appended after an underscore.
        // The UnityAction factories below use the same scheme for their Lua names, for example
        // UnityAction_float. The non-generic UnityEvent and UnityEventBase share this Events table
        // with them.
        L.BeginModule("Events");
        UnityEngine_Events_UnityEventWrap.Register(L);
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        UnityEngine_Events_UnityEvent_boolWrap.Register(L);
        UnityEngine_Events_UnityEvent_stringWrap.Register(L);
        UnityEngine_Events_UnityEvent_intWrap.Register(L);
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.RegFunction("UnityAction_UnityEngine_Vector2", UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
        L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
        L.RegFunction("UnityAction_string", UnityEngine_Events_UnityAction_string);
        L.RegFunction("UnityAction_int", UnityEngine_Events_UnityAction_int);
        L.EndModule();
        // From here to the end of the UnityEngine table, each block opens a class-named module
        // only to register the delegate types nested in that class, such as
        // Canvas.WillRenderCanvases or Application.LogCallback. No wrapper classes are registered
        // in these blocks.
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        L.BeginModule("Application");
        L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        L.BeginModule("Font");
        L.RegFunction("FontTextureRebuildCallback", UnityEngine_Font_FontTextureRebuildCallback);
        L.EndModule();
        // Closes UnityEngine and returns to the root, so LuaFramework, sw and the later blocks
        // become top-level tables instead of UnityEngine members.
        L.EndModule();
        L.BeginModule("LuaFramework");
        LuaFramework_LuaUtilWrap.Register(L);
        LuaFramework_LuaHelperWrap.Register(L);
        L.EndModule();
        // The sw table spans util, ui, game, sdk, scene, res, manager and view, and its EndModule
        // is the one directly before System opens. The typeof arguments in the preload section
        // show these C# types declared under mitevex namespaces, so the Lua path here comes from
        // these module names, not from the C# namespace.
        L.BeginModule("sw");
        sw_AppConfigWrap.Register(L);
        L.BeginModule("util");
        sw_util_UGUICSUtilWrap.Register(L);
        sw_util_StringUtilsWrap.Register(L);
        sw_util_PathUtilWrap.Register(L);
        sw_util_ChannelConstantWrap.Register(L);
        sw_util_SceneUtilWrap.Register(L);
        sw_util_CommonUtilWrap.Register(L);
        sw_util_AndroidUtilWrap.Register(L);
        sw_util_TimerManager2Wrap.Register(L);
        sw_util_TimerManagerWrap.Register(L);
        sw_util_LayerUtilWrap.Register(L);
        sw_util_CommandUtilWrap.Register(L);
        sw_util_MathUtilWrap.Register(L);
        sw_util_TimeHelperWrap.Register(L);
        sw_util_TimeCtrlWrap.Register(L);
        sw_util_GalleryUtilWrap.Register(L);
        sw_util_GameObjectUtilWrap.Register(L);
        sw_util_LoggerHelperWrap.Register(L);
        // TimeCtrl is opened inside util after the util wrappers, so its CompleteHandler and
        // EveryHandle delegate factories sit at sw.util.TimeCtrl, beside the TimeCtrl class
        // registered just above.
        L.BeginModule("TimeCtrl");
        L.RegFunction("CompleteHandler", sw_util_TimeCtrl_CompleteHandler);
        L.RegFunction("EveryHandle", sw_util_TimeCtrl_EveryHandle);
        L.EndModule();
        // Leaves util; without this the ui, game and later sw blocks would nest under sw.util.
        L.EndModule();
        L.BeginModule("ui");
        sw_ui_LuaUIBaseWrap.Register(L);
        sw_ui_UILayerWrap.Register(L);
        // Three levels deep: ctrl, then ShowDialogData for that class's nested LayerType and
        // UIParentType enums, giving sw.ui.ctrl.ShowDialogData.LayerType. The two EndModule calls
        // that follow climb back to ui so view opens as sw.ui.view, and after view closes one more
        // EndModule leaves ui.
        L.BeginModule("ctrl");
        sw_ui_ctrl_ShowDialogDataWrap.Register(L);
        L.BeginModule("ShowDialogData");
        sw_ui_ctrl_ShowDialogData_LayerTypeWrap.Register(L);
        sw_ui_ctrl_ShowDialogData_UIParentTypeWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("view");
        sw_ui_view_InitConfigWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // game holds its own wrappers plus four children: ai, GameScene for the nested
        // CameraEffectType enum, model and wordfilter. Each child is closed before the next opens,
        // so all four are siblings under sw.game.
        L.BeginModule("game");
        sw_game_GameSceneWrap.Register(L);
        sw_game_GameConfigWrap.Register(L);
        sw_game_PlayerControllerWrap.Register(L);
        sw_game_AStarPathFinderWrap.Register(L);
        sw_game_CDManagerWrap.Register(L);
        L.BeginModule("ai");
        sw_game_ai_PlayerAIDataWrap.Register(L);
        sw_game_ai_PlayerAITypeWrap.Register(L);
        sw_game_ai_WalkAIDataWrap.Register(L);
        L.EndModule();
        L.BeginModule("GameScene");
        sw_game_GameScene_CameraEffectTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("model");
        sw_game_model_TargetSelectionWrap.Register(L);
        sw_game_model_IntPointWrap.Register(L);
        sw_game_model_ParamConfigWrap.Register(L);
        sw_game_model_WalkStepWrap.Register(L);
        L.EndModule();
        L.BeginModule("wordfilter");
        sw_game_wordfilter_WordFilterWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // sdk, and the manager and view blocks further down, each hold a single wrapper directly
        // beneath sw.
        L.BeginModule("sdk");
        sw_sdk_SDKFactoryWrap.Register(L);
        L.EndModule();
        // scene has no wrappers of its own; its entries live in view, model and ctrl. Player's
        // delegate module opens while view is still open, so its three delegates sit at
        // sw.scene.view.Player, and two EndModule calls are needed before model can open as a
        // sibling of view.
        L.BeginModule("scene");
        L.BeginModule("view");
        sw_scene_view_RoleWrap.Register(L);
        sw_scene_view_PlayerWrap.Register(L);
        sw_scene_view_NpcWrap.Register(L);
        sw_scene_view_PetWrap.Register(L);
        sw_scene_view_BossWrap.Register(L);
        L.BeginModule("Player");
        L.RegFunction("DelegateOnPlayFxCallback", sw_scene_view_Player_DelegateOnPlayFxCallback);
        L.RegFunction("DelegateOnShakeCameraCallback", sw_scene_view_Player_DelegateOnShakeCameraCallback);
        L.RegFunction("DelegateOnPlaySkill", sw_scene_view_Player_DelegateOnPlaySkill);
        L.EndModule();
        L.EndModule();
        L.BeginModule("model");
        sw_scene_model_RoleDataWrap.Register(L);
        sw_scene_model_RiderDataWrap.Register(L);
        L.EndModule();
        L.BeginModule("ctrl");
        sw_scene_ctrl_ModelNodeCtrlWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // res registers its wrappers and two delegate factories directly, then opens
        // GameObjectPool and SceneObjectPool for their nested OnSpawned delegates. Both use the
        // name OnSpawned without clashing because each lives in a different parent table:
        // sw.res.GameObjectPool.OnSpawned and sw.res.SceneObjectPool.OnSpawned.
        L.BeginModule("res");
        sw_res_ScenePoolObjectWrap.Register(L);
        sw_res_AssetLoader2Wrap.Register(L);
        sw_res_GameObjectPoolWrap.Register(L);
        sw_res_VerMgrWrap.Register(L);
        sw_res_SceneObjectPoolWrap.Register(L);
        sw_res_DefaultModelMgrWrap.Register(L);
        sw_res_RemoteAssetMgrWrap.Register(L);
        sw_res_AssetsWeakMgrWrap.Register(L);
        sw_res_SilentDownloadMgrWrap.Register(L);
        L.RegFunction("LoadAssetCallback", sw_res_LoadAssetCallback);
        L.RegFunction("LoadSceneCallback", sw_res_LoadSceneCallback);
        L.BeginModule("GameObjectPool");
        L.RegFunction("OnSpawned", sw_res_GameObjectPool_OnSpawned);
        L.EndModule();
        L.BeginModule("SceneObjectPool");
        L.RegFunction("OnSpawned", sw_res_SceneObjectPool_OnSpawned);
        L.EndModule();
        L.EndModule();
        L.BeginModule("manager");
        sw_manager_SceneFxManagerWrap.Register(L);
        L.EndModule();
        // This view is a direct child of sw and a different table from sw.scene.view and
        // sw.ui.view; the same module name under different parents gives separate tables.
        L.BeginModule("view");
        sw_view_GameNodeLoaderWrap.Register(L);
        L.EndModule();
        // Closes sw, back to the root.
        L.EndModule();
        // System delegate factories. As with the Events names, each generic argument list is
        // folded into the Lua name, with dots in argument types turned into underscores:
        // Action<GameObject,int,int> becomes Action_UnityEngine_GameObject_int_int, and the
        // version with an extra bool parameter is a separate entry ending in _bool.
        L.BeginModule("System");
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Func_int_int", System_Func_int_int);
        L.RegFunction("Action_UnityEngine_Font", System_Action_UnityEngine_Font);
        L.RegFunction("Predicate_sw_game_model_WalkStep", System_Predicate_sw_game_model_WalkStep);
        L.RegFunction("Action_sw_game_model_WalkStep", System_Action_sw_game_model_WalkStep);
        L.RegFunction("Comparison_sw_game_model_WalkStep", System_Comparison_sw_game_model_WalkStep);
        L.RegFunction("Func_UnityEngine_UI_ILayoutElement_float", System_Func_UnityEngine_UI_ILayoutElement_float);
        L.RegFunction("Action_UnityEngine_GameObject_int_int", System_Action_UnityEngine_GameObject_int_int);
        L.RegFunction("Action_UnityEngine_GameObject_int_int_bool", System_Action_UnityEngine_GameObject_int_int_bool);
        L.RegFunction("Action_LuaInterface_LuaTable_int_int", System_Action_LuaInterface_LuaTable_int_int);
        L.RegFunction("Action_LuaInterface_LuaTable_int_int_bool", System_Action_LuaInterface_LuaTable_int_int_bool);
        L.RegFunction("Func_UnityEngine_RectTransform_int_UnityEngine_GameObject", System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject);
        L.RegFunction("Func_int_bool", System_Func_int_bool);
        L.RegFunction("Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour", System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour);
        L.RegFunction("Action_LuaInterface_LuaTable_int", System_Action_LuaInterface_LuaTable_int);
        L.RegFunction("Func_int_float", System_Func_int_float);
        L.RegFunction("Func_UnityEngine_Transform_int_UnityEngine_Transform", System_Func_UnityEngine_Transform_int_UnityEngine_Transform);
        L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
        L.RegFunction("Action_string_sw_util_LogLevel", System_Action_string_sw_util_LogLevel);
        // Collections and Collections.Generic nest under System. The List of WalkStep wrapper is
        // the only entry registered in System.Collections.Generic.
        L.BeginModule("Collections");
        System_Collections_HashtableWrap.Register(L);
        System_Collections_ArrayListWrap.Register(L);
        L.BeginModule("Generic");
        System_Collections_Generic_List_sw_game_model_WalkStepWrap.Register(L);
        L.EndModule();
        L.EndModule();
        // Reflection holds only the MemberFilter and TypeFilter delegate factories; the EndModule
        // pair after it leaves Reflection and then System.
        L.BeginModule("Reflection");
        L.RegFunction("MemberFilter", System_Reflection_MemberFilter);
        L.RegFunction("TypeFilter", System_Reflection_TypeFilter);
        L.EndModule();
        L.EndModule();
        // Each remaining namespace block opens and closes its own chain with as many EndModule
        // calls as BeginModule calls; CommonLib.zlib needs two.
        L.BeginModule("CommonLib");
        L.BeginModule("zlib");
        CommonLib_zlib_ZlibUtilWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("SimpleFramework");
        SimpleFramework_ByteBufferWrap.Register(L);
        SimpleFramework_LuaBehaviourWrap.Register(L);
        L.EndModule();
        L.BeginModule("uiext");
        uiext_ClickListenerWrap.Register(L);
        uiext_GuideClickListenerWrap.Register(L);
        L.EndModule();
        L.BeginModule("LuaInterface");
        LuaInterface_DebuggerWrap.Register(L);
        L.EndModule();
        // DG.Tweening.Core is three levels deep. DOTweenAnimation is registered at DG.Tweening
        // before Core opens, and the three EndModule calls afterwards unwind Core, Tweening and DG
        // in that order.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenAnimationWrap.Register(L);
        L.BeginModule("Core");
        DG_Tweening_Core_ABSAnimationComponentWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // User holds eight wrappers plus a CharSelector module for that class's nested SelectEvent
        // type, reached as User.CharSelector.SelectEvent.
        L.BeginModule("User");
        User_UIDropdownWrap.Register(L);
        User_UIGridWrap.Register(L);
        User_UICubeWrap.Register(L);
        User_UILoopWrap.Register(L);
        User_UIToggleWrap.Register(L);
        User_CharSelectorWrap.Register(L);
        User_UserLoopLayoutWrap.Register(L);
        User_UIListWrap.Register(L);
        L.BeginModule("CharSelector");
        User_CharSelector_SelectEventWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("Tools");
        Tools_FileManagerWrap.Register(L);
        Tools_FilePathHelperWrap.Register(L);
        L.EndModule();
        // From here to the root's closing EndModule, each block opens a module named after one of
        // the namespace-less classes registered near the top and places that class's nested
        // delegate in it, such as GridAndLoop.OnInitializeItem. Several classes have a delegate
        // called CompleteHandler; they stay distinct because each sits in its own class table.
        L.BeginModule("GridAndLoop");
        L.RegFunction("OnInitializeItem", GridAndLoop_OnInitializeItem);
        L.EndModule();
        L.BeginModule("MotionBlur");
        L.RegFunction("RenderBack", MotionBlur_RenderBack);
        L.EndModule();
        L.BeginModule("SceneDropItemTween");
        L.RegFunction("CompleteHandler", SceneDropItemTween_CompleteHandler);
        L.EndModule();
        L.BeginModule("AddItemEffectItemUI");
        L.RegFunction("CompleteHandler", AddItemEffectItemUI_CompleteHandler);
        L.EndModule();
        L.BeginModule("SceneHurtTextItemTween");
        L.RegFunction("CompleteHandler", SceneHurtTextItemTween_CompleteHandler);
        L.EndModule();
        L.BeginModule("AddSkillEffectItemTween");
        L.RegFunction("CompleteHandler", AddSkillEffectItemTween_CompleteHandler);
        L.EndModule();
        L.BeginModule("EventDispatcher");
        L.RegFunction("EventBack", EventDispatcher_EventBack);
        L.EndModule();
        L.BeginModule("EventDelegate");
        L.RegFunction("Callback", EventDelegate_Callback);
        L.EndModule();
        // EventListener is the one class here with three nested delegates, all registered in the
        // same module before it closes.
        L.BeginModule("EventListener");
        L.RegFunction("VoidDelegate", EventListener_VoidDelegate);
        L.RegFunction("EventDelegate", EventListener_EventDelegate);
        L.RegFunction("BaseEventDelegate", EventListener_BaseEventDelegate);
        L.EndModule();
        L.BeginModule("CenterOnChild");
        L.RegFunction("OnCenterHandler", CenterOnChild_OnCenterHandler);
        L.EndModule();
        L.BeginModule("NewCenterOnChild");
        L.RegFunction("OnCenterHandler", NewCenterOnChild_OnCenterHandler);
        L.EndModule();
        L.BeginModule("SpotEffectItem");
        L.RegFunction("EndFunc", SpotEffectItem_EndFunc);
        L.EndModule();
        L.BeginModule("ShenBingItemTween");
        L.RegFunction("CompleteHandler", ShenBingItemTween_CompleteHandler);
        L.EndModule();
        // Closes the root opened with the null name. Every BeginModule since then is matched by an
        // EndModule, so the module stack is back at its starting depth before the preload section
        // runs; one unmatched call anywhere above would move every later table under the wrong
        // parent.
        L.EndModule();
        // Switches from building module tables to filling Lua's package.preload table, which
        // require checks by name before searching for files. From here on, requiring one of the
        // names below calls the paired LuaOpen_ loader.
        L.BeginPreLoad();
        // Each entry takes three arguments: the dotted name scripts pass to require, the LuaBinder
        // loader run for that require, and the C# type tied to that name. The dotted names follow
        // the module paths built above; this one follows the UnityEngine, UI and Extensions chain
        // its wrapper was registered under.
        L.AddPreLoad("UnityEngine.UI.Extensions.TFTRadarChart", LuaOpen_UnityEngine_UI_Extensions_TFTRadarChart, typeof(UnityEngine.UI.Extensions.TFTRadarChart));
        L.AddPreLoad("UnityEngine.WWW", LuaOpen_UnityEngine_WWW, typeof(UnityEngine.WWW));
        // For these types the require name and the C# namespace differ: the string says
        // sw.ui.LuaUIBase while the type is mitevex.ui.LuaUIBase. Lua scripts use the string form,
        // which follows the sw module path built above rather than the C# namespace.
        L.AddPreLoad("sw.ui.LuaUIBase", LuaOpen_sw_ui_LuaUIBase, typeof(mitevex.ui.LuaUIBase));
        L.AddPreLoad("sw.game.ai.PlayerAIData", LuaOpen_sw_game_ai_PlayerAIData, typeof(mitevex.game.ai.PlayerAIData));
        L.AddPreLoad("sw.game.ai.PlayerAIType", LuaOpen_sw_game_ai_PlayerAIType, typeof(mitevex.game.ai.PlayerAIType));
        L.AddPreLoad("sw.game.ai.WalkAIData", LuaOpen_sw_game_ai_WalkAIData, typeof(mitevex.game.ai.WalkAIData));
        L.AddPreLoad("sw.sdk.SDKFactory", LuaOpen_sw_sdk_SDKFactory, typeof(mitevex.sdk.SDKFactory));
        L.AddPreLoad("sw.util.StringUtils", LuaOpen_sw_util_StringUtils, typeof(mitevex.util.StringUtils));
        L.AddPreLoad("sw.util.PathUtil", LuaOpen_sw_util_PathUtil, typeof(mitevex.util.PathUtil));
        L.AddPreLoad("sw.game.GameConfig", LuaOpen_sw_game_GameConfig, typeof(mitevex.game.GameConfig));
        L.AddPreLoad("sw.util.ChannelConstant", LuaOpen_sw_util_ChannelConstant, typeof(mitevex.util.ChannelConstant));
        L.AddPreLoad("System.Collections.Hashtable", LuaOpen_System_Collections_Hashtable, typeof(System.Collections.Hashtable));
        L.AddPreLoad("System.Collections.ArrayList", LuaOpen_System_Collections_ArrayList, typeof(System.Collections.ArrayList));
        L.AddPreLoad("sw.util.SceneUtil", LuaOpen_sw_util_SceneUtil, typeof(mitevex.util.SceneUtil));
        L.AddPreLoad("UnityEngine.FontStyle", LuaOpen_UnityEngine_FontStyle, typeof(UnityEngine.FontStyle));
        L.AddPreLoad("sw.util.CommonUtil", LuaOpen_sw_util_CommonUtil, typeof(mitevex.util.CommonUtil));
        L.AddPreLoad("sw.game.model.TargetSelection", LuaOpen_sw_game_model_TargetSelection, typeof(mitevex.game.model.TargetSelection));
        L.AddPreLoad("sw.game.PlayerController", LuaOpen_sw_game_PlayerController, typeof(mitevex.game.PlayerController));
        L.AddPreLoad("sw.scene.model.RoleData", LuaOpen_sw_scene_model_RoleData, typeof(mitevex.scene.model.RoleData));
        L.AddPreLoad("sw.scene.model.RiderData", LuaOpen_sw_scene_model_RiderData, typeof(mitevex.scene.model.RiderData));
        L.AddPreLoad("UnityEngine.CanvasGroup", LuaOpen_UnityEngine_CanvasGroup, typeof(UnityEngine.CanvasGroup));
        L.AddPreLoad("sw.scene.view.Npc", LuaOpen_sw_scene_view_Npc, typeof(mitevex.scene.view.Npc));
        L.AddPreLoad("sw.scene.view.Pet", LuaOpen_sw_scene_view_Pet, typeof(mitevex.scene.view.Pet));
        L.AddPreLoad("sw.scene.view.Boss", LuaOpen_sw_scene_view_Boss, typeof(mitevex.scene.view.Boss));
        L.AddPreLoad("sw.scene.ctrl.ModelNodeCtrl", LuaOpen_sw_scene_ctrl_ModelNodeCtrl, typeof(mitevex.scene.ctrl.ModelNodeCtrl));
        L.AddPreLoad("sw.res.ScenePoolObject", LuaOpen_sw_res_ScenePoolObject, typeof(mitevex.res.ScenePoolObject));
        L.AddPreLoad("sw.game.AStarPathFinder", LuaOpen_sw_game_AStarPathFinder, typeof(mitevex.game.AStarPathFinder));
        L.AddPreLoad("sw.res.AssetLoader2", LuaOpen_sw_res_AssetLoader2, typeof(mitevex.res.AssetLoader2));
        L.AddPreLoad("sw.util.AndroidUtil", LuaOpen_sw_util_AndroidUtil, typeof(mitevex.util.AndroidUtil));
        L.AddPreLoad("CommonLib.zlib.ZlibUtil", LuaOpen_CommonLib_zlib_ZlibUtil, typeof(CommonLib.zlib.ZlibUtil));
        L.AddPreLoad("sw.game.model.IntPoint", LuaOpen_sw_game_model_IntPoint, typeof(mitevex.game.model.IntPoint));
        L.AddPreLoad("SimpleFramework.ByteBuffer", LuaOpen_SimpleFramework_ByteBuffer, typeof(SimpleFramework.ByteBuffer));
        L.AddPreLoad("sw.ui.UILayer", LuaOpen_sw_ui_UILayer, typeof(mitevex.ui.UILayer));
        L.AddPreLoad("UnityEngine.EventSystems.BaseRaycaster", LuaOpen_UnityEngine_EventSystems_BaseRaycaster, typeof(UnityEngine.EventSystems.BaseRaycaster));
        L.AddPreLoad("UnityEngine.UI.GraphicRaycaster", LuaOpen_UnityEngine_UI_GraphicRaycaster, typeof(UnityEngine.UI.GraphicRaycaster));
        L.AddPreLoad("UnityEngine.PlayerPrefs", LuaOpen_UnityEngine_PlayerPrefs, typeof(UnityEngine.PlayerPrefs));
        L.AddPreLoad("sw.util.TimerManager2", LuaOpen_sw_util_TimerManager2, typeof(mitevex.util.TimerManager2));
        L.AddPreLoad("sw.util.TimerManager", LuaOpen_sw_util_TimerManager, typeof(mitevex.util.TimerManager));
        L.AddPreLoad("sw.manager.SceneFxManager", LuaOpen_sw_manager_SceneFxManager, typeof(mitevex.manager.SceneFxManager));
        L.AddPreLoad("SimpleFramework.LuaBehaviour", LuaOpen_SimpleFramework_LuaBehaviour, typeof(SimpleFramework.LuaBehaviour));
        L.AddPreLoad("sw.view.GameNodeLoader", LuaOpen_sw_view_GameNodeLoader, typeof(mitevex.view.GameNodeLoader));
        L.AddPreLoad("sw.res.VerMgr", LuaOpen_sw_res_VerMgr, typeof(mitevex.res.VerMgr));
        L.AddPreLoad("sw.res.DefaultModelMgr", LuaOpen_sw_res_DefaultModelMgr, typeof(mitevex.res.DefaultModelMgr));
        L.AddPreLoad("uiext.ClickListener", LuaOpen_uiext_ClickListener, typeof(uiext.ClickListener));
        L.AddPreLoad("uiext.GuideClickListener", LuaOpen_uiext_GuideClickListener, typeof(uiext.GuideClickListener));
        L.AddPreLoad("UnityEngine.Space", LuaOpen_UnityEngine_Space, typeof(UnityEngine.Space));
        L.AddPreLoad("sw.util.LayerUtil", LuaOpen_sw_util_LayerUtil, typeof(mitevex.util.LayerUtil));
        L.AddPreLoad("UnityEngine.CameraClearFlags", LuaOpen_UnityEngine_CameraClearFlags, typeof(UnityEngine.CameraClearFlags));
        L.AddPreLoad("UnityEngine.Material", LuaOpen_UnityEngine_Material, typeof(UnityEngine.Material));
        L.AddPreLoad("UnityEngine.Renderer", LuaOpen_UnityEngine_Renderer, typeof(UnityEngine.Renderer));
        L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.SkinnedMeshRenderer", LuaOpen_UnityEngine_SkinnedMeshRenderer, typeof(UnityEngine.SkinnedMeshRenderer));
        L.AddPreLoad("UnityEngine.Light", LuaOpen_UnityEngine_Light, typeof(UnityEngine.Light));
        L.AddPreLoad("UnityEngine.LightType", LuaOpen_UnityEngine_LightType, typeof(UnityEngine.LightType));
        L.AddPreLoad("UnityEngine.ParticleEmitter", LuaOpen_UnityEngine_ParticleEmitter, typeof(UnityEngine.ParticleEmitter));
        L.AddPreLoad("UnityEngine.ParticleRenderer", LuaOpen_UnityEngine_ParticleRenderer, typeof(UnityEngine.ParticleRenderer));
        L.AddPreLoad("UnityEngine.ParticleAnimator", LuaOpen_UnityEngine_ParticleAnimator, typeof(UnityEngine.ParticleAnimator));
        L.AddPreLoad("UnityEngine.Collider", LuaOpen_UnityEngine_Collider, typeof(UnityEngine.Collider));
        L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
        L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
        L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
        L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
        L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
        L.AddPreLoad("UnityEngine.Animator", LuaOpen_UnityEngine_Animator, typeof(UnityEngine.Animator));
        L.AddPreLoad("UnityEngine.AnimatorCullingMode", LuaOpen_UnityEngine_AnimatorCullingMode, typeof(UnityEngine.AnimatorCullingMode));
        L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
        L.AddPreLoad("UnityEngine.TrackedReference", LuaOpen_UnityEngine_TrackedReference, typeof(UnityEngine.TrackedReference));
        L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
        L.AddPreLoad("UnityEngine.QueueMode", LuaOpen_UnityEngine_QueueMode, typeof(UnityEngine.QueueMode));
        L.AddPreLoad("UnityEngine.PlayMode", LuaOpen_UnityEngine_PlayMode, typeof(UnityEngine.PlayMode));
        L.AddPreLoad("UnityEngine.AudioSource", LuaOpen_UnityEngine_AudioSource, typeof(UnityEngine.AudioSource));
        L.AddPreLoad("UnityEngine.AsyncOperation", LuaOpen_UnityEngine_AsyncOperation, typeof(UnityEngine.AsyncOperation));
        L.AddPreLoad("UnityEngine.AssetBundle", LuaOpen_UnityEngine_AssetBundle, typeof(UnityEngine.AssetBundle));
        L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
        L.AddPreLoad("UnityEngine.AnimationBlendMode", LuaOpen_UnityEngine_AnimationBlendMode, typeof(UnityEngine.AnimationBlendMode));
        L.AddPreLoad("UnityEngine.Rect", LuaOpen_UnityEngine_Rect, typeof(UnityEngine.Rect));
        L.AddPreLoad("UnityEngine.Sprite", LuaOpen_UnityEngine_Sprite, typeof(UnityEngine.Sprite));
        L.AddPreLoad("UnityEngine.Texture", LuaOpen_UnityEngine_Texture, typeof(UnityEngine.Texture));
        L.AddPreLoad("UnityEngine.Texture2D", LuaOpen_UnityEngine_Texture2D, typeof(UnityEngine.Texture2D));
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        L.AddPreLoad("UnityEngine.RenderTextureFormat", LuaOpen_UnityEngine_RenderTextureFormat, typeof(UnityEngine.RenderTextureFormat));
        L.AddPreLoad("UnityEngine.FilterMode", LuaOpen_UnityEngine_FilterMode, typeof(UnityEngine.FilterMode));
        L.AddPreLoad("UnityEngine.ParticleSystem", LuaOpen_UnityEngine_ParticleSystem, typeof(UnityEngine.ParticleSystem));
        L.AddPreLoad("UnityEngine.Random", LuaOpen_UnityEngine_Random, typeof(UnityEngine.Random));
        L.AddPreLoad("sw.util.CommandUtil", LuaOpen_sw_util_CommandUtil, typeof(mitevex.util.CommandUtil));
        L.AddPreLoad("UnityEngine.RuntimePlatform", LuaOpen_UnityEngine_RuntimePlatform, typeof(UnityEngine.RuntimePlatform));
        L.AddPreLoad("UnityEngine.UI.RawImage", LuaOpen_UnityEngine_UI_RawImage, typeof(UnityEngine.UI.RawImage));
        L.AddPreLoad("UnityEngine.UI.Text", LuaOpen_UnityEngine_UI_Text, typeof(UnityEngine.UI.Text));
        L.AddPreLoad("UnityEngine.TextGenerator", LuaOpen_UnityEngine_TextGenerator, typeof(UnityEngine.TextGenerator));
        L.AddPreLoad("UnityEngine.UICharInfo", LuaOpen_UnityEngine_UICharInfo, typeof(UnityEngine.UICharInfo));
        L.AddPreLoad("UnityEngine.UILineInfo", LuaOpen_UnityEngine_UILineInfo, typeof(UnityEngine.UILineInfo));
        L.AddPreLoad("UnityEngine.UI.Scrollbar", LuaOpen_UnityEngine_UI_Scrollbar, typeof(UnityEngine.UI.Scrollbar));
        L.AddPreLoad("UnityEngine.UI.ToggleGroup", LuaOpen_UnityEngine_UI_ToggleGroup, typeof(UnityEngine.UI.ToggleGroup));
        L.AddPreLoad("UnityEngine.UI.Shadow", LuaOpen_UnityEngine_UI_Shadow, typeof(UnityEngine.UI.Shadow));
        L.AddPreLoad("UnityEngine.UI.Outline", LuaOpen_UnityEngine_UI_Outline, typeof(UnityEngine.UI.Outline));
        L.AddPreLoad("UnityEngine.UI.CanvasScaler", LuaOpen_UnityEngine_UI_CanvasScaler, typeof(UnityEngine.UI.CanvasScaler));
        L.AddPreLoad("UnityEngine.UI.ContentSizeFitter", LuaOpen_UnityEngine_UI_ContentSizeFitter, typeof(UnityEngine.UI.ContentSizeFitter));
        L.AddPreLoad("UnityEngine.TextAnchor", LuaOpen_UnityEngine_TextAnchor, typeof(UnityEngine.TextAnchor));
        // A nested type is named with a dot after its outer class, the same path the RectTransform
        // module block produced, although .NET reflection writes the nested type's full name with
        // a plus sign.
        L.AddPreLoad("UnityEngine.RectTransform.Edge", LuaOpen_UnityEngine_RectTransform_Edge, typeof(UnityEngine.RectTransform.Edge));
        L.AddPreLoad("UnityEngine.RectTransform.Axis", LuaOpen_UnityEngine_RectTransform_Axis, typeof(UnityEngine.RectTransform.Axis));
        L.AddPreLoad("UnityEngine.EventSystems.PointerEventData", LuaOpen_UnityEngine_EventSystems_PointerEventData, typeof(UnityEngine.EventSystems.PointerEventData));
        L.AddPreLoad("sw.util.MathUtil", LuaOpen_sw_util_MathUtil, typeof(mitevex.util.MathUtil));
        L.AddPreLoad("sw.util.TimeHelper", LuaOpen_sw_util_TimeHelper, typeof(mitevex.util.TimeHelper));
        L.AddPreLoad("sw.game.model.ParamConfig", LuaOpen_sw_game_model_ParamConfig, typeof(mitevex.game.model.ParamConfig));
        L.AddPreLoad("UnityEngine.EventSystems.EventSystem", LuaOpen_UnityEngine_EventSystems_EventSystem, typeof(UnityEngine.EventSystems.EventSystem));
        L.AddPreLoad("sw.game.model.WalkStep", LuaOpen_sw_game_model_WalkStep, typeof(mitevex.game.model.WalkStep));
        // A closed generic type keeps its angle brackets in the require string, while the loader's
        // identifier has to turn them into underscores; the bracketed string is the one scripts
        // pass to require.
        L.AddPreLoad("System.Collections.Generic.List<sw.game.model.WalkStep>", LuaOpen_System_Collections_Generic_List_sw_game_model_WalkStep, typeof(System.Collections.Generic.List<mitevex.game.model.WalkStep>));
        L.AddPreLoad("UnityEngine.UI.GridLayoutGroup", LuaOpen_UnityEngine_UI_GridLayoutGroup, typeof(UnityEngine.UI.GridLayoutGroup));
        L.AddPreLoad("UnityEngine.UI.LayoutRebuilder", LuaOpen_UnityEngine_UI_LayoutRebuilder, typeof(UnityEngine.UI.LayoutRebuilder));
        L.AddPreLoad("UnityEngine.UI.LayoutElement", LuaOpen_UnityEngine_UI_LayoutElement, typeof(UnityEngine.UI.LayoutElement));
        L.AddPreLoad("UnityEngine.UI.VerticalLayoutGroup", LuaOpen_UnityEngine_UI_VerticalLayoutGroup, typeof(UnityEngine.UI.VerticalLayoutGroup));
        L.AddPreLoad("sw.game.wordfilter.WordFilter", LuaOpen_sw_game_wordfilter_WordFilter, typeof(mitevex.game.wordfilter.WordFilter));
        L.AddPreLoad("DG.Tweening.DOTweenAnimation", LuaOpen_DG_Tweening_DOTweenAnimation, typeof(DG.Tweening.DOTweenAnimation));
        L.AddPreLoad("User.UIDropdown", LuaOpen_User_UIDropdown, typeof(User.UIDropdown));
        L.AddPreLoad("User.UIGrid", LuaOpen_User_UIGrid, typeof(User.UIGrid));
        L.AddPreLoad("User.UICube", LuaOpen_User_UICube, typeof(User.UICube));
        L.AddPreLoad("User.UILoop", LuaOpen_User_UILoop, typeof(User.UILoop));
        L.AddPreLoad("User.UIToggle", LuaOpen_User_UIToggle, typeof(User.UIToggle));
        L.AddPreLoad("User.UserLoopLayout", LuaOpen_User_UserLoopLayout, typeof(User.UserLoopLayout));
        L.AddPreLoad("sw.AppConfig", LuaOpen_sw_AppConfig, typeof(mitevex.AppConfig));
        L.AddPreLoad("sw.util.GalleryUtil", LuaOpen_sw_util_GalleryUtil, typeof(mitevex.util.GalleryUtil));
        L.AddPreLoad("sw.ui.view.InitConfig", LuaOpen_sw_ui_view_InitConfig, typeof(mitevex.ui.view.InitConfig));
        L.AddPreLoad("sw.res.RemoteAssetMgr", LuaOpen_sw_res_RemoteAssetMgr, typeof(mitevex.res.RemoteAssetMgr));
        L.AddPreLoad("Tools.FileManager", LuaOpen_Tools_FileManager, typeof(Tools.FileManager));
        L.AddPreLoad("Tools.FilePathHelper", LuaOpen_Tools_FilePathHelper, typeof(Tools.FilePathHelper));
        L.AddPreLoad("sw.game.CDManager", LuaOpen_sw_game_CDManager, typeof(mitevex.game.CDManager));
        L.AddPreLoad("sw.util.ReportUtil", LuaOpen_sw_util_ReportUtil, typeof(mitevex.util.ReportUtil));
        // Pairs with BeginPreLoad and leaves the preload table; every AddPreLoad has to sit
        // between the two.
        L.EndPreLoad();
        // Logs the elapsed seconds as a float through the {0} placeholder. If beginTime was 2.40
        // and the clock now reads 2.55, the message reports about 0.15, meaning roughly 150
        // milliseconds spent building all the tables and preload entries.
        Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - beginTime);
    }
}
