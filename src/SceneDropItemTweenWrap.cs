/*
 * Exposes SceneDropItemTween to Lua through ToLua. Register declares the type as a MonoBehaviour
 * subclass and binds StartFly, equality, string conversion, three read/write fields and a factory
 * for its CompleteHandler delegate. Each bound callback reads its arguments from the Lua stack,
 * calls the C# member, pushes any result and returns how many values it pushed. Any exception
 * thrown along the way is turned into a Lua error. Register must run on a LuaState before Lua
 * scripts can use these names.
 */
using LuaInterface;
using System;
using UnityEngine;

public class SceneDropItemTweenWrap {
	/// <summary>
	/// Every binding must be registered between BeginClass and EndClass. Each field pairs one
	/// getter callback with one setter callback.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SceneDropItemTween), typeof(MonoBehaviour), null);
		L.RegFunction("StartFly", new LuaCSFunction(SceneDropItemTweenWrap.StartFly));
		L.RegFunction("__eq", new LuaCSFunction(SceneDropItemTweenWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("NameUI", new LuaCSFunction(SceneDropItemTweenWrap.get_NameUI), new LuaCSFunction(SceneDropItemTweenWrap.set_NameUI));
		L.RegVar("NameOffest", new LuaCSFunction(SceneDropItemTweenWrap.get_NameOffest), new LuaCSFunction(SceneDropItemTweenWrap.set_NameOffest));
		L.RegVar("TargetModel", new LuaCSFunction(SceneDropItemTweenWrap.get_TargetModel), new LuaCSFunction(SceneDropItemTweenWrap.set_TargetModel));
		// Lua calls this name to build a CompleteHandler delegate, which can then be passed as the
		// fifth argument of StartFly.
		L.RegFunction("CompleteHandler", new LuaCSFunction(SceneDropItemTweenWrap.SceneDropItemTween_CompleteHandler));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartFly(IntPtr L) {
		int result;
		try {
			// Exactly five stack slots are required: the component, two vectors, the fly time and
			// the completion delegate. Any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 5);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)ToLua.CheckObject<SceneDropItemTween>(L, 1);
			Vector3 s = ToLua.ToVector3(L, 2);
			Vector3 s2 = ToLua.ToVector3(L, 3);
			float flyTime = (float)LuaDLL.luaL_checknumber(L, 4);
			SceneDropItemTween.CompleteHandler onCompleteHandler = (SceneDropItemTween.CompleteHandler)ToLua.CheckDelegate<SceneDropItemTween.CompleteHandler>(L, 5);
			sceneDropItemTween.StartFly(s, s2, flyTime, onCompleteHandler);
			// StartFly hands nothing back to Lua, so zero results are reported.
			result = 0;
		} catch (Exception e) {
			// The exception is raised as a Lua error instead of escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L) {
		int result;
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == is used, so a destroyed component compares equal to nil
			// rather than being compared by raw reference.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameUI(IntPtr L) {
		int result;
		object o = null;
		try {
			// Slot 1 is taken without a type check. A nil self casts to null, the property read
			// then throws, and the catch reports the "attempt to index" message.
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			RectTransform nameUI = sceneDropItemTween.NameUI;
			// RectTransform is sealed, so the sealed push variant is used; get_TargetModel pushes
			// its Transform with the general Push.
			ToLua.PushSealed<RectTransform>(L, nameUI);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameOffest(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			Vector3 nameOffest = sceneDropItemTween.NameOffest;
			ToLua.Push(L, nameOffest);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetModel(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			Transform targetModel = sceneDropItemTween.TargetModel;
			ToLua.Push(L, targetModel);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameUI(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			// The value must be a RectTransform; otherwise CheckObject throws and the field keeps
			// its old value.
			RectTransform value = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			sceneDropItemTween.NameUI = value;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameOffest(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			// Vector3 is a struct, so the component stores its own copy of what Lua passed.
			Vector3 nameOffest = ToLua.ToVector3(L, 2);
			sceneDropItemTween.NameOffest = nameOffest;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetModel(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneDropItemTween sceneDropItemTween = (SceneDropItemTween)o;
			Transform targetModel = (Transform)ToLua.CheckObject<Transform>(L, 2);
			sceneDropItemTween.TargetModel = targetModel;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneDropItemTween_CompleteHandler(IntPtr L) {
		int result;
		try {
			// The argument count picks the delegate form. One argument binds a bare Lua function,
			// while two or more treat slot 2 as a table bound as self for the function.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1) {
				Delegate obj = DelegateTraits<SceneDropItemTween.CompleteHandler>.Create(func);
				ToLua.Push(L, obj);
			} else {
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateTraits<SceneDropItemTween.CompleteHandler>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			// Both branches push exactly one delegate, hence one result.
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
