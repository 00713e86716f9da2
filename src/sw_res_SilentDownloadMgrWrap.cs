/*
 * Exposes the SilentDownloadMgr class to Lua scripts through the ToLua binding layer. Register
 * fills a Lua class table with static callbacks, numeric constants and field accessors. Each
 * callback reads its arguments from the Lua stack, checks their count and types, forwards them to
 * the matching SilentDownloadMgr member, and returns how many values it pushed back. Every
 * callback catches managed exceptions and reports them as Lua errors through toluaL_exception.
 * Register must run on a LuaState before any script can reach SilentDownloadMgr.
 */
using System;
using mitevex.res;
using LuaInterface;

public class sw_res_SilentDownloadMgrWrap
{
	/// <summary>
	/// Entries registered between BeginClass and EndClass become members of the Lua class table.
	/// Lua scripts then reach each name on that table, either on the class itself or on an
	/// instance.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SilentDownloadMgr), typeof(System.Object), null);
		L.RegFunction("Init", sw_res_SilentDownloadMgrWrap.Init);
		L.RegFunction("LoadDynamicSceneDep", sw_res_SilentDownloadMgrWrap.LoadDynamicSceneDep);
		L.RegFunction("Start", sw_res_SilentDownloadMgrWrap.Start);
		L.RegFunction("SetDownApp", sw_res_SilentDownloadMgrWrap.SetDownApp);
		L.RegFunction("Add2NormalFirstListFun", sw_res_SilentDownloadMgrWrap.Add2NormalFirstListFun);
		L.RegFunction("Add2NormalFirstList", sw_res_SilentDownloadMgrWrap.Add2NormalFirstList);
		L.RegFunction("Add2PreDownResListFun", sw_res_SilentDownloadMgrWrap.Add2PreDownResListFun);
		L.RegFunction("Add2PreDownUIListFun", sw_res_SilentDownloadMgrWrap.Add2PreDownUIListFun);
		L.RegFunction("Add2PreDownResList", sw_res_SilentDownloadMgrWrap.Add2PreDownResList);
		L.RegFunction("Add2PreDownUIList", sw_res_SilentDownloadMgrWrap.Add2PreDownUIList);
		L.RegFunction("AddToNormalFirstListData", sw_res_SilentDownloadMgrWrap.AddToNormalFirstListData);
		L.RegFunction("AddToPreDownListData", sw_res_SilentDownloadMgrWrap.AddToPreDownListData);
		L.RegFunction("Add2FirstUIListFun", sw_res_SilentDownloadMgrWrap.Add2FirstUIListFun);
		L.RegFunction("Add2FirstUIList", sw_res_SilentDownloadMgrWrap.Add2FirstUIList);
		L.RegFunction("AddToFirstUIListData", sw_res_SilentDownloadMgrWrap.AddToFirstUIListData);
		L.RegFunction("Add2FirstListFun", sw_res_SilentDownloadMgrWrap.Add2FirstListFun);
		L.RegFunction("Add2FirstList", sw_res_SilentDownloadMgrWrap.Add2FirstList);
		L.RegFunction("AddToFirstListData", sw_res_SilentDownloadMgrWrap.AddToFirstListData);
		L.RegFunction("Add2ForceFirstListFun", sw_res_SilentDownloadMgrWrap.Add2ForceFirstListFun);
		L.RegFunction("Add2ForceFirstList", sw_res_SilentDownloadMgrWrap.Add2ForceFirstList);
		L.RegFunction("AddToForceFirstListData", sw_res_SilentDownloadMgrWrap.AddToForceFirstListData);
		L.RegFunction("Dispose", sw_res_SilentDownloadMgrWrap.Dispose);
		// Lua creates instances with SilentDownloadMgr.New(), which is routed to the constructor
		// callback below rather than to a method named New.
		L.RegFunction("New", sw_res_SilentDownloadMgrWrap._Createsw_res_SilentDownloadMgr);
		// Installs the __tostring metamethod, so Lua's tostring on an instance is handled by
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants are registered as doubles, so Lua sees them as plain numbers 1 through 8. They
		// are looked up by name, so their registration order has no effect.
		L.RegConstant("FORCE_LIST", 1.0);
		L.RegConstant("FORCE_UI_LIST", 2.0);
		L.RegConstant("FIRST_UI_LIST", 3.0);
		L.RegConstant("FIRST_LIST", 4.0);
		L.RegConstant("NORMAL_LIST", 5.0);
		L.RegConstant("NORMAL_FIRST_LIST", 6.0);
		L.RegConstant("BEFORE_UI_LIST", 8.0);
		L.RegConstant("APP", 7.0);
		// Each RegVar pairs a getter with a setter, so reading or assigning the field from Lua
		// calls the matching callback.
		L.RegVar("curIdx", sw_res_SilentDownloadMgrWrap.get_curIdx, sw_res_SilentDownloadMgrWrap.set_curIdx);
		L.RegVar("curContLen", sw_res_SilentDownloadMgrWrap.get_curContLen, sw_res_SilentDownloadMgrWrap.set_curContLen);
		L.RegVar("curDownload", sw_res_SilentDownloadMgrWrap.get_curDownload, sw_res_SilentDownloadMgrWrap.set_curDownload);
		L.RegVar("maxDownRate", sw_res_SilentDownloadMgrWrap.get_maxDownRate, sw_res_SilentDownloadMgrWrap.set_maxDownRate);
		// Instance is registered with a null setter, so Lua gets no write path for it.
		L.RegVar("Instance", sw_res_SilentDownloadMgrWrap.get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createsw_res_SilentDownloadMgr(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack. Only a call with zero
			// arguments builds an object, so New(x) goes to the luaL_throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SilentDownloadMgr o = new SilentDownloadMgr();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new object pushed just above, is the
				// result.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: sw.res.SilentDownloadMgr.New");
			}
		}
		catch (Exception e)
		{
			// The managed exception is turned into a Lua error, and the value returned by
			// toluaL_exception is passed back to Lua as this callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// A count of 1 means only the instance is expected, so Lua must call mgr:Init() with
			// colon syntax. A dot call such as mgr.Init() arrives with 0 arguments and fails this
			// check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a SilentDownloadMgr before the cast, so
			// a wrong type raises an error instead of reaching Init.
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			silentDownloadMgr.Init();
			// Zero results: the call only has side effects on the manager and pushes nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadDynamicSceneDep(IntPtr L)
	{
		int result;
		try
		{
			// Same pattern as Init: instance only, no return values.
			ToLua.CheckArgsCount(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			silentDownloadMgr.LoadDynamicSceneDep();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Start takes only the instance. The order in which Lua calls Init, Start and the list
			// methods is left to SilentDownloadMgr itself.
			ToLua.CheckArgsCount(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			silentDownloadMgr.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDownApp(IntPtr L)
	{
		int result;
		try
		{
			// Three slots are required: the instance, then two strings. For example,
			// mgr:SetDownApp(remote, localPath) arrives as 3 arguments.
			ToLua.CheckArgsCount(L, 3);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// CheckString raises a Lua error if slot 2 or 3 is not a string, before SetDownApp is
			// reached.
			string newRemoteAppPath = ToLua.CheckString(L, 2);
			string newLocalAppPath = ToLua.CheckString(L, 3);
			silentDownloadMgr.SetDownApp(newRemoteAppPath, newLocalAppPath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2NormalFirstListFun(IntPtr L)
	{
		int result;
		try
		{
			// The Fun variants take a Lua array in slot 2 instead of a single string.
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// CheckObjectArray converts the Lua array at slot 2 into a managed object[], which is
			// forwarded as is.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2NormalFirstListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2NormalFirstList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// The single-path variant forwards one string from slot 2.
			string path = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2NormalFirstList(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2PreDownResListFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Same array conversion as Add2NormalFirstListFun, routed to the pre-download resource
			// list method.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2PreDownResListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2PreDownUIListFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Same array conversion, routed to the pre-download UI list method.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2PreDownUIListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2PreDownResList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Slot 2 must be a string, which is passed on as remoteUrl.
			string remoteUrl = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2PreDownResList(remoteUrl);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2PreDownUIList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Same string check as Add2PreDownResList, routed to the UI variant.
			string remoteUrl = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2PreDownUIList(remoteUrl);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToNormalFirstListData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// The Data variants expect a VerData object in slot 2. CheckObject rejects any other
			// type before the manager is called.
			VerData item = (VerData)ToLua.CheckObject<VerData>(L, 2);
			silentDownloadMgr.AddToNormalFirstListData(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToPreDownListData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Same VerData check as AddToNormalFirstListData, routed to the pre-download list.
			VerData item = (VerData)ToLua.CheckObject<VerData>(L, 2);
			silentDownloadMgr.AddToPreDownListData(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2FirstUIListFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Lua array from slot 2 converted to object[] for the first-UI list.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2FirstUIListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2FirstUIList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// String from slot 2 forwarded as remoteUrl to the first-UI list.
			string remoteUrl = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2FirstUIList(remoteUrl);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToFirstUIListData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// VerData from slot 2 forwarded to the first-UI list.
			VerData item = (VerData)ToLua.CheckObject<VerData>(L, 2);
			silentDownloadMgr.AddToFirstUIListData(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2FirstListFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Lua array from slot 2 converted to object[] for the first list.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2FirstListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2FirstList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// String from slot 2 forwarded as path to the first list.
			string path = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2FirstList(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToFirstListData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// VerData from slot 2 forwarded to the first list.
			VerData item = (VerData)ToLua.CheckObject<VerData>(L, 2);
			silentDownloadMgr.AddToFirstListData(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2ForceFirstListFun(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// Lua array from slot 2 converted to object[] for the force-first list.
			object[] data = ToLua.CheckObjectArray(L, 2);
			silentDownloadMgr.Add2ForceFirstListFun(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add2ForceFirstList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// String from slot 2 forwarded as path to the force-first list.
			string path = ToLua.CheckString(L, 2);
			silentDownloadMgr.Add2ForceFirstList(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToForceFirstListData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)ToLua.CheckObject<SilentDownloadMgr>(L, 1);
			// VerData from slot 2 forwarded to the force-first list.
			VerData item = (VerData)ToLua.CheckObject<VerData>(L, 2);
			silentDownloadMgr.AddToForceFirstListData(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// Dispose is static, so exactly zero arguments are allowed. Lua must call
			// SilentDownloadMgr.Dispose() with a dot. A colon call passes the class table as an
			// argument, giving a count of 1, and fails.
			ToLua.CheckArgsCount(L, 0);
			SilentDownloadMgr.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curIdx(IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand it to toluaL_exception along
		// with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// Getters use ToObject rather than CheckObject, so slot 1 is not type-checked. If it
			// yields null, the field read throws and the catch reports the "attempt to index"
			// message.
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			int integer = silentDownloadMgr.curIdx;
			// curIdx is an int, so it is pushed as a Lua integer. Returning 1 signals one value.
			LuaDLL.lua_pushinteger(L, integer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curIdx on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curContLen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			long num = silentDownloadMgr.curContLen;
			// curContLen is a long, so it goes through tolua_pushint64, which keeps the full
			// 64-bit value.
			LuaDLL.tolua_pushint64(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curContLen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curDownload(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			long num = silentDownloadMgr.curDownload;
			// Same 64-bit push as curContLen.
			LuaDLL.tolua_pushint64(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curDownload on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxDownRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			int integer = silentDownloadMgr.maxDownRate;
			// maxDownRate is an int and is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, integer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxDownRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so nothing is read from the stack and any arguments are ignored.
			// The current SilentDownloadMgr.Instance value is pushed.
			ToLua.PushObject(L, SilentDownloadMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curIdx(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive the instance in slot 1 and the new value in slot 2, which matches a
			// Lua assignment mgr.curIdx = v.
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			// luaL_checknumber returns a double, and the cast to int truncates toward zero: 3.7
			// becomes 3, and -2.5 becomes -2.
			int curIdx = (int)LuaDLL.luaL_checknumber(L, 2);
			silentDownloadMgr.curIdx = curIdx;
			// A setter pushes nothing, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curIdx on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curContLen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			// tolua_checkint64 reads slot 2 as a 64-bit value, matching the long field.
			long num = LuaDLL.tolua_checkint64(L, 2);
			silentDownloadMgr.curContLen = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curContLen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curDownload(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			// Same 64-bit read as set_curContLen.
			long num = LuaDLL.tolua_checkint64(L, 2);
			silentDownloadMgr.curDownload = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index curDownload on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxDownRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SilentDownloadMgr silentDownloadMgr = (SilentDownloadMgr)obj;
			// Same double-to-int truncation as set_curIdx, so setting 10.9 stores 10.
			int maxDownRate = (int)LuaDLL.luaL_checknumber(L, 2);
			silentDownloadMgr.maxDownRate = maxDownRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxDownRate on a nil value");
		}
		return result;
	}
}
