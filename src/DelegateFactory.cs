/*
 * Declares one private static slot per delegate type, covering System, UnityEngine,
 * UnityEngine.UI, LuaInterface and game-specific delegate types, each starting as null. Because
 * the fields are static, one value per slot is shared by all DelegateFactory instances. Only
 * members of DelegateFactory, across all its partial declarations, can read or set these fields.
 * Init is the entry point and simply runs Register. The parameterless constructor does nothing, so
 * creating an instance touches no state.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class DelegateFactory {
    /// <summary>
    /// Each cache holds at most one delegate of its exact type. The explicit null initializer
    /// matches the default a static field would get anyway, so a slot reads null until code in
    /// DelegateFactory assigns it.
    /// </summary>
    private static System.Action actionCache=null;
    private static UnityEngine.Events.UnityAction unityActionCache=null;
    private static System.Predicate<System.Int32> intPredicateCache=null;
    private static System.Action<System.Int32> intActionCache=null;
    private static System.Comparison<System.Int32> intComparisonCache=null;
    private static System.Func<System.Int32,System.Int32> intFuncCache=null;
    /// <summary>
    /// MemberFilter and TypeFilter each take a candidate plus a criteria object and return a bool.
    /// A delegate stored here must match that signature exactly, and a lambda of a different shape
    /// will not convert.
    /// </summary>
    private static System.Reflection.MemberFilter memberFilterCache=null;
    private static System.Reflection.TypeFilter typeFilterCache=null;
    /// <summary>
    /// Callback and Callback&lt;GameObject&gt; are different generic arities and therefore
    /// different types, so each needs its own field.
    /// </summary>
    private static Callback callbackCache=null;
    private static Callback<UnityEngine.GameObject,System.Object> gameObjectObjectCallbackCache=null;
    private static GridAndLoop.OnInitializeItem onInitializeItemCache=null;
    private static Callback<UnityEngine.GameObject> gameObjectCallbackCache=null;
    private static MotionBlur.RenderBack renderBackCache=null;
    private static SceneDropItemTween.CompleteHandler sceneDropItemCompleteCache=null;
    private static AddItemEffectItemUI.CompleteHandler addItemEffectCompleteCache=null;
    private static SceneHurtTextItemTween.CompleteHandler sceneHurtTextCompleteCache=null;
    private static AddSkillEffectItemTween.CompleteHandler addSkillEffectCompleteCache=null;
    /// <summary>
    /// WillRenderCanvases, and the Camera, AudioClip, Application and Font callbacks below, are
    /// delegate types nested in UnityEngine classes, unlike the game-specific types around them.
    /// </summary>
    private static UnityEngine.Canvas.WillRenderCanvases willRenderCanvasesCache=null;
    private static mitevex.scene.view.Player.DelegateOnPlayFxCallback playFxCallbackCache=null;
    private static mitevex.scene.view.Player.DelegateOnShakeCameraCallback shakeCameraCallbackCache=null;
    private static mitevex.scene.view.Player.DelegateOnPlaySkill playSkillCache=null;
    private static mitevex.res.GameObjectPool.OnSpawned gameObjectPoolSpawnedCache=null;
    private static EventDispatcher.EventBack eventBackCache=null;
    private static mitevex.res.LoadAssetCallback loadAssetCallbackCache=null;
    private static mitevex.res.LoadSceneCallback loadSceneCallbackCache=null;
    private static MessageBoxEvent messageBoxEventCache=null;
    private static MessageBoxEventMuti messageBoxEventMutiCache=null;
    private static mitevex.res.SceneObjectPool.OnSpawned sceneObjectPoolSpawnedCache=null;
    private static EventDelegate.Callback eventDelegateCallbackCache=null;
    private static UnityEngine.Camera.CameraCallback cameraCallbackCache=null;
    /// <summary>
    /// PCMReaderCallback receives a float array to fill, while PCMSetPositionCallback receives an
    /// int position. Their signatures differ, so they need separate slots.
    /// </summary>
    private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallbackCache=null;
    private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallbackCache=null;
    private static UnityEngine.Application.LowMemoryCallback lowMemoryCallbackCache=null;
    private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallbackCache=null;
    /// <summary>
    /// Application.LogCallback takes the message, the stack trace and a LogType, so a handler
    /// stored here must accept all three.
    /// </summary>
    private static UnityEngine.Application.LogCallback logCallbackCache=null;
    private static UnityEngine.Font.FontTextureRebuildCallback fontTextureRebuildCallbackCache=null;
    private static System.Action<UnityEngine.Font> fontActionCache=null;
    private static UnityEngine.Events.UnityAction<UnityEngine.Vector2> vector2UnityActionCache=null;
    private static UnityEngine.Events.UnityAction<System.Single> floatUnityActionCache=null;
    private static UnityEngine.Events.UnityAction<System.Boolean> boolUnityActionCache=null;
    /// <summary>
    /// InputField.OnValidateInput returns a char, unlike the UnityAction slots around it, which
    /// return nothing.
    /// </summary>
    private static UnityEngine.UI.InputField.OnValidateInput onValidateInputCache=null;
    private static UnityEngine.Events.UnityAction<System.String> stringUnityActionCache=null;
    private static UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenPropertiesCache=null;
    private static EventListener.VoidDelegate voidDelegateCache=null;
    private static EventListener.EventDelegate eventDelegateCache=null;
    private static EventListener.BaseEventDelegate baseEventDelegateCache=null;
    private static CenterOnChild.OnCenterHandler centerOnChildCache=null;
    private static NewCenterOnChild.OnCenterHandler newCenterOnChildCache=null;
    /// <summary>
    /// Predicate, Action and Comparison over WalkStep are three distinct generic instantiations. A
    /// Predicate&lt;WalkStep&gt; cannot go in the Action&lt;WalkStep&gt; slot even though both take
    /// one WalkStep.
    /// </summary>
    private static System.Predicate<mitevex.game.model.WalkStep> walkStepPredicateCache=null;
    private static System.Action<mitevex.game.model.WalkStep> walkStepActionCache=null;
    private static System.Comparison<mitevex.game.model.WalkStep> walkStepComparisonCache=null;
    private static System.Func<UnityEngine.UI.ILayoutElement,System.Single> layoutElementFuncCache=null;
    private static mitevex.util.TimeCtrl.CompleteHandler timeCtrlCompleteCache=null;
    private static mitevex.util.TimeCtrl.EveryHandle timeCtrlEveryCache=null;
    /// <summary>
    /// These action slots differ only by a trailing Boolean parameter. System.Action with three and
    /// with four type arguments are unrelated types, so each arity keeps its own field.
    /// </summary>
    private static System.Action<UnityEngine.GameObject,System.Int32,System.Int32> gameObjectIntIntActionCache=null;
    private static System.Action<UnityEngine.GameObject,System.Int32,System.Int32,System.Boolean> gameObjectIntIntBoolActionCache=null;
    private static System.Action<LuaInterface.LuaTable,System.Int32,System.Int32> luaTableIntIntActionCache=null;
    private static System.Action<LuaInterface.LuaTable,System.Int32,System.Int32,System.Boolean> luaTableIntIntBoolActionCache=null;
    private static System.Func<UnityEngine.RectTransform,System.Int32,UnityEngine.GameObject> rectTransformIntGameObjectFuncCache=null;
    private static System.Func<System.Int32,System.Boolean> intBoolFuncCache=null;
    private static UnityEngine.Events.UnityAction<System.Int32> intUnityActionCache=null;
    /// <summary>
    /// Func lists its return type last, so here Transform and Int32 are inputs and
    /// SimpleFramework.LuaBehaviour is the result.
    /// </summary>
    private static System.Func<UnityEngine.Transform,System.Int32,SimpleFramework.LuaBehaviour> transformIntLuaBehaviourFuncCache=null;
    private static System.Action<LuaInterface.LuaTable,System.Int32> luaTableIntActionCache=null;
    private static System.Func<System.Int32,System.Single> intFloatFuncCache=null;
    private static System.Func<UnityEngine.Transform,System.Int32,UnityEngine.Transform> transformIntTransformFuncCache=null;
    private static System.Action<UnityEngine.GameObject> gameObjectActionCache=null;
    private static SpotEffectItem.EndFunc spotEffectEndFuncCache=null;
    private static ShenBingItemTween.CompleteHandler shenBingCompleteCache=null;
    private static System.Action<System.String,mitevex.util.LogLevel> logLevelActionCache=null;
    /// <summary>
    /// Construction sets nothing. All state lives in the static fields, whose initializers run when
    /// the type is first used, not in this constructor.
    /// </summary>
    public DelegateFactory () {

    }

    /// <summary>
    /// Init adds nothing beyond one call to Register per call. Nothing here guards against repeats,
    /// so calling Init twice runs Register twice.
    /// </summary>
    static public void Init() {
        Register();
    }


}
