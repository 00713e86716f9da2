/*
 * Turns Lua functions into typed C# delegates, and moves delegates between C# and the Lua stack.
 * Each factory takes a LuaFunction, an optional LuaTable self and a flag. When the function is
 * null it returns a do-nothing delegate of the right shape. Otherwise it wraps the function in a
 * LuaDelegate subclass and binds that wrapper's Call or CallWithSelf. Invoking the delegate goes
 * through the shared PCall, which pushes self and the arguments and runs the function. Wrappers
 * for value-returning delegates read and cast the Lua result before ending the call. The Check_
 * and Push_ pairs test a Lua stack slot for one delegate type and push a delegate of that type.
 */
using System;
using LuaInterface;

/// <summary>
/// The factory members DelegateFactory.Register names beside the other pieces, and the wrappers
/// (*_Event) whose Call / CallWithSelf run the Lua function with the delegate's arguments.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Every public factory below has this shape: it takes the function, the self table and the
	/// flag, and returns its own delegate type. Delegate types are reference types, so each factory
	/// converts to DelegateCreate by return-type covariance.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// Starts a protected call of the wrapper's function with self (when withSelf) and the arguments,
	/// one Lua value each (a params array is spread); the caller reads a result and ends the call.
	/// </summary>
	static LuaFunction PCall(LuaDelegate d, bool withSelf, params object[] args)
	{
		// The call must be opened before anything is pushed. Everything pushed below becomes the
		// function's arguments, in push order.
		d.func.BeginPCall();
		// With self, the table goes in as the first argument, so a Lua function written as a
		// method receives it as self. Without it, the delegate's first argument comes first.
		if (withSelf)
			d.func.Push(d.self);
		// The static type of each element is object, so Push(object) handles every value,
		// including boxed ints, floats, bools and enums. With args {3, 7} and self, Lua receives
		// self, 3, 7.
		foreach (object o in args)
			d.func.Push(o);
		// Runs the function. Its results are still on the Lua side and stay readable until the
		// caller calls EndPCall.
		d.func.PCall();
		// Returning the function instead of ending the call here lets value-returning wrappers
		// read the result first. Void wrappers call EndPCall straight away.
		return d.func;
	}

	/// <summary>
	/// Builds a Player.DelegateOnShakeCameraCallback that forwards its single string argument to
	/// the Lua function. The returned delegate holds the wrapper as its target, which keeps the
	/// wrapper alive after this method returns.
	/// </summary>
	public mitevex.scene.view.Player.DelegateOnShakeCameraCallback sw_scene_view_Player_DelegateOnShakeCameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a callable delegate, so C# code that invokes the result
		// needs no null check; the call simply does nothing.
		if (func == null)
		{
			// The lambda's parameter count must match the delegate's, here one. Its body is empty,
			// so no Lua code runs.
			mitevex.scene.view.Player.DelegateOnShakeCameraCallback fn = (param0) => { };
			return fn;
		}

		// With flag set, the wrapper also keeps self. With flag clear, only the function is kept,
		// and no self is ever pushed.
		sw_scene_view_Player_DelegateOnShakeCameraCallback_Event target = flag ? new sw_scene_view_Player_DelegateOnShakeCameraCallback_Event(func, self) : new sw_scene_view_Player_DelegateOnShakeCameraCallback_Event(func);
		// This choice must follow the one above. CallWithSelf pushes the self kept by the
		// two-argument constructor, and Call pushes none.
		mitevex.scene.view.Player.DelegateOnShakeCameraCallback dgt = flag ? new mitevex.scene.view.Player.DelegateOnShakeCameraCallback(target.CallWithSelf) : new mitevex.scene.view.Player.DelegateOnShakeCameraCallback(target.Call);
		// Stores the bound method's MethodInfo on the LuaDelegate: Call or CallWithSelf of this
		// very wrapper.
		target.method = dgt.Method;
		return dgt;
	}
	/// <summary>
	/// Asks TypeChecker whether the Lua value at stack index pos in state L can be taken as this
	/// delegate type.
	/// </summary>
	bool Check_sw_scene_view_Player_DelegateOnShakeCameraCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.scene.view.Player.DelegateOnShakeCameraCallback), L, pos); }
	/// <summary>
	/// Pushes a C# delegate of this type onto Lua state L through ToLua.Push.
	/// </summary>
	void Push_sw_scene_view_Player_DelegateOnShakeCameraCallback(IntPtr L, mitevex.scene.view.Player.DelegateOnShakeCameraCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// Delegate with two int parameters. A call such as (5, 2) reaches Lua as 5, 2, after self when
	/// flag was set.
	/// </summary>
	public mitevex.scene.view.Player.DelegateOnPlaySkill sw_scene_view_Player_DelegateOnPlaySkill(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			mitevex.scene.view.Player.DelegateOnPlaySkill fn = (param0, param1) => { };
			return fn;
		}

		sw_scene_view_Player_DelegateOnPlaySkill_Event target = flag ? new sw_scene_view_Player_DelegateOnPlaySkill_Event(func, self) : new sw_scene_view_Player_DelegateOnPlaySkill_Event(func);
		mitevex.scene.view.Player.DelegateOnPlaySkill dgt = flag ? new mitevex.scene.view.Player.DelegateOnPlaySkill(target.CallWithSelf) : new mitevex.scene.view.Player.DelegateOnPlaySkill(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_sw_scene_view_Player_DelegateOnPlaySkill(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.scene.view.Player.DelegateOnPlaySkill), L, pos); }
	void Push_sw_scene_view_Player_DelegateOnPlaySkill(IntPtr L, mitevex.scene.view.Player.DelegateOnPlaySkill o) { ToLua.Push(L, o); }

	/// <summary>
	/// The pool callback's second parameter is an object[]. Call passes two arguments to PCall, so
	/// the array becomes one element of args and reaches Lua as a single value, not spread.
	/// </summary>
	public mitevex.res.GameObjectPool.OnSpawned sw_res_GameObjectPool_OnSpawned(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			mitevex.res.GameObjectPool.OnSpawned fn = (param0, param1) => { };
			return fn;
		}

		sw_res_GameObjectPool_OnSpawned_Event target = flag ? new sw_res_GameObjectPool_OnSpawned_Event(func, self) : new sw_res_GameObjectPool_OnSpawned_Event(func);
		mitevex.res.GameObjectPool.OnSpawned dgt = flag ? new mitevex.res.GameObjectPool.OnSpawned(target.CallWithSelf) : new mitevex.res.GameObjectPool.OnSpawned(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_sw_res_GameObjectPool_OnSpawned(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.res.GameObjectPool.OnSpawned), L, pos); }
	void Push_sw_res_GameObjectPool_OnSpawned(IntPtr L, mitevex.res.GameObjectPool.OnSpawned o) { ToLua.Push(L, o); }

	/// <summary>
	/// EventBack's only parameter is a params array, so the no-op lambda takes that one array. The
	/// wrapper hands the array to PCall directly, which spreads it into separate Lua arguments.
	/// </summary>
	public EventDispatcher.EventBack EventDispatcher_EventBack(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			EventDispatcher.EventBack fn = (param0) => { };
			return fn;
		}

		EventDispatcher_EventBack_Event target = flag ? new EventDispatcher_EventBack_Event(func, self) : new EventDispatcher_EventBack_Event(func);
		EventDispatcher.EventBack dgt = flag ? new EventDispatcher.EventBack(target.CallWithSelf) : new EventDispatcher.EventBack(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_EventDispatcher_EventBack(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(EventDispatcher.EventBack), L, pos); }
	void Push_EventDispatcher_EventBack(IntPtr L, EventDispatcher.EventBack o) { ToLua.Push(L, o); }

	/// <summary>
	/// Takes a loaded UnityEngine.Object and an object[]. Lua receives the object first and then
	/// the whole array as its second argument.
	/// </summary>
	public mitevex.res.LoadAssetCallback sw_res_LoadAssetCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			mitevex.res.LoadAssetCallback fn = (param0, param1) => { };
			return fn;
		}

		sw_res_LoadAssetCallback_Event target = flag ? new sw_res_LoadAssetCallback_Event(func, self) : new sw_res_LoadAssetCallback_Event(func);
		mitevex.res.LoadAssetCallback dgt = flag ? new mitevex.res.LoadAssetCallback(target.CallWithSelf) : new mitevex.res.LoadAssetCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_sw_res_LoadAssetCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.res.LoadAssetCallback), L, pos); }
	void Push_sw_res_LoadAssetCallback(IntPtr L, mitevex.res.LoadAssetCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// The bool comes first and the object[] second; each is pushed as one Lua value.
	/// </summary>
	public mitevex.res.LoadSceneCallback sw_res_LoadSceneCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			mitevex.res.LoadSceneCallback fn = (param0, param1) => { };
			return fn;
		}

		sw_res_LoadSceneCallback_Event target = flag ? new sw_res_LoadSceneCallback_Event(func, self) : new sw_res_LoadSceneCallback_Event(func);
		mitevex.res.LoadSceneCallback dgt = flag ? new mitevex.res.LoadSceneCallback(target.CallWithSelf) : new mitevex.res.LoadSceneCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_sw_res_LoadSceneCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.res.LoadSceneCallback), L, pos); }
	void Push_sw_res_LoadSceneCallback(IntPtr L, mitevex.res.LoadSceneCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// Parameterless delegate, so the Lua function receives self when flag is set and nothing
	/// otherwise. Inside this method, MessageBoxEvent in a type position still names the delegate
	/// type, not the method.
	/// </summary>
	public MessageBoxEvent MessageBoxEvent(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			MessageBoxEvent fn = () => { };
			return fn;
		}

		MessageBoxEvent_Event target = flag ? new MessageBoxEvent_Event(func, self) : new MessageBoxEvent_Event(func);
		MessageBoxEvent dgt = flag ? new MessageBoxEvent(target.CallWithSelf) : new MessageBoxEvent(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_MessageBoxEvent(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(MessageBoxEvent), L, pos); }
	void Push_MessageBoxEvent(IntPtr L, MessageBoxEvent o) { ToLua.Push(L, o); }

	/// <summary>
	/// One int parameter, boxed into args and pushed as a single Lua number.
	/// </summary>
	public MessageBoxEventMuti MessageBoxEventMuti(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			MessageBoxEventMuti fn = (param0) => { };
			return fn;
		}

		MessageBoxEventMuti_Event target = flag ? new MessageBoxEventMuti_Event(func, self) : new MessageBoxEventMuti_Event(func);
		MessageBoxEventMuti dgt = flag ? new MessageBoxEventMuti(target.CallWithSelf) : new MessageBoxEventMuti(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_MessageBoxEventMuti(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(MessageBoxEventMuti), L, pos); }
	void Push_MessageBoxEventMuti(IntPtr L, MessageBoxEventMuti o) { ToLua.Push(L, o); }

	/// <summary>
	/// Same shape as the GameObjectPool factory: a GameObject and an object[], pushed as two Lua
	/// values.
	/// </summary>
	public mitevex.res.SceneObjectPool.OnSpawned sw_res_SceneObjectPool_OnSpawned(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			mitevex.res.SceneObjectPool.OnSpawned fn = (param0, param1) => { };
			return fn;
		}

		sw_res_SceneObjectPool_OnSpawned_Event target = flag ? new sw_res_SceneObjectPool_OnSpawned_Event(func, self) : new sw_res_SceneObjectPool_OnSpawned_Event(func);
		mitevex.res.SceneObjectPool.OnSpawned dgt = flag ? new mitevex.res.SceneObjectPool.OnSpawned(target.CallWithSelf) : new mitevex.res.SceneObjectPool.OnSpawned(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_sw_res_SceneObjectPool_OnSpawned(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(mitevex.res.SceneObjectPool.OnSpawned), L, pos); }
	void Push_sw_res_SceneObjectPool_OnSpawned(IntPtr L, mitevex.res.SceneObjectPool.OnSpawned o) { ToLua.Push(L, o); }

	/// <summary>
	/// No-argument callback. The null case returns an empty parameterless lambda, and the wrapper
	/// pushes at most self.
	/// </summary>
	public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			EventDelegate.Callback fn = () => { };
			return fn;
		}

		EventDelegate_Callback_Event target = flag ? new EventDelegate_Callback_Event(func, self) : new EventDelegate_Callback_Event(func);
		EventDelegate.Callback dgt = flag ? new EventDelegate.Callback(target.CallWithSelf) : new EventDelegate.Callback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_EventDelegate_Callback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos); }
	void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o) { ToLua.Push(L, o); }

	/// <summary>
	/// Wraps a Lua function as Camera.CameraCallback. The Camera is pushed as the only argument
	/// after any self.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Camera.CameraCallback fn = (param0) => { };
			return fn;
		}

		UnityEngine_Camera_CameraCallback_Event target = flag ? new UnityEngine_Camera_CameraCallback_Event(func, self) : new UnityEngine_Camera_CameraCallback_Event(func);
		UnityEngine.Camera.CameraCallback dgt = flag ? new UnityEngine.Camera.CameraCallback(target.CallWithSelf) : new UnityEngine.Camera.CameraCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos); }
	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// A float[] is not an object[], so C# wraps the buffer in a one-element args array. Lua
	/// therefore receives the whole buffer as one value, not one number per sample.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMReaderCallback fn = (param0) => { };
			return fn;
		}

		UnityEngine_AudioClip_PCMReaderCallback_Event target = flag ? new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self) : new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
		UnityEngine.AudioClip.PCMReaderCallback dgt = flag ? new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf) : new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos); }
	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// One int parameter, forwarded as one Lua number.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMSetPositionCallback fn = (param0) => { };
			return fn;
		}

		UnityEngine_AudioClip_PCMSetPositionCallback_Event target = flag ? new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self) : new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
		UnityEngine.AudioClip.PCMSetPositionCallback dgt = flag ? new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf) : new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos); }
	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// No delegate arguments, so nothing reaches Lua apart from self when flag is set.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LowMemoryCallback fn = () => { };
			return fn;
		}

		UnityEngine_Application_LowMemoryCallback_Event target = flag ? new UnityEngine_Application_LowMemoryCallback_Event(func, self) : new UnityEngine_Application_LowMemoryCallback_Event(func);
		UnityEngine.Application.LowMemoryCallback dgt = flag ? new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf) : new UnityEngine.Application.LowMemoryCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos); }
	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// Three parameters, string, bool and string, keep their order on the Lua side: (a, true, b)
	/// arrives as a, true, b.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.AdvertisingIdentifierCallback fn = (param0, param1, param2) => { };
			return fn;
		}

		UnityEngine_Application_AdvertisingIdentifierCallback_Event target = flag ? new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self) : new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
		UnityEngine.Application.AdvertisingIdentifierCallback dgt = flag ? new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf) : new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos); }
	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// The two strings and the LogType value are pushed in delegate order; the enum is boxed like
	/// any other argument.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LogCallback fn = (param0, param1, param2) => { };
			return fn;
		}

		UnityEngine_Application_LogCallback_Event target = flag ? new UnityEngine_Application_LogCallback_Event(func, self) : new UnityEngine_Application_LogCallback_Event(func);
		UnityEngine.Application.LogCallback dgt = flag ? new UnityEngine.Application.LogCallback(target.CallWithSelf) : new UnityEngine.Application.LogCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos); }
	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// The rebuild callback takes nothing, so the Lua function gets no arguments beyond an optional
	/// self.
	/// </summary>
	public UnityEngine.Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Font.FontTextureRebuildCallback fn = () => { };
			return fn;
		}

		UnityEngine_Font_FontTextureRebuildCallback_Event target = flag ? new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self) : new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
		UnityEngine.Font.FontTextureRebuildCallback dgt = flag ? new UnityEngine.Font.FontTextureRebuildCallback(target.CallWithSelf) : new UnityEngine.Font.FontTextureRebuildCallback(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Font.FontTextureRebuildCallback), L, pos); }
	void Push_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, UnityEngine.Font.FontTextureRebuildCallback o) { ToLua.Push(L, o); }

	/// <summary>
	/// Generic Action&lt;Font&gt; with one Font argument, pushed through Push(object) as a single
	/// value.
	/// </summary>
	public System.Action<UnityEngine.Font> System_Action_UnityEngine_Font(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.Font> fn = (param0) => { };
			return fn;
		}

		System_Action_UnityEngine_Font_Event target = flag ? new System_Action_UnityEngine_Font_Event(func, self) : new System_Action_UnityEngine_Font_Event(func);
		System.Action<UnityEngine.Font> dgt = flag ? new System.Action<UnityEngine.Font>(target.CallWithSelf) : new System.Action<UnityEngine.Font>(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_System_Action_UnityEngine_Font(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Font>), L, pos); }
	void Push_System_Action_UnityEngine_Font(IntPtr L, System.Action<UnityEngine.Font> o) { ToLua.Push(L, o); }

	/// <summary>
	/// The Vector2 is boxed on its way into args and pushed as one value.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> fn = (param0) => { };
			return fn;
		}

		UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = flag ? new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self) : new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
		UnityEngine.Events.UnityAction<UnityEngine.Vector2> dgt = flag ? new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.CallWithSelf) : new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.Call);
		target.method = dgt.Method;
		return dgt;
	}
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos); }
	void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o) { ToLua.Push(L, o); }

	/// <summary>
	/// One float parameter: a value such as 0.25 reaches Lua as one number.
	/// </summary>
	public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<float> fn = (param0) => { };
			return fn;
		}

		UnityEngine_Events_UnityAction_float_Event target = flag ? new UnityEngine_Events_UnityAction_float_Event(func, self) : new UnityEngine_Events_UnityAction_float_Event(func);
		UnityEngine.Events.UnityAction<float> dgt = flag ? new UnityEngine.Events.UnityAction<float>(target.CallWithSelf) : new UnityEngine.Events.UnityAction<float>(target.Call);
		target.method = dgt.Method;
		return dgt;
	}

	/// <summary>
	/// Wrapper for a void delegate with one string parameter. Like every wrapper here, its two
	/// constructors differ only in whether a self table is kept for CallWithSelf.
	/// </summary>
	private class sw_scene_view_Player_DelegateOnPlayFxCallback_Event : LuaDelegate
	{
		/// <summary>
		/// Passes only the function to LuaDelegate. Use this wrapper only with Call, since no self
		/// is kept.
		/// </summary>
		public sw_scene_view_Player_DelegateOnPlayFxCallback_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Also keeps self, which PCall reads from the LuaDelegate and pushes first.
		/// </summary>
		public sw_scene_view_Player_DelegateOnPlayFxCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Void wrappers end the call at once, because there is no result to read.
		/// </summary>
		public void Call(string param0) { PCall(this, false, param0).EndPCall(); }
		/// <summary>
		/// Same call, with self pushed before the string.
		/// </summary>
		public void CallWithSelf(string param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class sw_scene_view_Player_DelegateOnShakeCameraCallback_Event : LuaDelegate
	{
		public sw_scene_view_Player_DelegateOnShakeCameraCallback_Event(LuaFunction func) : base(func) { }
		public sw_scene_view_Player_DelegateOnShakeCameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(string param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class sw_scene_view_Player_DelegateOnPlaySkill_Event : LuaDelegate
	{
		public sw_scene_view_Player_DelegateOnPlaySkill_Event(LuaFunction func) : base(func) { }
		public sw_scene_view_Player_DelegateOnPlaySkill_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Both ints are boxed into args in order, so (1, 4) reaches Lua as 1, 4.
		/// </summary>
		public void Call(int param0, int param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(int param0, int param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class sw_res_GameObjectPool_OnSpawned_Event : LuaDelegate
	{
		public sw_res_GameObjectPool_OnSpawned_Event(LuaFunction func) : base(func) { }
		public sw_res_GameObjectPool_OnSpawned_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// param1 is one element of the two-element args array, so Lua gets the object[] as a
		/// single second argument.
		/// </summary>
		public void Call(UnityEngine.GameObject param0, object[] param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, object[] param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class EventDispatcher_EventBack_Event : LuaDelegate
	{
		public EventDispatcher_EventBack_Event(LuaFunction func) : base(func) { }
		public EventDispatcher_EventBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Passing param0 alone makes it PCall's params array itself, so its elements become
		/// separate arguments: Call("hp", 10) pushes "hp" and then 10.
		/// </summary>
		public void Call(params object[] param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(params object[] param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class sw_res_LoadAssetCallback_Event : LuaDelegate
	{
		public sw_res_LoadAssetCallback_Event(LuaFunction func) : base(func) { }
		public sw_res_LoadAssetCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Object param0, object[] param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(UnityEngine.Object param0, object[] param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class sw_res_LoadSceneCallback_Event : LuaDelegate
	{
		public sw_res_LoadSceneCallback_Event(LuaFunction func) : base(func) { }
		public sw_res_LoadSceneCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// bool first, then the object[] as one value.
		/// </summary>
		public void Call(bool param0, object[] param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(bool param0, object[] param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class MessageBoxEvent_Event : LuaDelegate
	{
		public MessageBoxEvent_Event(LuaFunction func) : base(func) { }
		public MessageBoxEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// With no arguments, args is empty, so the loop in PCall pushes nothing and only self,
		/// when present, reaches Lua.
		/// </summary>
		public void Call() { PCall(this, false).EndPCall(); }
		public void CallWithSelf() { PCall(this, true).EndPCall(); }
	}

	private class MessageBoxEventMuti_Event : LuaDelegate
	{
		public MessageBoxEventMuti_Event(LuaFunction func) : base(func) { }
		public MessageBoxEventMuti_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// One boxed int; the result of the Lua function is discarded.
		/// </summary>
		public void Call(int param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(int param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class sw_res_SceneObjectPool_OnSpawned_Event : LuaDelegate
	{
		public sw_res_SceneObjectPool_OnSpawned_Event(LuaFunction func) : base(func) { }
		public sw_res_SceneObjectPool_OnSpawned_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, object[] param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, object[] param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class EventDelegate_Callback_Event : LuaDelegate
	{
		public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
		public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { PCall(this, false).EndPCall(); }
		public void CallWithSelf() { PCall(this, true).EndPCall(); }
	}

	private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Camera param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.Camera param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// The float[] becomes a one-element args array, so the whole buffer is a single Lua
		/// argument.
		/// </summary>
		public void Call(float[] param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(float[] param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(int param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { PCall(this, false).EndPCall(); }
		public void CallWithSelf() { PCall(this, true).EndPCall(); }
	}

	private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Three values pushed in declared order, after self when present.
		/// </summary>
		public void Call(string param0, bool param1, string param2) { PCall(this, false, param0, param1, param2).EndPCall(); }
		public void CallWithSelf(string param0, bool param1, string param2) { PCall(this, true, param0, param1, param2).EndPCall(); }
	}

	private class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// The LogType is boxed into args like the two strings.
		/// </summary>
		public void Call(string param0, string param1, UnityEngine.LogType param2) { PCall(this, false, param0, param1, param2).EndPCall(); }
		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2) { PCall(this, true, param0, param1, param2).EndPCall(); }
	}

	private class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
	{
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call() { PCall(this, false).EndPCall(); }
		public void CallWithSelf() { PCall(this, true).EndPCall(); }
	}

	private class System_Action_UnityEngine_Font_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Font_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Font param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.Font param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.Vector2 param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.Vector2 param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(float param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(float param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(bool param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(bool param0) { PCall(this, true, param0).EndPCall(); }
	}

	/// <summary>
	/// First wrapper here whose delegate returns a value. It reads one Lua number and turns it into
	/// the char result.
	/// </summary>
	private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public char Call(string param0, int param1, char param2)
		{
			// The call is still open when PCall returns, so the function's result can be read.
			LuaFunction f = PCall(this, false, param0, param1, param2);
			// The number is cast to char and any fraction is cut off: a Lua result of 65 gives
			// 'A'. The result is read before EndPCall closes the call.
			char ret = (char)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
		public char CallWithSelf(string param0, int param1, char param2)
		{
			LuaFunction f = PCall(this, true, param0, param1, param2);
			char ret = (char)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
	}

	private class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(string param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(string param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.RectTransform param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.RectTransform param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class EventListener_VoidDelegate_Event : LuaDelegate
	{
		public EventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public EventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class EventListener_EventDelegate_Event : LuaDelegate
	{
		public EventListener_EventDelegate_Event(LuaFunction func) : base(func) { }
		public EventListener_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// PointerEventData reaches Lua as one object value.
		/// </summary>
		public void Call(UnityEngine.EventSystems.PointerEventData param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class EventListener_BaseEventDelegate_Event : LuaDelegate
	{
		public EventListener_BaseEventDelegate_Event(LuaFunction func) : base(func) { }
		public EventListener_BaseEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.EventSystems.BaseEventData param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class CenterOnChild_OnCenterHandler_Event : LuaDelegate
	{
		public CenterOnChild_OnCenterHandler_Event(LuaFunction func) : base(func) { }
		public CenterOnChild_OnCenterHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// GameObject first, then the int, in declared order.
		/// </summary>
		public void Call(UnityEngine.GameObject param0, int param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, int param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class NewCenterOnChild_OnCenterHandler_Event : LuaDelegate
	{
		public NewCenterOnChild_OnCenterHandler_Event(LuaFunction func) : base(func) { }
		public NewCenterOnChild_OnCenterHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Same argument order as the CenterOnChild wrapper: GameObject, then int.
		/// </summary>
		public void Call(UnityEngine.GameObject param0, int param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, int param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class System_Predicate_sw_game_model_WalkStep_Event : LuaDelegate
	{
		public System_Predicate_sw_game_model_WalkStep_Event(LuaFunction func) : base(func) { }
		public System_Predicate_sw_game_model_WalkStep_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Reads the Lua result with CheckBoolean before ending the call, and returns that bool as
		/// the Predicate's answer.
		/// </summary>
		public bool Call(mitevex.game.model.WalkStep param0)
		{
			LuaFunction f = PCall(this, false, param0);
			// Read while the call is still open; EndPCall follows.
			bool ret = f.CheckBoolean();
			f.EndPCall();
			return ret;
		}
		public bool CallWithSelf(mitevex.game.model.WalkStep param0)
		{
			LuaFunction f = PCall(this, true, param0);
			bool ret = f.CheckBoolean();
			f.EndPCall();
			return ret;
		}
	}

	private class System_Action_sw_game_model_WalkStep_Event : LuaDelegate
	{
		public System_Action_sw_game_model_WalkStep_Event(LuaFunction func) : base(func) { }
		public System_Action_sw_game_model_WalkStep_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(mitevex.game.model.WalkStep param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(mitevex.game.model.WalkStep param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class System_Comparison_sw_game_model_WalkStep_Event : LuaDelegate
	{
		public System_Comparison_sw_game_model_WalkStep_Event(LuaFunction func) : base(func) { }
		public System_Comparison_sw_game_model_WalkStep_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Reads two-argument results with CheckNumber.
		/// </summary>
		public int Call(mitevex.game.model.WalkStep param0, mitevex.game.model.WalkStep param1)
		{
			LuaFunction f = PCall(this, false, param0, param1);
			// The cast to int cuts fractions toward zero: 1.9 gives 1 and -0.5 gives 0, and a
			// Comparison treats 0 as equal.
			int ret = (int)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
		public int CallWithSelf(mitevex.game.model.WalkStep param0, mitevex.game.model.WalkStep param1)
		{
			LuaFunction f = PCall(this, true, param0, param1);
			int ret = (int)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
	}

	private class System_Func_UnityEngine_UI_ILayoutElement_float_Event : LuaDelegate
	{
		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// The Lua number is narrowed to float for the layout value.
		/// </summary>
		public float Call(UnityEngine.UI.ILayoutElement param0)
		{
			LuaFunction f = PCall(this, false, param0);
			float ret = (float)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
		public float CallWithSelf(UnityEngine.UI.ILayoutElement param0)
		{
			LuaFunction f = PCall(this, true, param0);
			float ret = (float)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
	}

	private class sw_util_TimeCtrl_CompleteHandler_Event : LuaDelegate
	{
		public sw_util_TimeCtrl_CompleteHandler_Event(LuaFunction func) : base(func) { }
		public sw_util_TimeCtrl_CompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// One double parameter, boxed and pushed.
		/// </summary>
		public void Call(double param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(double param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class sw_util_TimeCtrl_EveryHandle_Event : LuaDelegate
	{
		public sw_util_TimeCtrl_EveryHandle_Event(LuaFunction func) : base(func) { }
		public sw_util_TimeCtrl_EveryHandle_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Two doubles, pushed in order.
		/// </summary>
		public void Call(double param0, double param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(double param0, double param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class System_Action_UnityEngine_GameObject_int_int_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(UnityEngine.GameObject param0, int param1, int param2) { PCall(this, false, param0, param1, param2).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2) { PCall(this, true, param0, param1, param2).EndPCall(); }
	}

	private class System_Action_UnityEngine_GameObject_int_int_bool_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_int_int_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_int_int_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Four values: GameObject, two ints and a bool, in that order after any self.
		/// </summary>
		public void Call(UnityEngine.GameObject param0, int param1, int param2, bool param3) { PCall(this, false, param0, param1, param2, param3).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2, bool param3) { PCall(this, true, param0, param1, param2, param3).EndPCall(); }
	}

	private class System_Action_LuaInterface_LuaTable_int_int_Event : LuaDelegate
	{
		public System_Action_LuaInterface_LuaTable_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_LuaInterface_LuaTable_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// A LuaTable argument goes through Push(object) like every other element of args.
		/// </summary>
		public void Call(LuaTable param0, int param1, int param2) { PCall(this, false, param0, param1, param2).EndPCall(); }
		public void CallWithSelf(LuaTable param0, int param1, int param2) { PCall(this, true, param0, param1, param2).EndPCall(); }
	}

	private class System_Action_LuaInterface_LuaTable_int_int_bool_Event : LuaDelegate
	{
		public System_Action_LuaInterface_LuaTable_int_int_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_LuaInterface_LuaTable_int_int_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(LuaTable param0, int param1, int param2, bool param3) { PCall(this, false, param0, param1, param2, param3).EndPCall(); }
		public void CallWithSelf(LuaTable param0, int param1, int param2, bool param3) { PCall(this, true, param0, param1, param2, param3).EndPCall(); }
	}

	private class System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event : LuaDelegate
	{
		public System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// CheckObject reads the result expecting a GameObject, and the cast gives the delegate's
		/// return type.
		/// </summary>
		public UnityEngine.GameObject Call(UnityEngine.RectTransform param0, int param1)
		{
			LuaFunction f = PCall(this, false, param0, param1);
			// Read before EndPCall, while the result is still open.
			UnityEngine.GameObject ret = (UnityEngine.GameObject)f.CheckObject(typeof(UnityEngine.GameObject));
			f.EndPCall();
			return ret;
		}
		public UnityEngine.GameObject CallWithSelf(UnityEngine.RectTransform param0, int param1)
		{
			LuaFunction f = PCall(this, true, param0, param1);
			UnityEngine.GameObject ret = (UnityEngine.GameObject)f.CheckObject(typeof(UnityEngine.GameObject));
			f.EndPCall();
			return ret;
		}
	}

	private class System_Func_int_bool_Event : LuaDelegate
	{
		public System_Func_int_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_int_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Func&lt;int,bool&gt;: one int in, and one bool read back with CheckBoolean.
		/// </summary>
		public bool Call(int param0)
		{
			LuaFunction f = PCall(this, false, param0);
			bool ret = f.CheckBoolean();
			f.EndPCall();
			return ret;
		}
		public bool CallWithSelf(int param0)
		{
			LuaFunction f = PCall(this, true, param0);
			bool ret = f.CheckBoolean();
			f.EndPCall();
			return ret;
		}
	}

	private class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		public void Call(int param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(int param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event : LuaDelegate
	{
		public System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// The result is read with CheckObject as a SimpleFramework.LuaBehaviour and cast before
		/// the call ends.
		/// </summary>
		public SimpleFramework.LuaBehaviour Call(UnityEngine.Transform param0, int param1)
		{
			LuaFunction f = PCall(this, false, param0, param1);
			SimpleFramework.LuaBehaviour ret = (SimpleFramework.LuaBehaviour)f.CheckObject(typeof(SimpleFramework.LuaBehaviour));
			f.EndPCall();
			return ret;
		}
		public SimpleFramework.LuaBehaviour CallWithSelf(UnityEngine.Transform param0, int param1)
		{
			LuaFunction f = PCall(this, true, param0, param1);
			SimpleFramework.LuaBehaviour ret = (SimpleFramework.LuaBehaviour)f.CheckObject(typeof(SimpleFramework.LuaBehaviour));
			f.EndPCall();
			return ret;
		}
	}

	private class System_Action_LuaInterface_LuaTable_int_Event : LuaDelegate
	{
		public System_Action_LuaInterface_LuaTable_int_Event(LuaFunction func) : base(func) { }
		public System_Action_LuaInterface_LuaTable_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// LuaTable first, then the int.
		/// </summary>
		public void Call(LuaTable param0, int param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(LuaTable param0, int param1) { PCall(this, true, param0, param1).EndPCall(); }
	}

	private class System_Func_int_float_Event : LuaDelegate
	{
		public System_Func_int_float_Event(LuaFunction func) : base(func) { }
		public System_Func_int_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Returns the Lua number narrowed to float; for example, 0.5 stays 0.5.
		/// </summary>
		public float Call(int param0)
		{
			LuaFunction f = PCall(this, false, param0);
			float ret = (float)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
		public float CallWithSelf(int param0)
		{
			LuaFunction f = PCall(this, true, param0);
			float ret = (float)f.CheckNumber();
			f.EndPCall();
			return ret;
		}
	}

	private class System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Reads a Transform back with CheckObject, then ends the call.
		/// </summary>
		public UnityEngine.Transform Call(UnityEngine.Transform param0, int param1)
		{
			LuaFunction f = PCall(this, false, param0, param1);
			UnityEngine.Transform ret = (UnityEngine.Transform)f.CheckObject(typeof(UnityEngine.Transform));
			f.EndPCall();
			return ret;
		}
		public UnityEngine.Transform CallWithSelf(UnityEngine.Transform param0, int param1)
		{
			LuaFunction f = PCall(this, true, param0, param1);
			UnityEngine.Transform ret = (UnityEngine.Transform)f.CheckObject(typeof(UnityEngine.Transform));
			f.EndPCall();
			return ret;
		}
	}

	private class System_Action_UnityEngine_GameObject_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// One GameObject argument, no result.
		/// </summary>
		public void Call(UnityEngine.GameObject param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(UnityEngine.GameObject param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class SpotEffectItem_EndFunc_Event : LuaDelegate
	{
		public SpotEffectItem_EndFunc_Event(LuaFunction func) : base(func) { }
		public SpotEffectItem_EndFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// Parameterless void wrapper; only self can reach Lua.
		/// </summary>
		public void Call() { PCall(this, false).EndPCall(); }
		public void CallWithSelf() { PCall(this, true).EndPCall(); }
	}

	private class ShenBingItemTween_CompleteHandler_Event : LuaDelegate
	{
		public ShenBingItemTween_CompleteHandler_Event(LuaFunction func) : base(func) { }
		public ShenBingItemTween_CompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// One int argument, with any Lua result ignored.
		/// </summary>
		public void Call(int param0) { PCall(this, false, param0).EndPCall(); }
		public void CallWithSelf(int param0) { PCall(this, true, param0).EndPCall(); }
	}

	private class System_Action_string_sw_util_LogLevel_Event : LuaDelegate
	{
		public System_Action_string_sw_util_LogLevel_Event(LuaFunction func) : base(func) { }
		public System_Action_string_sw_util_LogLevel_Event(LuaFunction func, LuaTable self) : base(func, self) { }
		/// <summary>
		/// The string and the LogLevel enum are pushed in order, and the enum is boxed as object.
		/// </summary>
		public void Call(string param0, mitevex.util.LogLevel param1) { PCall(this, false, param0, param1).EndPCall(); }
		public void CallWithSelf(string param0, mitevex.util.LogLevel param1) { PCall(this, true, param0, param1).EndPCall(); }
	}
}
