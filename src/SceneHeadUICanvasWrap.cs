/*
 * Exposes SceneHeadUICanvas to Lua through ToLua as a MonoBehaviour subclass with equality, string
 * conversion and seven read/write fields. The fields are two RectTransform elements with their
 * Vector3 offsets, a Camera, a Transform model and a main-player flag. Register binds each Lua key
 * to a static getter and setter. Every callback reads the component from stack slot 1, reads or
 * writes one field, and returns the number of values it pushed: 1 for getters and equality, 0 for
 * setters. Failures are caught and raised as Lua errors with a per-field "attempt to index"
 * message, and the wrapper itself holds no state.
 */
using LuaInterface;
using System;
using UnityEngine;

public class SceneHeadUICanvasWrap {
	/// <summary>
	/// All bindings must be registered between BeginClass and EndClass, with MonoBehaviour named as
	/// the base type.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SceneHeadUICanvas), typeof(MonoBehaviour), null);
		// Apart from equality and tostring, no method is exposed, so Lua drives this component
		// only through its fields.
		L.RegFunction("__eq", new LuaCSFunction(SceneHeadUICanvasWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("NameUI", new LuaCSFunction(SceneHeadUICanvasWrap.get_NameUI), new LuaCSFunction(SceneHeadUICanvasWrap.set_NameUI));
		L.RegVar("NameOffest", new LuaCSFunction(SceneHeadUICanvasWrap.get_NameOffest), new LuaCSFunction(SceneHeadUICanvasWrap.set_NameOffest));
		L.RegVar("TalkUI", new LuaCSFunction(SceneHeadUICanvasWrap.get_TalkUI), new LuaCSFunction(SceneHeadUICanvasWrap.set_TalkUI));
		L.RegVar("TalkOffest", new LuaCSFunction(SceneHeadUICanvasWrap.get_TalkOffest), new LuaCSFunction(SceneHeadUICanvasWrap.set_TalkOffest));
		L.RegVar("TargetCamera", new LuaCSFunction(SceneHeadUICanvasWrap.get_TargetCamera), new LuaCSFunction(SceneHeadUICanvasWrap.set_TargetCamera));
		L.RegVar("TargetModel", new LuaCSFunction(SceneHeadUICanvasWrap.get_TargetModel), new LuaCSFunction(SceneHeadUICanvasWrap.set_TargetModel));
		L.RegVar("IsMainPlayer", new LuaCSFunction(SceneHeadUICanvasWrap.get_IsMainPlayer), new LuaCSFunction(SceneHeadUICanvasWrap.set_IsMainPlayer));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L) {
		int result;
		try {
			// Both operands are required. The comparison goes through UnityEngine.Object's ==, so
			// a destroyed component equals nil.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
			// Slot 1 is read without a type check. A nil self becomes null, the property access
			// throws, and the catch reports "attempt to index NameUI on a nil value".
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			RectTransform nameUI = sceneHeadUICanvas.NameUI;
			// RectTransform is sealed, so the sealed push variant is used.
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
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			Vector3 nameOffest = sceneHeadUICanvas.NameOffest;
			// Vector3 is a struct, so Lua receives a copy. Changing it in Lua has no effect on the
			// component until it is written back through the NameOffest setter.
			ToLua.Push(L, nameOffest);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TalkUI(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			RectTransform talkUI = sceneHeadUICanvas.TalkUI;
			// TalkUI mirrors NameUI: a sealed RectTransform push that returns one value.
			ToLua.PushSealed<RectTransform>(L, talkUI);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TalkUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TalkOffest(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			Vector3 talkOffest = sceneHeadUICanvas.TalkOffest;
			// Like NameOffest, TalkOffest is returned by value.
			ToLua.Push(L, talkOffest);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TalkOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetCamera(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			Camera targetCamera = sceneHeadUICanvas.TargetCamera;
			// Camera also goes through the sealed push, whereas get_TargetModel below uses the
			// general Push for its Transform.
			ToLua.PushSealed<Camera>(L, targetCamera);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetModel(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			Transform targetModel = sceneHeadUICanvas.TargetModel;
			ToLua.Push(L, targetModel);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMainPlayer(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			bool isMainPlayer = sceneHeadUICanvas.IsMainPlayer;
			// The flag reaches Lua as a native boolean, not as a wrapped object.
			LuaDLL.lua_pushboolean(L, isMainPlayer);
			result = 1;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainPlayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameUI(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// Slot 2 must be a RectTransform. Otherwise CheckObject throws and NameUI keeps its
			// old value.
			RectTransform value = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			sceneHeadUICanvas.NameUI = value;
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
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// Slot 2 is converted to a Vector3 and stored as the component's own copy. Setters
			// push nothing, so 0 is returned.
			Vector3 nameOffest = ToLua.ToVector3(L, 2);
			sceneHeadUICanvas.NameOffest = nameOffest;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NameOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TalkUI(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// TalkUI gets the same RectTransform check as NameUI, so a mismatched value leaves the
			// field unchanged.
			RectTransform value = (RectTransform)ToLua.CheckObject(L, 2, typeof(RectTransform));
			sceneHeadUICanvas.TalkUI = value;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TalkUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TalkOffest(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// The offset is stored by value, like NameOffest.
			Vector3 talkOffest = ToLua.ToVector3(L, 2);
			sceneHeadUICanvas.TalkOffest = talkOffest;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TalkOffest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetCamera(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// The camera is checked with the non-generic CheckObject, as in the RectTransform
			// setters, while set_TargetModel uses the generic form.
			Camera targetCamera = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			sceneHeadUICanvas.TargetCamera = targetCamera;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetModel(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// Slot 2 must be a Transform before the model reference is replaced.
			Transform targetModel = (Transform)ToLua.CheckObject<Transform>(L, 2);
			sceneHeadUICanvas.TargetModel = targetModel;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetModel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsMainPlayer(IntPtr L) {
		int result;
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SceneHeadUICanvas sceneHeadUICanvas = (SceneHeadUICanvas)o;
			// Slot 2 is read through the checked boolean reader, so a value it rejects raises a
			// Lua error before the flag changes.
			bool isMainPlayer = LuaDLL.luaL_checkboolean(L, 2);
			sceneHeadUICanvas.IsMainPlayer = isMainPlayer;
			result = 0;
		} catch (Exception e) {
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainPlayer on a nil value");
		}
		return result;
	}
}
