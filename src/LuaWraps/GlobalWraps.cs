// Lua registration of the global types that LuaBinder names: each class is registered in its module; members come only where a script needs them.
using LuaInterface;

public class ByteCmdWrap
{
	/// <summary>
	/// Registers ByteCmd inside a BeginClass/EndClass pair. Every RegFunction and RegVar call must
	/// sit between the two, because each one attaches to the class that BeginClass opened. Naming
	/// ProtoCmd.BaseCmd as the base lets Lua look up inherited members through that base class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ByteCmd), typeof(ProtoCmd.BaseCmd));
		L.RegFunction("ReadBuffer", ReadBuffer);
		L.RegFunction("WriteBuffer", WriteBuffer);
		L.RegFunction("New", _CreateByteCmd);
		L.RegVar("cmdVal", get_cmdVal, set_cmdVal);
		L.RegVar("paramVal", get_paramVal, set_paramVal);
		// timestampVal gets a null setter, so scripts can read it but have no setter to reach when
		// assigning it.
		L.RegVar("timestampVal", get_timestampVal, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes, which
	/// ahead-of-time compiled platforms need in order to build a native entry point. Each wrapper
	/// returns the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateByteCmd(System.IntPtr L)
	{
		try
		{
			// Only the parameterless form is accepted. ByteCmd.New() with zero arguments pushes a
			// new instance and returns 1, while any call with one or more arguments raises a Lua
			// error.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				ToLua.PushObject(L, new ByteCmd());
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ByteCmd.New");
		}
		catch (System.Exception e)
		{
			// Exceptions are turned into a Lua error here instead of escaping into the native
			// caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadBuffer(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is expected, the ByteCmd itself, as in cmd:ReadBuffer(). The
			// method's return value is pushed as the single result.
			ToLua.CheckArgsCount(L, 1);
			ByteCmd obj = (ByteCmd)ToLua.CheckObject(L, 1, typeof(ByteCmd));
			ToLua.Push(L, obj.ReadBuffer());
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteBuffer(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the ByteCmd at index 1 and a byte buffer at index 2. The
			// buffer is wrapped in LuaByteBuffer before being passed on, and nothing is pushed, so
			// the method returns 0.
			ToLua.CheckArgsCount(L, 2);
			ByteCmd obj = (ByteCmd)ToLua.CheckObject(L, 1, typeof(ByteCmd));
			obj.WriteBuffer(new LuaByteBuffer(ToLua.CheckByteBuffer(L, 2)));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cmdVal(System.IntPtr L)
	{
		// o is declared outside the try so the handler still receives whatever was read from index
		// 1, together with the nil-index message. A wrong type instead fails at the cast.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((ByteCmd)o).cmdVal);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cmdVal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cmdVal(System.IntPtr L)
	{
		object o = null;
		try
		{
			// luaL_checknumber raises a Lua error when argument 2 is not a number and otherwise
			// returns a double. The cast to uint drops the fraction, so cmd.cmdVal = 3.7 stores 3.
			o = ToLua.ToObject(L, 1);
			((ByteCmd)o).cmdVal = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cmdVal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paramVal(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((ByteCmd)o).paramVal);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paramVal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paramVal(System.IntPtr L)
	{
		object o = null;
		try
		{
			// paramVal uses the same conversion as cmdVal: assigning 42 stores 42, and assigning
			// 2.9 stores 2.
			o = ToLua.ToObject(L, 1);
			((ByteCmd)o).paramVal = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paramVal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timestampVal(System.IntPtr L)
	{
		object o = null;
		try
		{
			// This getter has no matching setter, and its value is pushed to Lua as an integer.
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((ByteCmd)o).timestampVal);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timestampVal on a nil value");
		}
	}
}

public class CenterOnChildWrap
{
	/// <summary>
	/// Registers the type with its base but no members. Scripts can name CenterOnChild and treat it
	/// as a MonoBehaviour, but it has no methods or fields of its own to call.
	/// </summary>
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
	/// <summary>
	/// Using System.Object as the base means no other registered class sits above EventDelegate.
	/// </summary>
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
	/// <summary>
	/// MotionBlur takes ImageEffectBase as its base, so member lookups on it fall through to that
	/// registered class.
	/// </summary>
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
	/// <summary>
	/// The third argument supplies the Lua name, because the CLR name of a constructed generic
	/// type, Singleton`1, is not a usable Lua identifier.
	/// </summary>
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
	/// <summary>
	/// TweenPosition and TweenScale both name UITweener as their base, so their lookups fall
	/// through to the UITweener registration.
	/// </summary>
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
	/// <summary>
	/// UITweener in turn is registered with MonoBehaviour as its base, which completes the chain
	/// the tween classes rely on.
	/// </summary>
	public static void Register(LuaState L) { L.BeginClass(typeof(UITweener), typeof(UnityEngine.MonoBehaviour)); L.EndClass(); }
}
