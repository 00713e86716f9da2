/*
 * Exposes the ShenBingItemTween component to Lua through ToLua. Register binds Lua names to the
 * static callbacks below. Each callback reads its arguments off the Lua stack, forwards them to
 * the component, and returns how many values it pushed back. StartFly and StopFly are methods,
 * while the stage times, TargetModel and currentStage are read and written as properties. The
 * CompleteHandler entry turns a Lua function into the delegate that StartFly takes as its fourth
 * argument. C# exceptions are turned into Lua errors rather than escaping the callback.
 */
using System;
using LuaInterface;

public class ShenBingItemTweenWrap
{
	public ShenBingItemTweenWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua resolve inherited members through the base
		// type's binding; every RegFunction and RegVar has to sit between BeginClass and EndClass.
		L.BeginClass(typeof(ShenBingItemTween), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartFly", new LuaCSFunction(ShenBingItemTweenWrap.StartFly));
		L.RegFunction("StopFly", new LuaCSFunction(ShenBingItemTweenWrap.StopFly));
		// Lua's == on two of these objects goes through op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(ShenBingItemTweenWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading obj.stage1Time in Lua calls
		// get_stage1Time and assigning it calls set_stage1Time.
		L.RegVar("TargetModel", new LuaCSFunction(ShenBingItemTweenWrap.get_TargetModel), new LuaCSFunction(ShenBingItemTweenWrap.set_TargetModel));
		L.RegVar("stage1Time", new LuaCSFunction(ShenBingItemTweenWrap.get_stage1Time), new LuaCSFunction(ShenBingItemTweenWrap.set_stage1Time));
		L.RegVar("stage2Time", new LuaCSFunction(ShenBingItemTweenWrap.get_stage2Time), new LuaCSFunction(ShenBingItemTweenWrap.set_stage2Time));
		L.RegVar("stage3Time", new LuaCSFunction(ShenBingItemTweenWrap.get_stage3Time), new LuaCSFunction(ShenBingItemTweenWrap.set_stage3Time));
		L.RegVar("currentStage", new LuaCSFunction(ShenBingItemTweenWrap.get_currentStage), new LuaCSFunction(ShenBingItemTweenWrap.set_currentStage));
		// Registered as a function, not a var: calling CompleteHandler(fn) or CompleteHandler(fn,
		// self) from Lua builds the delegate value that StartFly expects.
		L.RegFunction("CompleteHandler", new LuaCSFunction(ShenBingItemTweenWrap.ShenBingItemTween_CompleteHandler));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartFly(IntPtr L)
	{
		int result;
		try
		{
			// Exactly four stack values are required: the instance (colon call), start position,
			// end position and completion handler; any other count raises an error before anything
			// is read.
			ToLua.CheckArgsCount(L, 4);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)ToLua.CheckObject<ShenBingItemTween>(L, 1);
			UnityEngine.Vector3 startPos = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 endPos = ToLua.ToVector3(L, 3);
			// The handler at index 4 is checked as a CompleteHandler delegate; the CompleteHandler
			// factory registered above is one way to make one from a Lua function.
			ShenBingItemTween.CompleteHandler pmHandler = (ShenBingItemTween.CompleteHandler)ToLua.CheckDelegate<ShenBingItemTween.CompleteHandler>(L, 4);
			shenBingItemTween.StartFly(startPos, endPos, pmHandler);
			// Zero tells Lua that nothing was pushed as a return value.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so the exception does not
			// propagate out of the callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopFly(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)ToLua.CheckObject<ShenBingItemTween>(L, 1);
			shenBingItemTween.StopFly();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to null and
			// two references to the same component compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One return value: the boolean pushed above.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetModel(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the receiver (null when Lua
		// indexed a nil value) together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil receiver yields null here and the property read below throws, which the catch
			// reports with the message naming TargetModel.
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			UnityEngine.RectTransform targetModel = shenBingItemTween.TargetModel;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, targetModel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stage1Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			float d = shenBingItemTween.stage1Time;
			// Lua numbers are doubles, so the float widens exactly; the setters narrow back with a
			// cast, so 0.1 from Lua is stored as the nearest float.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stage2Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			float d = shenBingItemTween.stage2Time;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stage3Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			float d = shenBingItemTween.stage3Time;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentStage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			ShenBingItemTween.TweenStage currentStage = shenBingItemTween.currentStage;
			// The TweenStage enum goes out through the generic Push; set_currentStage checks it
			// back against the same enum type.
			ToLua.Push(L, currentStage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentStage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetModel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			// The new value at index 2 is type-checked against RectTransform before it is
			// assigned.
			UnityEngine.RectTransform targetModel = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			shenBingItemTween.TargetModel = targetModel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stage1Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			// luaL_checknumber raises an error when index 2 is not a number; the resulting double
			// is then narrowed to float.
			float stage1Time = (float)LuaDLL.luaL_checknumber(L, 2);
			shenBingItemTween.stage1Time = stage1Time;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage1Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stage2Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			float stage2Time = (float)LuaDLL.luaL_checknumber(L, 2);
			shenBingItemTween.stage2Time = stage2Time;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage2Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stage3Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			float stage3Time = (float)LuaDLL.luaL_checknumber(L, 2);
			shenBingItemTween.stage3Time = stage3Time;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stage3Time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentStage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ShenBingItemTween shenBingItemTween = (ShenBingItemTween)obj;
			// Index 2 is checked against the TweenStage enum type before the cast unboxes it.
			ShenBingItemTween.TweenStage currentStage = (ShenBingItemTween.TweenStage)ToLua.CheckObject(L, 2, typeof(ShenBingItemTween.TweenStage));
			shenBingItemTween.currentStage = currentStage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentStage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShenBingItemTween_CompleteHandler(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the overload: one argument wraps a plain Lua function, and
			// two or more bind the second argument as the self table for the call.
			int num = LuaDLL.lua_gettop(L);
			// The function is checked first, so a call with no arguments fails here rather than
			// reaching the count test.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<ShenBingItemTween.CompleteHandler>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				// Index 2 must be a table; anything past index 2 is ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<ShenBingItemTween.CompleteHandler>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
