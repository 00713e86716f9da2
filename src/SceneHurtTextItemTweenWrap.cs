/// <summary>
/// Binds the SceneHurtTextItemTween component into a ToLua Lua state so scripts can start and stop
/// its tween, compare instances, read and write its timing, scale, position, text, type and stage
/// members, and build CompleteHandler delegates from Lua functions. Register is run against a
/// LuaState and maps each Lua-visible name to one of the static callbacks below. Each callback
/// reads its arguments from the Lua stack at L, works on the component, pushes any result and
/// returns how many values it pushed. Managed exceptions are caught in every callback and handed to
/// toluaL_exception, whose return value becomes the result, so failures are reported to Lua instead
/// of escaping into native code.
/// </summary>
public class SceneHurtTextItemTweenWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass lands on this one class table, so new
	/// entries must stay inside that pair. The second argument records UnityEngine.MonoBehaviour as
	/// the base class of the binding.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SceneHurtTextItemTween), typeof(UnityEngine.MonoBehaviour));
		// Lua calls these with the instance as first argument, e.g. item:StartTween(v, f1, f2),
		// which is why the callbacks count the instance among their arguments.
		L.RegFunction("StartTween", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.StartTween));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.Stop));
		// __eq makes Lua's == on two bound instances run op_Equality instead of comparing the raw
		// userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.op_Equality));
		// __tostring uses ToLua's shared op_ToString rather than a wrapper of its own.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading item.stage1Time runs get_stage1Time
		// and assigning to it runs set_stage1Time.
		L.RegVar("stage1Time", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage1Time), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage1Time));
		L.RegVar("stage2Time", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage2Time), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage2Time));
		L.RegVar("stage2ScaleAllTime", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage2ScaleAllTime), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage2ScaleAllTime));
		// The Lua name keeps the capital S of the C# member Stage3DelayTime, so scripts must write
		// it that way, while stage3Time beside it is lower-case.
		L.RegVar("Stage3DelayTime", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_Stage3DelayTime), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_Stage3DelayTime));
		L.RegVar("stage3Time", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage3Time), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage3Time));
		L.RegVar("stage4Time", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage4Time), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage4Time));
		L.RegVar("bornScale", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_bornScale), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_bornScale));
		L.RegVar("stage2Scale", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage2Scale), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage2Scale));
		L.RegVar("stage1TargetPos", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage1TargetPos), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage1TargetPos));
		L.RegVar("stage3TargetPos", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_stage3TargetPos), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_stage3TargetPos));
		L.RegVar("content_text", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_content_text), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_content_text));
		// hurtType is a double on the component and crosses to Lua without conversion, unlike the
		// float timing members.
		L.RegVar("hurtType", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_hurtType), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_hurtType));
		L.RegVar("bornLocalPos", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_bornLocalPos), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_bornLocalPos));
		L.RegVar("currentStage", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.get_currentStage), new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.set_currentStage));
		// Registered as a function, not a member: calling CompleteHandler(fn) or
		// CompleteHandler(fn, tbl) from Lua returns a delegate of type
		// SceneHurtTextItemTween.CompleteHandler, the type StartTween's last two parameters take.
		L.RegFunction("CompleteHandler", new LuaInterface.LuaCSFunction(SceneHurtTextItemTweenWrap.SceneHurtTextItemTween_CompleteHandler));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// builds under Mono and IL2CPP need for reverse P/Invoke; every callback in this class carries
	/// it and has the int(IntPtr) shape of LuaCSFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartTween(System.IntPtr L)
	{
		int result;
		try
		{
			// Four stack slots: the instance plus three arguments. A call with any other count,
			// such as item.StartTween(v, f1, f2) written without the colon so the instance is
			// missing, raises a Lua error through the catch block.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// CheckObject rejects a value of another type, so a wrong receiver fails here before
			// any argument is read.
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)LuaInterface.ToLua.CheckObject<SceneHurtTextItemTween>(L, 1);
			UnityEngine.Vector3 _vec = LuaInterface.ToLua.ToVector3(L, 2);
			// Slots 3 and 4 are converted to CompleteHandler delegates and passed on in this order
			// after the vector; what each one is used for is decided inside the component's
			// StartTween.
			SceneHurtTextItemTween.CompleteHandler _func = (SceneHurtTextItemTween.CompleteHandler)LuaInterface.ToLua.CheckDelegate<SceneHurtTextItemTween.CompleteHandler>(L, 3);
			SceneHurtTextItemTween.CompleteHandler _backImateHandler = (SceneHurtTextItemTween.CompleteHandler)LuaInterface.ToLua.CheckDelegate<SceneHurtTextItemTween.CompleteHandler>(L, 4);
			sceneHurtTextItemTween.StartTween(_vec, _func, _backImateHandler);
			// Zero means nothing was pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception reports the exception to Lua as an error; its return value is
			// handed back as the result, the same ending every callback here uses.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		int result;
		try
		{
			// Stop takes only the instance, so item:Stop() passes exactly one value.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)LuaInterface.ToLua.CheckObject<SceneHurtTextItemTween>(L, 1);
			sceneHurtTextItemTween.Stop();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here; a value that is not a UnityEngine.Object makes the
			// cast throw InvalidCastException, which the catch turns into a Lua error, while a nil
			// slot gives null, which casts cleanly.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed component compares equal
			// to null and two references to the same live component compare equal. Example: if obj
			// was destroyed and slot 2 was nil, b is true.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean is left on the stack for Lua.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage1Time(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, including null, to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 was nil, obj is null and the cast succeeds, so the failure is the
			// NullReferenceException on the next line; a value of another type fails here with
			// InvalidCastException instead. Both reach the catch.
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage1Time = sceneHurtTextItemTween.stage1Time;
			// Lua numbers are doubles, so the float is widened exactly: a stored 0.3f reads back
			// in Lua as 0.30000001192092896, not 0.3.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage1Time);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage2Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage2Time = sceneHurtTextItemTween.stage2Time;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage2Time);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage2ScaleAllTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// Read and widened to double the same way as stage1Time.
			float stage2ScaleAllTime = sceneHurtTextItemTween.stage2ScaleAllTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage2ScaleAllTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2ScaleAllTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stage3DelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// Same read pattern as get_stage1Time; the member read is the capitalized
			// Stage3DelayTime.
			float stage3DelayTime = sceneHurtTextItemTween.Stage3DelayTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage3DelayTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Stage3DelayTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage3Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage3Time = sceneHurtTextItemTween.stage3Time;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage3Time);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage4Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage4Time = sceneHurtTextItemTween.stage4Time;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)stage4Time);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage4Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bornScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector3 bornScale = sceneHurtTextItemTween.bornScale;
			// Vector3 is a struct, so bornScale is a copy; changing the pushed vector in Lua
			// leaves the component unchanged until it is assigned back through set_bornScale.
			LuaInterface.ToLua.Push(L, bornScale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bornScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage2Scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector3 stage2Scale = sceneHurtTextItemTween.stage2Scale;
			LuaInterface.ToLua.Push(L, stage2Scale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Scale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage1TargetPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// stage1TargetPos is a Vector2, pushed with the Vector2 overload of Push; the same
			// copy rule as bornScale applies, so edits in Lua need a write through the setter.
			UnityEngine.Vector2 stage1TargetPos = sceneHurtTextItemTween.stage1TargetPos;
			LuaInterface.ToLua.Push(L, stage1TargetPos);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1TargetPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stage3TargetPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector2 stage3TargetPos = sceneHurtTextItemTween.stage3TargetPos;
			LuaInterface.ToLua.Push(L, stage3TargetPos);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3TargetPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_content_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// Transform is a reference type, so Lua receives the same Transform object, and
			// changes made through it act on that object directly.
			UnityEngine.Transform content_text = sceneHurtTextItemTween.content_text;
			LuaInterface.ToLua.Push(L, content_text);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index content_text on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hurtType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// No cast: the double goes to lua_pushnumber as is, so no precision is lost in either
			// direction.
			double hurtType = sceneHurtTextItemTween.hurtType;
			LuaInterface.LuaDLL.lua_pushnumber(L, hurtType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hurtType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bornLocalPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector3 bornLocalPos = sceneHurtTextItemTween.bornLocalPos;
			LuaInterface.ToLua.Push(L, bornLocalPos);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bornLocalPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currentStage(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			SceneHurtTextItemTween.SceneHurtTextStage currentStage = sceneHurtTextItemTween.currentStage;
			// The enum is pushed through ToLua.Push, and set_currentStage reads it back with a
			// type-checked CheckObject.
			LuaInterface.ToLua.Push(L, currentStage);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentStage on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage1Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// narrowed to float: 0.1 is stored as the nearest float, which reads back as
			// 0.10000000149011612, and a value above float.MaxValue, such as 1e39, becomes
			// positive infinity.
			float stage1Time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.stage1Time = stage1Time;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage2Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage2Time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.stage2Time = stage2Time;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage2ScaleAllTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage2ScaleAllTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.stage2ScaleAllTime = stage2ScaleAllTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2ScaleAllTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Stage3DelayTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// Writes the capitalized Stage3DelayTime member, with the same narrowing to float as
			// set_stage1Time.
			float stage3DelayTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.Stage3DelayTime = stage3DelayTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Stage3DelayTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage3Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage3Time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.stage3Time = stage3Time;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage4Time(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			float stage4Time = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.stage4Time = stage4Time;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage4Time on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bornScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// ToVector3 reads the Lua vector at slot 2 into a new struct, and the whole field is
			// replaced at once; there is no write of a single component.
			UnityEngine.Vector3 bornScale = LuaInterface.ToLua.ToVector3(L, 2);
			sceneHurtTextItemTween.bornScale = bornScale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bornScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage2Scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector3 stage2Scale = LuaInterface.ToLua.ToVector3(L, 2);
			sceneHurtTextItemTween.stage2Scale = stage2Scale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Scale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage1TargetPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// ToVector2 matches the Vector2 field, and again the whole value is replaced.
			UnityEngine.Vector2 stage1TargetPos = LuaInterface.ToLua.ToVector2(L, 2);
			sceneHurtTextItemTween.stage1TargetPos = stage1TargetPos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1TargetPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stage3TargetPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector2 stage3TargetPos = LuaInterface.ToLua.ToVector2(L, 2);
			sceneHurtTextItemTween.stage3TargetPos = stage3TargetPos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3TargetPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_content_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// CheckObject<Transform> type-checks slot 2, so assigning a value of another type
			// raises a Lua error before the field changes.
			UnityEngine.Transform content_text = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			sceneHurtTextItemTween.content_text = content_text;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index content_text on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hurtType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// Kept as a double with no cast, so any Lua number is stored exactly, unlike the time
			// setters that narrow to float.
			double hurtType = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneHurtTextItemTween.hurtType = hurtType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hurtType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bornLocalPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			UnityEngine.Vector3 bornLocalPos = LuaInterface.ToLua.ToVector3(L, 2);
			sceneHurtTextItemTween.bornLocalPos = bornLocalPos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bornLocalPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_currentStage(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneHurtTextItemTween sceneHurtTextItemTween = (SceneHurtTextItemTween)obj;
			// CheckObject with the enum type checks slot 2 against SceneHurtTextStage and returns
			// it boxed, and the cast unboxes it; a value of another type raises a Lua error and
			// leaves currentStage as it was.
			SceneHurtTextItemTween.SceneHurtTextStage currentStage = (SceneHurtTextItemTween.SceneHurtTextStage)LuaInterface.ToLua.CheckObject(L, 2, typeof(SceneHurtTextItemTween.SceneHurtTextStage));
			sceneHurtTextItemTween.currentStage = currentStage;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentStage on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SceneHurtTextItemTween_CompleteHandler(System.IntPtr L)
	{
		int result;
		try
		{
			// The branch is chosen by stack size alone: exactly 1 means a bare function; any other
			// count, including 0 or 3, takes the second branch, where 0 fails at CheckLuaFunction
			// and values past slot 2 are ignored.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				// Create wraps func so that invoking the delegate calls that Lua function.
				System.Delegate obj = LuaInterface.DelegateTraits<SceneHurtTextItemTween.CompleteHandler>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaFunction func2 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Here the table in slot 2 is bound together with the function, as for a Lua
				// method written function tbl:fn(...); a slot 2 that is not a table raises a Lua
				// error.
				System.Delegate obj2 = LuaInterface.DelegateTraits<SceneHurtTextItemTween.CompleteHandler>.Create(func2, self);
				LuaInterface.ToLua.Push(L, obj2);
			}
			// Either branch leaves exactly one delegate on the stack.
			result = 1;
		}
		catch (System.Exception e)
		{
			// Errors from either branch, such as a non-function in slot 1, are reported to Lua
			// from here.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
