/// <summary>
/// Exposes the CameraCtrl component to Lua through ToLua. Register builds a class table whose base
/// is MonoBehaviour and binds Lua names to the static callbacks below. Each callback receives the
/// raw Lua state, reads its arguments from the stack, then calls the matching CameraCtrl method or
/// reads or writes the matching member. It pushes any result and returns how many values it pushed.
/// Method callbacks check the argument count and the type of self first, while property getters and
/// setters read self without a type check. Lua code can use these names only after Register has run
/// on that state.
/// </summary>
public class CameraCtrlWrap
{
	/// <summary>
	/// Holds no state. Every member is static, so nothing here needs an instance.
	/// </summary>
	public CameraCtrlWrap()
	{
	}
	/// <summary>
	/// Binds every Lua-visible CameraCtrl member on the given state. All registrations must sit
	/// between BeginClass and EndClass, because those two calls open and close the class table that
	/// RegFunction and RegVar write into.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving MonoBehaviour as the base type lets Lua fall back to the base class bindings for
		// members not registered here, so only CameraCtrl's own members are listed below.
		L.BeginClass(typeof(CameraCtrl), typeof(UnityEngine.MonoBehaviour));
		// Each RegFunction maps a Lua method name to a static callback. A Lua call such as
		// cam:SetCamDistance(5) lands in the callback with self at stack index 1 and 5 at index 2.
		L.RegFunction("Awake", new LuaInterface.LuaCSFunction(CameraCtrlWrap.Awake));
		L.RegFunction("SetOrigCamParam", new LuaInterface.LuaCSFunction(CameraCtrlWrap.SetOrigCamParam));
		L.RegFunction("SetCamDistance", new LuaInterface.LuaCSFunction(CameraCtrlWrap.SetCamDistance));
		L.RegFunction("ResetCamDistance", new LuaInterface.LuaCSFunction(CameraCtrlWrap.ResetCamDistance));
		L.RegFunction("StartShakeKaiChangBoss", new LuaInterface.LuaCSFunction(CameraCtrlWrap.StartShakeKaiChangBoss));
		L.RegFunction("Shake", new LuaInterface.LuaCSFunction(CameraCtrlWrap.Shake));
		L.RegFunction("PlayCamAni", new LuaInterface.LuaCSFunction(CameraCtrlWrap.PlayCamAni));
		L.RegFunction("PlayCamRecoverAni", new LuaInterface.LuaCSFunction(CameraCtrlWrap.PlayCamRecoverAni));
		L.RegFunction("StopAni", new LuaInterface.LuaCSFunction(CameraCtrlWrap.StopAni));
		L.RegFunction("XPskillSwitch", new LuaInterface.LuaCSFunction(CameraCtrlWrap.XPskillSwitch));
		L.RegFunction("SetSceneEffect", new LuaInterface.LuaCSFunction(CameraCtrlWrap.SetSceneEffect));
		L.RegFunction("ResetCamLayer", new LuaInterface.LuaCSFunction(CameraCtrlWrap.ResetCamLayer));
		L.RegFunction("SetCameraColor", new LuaInterface.LuaCSFunction(CameraCtrlWrap.SetCameraColor));
		L.RegFunction("Comp", new LuaInterface.LuaCSFunction(CameraCtrlWrap.Comp));
		// The __eq metamethod makes Lua's == operator on two CameraCtrl userdata use the Unity
		// object comparison in op_Equality, rather than Lua's raw identity check.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(CameraCtrlWrap.op_Equality));
		// __tostring reuses ToLua's shared op_ToString callback instead of a CameraCtrl-specific
		// one.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter is null, so CAMERA_UPDATED is read-only from Lua. The getter reads a static
		// member, so it works without any instance.
		L.RegVar("CAMERA_UPDATED", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_CAMERA_UPDATED), null);
		// Each RegVar pairs a getter and a setter so Lua can read and assign the member as a plain
		// field, for example cam.distance = 8.
		L.RegVar("mainCam", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_mainCam), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_mainCam));
		L.RegVar("shadowCtrl", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_shadowCtrl), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_shadowCtrl));
		L.RegVar("blurCtrl", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_blurCtrl), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_blurCtrl));
		L.RegVar("colorCtrl", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_colorCtrl), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_colorCtrl));
		L.RegVar("playerHeight", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_playerHeight), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_playerHeight));
		L.RegVar("gamemode", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_gamemode), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_gamemode));
		L.RegVar("shake", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_shake), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_shake));
		L.RegVar("bPlayingAni", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_bPlayingAni), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_bPlayingAni));
		L.RegVar("camera", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_camera), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_camera));
		L.RegVar("angleX", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_angleX), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_angleX));
		L.RegVar("angleY", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_angleY), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_angleY));
		L.RegVar("distance", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_distance), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_distance));
		L.RegVar("bloom", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_bloom), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_bloom));
		L.RegVar("camDepth", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_camDepth), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_camDepth));
		L.RegVar("posRange", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_posRange), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_posRange));
		L.RegVar("_shakeRate", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get__shakeRate), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set__shakeRate));
		L.RegVar("anim", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_anim), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_anim));
		L.RegVar("RotateUpLimit", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_RotateUpLimit), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_RotateUpLimit));
		L.RegVar("RotateDownLimit", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_RotateDownLimit), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_RotateDownLimit));
		L.RegVar("RotateSensitivity", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_RotateSensitivity), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_RotateSensitivity));
		L.RegVar("target", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_target), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_target));
		L.RegVar("fov", new LuaInterface.LuaCSFunction(CameraCtrlWrap.get_fov), new LuaInterface.LuaCSFunction(CameraCtrlWrap.set_fov));
		// Closes the class table opened by BeginClass. Registrations after this line would not
		// land on CameraCtrl.
		L.EndClass();
	}
	/// <summary>
	/// Marks the method as a native-callable LuaCSFunction, so the Lua runtime can invoke it under
	/// ahead-of-time compiled builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		// Every callback returns the number of values it left on the Lua stack for the caller.
		// Zero means the Lua call yields nothing.
		int result;
		try
		{
			// Requires exactly one argument, self, so a call with extra or missing arguments
			// becomes a Lua error instead of silently ignoring them.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<CameraCtrl> raises an error when argument 1 is not a CameraCtrl. The
			// caller must therefore use method syntax (cam:Awake()) or pass the instance
			// explicitly.
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			cameraCtrl.Awake();
			// Awake returns nothing, so no value is pushed.
			result = 0;
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one thrown inside CameraCtrl.Awake, is converted into a
			// Lua error here. The return value is what ToLua hands back for that error path.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetOrigCamParam(System.IntPtr L)
	{
		int result;
		try
		{
			// Seven stack slots are expected: self followed by six numbers. Lua arguments 2 to 7
			// map in order to x, y, the three position components and fov.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// luaL_checknumber raises a Lua error for a non-numeric argument and returns a double,
			// which is narrowed to float. A value like 0.1 therefore arrives as the nearest float,
			// not the exact double.
			float x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float position_x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			float position_y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			float position_z = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			float fov = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			cameraCtrl.SetOrigCamParam(x, y, position_x, position_y, position_z, fov);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCamDistance(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes self and one numeric target distance.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			float distanceTo = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.SetCamDistance(distanceTo);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetCamDistance(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// ResetCamDistance takes no argument besides self, so whatever value it restores comes
			// from inside CameraCtrl.
			cameraCtrl.ResetCamDistance();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartShakeKaiChangBoss(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes self plus two numbers, passed through as start and end in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			float start = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float end = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			cameraCtrl.StartShakeKaiChangBoss(start, end);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Shake(System.IntPtr L)
	{
		int result;
		try
		{
			// Shake is overloaded, so the callback chooses the C# overload by the number of values
			// on the stack: one means self only, two means self plus a curve.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				cameraCtrl.Shake();
				result = 0;
			}
			else if (num == 2)
			{
				CameraCtrl cameraCtrl2 = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				// The non-generic CheckObject with an explicit Type checks that argument 2 is an
				// AnimationCurve before the overload that takes a curve is called.
				UnityEngine.AnimationCurve aniCurve = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
				cameraCtrl2.Shake(aniCurve);
				result = 0;
			}
			else
			{
				// Any other argument count, including zero, ends here with a Lua error naming the
				// method. Such calls never reach CameraCtrl.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraCtrl.Shake");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayCamAni(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// With three arguments (self, position, angles), the C# call receives 0.01 as its
			// duration argument. With four, the caller supplies the duration.
			if (num == 3)
			{
				CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				// ToVector3 converts the Lua value at that index to a Vector3. Unlike CheckObject,
				// it is not preceded by a type check in this callback.
				UnityEngine.Vector3 vector = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 vector2 = LuaInterface.ToLua.ToVector3(L, 3);
				cameraCtrl.PlayCamAni(vector, vector2, 0.01f);
				result = 0;
			}
			else if (num == 4)
			{
				CameraCtrl cameraCtrl2 = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				UnityEngine.Vector3 position = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 eulerAngles = LuaInterface.ToLua.ToVector3(L, 3);
				// The explicit duration goes through luaL_checknumber, so a non-number in slot 4
				// raises a Lua error before PlayCamAni runs.
				float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				cameraCtrl2.PlayCamAni(position, eulerAngles, duration);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraCtrl.PlayCamAni");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayCamRecoverAni(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// As with PlayCamAni, one argument passes 0.01 as the duration, two arguments pass the
			// caller's number, and any other count throws.
			if (num == 1)
			{
				CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				cameraCtrl.PlayCamRecoverAni(0.01f);
				result = 0;
			}
			else if (num == 2)
			{
				CameraCtrl cameraCtrl2 = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
				float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				cameraCtrl2.PlayCamRecoverAni(duration);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraCtrl.PlayCamRecoverAni");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopAni(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// StopAni takes only self. It is a separate call from the animation starters above, so
			// Lua must invoke it explicitly.
			cameraCtrl.StopAni();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int XPskillSwitch(System.IntPtr L)
	{
		int result;
		try
		{
			// Four slots are required: self, a boolean, a position and a rotation.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// luaL_checkboolean requires argument 2 to be a boolean value.
			bool bEnable = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.Vector3 playerPos = LuaInterface.ToLua.ToVector3(L, 3);
			// ToQuaternion reads argument 4 as a rotation. The position and rotation are then
			// passed together with the flag in one call.
			UnityEngine.Quaternion playerRot = LuaInterface.ToLua.ToQuaternion(L, 4);
			cameraCtrl.XPskillSwitch(bEnable, playerPos, playerRot);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSceneEffect(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// The Lua number is cast from double to int, which truncates toward zero. For example,
			// 1.9 arrives as 1 and -0.5 arrives as 0.
			int disabled = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.SetSceneEffect(disabled);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetCamLayer(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			cameraCtrl.ResetCamLayer();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCameraColor(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// The target camera is an explicit argument here rather than the instance's own camera
			// member, so any Camera can be passed.
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			// The number is cast from double to uint, so for a positive value the fraction is
			// dropped, for example 255.7 becomes 255.
			uint hexColor = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			cameraCtrl.SetCameraColor(camera, hexColor);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Comp(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)LuaInterface.ToLua.CheckObject<CameraCtrl>(L, 1);
			// Comp takes only self and returns nothing to Lua.
			cameraCtrl.Comp();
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
			// Exactly two operands are required, which is what Lua supplies to __eq.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject reads the operands without a CameraCtrl type check. Each is cast to
			// UnityEngine.Object so the comparison below uses Unity's operator.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so this can
			// differ from plain reference equality.
			bool flag = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			// One boolean is pushed, so one result is reported.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CAMERA_UPDATED(System.IntPtr L)
	{
		int result;
		try
		{
			// CAMERA_UPDATED is static, so no self argument is read. The value is pushed as a Lua
			// string.
			LuaInterface.LuaDLL.lua_pushstring(L, CameraCtrl.CAMERA_UPDATED);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mainCam(System.IntPtr L)
	{
		// obj is declared before the try so the catch block can hand toluaL_exception whatever was
		// read from slot 1, even when that is null.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil self gives null, and the member access below then
			// throws. A different type throws at the cast. Both are caught.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			UnityEngine.Camera mainCam = cameraCtrl.mainCam;
			// PushSealed is used for the Camera member, and PushSealed<UnityEngine.AnimationCurve>
			// is used for anim below.
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, mainCam);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The object read from slot 1 and an indexing message naming the member are passed
			// along, so ToLua can report which member was indexed.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainCam on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_shadowCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			ShadowCtrl displayPushObject = cameraCtrl.shadowCtrl;
			// Casting to UnityEngine.Object selects the Unity-object overload of Push for this
			// component member. The getters for blurCtrl, colorCtrl, bloom, camDepth and target do
			// the same.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blurCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			ImageEffect_RadialBlur displayPushObject = cameraCtrl.blurCtrl;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_colorCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			ColorCorrectionCurves displayPushObject = cameraCtrl.colorCtrl;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float playerHeight = cameraCtrl.playerHeight;
			// The float is widened to double for Lua. Every float value converts exactly, so the
			// Lua side sees the same number.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)playerHeight);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerHeight on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gamemode(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			bool gamemode = cameraCtrl.gamemode;
			// bool members are pushed as Lua booleans. The shake and bPlayingAni getters follow
			// the same pattern.
			LuaInterface.LuaDLL.lua_pushboolean(L, gamemode);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gamemode on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_shake(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			bool shake = cameraCtrl.shake;
			LuaInterface.LuaDLL.lua_pushboolean(L, shake);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shake on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bPlayingAni(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			bool bPlayingAni = cameraCtrl.bPlayingAni;
			LuaInterface.LuaDLL.lua_pushboolean(L, bPlayingAni);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bPlayingAni on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_camera(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// camera is read from the CameraCtrl instance and is separate from mainCam above. The
			// two are returned independently.
			UnityEngine.Camera camera = cameraCtrl.camera;
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, camera);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index camera on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_angleX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// angleX and angleY are read and returned as separate numbers rather than as a vector.
			float angleX = cameraCtrl.angleX;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)angleX);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index angleX on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_angleY(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float angleY = cameraCtrl.angleY;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)angleY);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index angleY on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_distance(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float distance = cameraCtrl.distance;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)distance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bloom(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			Bloom displayPushObject = cameraCtrl.bloom;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bloom on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_camDepth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// camDepth holds a DepthOfFieldScatter component and is pushed as a Unity object like
			// the other effect components.
			DepthOfFieldScatter displayPushObject = cameraCtrl.camDepth;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index camDepth on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_posRange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			UnityEngine.Vector3 posRange = cameraCtrl.posRange;
			// posRange is a Vector3, so the Vector3 overload of Push is used rather than the
			// Unity-object overload.
			LuaInterface.ToLua.Push(L, posRange);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index posRange on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__shakeRate(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float _shakeRate = cameraCtrl._shakeRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)_shakeRate);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _shakeRate on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_anim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			UnityEngine.AnimationCurve anim = cameraCtrl.anim;
			// The anim member is an AnimationCurve. This is the same type that the two-argument
			// Shake overload accepts.
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, anim);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index anim on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RotateUpLimit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// RotateUpLimit, RotateDownLimit and RotateSensitivity are plain floats. The getters
			// return them as numbers without range checks.
			float rotateUpLimit = cameraCtrl.RotateUpLimit;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)rotateUpLimit);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateUpLimit on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RotateDownLimit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float rotateDownLimit = cameraCtrl.RotateDownLimit;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)rotateDownLimit);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateDownLimit on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RotateSensitivity(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float rotateSensitivity = cameraCtrl.RotateSensitivity;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)rotateSensitivity);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateSensitivity on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The target Transform is pushed as a Unity object, so Lua receives the transform
			// itself rather than a position.
			UnityEngine.Transform displayPushObject = cameraCtrl.target;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)displayPushObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fov(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// fov is read straight from the member. This callback does not query any Camera.
			float fov = cameraCtrl.fov;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fov);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fov on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mainCam(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// Setters type-check only the new value in slot 2. Self in slot 1 still goes through
			// the unchecked ToObject-and-cast path above.
			UnityEngine.Camera mainCam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			cameraCtrl.mainCam = mainCam;
			// A setter pushes nothing, so it reports zero results.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainCam on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_shadowCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The generic CheckObject<ShadowCtrl> checks slot 2 before assignment. A wrong type
			// becomes a Lua error, and the member is left unchanged.
			ShadowCtrl shadowCtrl = (ShadowCtrl)LuaInterface.ToLua.CheckObject<ShadowCtrl>(L, 2);
			cameraCtrl.shadowCtrl = shadowCtrl;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blurCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			ImageEffect_RadialBlur blurCtrl = (ImageEffect_RadialBlur)LuaInterface.ToLua.CheckObject<ImageEffect_RadialBlur>(L, 2);
			cameraCtrl.blurCtrl = blurCtrl;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_colorCtrl(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			ColorCorrectionCurves colorCtrl = (ColorCorrectionCurves)LuaInterface.ToLua.CheckObject<ColorCorrectionCurves>(L, 2);
			cameraCtrl.colorCtrl = colorCtrl;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorCtrl on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float playerHeight = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Assigning from Lua narrows the double to float before it is stored.
			cameraCtrl.playerHeight = playerHeight;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerHeight on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gamemode(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// luaL_checkboolean requires a real boolean in slot 2 for this assignment.
			bool gamemode = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cameraCtrl.gamemode = gamemode;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gamemode on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_shake(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			bool shake = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cameraCtrl.shake = shake;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shake on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bPlayingAni(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			bool bPlayingAni = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cameraCtrl.bPlayingAni = bPlayingAni;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bPlayingAni on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_camera(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The new Camera is checked with the Type-based CheckObject, the same form used by
			// set_mainCam.
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			cameraCtrl.camera = camera;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index camera on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_angleX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The angle is stored exactly as given. No clamping happens in this callback,
			// including against RotateUpLimit or RotateDownLimit.
			float angleX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.angleX = angleX;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index angleX on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_angleY(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float angleY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.angleY = angleY;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index angleY on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_distance(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// Writes the member directly. This is a plain field write, while SetCamDistance is a
			// separate CameraCtrl method call.
			float distance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.distance = distance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bloom(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// Only a Bloom component passes the check in slot 2.
			Bloom bloom = (Bloom)LuaInterface.ToLua.CheckObject<Bloom>(L, 2);
			cameraCtrl.bloom = bloom;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index bloom on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_camDepth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			DepthOfFieldScatter camDepth = (DepthOfFieldScatter)LuaInterface.ToLua.CheckObject<DepthOfFieldScatter>(L, 2);
			cameraCtrl.camDepth = camDepth;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index camDepth on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_posRange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// ToVector3 reads slot 2 as the new range without a preceding type check, matching how
			// the method callbacks read vectors.
			UnityEngine.Vector3 posRange = LuaInterface.ToLua.ToVector3(L, 2);
			cameraCtrl.posRange = posRange;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index posRange on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__shakeRate(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The underscore-prefixed name is exposed to Lua unchanged, both as the registered
			// field name and in the error message.
			float _shakeRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl._shakeRate = _shakeRate;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _shakeRate on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_anim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The curve is type-checked as AnimationCurve before it replaces the current one.
			UnityEngine.AnimationCurve anim = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			cameraCtrl.anim = anim;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index anim on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RotateUpLimit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// Each of the three rotation setters stores its number independently. Nothing here
			// enforces any ordering between the up and down limits.
			float rotateUpLimit = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.RotateUpLimit = rotateUpLimit;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateUpLimit on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RotateDownLimit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float rotateDownLimit = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.RotateDownLimit = rotateDownLimit;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateDownLimit on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RotateSensitivity(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			float rotateSensitivity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.RotateSensitivity = rotateSensitivity;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RotateSensitivity on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// The generic check requires a Transform in slot 2 before target is replaced.
			UnityEngine.Transform target = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			cameraCtrl.target = target;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fov(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CameraCtrl cameraCtrl = (CameraCtrl)obj;
			// fov is stored as a float field. This callback does not touch a Camera's own field of
			// view.
			float fov = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cameraCtrl.fov = fov;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fov on a nil value");
		}
		return result;
	}
}
