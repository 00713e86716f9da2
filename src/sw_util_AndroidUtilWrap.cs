/*
 * Exposes the static members of AndroidUtil to Lua through the ToLua binding layer. Register opens
 * a class table for AndroidUtil and binds each Lua-visible name to one of the private callbacks
 * below. It also adds read-only properties whose getters read static AndroidUtil members, then
 * closes the table with EndClass. Every callback follows the same path: check the argument count
 * on the Lua stack, read and convert arguments, call the matching AndroidUtil member, push any
 * result and return how many values were pushed. Any exception thrown inside a callback is caught
 * and handed to toluaL_exception, and its return value becomes the callback's result.
 */
using System;
using LuaInterface;
using mitevex.util;

/// <summary>
/// Holds no state of its own; every member is static and works only on the LuaState or stack
/// pointer it is given.
/// </summary>
public class sw_util_AndroidUtilWrap
{
	/// <summary>
	/// BeginClass and EndClass must stay paired around the registrations below, because every
	/// RegFunction and RegVar here attaches to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AndroidUtil), typeof(object), null);
		L.RegFunction("ReportMsg", new LuaCSFunction(sw_util_AndroidUtilWrap.ReportMsg));
		// The lowercase getScreenBrightness and setScreenBrightness are separate Lua keys from the
		// capitalised GetScreenBrightness and SetScreenBrightness, because Lua names are
		// case-sensitive. The lowercase pair carries float values and the capitalised pair carries
		// integers, so a script must use the spelling that matches the units it works in.
		L.RegFunction("getScreenBrightness", new LuaCSFunction(sw_util_AndroidUtilWrap.getScreenBrightness));
		L.RegFunction("setScreenBrightness", new LuaCSFunction(sw_util_AndroidUtilWrap.setScreenBrightness));
		L.RegFunction("PSMDelayTime", new LuaCSFunction(sw_util_AndroidUtilWrap.PSMDelayTime));
		L.RegFunction("PSMGetDelayTime", new LuaCSFunction(sw_util_AndroidUtilWrap.PSMGetDelayTime));
		L.RegFunction("PSMStart", new LuaCSFunction(sw_util_AndroidUtilWrap.PSMStart));
		L.RegFunction("PSMEnd", new LuaCSFunction(sw_util_AndroidUtilWrap.PSMEnd));
		L.RegFunction("getUnixTimeByCalendar", new LuaCSFunction(sw_util_AndroidUtilWrap.getUnixTimeByCalendar));
		L.RegFunction("getElectricValue", new LuaCSFunction(sw_util_AndroidUtilWrap.getElectricValue));
		L.RegFunction("getPackageName", new LuaCSFunction(sw_util_AndroidUtilWrap.getPackageName));
		L.RegFunction("GetDownLoadPath", new LuaCSFunction(sw_util_AndroidUtilWrap.GetDownLoadPath));
		L.RegFunction("CopyLabelText", new LuaCSFunction(sw_util_AndroidUtilWrap.CopyLabelText));
		L.RegFunction("ShowExit", new LuaCSFunction(sw_util_AndroidUtilWrap.ShowExit));
		L.RegFunction("GetMemInfo", new LuaCSFunction(sw_util_AndroidUtilWrap.GetMemInfo));
		L.RegFunction("GetUSS", new LuaCSFunction(sw_util_AndroidUtilWrap.GetUSS));
		L.RegFunction("TestCrash", new LuaCSFunction(sw_util_AndroidUtilWrap.TestCrash));
		L.RegFunction("GetVersionName", new LuaCSFunction(sw_util_AndroidUtilWrap.GetVersionName));
		L.RegFunction("GetVersionCode", new LuaCSFunction(sw_util_AndroidUtilWrap.GetVersionCode));
		L.RegFunction("Restart", new LuaCSFunction(sw_util_AndroidUtilWrap.Restart));
		L.RegFunction("getFileDir", new LuaCSFunction(sw_util_AndroidUtilWrap.getFileDir));
		L.RegFunction("GetDCIMPath", new LuaCSFunction(sw_util_AndroidUtilWrap.GetDCIMPath));
		L.RegFunction("RefreshFile", new LuaCSFunction(sw_util_AndroidUtilWrap.RefreshFile));
		L.RegFunction("GetStreamAssetByte", new LuaCSFunction(sw_util_AndroidUtilWrap.GetStreamAssetByte));
		L.RegFunction("LoadByteByFile", new LuaCSFunction(sw_util_AndroidUtilWrap.LoadByteByFile));
		L.RegFunction("GetChannelID", new LuaCSFunction(sw_util_AndroidUtilWrap.GetChannelID));
		L.RegFunction("GetCpuInfo", new LuaCSFunction(sw_util_AndroidUtilWrap.GetCpuInfo));
		L.RegFunction("GetQQAid", new LuaCSFunction(sw_util_AndroidUtilWrap.GetQQAid));
		L.RegFunction("ReadAssetFile", new LuaCSFunction(sw_util_AndroidUtilWrap.ReadAssetFile));
		L.RegFunction("HideSplashScreen", new LuaCSFunction(sw_util_AndroidUtilWrap.HideSplashScreen));
		L.RegFunction("GetScreenBrightness", new LuaCSFunction(sw_util_AndroidUtilWrap.GetScreenBrightness));
		L.RegFunction("SetScreenBrightness", new LuaCSFunction(sw_util_AndroidUtilWrap.SetScreenBrightness));
		// New is the only constructor route exposed to Lua, and it accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(sw_util_AndroidUtilWrap._Createsw_util_AndroidUtil));
		// __tostring is routed to ToLua's shared op_ToString, so tostring or print on an instance
		// goes through it.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null third argument registers no setter, so each of these properties can be read
		// from Lua but has no write path in this wrapper.
		L.RegVar("batteryLevel", new LuaCSFunction(sw_util_AndroidUtilWrap.get_batteryLevel), null);
		L.RegVar("isbatteryCharge", new LuaCSFunction(sw_util_AndroidUtilWrap.get_isbatteryCharge), null);
		L.RegVar("isWifiNet", new LuaCSFunction(sw_util_AndroidUtilWrap.get_isWifiNet), null);
		L.RegVar("wifiLevel", new LuaCSFunction(sw_util_AndroidUtilWrap.get_wifiLevel), null);
		L.RegVar("netWorkType", new LuaCSFunction(sw_util_AndroidUtilWrap.get_netWorkType), null);
		L.RegVar("imeiStr", new LuaCSFunction(sw_util_AndroidUtilWrap.get_imeiStr), null);
		L.RegVar("getIP", new LuaCSFunction(sw_util_AndroidUtilWrap.get_getIP), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a native-callable callback, which
	/// ahead-of-time compiled builds need when the method is handed to Lua as a delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_util_AndroidUtil(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count. Only a count of 0 creates an object, so New() succeeds while New(1) takes the
			// error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				AndroidUtil o = new AndroidUtil();
				// Returning 1 tells Lua that one value, the new object, is on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.util.AndroidUtil.New");
			}
		}
		catch (Exception exception)
		{
			// toluaL_exception turns the managed exception into a Lua error, and its return value
			// is passed back as this callback's result.
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReportMsg(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount demands exactly one argument, so both ReportMsg() and ReportMsg("a",
			// "b") fail before AndroidUtil is reached.
			ToLua.CheckArgsCount(L, 1);
			// CheckString reads stack slot 1 and rejects a value it cannot read as a string.
			string type = ToLua.CheckString(L, 1);
			AndroidUtil.ReportMsg(type);
			// Nothing is pushed, so the Lua caller receives no return values.
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float d = AndroidUtil.getScreenBrightness();
			// The float widens to double for lua_pushnumber without loss; for example, 0.5f
			// arrives in Lua as 0.5.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double, and the cast narrows it to float. Extra precision
			// is dropped, so 0.1 becomes the nearest float, about 0.100000001.
			float f = (float)LuaDLL.luaL_checknumber(L, 1);
			AndroidUtil.setScreenBrightness(f);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PSMDelayTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Uses the same narrowing to float as setScreenBrightness, so a Lua integer such as 3
			// arrives as 3f.
			float f = (float)LuaDLL.luaL_checknumber(L, 1);
			AndroidUtil.PSMDelayTime(f);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PSMGetDelayTime(IntPtr L)
	{
		int result;
		try
		{
			// The float result is widened to double for Lua in the same way as
			// getScreenBrightness.
			ToLua.CheckArgsCount(L, 0);
			float d = AndroidUtil.PSMGetDelayTime();
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PSMStart(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments, so a call such as PSMStart(true) is rejected by CheckArgsCount.
			ToLua.CheckArgsCount(L, 0);
			AndroidUtil.PSMStart();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PSMEnd(IntPtr L)
	{
		int result;
		try
		{
			// Like PSMStart, this takes no arguments and pushes nothing.
			ToLua.CheckArgsCount(L, 0);
			AndroidUtil.PSMEnd();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getUnixTimeByCalendar(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long l = AndroidUtil.getUnixTimeByCalendar();
			// tolua_pushint64 keeps all 64 bits of the long. A plain double would lose precision
			// above 2^53; for example, 9007199254740993 would round to 9007199254740992.
			LuaDLL.tolua_pushint64(L, l);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getElectricValue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float d = AndroidUtil.getElectricValue();
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPackageName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = AndroidUtil.getPackageName();
			// The managed string is pushed as a Lua string, and the call returns one value.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDownLoadPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Uses the same string-return shape as getPackageName.
			string s = AndroidUtil.GetDownLoadPath();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyLabelText(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string type = ToLua.CheckString(L, 1);
			// The single checked string argument is passed straight through, and no value goes
			// back to Lua.
			AndroidUtil.CopyLabelText(type);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowExit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidUtil.ShowExit();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMemInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The result reaches Lua as a string, so any structure inside it is left for the
			// script to parse.
			string s = AndroidUtil.GetMemInfo();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUSS(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int num = AndroidUtil.GetUSS();
			// The int widens to long for lua_pushinteger without loss, so every int value,
			// negatives included, arrives exactly.
			LuaDLL.lua_pushinteger(L, (long)num);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestCrash(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// An exception raised by this call is caught below and reported to Lua like any other
			// callback failure.
			AndroidUtil.TestCrash();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVersionName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = AndroidUtil.GetVersionName();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVersionCode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int num = AndroidUtil.GetVersionCode();
			// Uses the same exact int-to-integer push as GetUSS.
			LuaDLL.lua_pushinteger(L, (long)num);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Restart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns nothing to Lua.
			AndroidUtil.Restart();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getFileDir(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = AndroidUtil.getFileDir();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDCIMPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Follows the same string-return path as getFileDir.
			string s = AndroidUtil.GetDCIMPath();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			// The path string is checked as argument 1 and forwarded unchanged.
			AndroidUtil.RefreshFile(path);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStreamAssetByte(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			byte[] o = AndroidUtil.GetStreamAssetByte(name);
			// The cast to Array selects ToLua's Array overload of Push, so the byte[] is pushed as
			// a single array value.
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadByteByFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string file = ToLua.CheckString(L, 1);
			// The byte array is pushed through the same Array overload as GetStreamAssetByte. The
			// only difference is that the argument is treated as a file path.
			byte[] o = AndroidUtil.LoadByteByFile(file);
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChannelID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int num = AndroidUtil.GetChannelID();
			// The channel number is pushed as a Lua integer, so no float conversion applies.
			LuaDLL.lua_pushinteger(L, (long)num);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCpuInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = AndroidUtil.GetCpuInfo();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetQQAid(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Uses the same string-return shape as the other getters in this wrapper.
			string s = AndroidUtil.GetQQAid();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadAssetFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			byte[] o = AndroidUtil.ReadAssetFile(path);
			// The byte array is pushed as an Array, the same way LoadByteByFile does it.
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideSplashScreen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes nothing.
			AndroidUtil.HideSplashScreen();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// This capitalised variant returns an int, not the float of getScreenBrightness, and
			// pushes it as a Lua integer.
			int num = AndroidUtil.GetScreenBrightness();
			LuaDLL.lua_pushinteger(L, (long)num);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScreenBrightness(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The double from luaL_checknumber is cast to int, which truncates toward zero, so
			// 127.9 becomes 127 and -0.5 becomes 0.
			int brightness = (int)LuaDLL.luaL_checknumber(L, 1);
			AndroidUtil.SetScreenBrightness(brightness);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_batteryLevel(IntPtr L)
	{
		int result;
		try
		{
			// Reads AndroidUtil.batteryLevel at the moment of access, so this wrapper caches
			// nothing between reads.
			LuaDLL.lua_pushinteger(L, (long)AndroidUtil.batteryLevel);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isbatteryCharge(IntPtr L)
	{
		int result;
		try
		{
			// isbatteryCharge is pushed as an integer, not a Lua boolean. Lua treats 0 as true, so
			// scripts must compare it against a number rather than test it directly.
			LuaDLL.lua_pushinteger(L, (long)AndroidUtil.isbatteryCharge);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isWifiNet(IntPtr L)
	{
		int result;
		try
		{
			// Like isbatteryCharge, isWifiNet arrives as a number, so a bare truth test in Lua
			// passes even when the value is 0.
			LuaDLL.lua_pushinteger(L, (long)AndroidUtil.isWifiNet);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wifiLevel(IntPtr L)
	{
		int result;
		try
		{
			// wifiLevel is pushed as a Lua integer through the same long widening as the other
			// numeric getters.
			LuaDLL.lua_pushinteger(L, (long)AndroidUtil.wifiLevel);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_netWorkType(IntPtr L)
	{
		int result;
		try
		{
			// netWorkType arrives as a plain integer, and this wrapper attaches no meaning to its
			// values.
			LuaDLL.lua_pushinteger(L, (long)AndroidUtil.netWorkType);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_imeiStr(IntPtr L)
	{
		int result;
		try
		{
			// imeiStr is pushed as a string each time the property is read.
			LuaDLL.lua_pushstring(L, AndroidUtil.imeiStr);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getIP(IntPtr L)
	{
		int result;
		try
		{
			// getIP is registered through RegVar rather than RegFunction, so Lua reads it as a
			// property, AndroidUtil.getIP, without parentheses.
			LuaDLL.lua_pushstring(L, AndroidUtil.getIP);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}
}
