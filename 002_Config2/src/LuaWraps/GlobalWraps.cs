// Lua registration of the global types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

public class ByteCmdWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ByteCmd), typeof(ProtoCmd.BaseCmd)); L.EndClass(); }
}

public class CenterOnChildWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(CenterOnChild), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class CircleMoveTweenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(CircleMoveTween), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ContentImmediateWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ContentImmediate), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class EffectsManagerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(EffectsManager), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class EventDelegateWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(EventDelegate), typeof(System.Object)); L.EndClass(); }
}

public class ExpTipMoveTweenWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ExpTipMoveTween), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class FontTestWidthWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(FontTestWidth), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class GameLuaInterfaceWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(GameLuaInterface), typeof(System.Object)); L.EndClass(); }
}

public class GridAndLoopWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(GridAndLoop), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class IOSUtilWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(IOSUtil), typeof(System.Object)); L.EndClass(); }
}

public class ImageEffectBaseWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ImageEffectBase), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ItemMenuDataWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ItemMenuData), typeof(System.Object)); L.EndClass(); }
}

public class LuaInt64ToolWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(LuaInt64Tool), typeof(System.Object)); L.EndClass(); }
}

public class MiniJSONWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(MiniJSON), typeof(System.Object)); L.EndClass(); }
}

public class MotionBlurWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(MotionBlur), typeof(ImageEffectBase)); L.EndClass(); }
}

public class NewCenterOnChildWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(NewCenterOnChild), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class ParticleDepthWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(ParticleDepth), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class PlayerModelData2Wrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(PlayerModelData2), typeof(System.Object)); L.EndClass(); }
}

public class RefLayoutElementWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(RefLayoutElement), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class RoleSelectMapLightWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(RoleSelectMapLight), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class RoleSpinWithMouseWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(RoleSpinWithMouse), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class Singleton_ShowMapPathWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(Singleton<ShowMapPath>), typeof(System.Object), "Singleton_ShowMapPath"); L.EndClass(); }
}

public class SpotEffectItemWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(SpotEffectItem), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class StringToolsWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(StringTools), typeof(System.Object)); L.EndClass(); }
}

public class TextLayoutElementWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TextLayoutElement), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class TweenPositionWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenPosition), typeof(UITweener)); L.EndClass(); }
}

public class TweenScaleWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(TweenScale), typeof(UITweener)); L.EndClass(); }
}

public class UGUITypewriterWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UGUITypewriter), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}

public class UITweenerWrap
{
	public static void Register(LuaState L) { L.BeginClass(typeof(UITweener), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}
