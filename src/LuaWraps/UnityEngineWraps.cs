// Lua registration of the UnityEngine types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

/// <summary>
/// Each wrap holds one static Register method; its class name is the full UnityEngine type name
/// with dots turned into underscores, plus Wrap.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap
{
	/// <summary>
	/// Enums use BeginEnum and EndEnum, which take no base type; with no call between them, this
	/// method adds no enum value of its own.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.AnimationBlendMode)); L.EndEnum(); }
}

/// <summary>
/// Classes use BeginClass with the type and the base type it is linked to; the base named here,
/// UnityEngine.Object, has no wrap in this file.
/// </summary>
public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimationClip), typeof(UnityEngine.Object)); L.EndClass(); }
}

/// <summary>
/// AnimationState names TrackedReference as its base, and UnityEngine_TrackedReferenceWrap below
/// names System.Object, giving the chain AnimationState, TrackedReference, System.Object.
/// </summary>
public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference)); L.EndClass(); }
}

/// <summary>
/// Animation, Animator, AudioSource, Camera, Canvas, CanvasGroup, Light and MonoBehaviour all pass
/// Behaviour, whose wrap passes Component, whose wrap passes UnityEngine.Object.
/// </summary>
public class UnityEngine_AnimationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Animation), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_AnimatorCullingModeWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.AnimatorCullingMode)); L.EndEnum(); }
}

public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Animator), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

/// <summary>
/// Application, like Input, Physics, PlayerPrefs, Screen, SystemInfo and Time below, passes
/// System.Object as its base rather than null.
/// </summary>
public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Application), typeof(System.Object)); L.EndClass(); }
}

/// <summary>
/// AssetBundle is linked to UnityEngine.Object, the same base as AnimationClip, AudioClip, Font,
/// GameObject, Material, Sprite and Texture.
/// </summary>
public class UnityEngine_AssetBundleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AssetBundle), typeof(UnityEngine.Object)); L.EndClass(); }
}

/// <summary>
/// YieldInstruction, the base passed for AsyncOperation, has no wrap in this file, so the chain
/// declared here stops at it.
/// </summary>
public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(UnityEngine.YieldInstruction)); L.EndClass(); }
}

public class UnityEngine_AudioClipWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AudioClip), typeof(UnityEngine.Object)); L.EndClass(); }
}

/// <summary>
/// AudioSource is linked to Behaviour rather than directly to Component.
/// </summary>
public class UnityEngine_AudioSourceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.AudioSource), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_BehaviourWrap
{
	/// <summary>
	/// Changing the base passed here changes the declared chain of every wrap that names Behaviour
	/// as its base.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component)); L.EndClass(); }
}

/// <summary>
/// BlendWeights is registered like the other enums, with nothing added between BeginEnum and
/// EndEnum.
/// </summary>
public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.BlendWeights)); L.EndEnum(); }
}

public class UnityEngine_BoxColliderWrap
{
	/// <summary>
	/// BoxCollider, CharacterController, MeshCollider and SphereCollider pass Collider, which in
	/// turn passes Component.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.BoxCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.CameraClearFlags)); L.EndEnum(); }
}

public class UnityEngine_CameraWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Camera), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_CanvasGroupWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_CanvasWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_CharacterControllerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.CharacterController), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_ColliderWrap
{
	/// <summary>
	/// Collider passes Component directly, not Behaviour.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Collider), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_ComponentWrap
{
	/// <summary>
	/// Component is the base named by Behaviour, Collider, Renderer, Transform, ParticleAnimator,
	/// ParticleEmitter and ParticleSystem.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Component), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_FilterModeWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.FilterMode)); L.EndEnum(); }
}

public class UnityEngine_FontStyleWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.FontStyle)); L.EndEnum(); }
}

public class UnityEngine_FontWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Font), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_GameObjectWrap
{
	/// <summary>
	/// GameObject passes UnityEngine.Object, not Component, so it sits beside Component in the
	/// declared hierarchy rather than under it.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Input), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_LightTypeWrap
{
	/// <summary>
	/// LightType is a separate enum registration; the Light class wrap below does not refer to it.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.LightType)); L.EndEnum(); }
}

public class UnityEngine_LightWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Light), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_MaterialWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Material), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MeshCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_MeshRendererWrap
{
	/// <summary>
	/// MeshRenderer passes Renderer, as do ParticleRenderer and SkinnedMeshRenderer.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour)); L.EndClass(); }
}

public class UnityEngine_ParticleAnimatorWrap
{
	/// <summary>
	/// ParticleAnimator and ParticleEmitter pass Component directly, while ParticleRenderer below
	/// passes Renderer.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleAnimator), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_ParticleEmitterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleEmitter), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_ParticleRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.ParticleSystem), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Physics), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.PlayMode)); L.EndEnum(); }
}

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.PlayerPrefs), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_QualitySettingsWrap
{
	/// <summary>
	/// QualitySettings passes System.Object, while RenderSettings below passes UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.QualitySettings), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.QueueMode)); L.EndEnum(); }
}

public class UnityEngine_RandomWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Random), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_RectTransformWrap
{
	/// <summary>
	/// RectTransform passes Transform, so the declared chain is RectTransform, Transform,
	/// Component, UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform)); L.EndClass(); }
}

public class UnityEngine_RectTransform_AxisWrap
{
	/// <summary>
	/// For a nested enum typeof uses the dotted name RectTransform.Axis, while the wrap name joins
	/// the parts with underscores.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.RectTransform.Axis)); L.EndEnum(); }
}

public class UnityEngine_RectTransform_EdgeWrap
{
	/// <summary>
	/// Edge follows the same nested pattern as Axis.
	/// </summary>
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.RectTransform.Edge)); L.EndEnum(); }
}

public class UnityEngine_RectWrap
{
	/// <summary>
	/// Rect, UICharInfo and UILineInfo are the three wraps here that pass null as the base; they
	/// are value types in UnityEngine, with no base class to link.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Rect), null); L.EndClass(); }
}

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RenderSettings), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.RenderTextureFormat)); L.EndEnum(); }
}

public class UnityEngine_RenderTextureWrap
{
	/// <summary>
	/// RenderTexture and Texture2D pass Texture, whose wrap passes UnityEngine.Object.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Texture)); L.EndClass(); }
}

public class UnityEngine_RendererWrap
{
	/// <summary>
	/// Renderer passes Component; MeshRenderer, ParticleRenderer and SkinnedMeshRenderer reach
	/// Component through this link.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Renderer), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.RuntimePlatform)); L.EndEnum(); }
}

public class UnityEngine_ScreenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Screen), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SkinnedMeshRenderer), typeof(UnityEngine.Renderer)); L.EndClass(); }
}

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SleepTimeout), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.Space)); L.EndEnum(); }
}

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider)); L.EndClass(); }
}

public class UnityEngine_SpriteWrap
{
	/// <summary>
	/// Sprite passes UnityEngine.Object directly, not Texture.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Sprite), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.SystemInfo), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L) { L.BeginEnum(typeof(UnityEngine.TextAnchor)); L.EndEnum(); }
}

public class UnityEngine_TextGeneratorWrap
{
	/// <summary>
	/// TextGenerator passes System.Object; the UICharInfo and UILineInfo value types below are
	/// registered separately, with null.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.TextGenerator), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture)); L.EndClass(); }
}

public class UnityEngine_TextureWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Texture), typeof(UnityEngine.Object)); L.EndClass(); }
}

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Time), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_TrackedReferenceWrap
{
	/// <summary>
	/// TrackedReference passes System.Object and is the base named by AnimationState above.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(System.Object)); L.EndClass(); }
}

public class UnityEngine_TransformWrap
{
	/// <summary>
	/// Transform passes Component and is the base named by RectTransform.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.Transform), typeof(UnityEngine.Component)); L.EndClass(); }
}

public class UnityEngine_UICharInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UICharInfo), null); L.EndClass(); }
}

public class UnityEngine_UILineInfoWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.UILineInfo), null); L.EndClass(); }
}

public class UnityEngine_WWWWrap
{
	/// <summary>
	/// WWW passes CustomYieldInstruction, a base that, like YieldInstruction for AsyncOperation,
	/// has no wrap in this file.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UnityEngine.WWW), typeof(UnityEngine.CustomYieldInstruction)); L.EndClass(); }
}
