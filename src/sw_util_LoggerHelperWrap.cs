/// <summary>
/// Binds the static logging API of mitevex.util.LoggerHelper into a ToLua state, so Lua scripts can
/// call it and read or assign its static members under the name sw.util.LoggerHelper. Register must
/// run once on a LuaState before any script uses the class. After that, each private callback reads
/// its arguments off the Lua stack and picks the matching C# overload by argument count and, for
/// Debug, by argument types. It then calls LoggerHelper, pushes any result and returns how many
/// values it pushed. The get_/set_ pairs share no state of their own; they read and write
/// LoggerHelper's static members directly, so a value set from Lua is the same one C# code sees.
/// </summary>
public class sw_util_LoggerHelperWrap
{
	/// <summary>
	/// Each RegFunction and RegVar call must sit between BeginClass and EndClass, because together
	/// they fill one class table. The Lua-side names are the same as the C# member names, so
	/// renaming a member on either side means changing the matching string here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(mitevex.util.LoggerHelper), typeof(object), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("StartPostError", StartPostError);
		L.RegFunction("PostWebRequest", PostWebRequest);
		L.RegFunction("DeleteOTLog", DeleteOTLog);
		L.RegFunction("Critical", Critical);
		L.RegFunction("Critical2", Critical2);
		L.RegFunction("Debug", Debug);
		L.RegFunction("DebugStackFrame", DebugStackFrame);
		L.RegFunction("Error", Error);
		L.RegFunction("Except", Except);
		L.RegFunction("Info", Info);
		L.RegFunction("log1", log1);
		L.RegFunction("GetInfo", GetInfo);
		L.RegFunction("Release", Release);
		L.RegFunction("UploadLogFile", UploadLogFile);
		L.RegFunction("Warning", Warning);
		L.RegFunction("StartPostReportData", StartPostReportData);
		L.RegFunction("reportData", reportData);
		// "New" is the Lua-side constructor. "__tostring" routes Lua's tostring(obj) through the
		// object's own ToString.
		L.RegFunction("New", _Createsw_util_LoggerHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua code reads and assigns these static
		// members with plain field syntax, for example LoggerHelper.userid = "x".
		L.RegVar("CurrentLogLevels", get_CurrentLogLevels, set_CurrentLogLevels);
		L.RegVar("DebugFilterStr", get_DebugFilterStr, set_DebugFilterStr);
		L.RegVar("localShowLog", get_localShowLog, set_localShowLog);
		L.RegVar("localShowLog_normal", get_localShowLog_normal, set_localShowLog_normal);
		L.RegVar("localShowLog_error", get_localShowLog_error, set_localShowLog_error);
		L.RegVar("ShowLogLocal", get_ShowLogLocal, set_ShowLogLocal);
		L.RegVar("ContextInfo", get_ContextInfo, set_ContextInfo);
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("ptid", get_ptid, set_ptid);
		L.RegVar("appver", get_appver, set_appver);
		L.RegVar("reportUrl", get_reportUrl, set_reportUrl);
		L.RegVar("OnLog", get_OnLog, set_OnLog);
		L.RegVar("testDebugLog", get_testDebugLog, set_testDebugLog);
		// IsMainThread and LogWriter are registered with a null setter, so Lua can read them but
		// has no setter to assign through.
		L.RegVar("IsMainThread", get_IsMainThread, null);
		L.RegVar("LogWriter", get_LogWriter, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation. Every callback below carries it for the same reason and must keep
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createsw_util_LoggerHelper(System.IntPtr L)
	{
		try {
			// Only a call with no arguments builds an instance. LoggerHelper.New() returns one
			// object, while LoggerHelper.New(1) falls to the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				mitevex.util.LoggerHelper obj = new mitevex.util.LoggerHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				// The returned count tells Lua how many values this callback left on the stack;
				// here it is the one new object.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.util.LoggerHelper.New");
			}
		}
		catch (System.Exception e) {
			// Any C# exception is turned into a Lua error here, so it never unwinds across the
			// native call boundary. Every callback below ends with the same catch.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try {
			// CheckArgsCount raises a Lua error unless exactly zero arguments were passed, so
			// Start(x) fails instead of silently dropping x. Returning 0 means nothing is pushed
			// back.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			mitevex.util.LoggerHelper.Start();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Dispose(System.IntPtr L)
	{
		try {
			// Same zero-argument rule as Start; this forwards to the static Dispose, not to any
			// instance.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			mitevex.util.LoggerHelper.Dispose();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartPostError(System.IntPtr L)
	{
		try {
			// Takes no arguments and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			mitevex.util.LoggerHelper.StartPostError();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PostWebRequest(System.IntPtr L)
	{
		try {
			// Exactly three arguments are required. The first two must be strings, and the third
			// must be a System.Text.Encoding object that came from C#.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			System.Text.Encoding arg2 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 3);
			string o = mitevex.util.LoggerHelper.PostWebRequest(arg0, arg1, arg2);
			// The string returned by LoggerHelper is pushed as the single result, hence the return
			// of 1.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteOTLog(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments and no result, like Start.
			mitevex.util.LoggerHelper.DeleteOTLog();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Critical(System.IntPtr L)
	{
		try {
			// The count alone picks the overload, the same way as in Critical2, Error, Info and
			// Warning. One argument of any Lua type goes to the single-argument overload, and two
			// go to the overload with a bool flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Critical(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, so
				// Critical(msg, 1) fails instead of treating 1 as true.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				mitevex.util.LoggerHelper.Critical(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero arguments or three or more end here with a Lua error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Critical");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Critical2(System.IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Dispatches like Critical: one argument goes to the plain overload, and two need a
			// real boolean second.
			if (count == 1)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Critical2(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				mitevex.util.LoggerHelper.Critical2(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Critical2");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Debug(System.IntPtr L)
	{
		try {
			// Debug has five overloads. The count is checked first, then the types starting at
			// slot 1, and the branches are tried in the order written, so the first match wins.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// A single argument is passed through with no type check, so any Lua value,
				// including a table, reaches Debug(object).
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Debug(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String , System.Object>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
				mitevex.util.LoggerHelper.Debug(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Object , System.Boolean>(L, 1))
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				// lua_toboolean is used without a check because CheckTypes has already confirmed
				// that slot 2 is a boolean.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				mitevex.util.LoggerHelper.Debug(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.String , System.Object, System.Boolean>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				mitevex.util.LoggerHelper.Debug(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<System.Object , System.Boolean, System.Int32>(L, 1))
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				// lua_tonumber yields a double and the cast truncates toward zero, so 3.9 becomes
				// 3 and -2.5 becomes -2.
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				mitevex.util.LoggerHelper.Debug(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count or mix of types ends here, for example Debug() or four
				// arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Debug");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DebugStackFrame(System.IntPtr L)
	{
		try {
			// Exactly two arguments are required. luaL_checknumber raises a Lua error unless slot
			// 2 is a number, and the value is then truncated to int, so 2.7 becomes 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			mitevex.util.LoggerHelper.DebugStackFrame(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Error(System.IntPtr L)
	{
		try {
			// Dispatches like Critical: one argument of any type, or two with a strict boolean
			// second.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Error(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				mitevex.util.LoggerHelper.Error(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Error");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Except(System.IntPtr L)
	{
		try {
			// Exactly two arguments are required. The first must be a C# Exception object;
			// CheckObject raises a Lua error for anything else, such as a plain Lua string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Exception arg0 = (System.Exception)LuaInterface.ToLua.CheckObject<System.Exception>(L, 1);
			// The second argument may be any Lua value and is passed through as an object.
			object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
			mitevex.util.LoggerHelper.Except(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Info(System.IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Info(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				mitevex.util.LoggerHelper.Info(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Info");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int log1(System.IntPtr L)
	{
		try {
			// log1 takes exactly one argument, which must be a string.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			mitevex.util.LoggerHelper.log1(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetInfo(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes the returned string as its only result.
			string o = mitevex.util.LoggerHelper.GetInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Release(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns nothing to Lua.
			mitevex.util.LoggerHelper.Release();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UploadLogFile(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments; any exception the upload raises comes back to Lua as an error
			// through the catch.
			mitevex.util.LoggerHelper.UploadLogFile();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Warning(System.IntPtr L)
	{
		try {
			// Dispatches like Critical: one argument of any type, or two with a strict boolean
			// second.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				mitevex.util.LoggerHelper.Warning(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				mitevex.util.LoggerHelper.Warning(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: sw.util.LoggerHelper.Warning");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartPostReportData(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns nothing to Lua.
			mitevex.util.LoggerHelper.StartPostReportData();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int reportData(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// reportData takes exactly one argument, which must be a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			mitevex.util.LoggerHelper.reportData(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentLogLevels(System.IntPtr L)
	{
		try {
			// Each getter pushes exactly one value and returns 1. ToLua.Push is the overload that
			// matches the enum type of CurrentLogLevels.
			LuaInterface.ToLua.Push(L, mitevex.util.LoggerHelper.CurrentLogLevels);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DebugFilterStr(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.DebugFilterStr);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_localShowLog(System.IntPtr L)
	{
		try {
			// The three localShowLog lists are pushed with PushSealed, which ToLua uses for types
			// it need not check for subclasses.
			LuaInterface.ToLua.PushSealed(L, mitevex.util.LoggerHelper.localShowLog);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_localShowLog_normal(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.PushSealed(L, mitevex.util.LoggerHelper.localShowLog_normal);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_localShowLog_error(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.PushSealed(L, mitevex.util.LoggerHelper.localShowLog_error);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ShowLogLocal(System.IntPtr L)
	{
		try {
			// Boolean members are pushed as Lua booleans rather than as objects.
			LuaInterface.LuaDLL.lua_pushboolean(L, mitevex.util.LoggerHelper.ShowLogLocal);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ContextInfo(System.IntPtr L)
	{
		try {
			// String members such as ContextInfo, userid, ptid, appver and reportUrl are pushed
			// with lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.ContextInfo);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userid(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.userid);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ptid(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.ptid);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_appver(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.appver);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reportUrl(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, mitevex.util.LoggerHelper.reportUrl);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnLog(System.IntPtr L)
	{
		try {
			// Pushes the OnLog delegate itself, so Lua gets a value it can call or compare.
			LuaInterface.ToLua.Push(L, mitevex.util.LoggerHelper.OnLog);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_testDebugLog(System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.Push(L, mitevex.util.LoggerHelper.testDebugLog);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsMainThread(System.IntPtr L)
	{
		try {
			LuaInterface.LuaDLL.lua_pushboolean(L, mitevex.util.LoggerHelper.IsMainThread);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LogWriter(System.IntPtr L)
	{
		try {
			// PushObject pushes whatever LogWriter currently holds.
			LuaInterface.ToLua.PushObject(L, mitevex.util.LoggerHelper.LogWriter);

			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CurrentLogLevels(System.IntPtr L)
	{
		try {
			// Setters read the new value from slot 2, because slot 1 holds the class being
			// indexed. CheckObject raises a Lua error unless the value is a mitevex.util.LogLevel.
			mitevex.util.LogLevel arg0 = (mitevex.util.LogLevel)LuaInterface.ToLua.CheckObject(L, 2, typeof(mitevex.util.LogLevel));
			mitevex.util.LoggerHelper.CurrentLogLevels = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DebugFilterStr(System.IntPtr L)
	{
		try {
			// CheckString raises a Lua error when slot 2 is not a string or cannot be read as one.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.DebugFilterStr = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_localShowLog(System.IntPtr L)
	{
		try {
			// The value must already be a List<string> object; CheckObject checks it against that
			// exact type and raises a Lua error otherwise.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			mitevex.util.LoggerHelper.localShowLog = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_localShowLog_normal(System.IntPtr L)
	{
		try {
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			mitevex.util.LoggerHelper.localShowLog_normal = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_localShowLog_error(System.IntPtr L)
	{
		try {
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			mitevex.util.LoggerHelper.localShowLog_error = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ShowLogLocal(System.IntPtr L)
	{
		try {
			// luaL_checkboolean makes assigning nil or 0 an error rather than false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			mitevex.util.LoggerHelper.ShowLogLocal = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ContextInfo(System.IntPtr L)
	{
		try {
			// The same string rule applies to ContextInfo, userid, ptid, appver and reportUrl.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.ContextInfo = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userid(System.IntPtr L)
	{
		try {
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.userid = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ptid(System.IntPtr L)
	{
		try {
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.ptid = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_appver(System.IntPtr L)
	{
		try {
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.appver = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reportUrl(System.IntPtr L)
	{
		try {
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			mitevex.util.LoggerHelper.reportUrl = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnLog(System.IntPtr L)
	{
		try {
			// CheckDelegate turns the Lua function in slot 2 into an Action<string, LogLevel>.
			// Plain assignment replaces the whole delegate, so setting OnLog from Lua drops any
			// handlers added to it from C#.
			System.Action<System.String, mitevex.util.LogLevel> arg0 = (System.Action<System.String, mitevex.util.LogLevel>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, mitevex.util.LogLevel>>(L, 2);
			mitevex.util.LoggerHelper.OnLog = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_testDebugLog(System.IntPtr L)
	{
		try {
			// testDebugLog has the same delegate shape and is replaced the same way, not appended
			// to.
			System.Action<System.String, mitevex.util.LogLevel> arg0 = (System.Action<System.String, mitevex.util.LogLevel>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, mitevex.util.LogLevel>>(L, 2);
			mitevex.util.LoggerHelper.testDebugLog = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
