/*
 * Exposes the AssetLoader2 MonoBehaviour to Lua through the ToLua binding layer. Register runs
 * once against a LuaState. It declares the class with MonoBehaviour as its base and binds each
 * Lua-visible name to one static callback in this class. Each callback reads its arguments from
 * the Lua stack, with the loader instance in slot 1 for instance members. It then forwards them to
 * the matching AssetLoader2 member, pushes any result back, and returns how many values it pushed.
 * Overloads are chosen by argument count or by runtime type checks, and a thrown C# exception
 * becomes a Lua error. The wrapper keeps no state of its own.
 */
using System;
using LuaInterface;

public class sw_res_AssetLoader2Wrap
{
	/// <summary>
	/// Has an empty body; all binding work happens in the static Register method.
	/// </summary>
	public sw_res_AssetLoader2Wrap()
	{
	}
	
	/// <summary>
	/// Must run on a LuaState before any script touches AssetLoader2, because until then Lua has no
	/// class table for the type.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call below attaches to the class table opened here, so they
		// must stay between BeginClass and EndClass. Naming MonoBehaviour as the base lets Lua
		// lookups fall through to that type's bindings.
		L.BeginClass(typeof(mitevex.res.AssetLoader2), typeof(UnityEngine.MonoBehaviour));
		// Lua names repeat the C# member names exactly, including lower-case ones such as
		// loadUIObject, testManiFest and decodeRes, so scripts must use this spelling.
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("UnloadUnusedAssets", new LuaCSFunction(UnloadUnusedAssets));
		L.RegFunction("UnloadResAssetBundle", new LuaCSFunction(UnloadResAssetBundle));
		L.RegFunction("PreLoadUI", new LuaCSFunction(PreLoadUI));
		L.RegFunction("GetDataRealPath", new LuaCSFunction(GetDataRealPath));
		L.RegFunction("GetLuaRealPath", new LuaCSFunction(GetLuaRealPath));
		L.RegFunction("LoadShader", new LuaCSFunction(LoadShader));
		L.RegFunction("LuaLoadUI", new LuaCSFunction(LuaLoadUI));
		L.RegFunction("LuaLoadUIGameObject", new LuaCSFunction(LuaLoadUIGameObject));
		L.RegFunction("LuaLoadText", new LuaCSFunction(LuaLoadText));
		L.RegFunction("LoadUI", new LuaCSFunction(LoadUI));
		L.RegFunction("loadUIObject", new LuaCSFunction(loadUIObject));
		L.RegFunction("LoadAssetResSync", new LuaCSFunction(LoadAssetResSync));
		L.RegFunction("LoadAssetSync", new LuaCSFunction(LoadAssetSync));
		L.RegFunction("LoadUIAsync", new LuaCSFunction(LoadUIAsync));
		L.RegFunction("LoadUISprite", new LuaCSFunction(LoadUISprite));
		L.RegFunction("LoadUISpriteAsync", new LuaCSFunction(LoadUISpriteAsync));
		L.RegFunction("LoadUITexture", new LuaCSFunction(LoadUITexture));
		L.RegFunction("LoadUIRawTextureOutSide", new LuaCSFunction(LoadUIRawTextureOutSide));
		L.RegFunction("LoadUITextureOutSide", new LuaCSFunction(LoadUITextureOutSide));
		L.RegFunction("LuaLoadAsset", new LuaCSFunction(LuaLoadAsset));
		L.RegFunction("LoadAsset", new LuaCSFunction(LoadAsset));
		L.RegFunction("LoadAssetCheckLocal", new LuaCSFunction(LoadAssetCheckLocal));
		L.RegFunction("testManiFest", new LuaCSFunction(testManiFest));
		L.RegFunction("LoadAudio", new LuaCSFunction(LoadAudio));
		L.RegFunction("InitShaders", new LuaCSFunction(InitShaders));
		L.RegFunction("ReplaceSceneShader", new LuaCSFunction(ReplaceSceneShader));
		L.RegFunction("GetPreloadShader", new LuaCSFunction(GetPreloadShader));
		L.RegFunction("ReplaceShader", new LuaCSFunction(ReplaceShader));
		L.RegFunction("GetShader", new LuaCSFunction(GetShader));
		L.RegFunction("CheckShader", new LuaCSFunction(CheckShader));
		L.RegFunction("LoadScene", new LuaCSFunction(LoadScene));
		L.RegFunction("LoadSceneFun", new LuaCSFunction(LoadSceneFun));
		L.RegFunction("RemoveUICallBack", new LuaCSFunction(RemoveUICallBack));
		L.RegFunction("RemoveResCallBack", new LuaCSFunction(RemoveResCallBack));
		L.RegFunction("PreLoadRes", new LuaCSFunction(PreLoadRes));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("CheckAssetInLocal", new LuaCSFunction(CheckAssetInLocal));
		L.RegFunction("CheckUIInLocal", new LuaCSFunction(CheckUIInLocal));
		L.RegFunction("GetResPos", new LuaCSFunction(GetResPos));
		L.RegFunction("GetResDepends", new LuaCSFunction(GetResDepends));
		L.RegFunction("SetMainUIAb", new LuaCSFunction(SetMainUIAb));
		L.RegFunction("DumpUIAsset", new LuaCSFunction(DumpUIAsset));
		L.RegFunction("GetUIDepends", new LuaCSFunction(GetUIDepends));
		L.RegFunction("decodeRes", new LuaCSFunction(decodeRes));
		// Maps Lua equality onto op_Equality below, which uses UnityEngine.Object's own ==
		// operator instead of raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// Uses the shared ToLua string helper instead of a callback from this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes the name read-only from Lua. LOAD_MANIFEST_READY, UNLOAD_BUNDLE and
		// Instance are registered this way; the other four names get both a getter and a setter.
		L.RegVar("LOAD_MANIFEST_READY", new LuaCSFunction(get_LOAD_MANIFEST_READY), null);
		L.RegVar("UNLOAD_BUNDLE", new LuaCSFunction(get_UNLOAD_BUNDLE), null);
		L.RegVar("debugRes", new LuaCSFunction(get_debugRes), new LuaCSFunction(set_debugRes));
		L.RegVar("debugTextureRef", new LuaCSFunction(get_debugTextureRef), new LuaCSFunction(set_debugTextureRef));
		L.RegVar("encryptPath", new LuaCSFunction(get_encryptPath), new LuaCSFunction(set_encryptPath));
		L.RegVar("canUnloadUnusedAssets", new LuaCSFunction(get_canUnloadUnusedAssets), new LuaCSFunction(set_canUnloadUnusedAssets));
		L.RegVar("resEncryptKey", new LuaCSFunction(get_resEncryptKey), new LuaCSFunction(set_resEncryptKey));
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}
	
	/// <summary>
	/// Instance members are called with colon syntax, so slot 1 holds the loader itself and
	/// CheckArgsCount(L, 1) means no further arguments. CheckObject raises a Lua error if slot 1 is
	/// not an AssetLoader2. Returning 0 tells Lua that nothing was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so it does not unwind through the native
			// Lua frames that called this callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the receiver and forwards the call. The wrapper does not read
	/// canUnloadUnusedAssets itself; any use of that flag lies inside AssetLoader2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			obj.UnloadUnusedAssets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Expects the receiver plus one path string. A non-string second argument fails in CheckString
	/// before the loader is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnloadResAssetBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string path = ToLua.CheckString(L, 2);
			obj.UnloadResAssetBundle(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Slot 2 must already hold a C# List&lt;string&gt; object. A plain Lua table fails the typed
	/// CheckObject test, so scripts need a real List instance here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			System.Collections.Generic.List<string> ui = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.PreLoadUI(ui);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Overloaded by argument count. With two slots (receiver, path) it returns one string. With
	/// three slots the third value is never read; it only selects the overload with the out ResPos.
	/// That call returns two values, so loader:GetDataRealPath(p, true) yields the path and then
	/// the position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDataRealPath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string dataPath = ToLua.CheckString(L, 2);
				string o = obj.GetDataRealPath(dataPath);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string dataPath = ToLua.CheckString(L, 2);
				VerData.ResPos pos;
				string o = obj.GetDataRealPath(dataPath, out pos);
				LuaDLL.lua_pushstring(L, o);
				ToLua.Push(L, pos);
				return 2;
			}
			else
			{
				// Any other count, such as a call with only the receiver, raises a Lua error
				// carrying this text.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetLoader2.GetDataRealPath");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Requires exactly three slots but reads only two. The third stands in for the out parameter.
	/// The result is two values: the path string and the ResPos, which is sent through the generic
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLuaRealPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string dataPath = ToLua.CheckString(L, 2);
			VerData.ResPos pos;
			string o = obj.GetLuaRealPath(dataPath, out pos);
			LuaDLL.lua_pushstring(L, o);
			ToLua.Push(L, pos);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Receiver only; the loader's shader loading runs and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			obj.LoadShader();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Needs the receiver, a bundle name, an asset name and a parent Transform. The resulting
	/// GameObject goes out through PushSealed, which suits GameObject because it is a sealed type
	/// and needs no runtime type lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaLoadUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
			UnityEngine.GameObject o = obj.LuaLoadUI(resName, assetName, parent);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same as LuaLoadUI without the parent, so exactly three slots are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaLoadUIGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = obj.LuaLoadUIGameObject(resName, assetName);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards the bundle and asset names and returns the loader's string result as one Lua
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaLoadText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			string o = obj.LuaLoadText(resName, assetName);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Four slots call the overload without a parent; five add a Transform parent in slot 5. Slot 4
	/// is read by CheckMonoType, so it must hold a System.Type value rather than a type name
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string resName = ToLua.CheckString(L, 2);
				string assetName = ToLua.CheckString(L, 3);
				System.Type type = ToLua.CheckMonoType(L, 4);
				UnityEngine.GameObject o = obj.LoadUI(resName, assetName, type);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string resName = ToLua.CheckString(L, 2);
				string assetName = ToLua.CheckString(L, 3);
				System.Type type = ToLua.CheckMonoType(L, 4);
				UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 5);
				UnityEngine.GameObject o = obj.LoadUI(resName, assetName, type, parent);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetLoader2.LoadUI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unlike LoadUI, this returns a UnityEngine.Object of any subtype. It therefore uses
	/// ToLua.Push, which picks the Lua wrapper from the object's runtime type instead of the fixed
	/// type that PushSealed assumes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadUIObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			UnityEngine.Object o = obj.loadUIObject(resName, assetName, type);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the same arguments as loadUIObject: receiver, bundle name, asset name and Type, with a
	/// UnityEngine.Object result pushed by runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetResSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			UnityEngine.Object o = obj.LoadAssetResSync(resName, assetName, type);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Has the same signature and handling as LoadAssetResSync; any difference between the two lies
	/// inside AssetLoader2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			UnityEngine.Object o = obj.LoadAssetSync(resName, assetName, type);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Five fixed slots come first, then any number of extra values. The count is taken up front
	/// but not compared with a minimum, so a missing fixed slot fails in whichever Check helper
	/// reads it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUIAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			// CheckDelegate turns the Lua function in slot 5 into a LoadAssetCallback delegate
			// that the loader can call later.
			mitevex.res.LoadAssetCallback func = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 5);
			// Every value from slot 6 upward goes into the parameter array. With seven values on
			// the stack, count - 5 = 2, so slots 6 and 7 form paramList. With exactly five values
			// the array is empty.
			object[] paramList = ToLua.ToParamsObject(L, 6, count - 5);
			double o = obj.LoadUIAsync(resName, assetName, type, func, paramList);
			// The double the loader returns is pushed back as a Lua number; this wrapper gives it
			// no further meaning.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Two slots call the overload that takes only a bundle name; three slots also pass a sprite
	/// name. Either way the Sprite goes back through PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUISprite(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string resName = ToLua.CheckString(L, 2);
				UnityEngine.Sprite o = obj.LoadUISprite(resName);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				string resName = ToLua.CheckString(L, 2);
				string name = ToLua.CheckString(L, 3);
				UnityEngine.Sprite o = obj.LoadUISprite(resName, name);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetLoader2.LoadUISprite");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// There is no Type argument, so the callback sits in slot 4 and extras start at slot 5. The
	/// count - 4 trailing values are collected; six values on the stack give two extras.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUISpriteAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			mitevex.res.LoadAssetCallback func = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 4);
			object[] paramList = ToLua.ToParamsObject(L, 5, count - 4);
			double o = obj.LoadUISpriteAsync(resName, assetName, func, paramList);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a bundle name only, and the loader returns a Sprite, which is pushed as a Sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUITexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.LoadUITexture(resName);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a single path instead of a bundle and asset pair, and pushes the resulting Texture2D
	/// through PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUIRawTextureOutSide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string path = ToLua.CheckString(L, 2);
			UnityEngine.Texture2D o = obj.LoadUIRawTextureOutSide(path);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the same single path as LoadUIRawTextureOutSide, but the loader returns a Sprite here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadUITextureOutSide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string path = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.LoadUITextureOutSide(path);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Laid out like LoadUISpriteAsync, with the callback in slot 4 and extras from slot 5. The
	/// loader returns nothing, so the wrapper returns 0 and the Lua call yields no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LuaLoadAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			mitevex.res.LoadAssetCallback func = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 4);
			object[] paramList = ToLua.ToParamsObject(L, 5, count - 4);
			obj.LuaLoadAsset(resName, assetName, func, paramList);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Adds a Type in slot 4, which moves the callback to slot 5 and the extras to slot 6. The
	/// loader's double result is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			mitevex.res.LoadAssetCallback func = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 5);
			object[] paramList = ToLua.ToParamsObject(L, 6, count - 5);
			double o = obj.LoadAsset(resName, assetName, type, func, paramList);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Uses the same stack layout and count arithmetic as LoadAsset, but forwards to
	/// LoadAssetCheckLocal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetCheckLocal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			System.Type type = ToLua.CheckMonoType(L, 4);
			mitevex.res.LoadAssetCallback func = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 5);
			object[] paramList = ToLua.ToParamsObject(L, 6, count - 5);
			double o = obj.LoadAssetCheckLocal(resName, assetName, type, func, paramList);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Receiver plus one name string; nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int testManiFest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string name = ToLua.CheckString(L, 2);
			obj.testManiFest(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unlike the other async loaders, the callback parameters are not trailing values. Slot 4 must
	/// hold one array read by CheckObjectArray, and the call takes exactly four slots. Passing
	/// loose values after the callback raises an argument-count error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAudio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			mitevex.res.LoadAssetCallback loadAssetCallback = (mitevex.res.LoadAssetCallback)ToLua.CheckDelegate<mitevex.res.LoadAssetCallback>(L, 3);
			object[] loadAssetCallbackParams = ToLua.CheckObjectArray(L, 4);
			obj.LoadAudio(resName, loadAssetCallback, loadAssetCallbackParams);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Both strings are forwarded in stack order: the type string from slot 2, then the directory
	/// name from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitShaders(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string type = ToLua.CheckString(L, 2);
			string dirName = ToLua.CheckString(L, 3);
			obj.InitShaders(type, dirName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Receiver only; the loader's scene shader replacement runs with no arguments and returns
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplaceSceneShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			obj.ReplaceSceneShader();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Looks up a shader by name and pushes it through PushSealed, which fits because Shader is a
	/// sealed type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPreloadShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string name = ToLua.CheckString(L, 2);
			UnityEngine.Shader o = obj.GetPreloadShader(name);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Three overloads are chosen by count. Two slots call ReplaceShader(go); three add a directory
	/// name; four insert a type string before the directory. In the four-slot form the strings come
	/// type first, then dirName, the same order InitShaders uses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplaceShader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				// Reads the GameObject with the Type-based CheckObject, so a value of another type
				// in slot 2 raises a Lua error.
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.ReplaceShader(go);
				return 0;
			}
			else if (count == 3)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				string dirName = ToLua.CheckString(L, 3);
				obj.ReplaceShader(go, dirName);
				return 0;
			}
			else if (count == 4)
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				string type = ToLua.CheckString(L, 3);
				string dirName = ToLua.CheckString(L, 4);
				obj.ReplaceShader(go, type, dirName);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetLoader2.ReplaceShader");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Looks up a shader by name through the loader and pushes the result as a Shader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string name = ToLua.CheckString(L, 2);
			UnityEngine.Shader o = obj.GetShader(name);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// CheckShader is static, so there is no receiver: slot 1 is the Shader and slot 2 the type
	/// string. Calling it with colon syntax would push the loader too, giving three slots and
	/// failing the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Shader shader = (UnityEngine.Shader)ToLua.CheckObject(L, 1, typeof(UnityEngine.Shader));
			string type = ToLua.CheckString(L, 2);
			bool o = mitevex.res.AssetLoader2.CheckShader(shader, type);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The two overloads are told apart by argument types, not by count alone. The first needs
	/// exactly two slots with a LoadSceneData in slot 2. The second accepts the receiver, scene
	/// name, bundle name, a boolean and a LoadSceneCallback, followed by any trailing values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadScene(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<mitevex.res.AssetLoader2, mitevex.res.LoadSceneData>(L, 1))
			{
				// ToObject is used without further checks because CheckTypes has already verified
				// these slots.
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.ToObject(L, 1);
				mitevex.res.LoadSceneData sceneData = (mitevex.res.LoadSceneData)ToLua.ToObject(L, 2);
				obj.LoadScene(sceneData);
				return 0;
			}
			else if (TypeChecker.CheckTypes<mitevex.res.AssetLoader2, string, string, bool, mitevex.res.LoadSceneCallback>(L, 1) && TypeChecker.CheckParamsType<object>(L, 6, count - 5))
			{
				mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.ToObject(L, 1);
				string sceneName = ToLua.ToString(L, 2);
				string ab = ToLua.ToString(L, 3);
				// Reads slot 4 by Lua truthiness, where only nil and false count as false.
				bool additive = LuaDLL.lua_toboolean(L, 4);
				mitevex.res.LoadSceneCallback onComplete = (mitevex.res.LoadSceneCallback)ToLua.ToObject(L, 5);
				// With six slots, count - 5 = 1, so slot 6 alone becomes paramList; with five
				// slots the array is empty.
				object[] paramList = ToLua.ToParamsObject(L, 6, count - 5);
				obj.LoadScene(sceneName, ab, additive, onComplete, paramList);
				return 0;
			}
			else
			{
				// Reached when neither argument shape matches the stack.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: sw.res.AssetLoader2.LoadScene");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a LoadSceneData like the two-slot form of LoadScene, but validates it with the typed
	/// CheckObject. A wrong value therefore raises a type error, not the generic invalid-arguments
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSceneFun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			mitevex.res.LoadSceneData sceneData = (mitevex.res.LoadSceneData)ToLua.CheckObject<mitevex.res.LoadSceneData>(L, 2);
			obj.LoadSceneFun(sceneData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The id is read with luaL_checknumber, so a non-number third argument raises a Lua error. The
	/// value is passed on as a double without rounding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveUICallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string ui = ToLua.CheckString(L, 2);
			double id = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveUICallBack(ui, id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Mirrors RemoveUICallBack but passes a resource name instead of a UI name, together with the
	/// same numeric id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveResCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string res = ToLua.CheckString(L, 2);
			double id = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveResCallBack(res, id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards a bundle name and an asset name for preloading; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string resName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			obj.PreLoadRes(resName, assetName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Dispose is static and takes no arguments. CheckArgsCount(L, 0) means it must be called with
	/// dot syntax, because colon syntax would push the loader and fail the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			mitevex.res.AssetLoader2.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards one resource name and returns the loader's bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckAssetInLocal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string res = ToLua.CheckString(L, 2);
			bool o = obj.CheckAssetInLocal(res);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the same shape as CheckAssetInLocal but forwards to the UI-specific check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckUIInLocal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string res = ToLua.CheckString(L, 2);
			bool o = obj.CheckUIInLocal(res);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards a bundle name and an asset name; the returned ResPos goes out through the generic
	/// Push, which picks the Lua form from its runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string abname = ToLua.CheckString(L, 2);
			string assetname = ToLua.CheckString(L, 3);
			VerData.ResPos o = obj.GetResPos(abname, assetname);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The string array from the loader is pushed as a single Lua value, not spread over several
	/// return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string path = ToLua.CheckString(L, 2);
			string[] o = obj.GetResDepends(path);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards one bundle name string to the loader; nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMainUIAb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string ab = ToLua.CheckString(L, 2);
			obj.SetMainUIAb(ab);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Receiver only; the loader's UI asset dump runs and nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DumpUIAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			obj.DumpUIAsset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the dependency array for the given bundle name as one pushed value, like
	/// GetResDepends.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUIDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)ToLua.CheckObject<mitevex.res.AssetLoader2>(L, 1);
			string ab = ToLua.CheckString(L, 2);
			string[] o = obj.GetUIDepends(ab);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// decodeRes is static, so slot 1 holds the data itself and exactly one argument is allowed.
	/// CheckByteBuffer reads the bytes from Lua, and the array the loader returns is pushed back
	/// through Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int decodeRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] buffer = ToLua.CheckByteBuffer(L, 1);
			byte[] o = mitevex.res.AssetLoader2.decodeRes(buffer);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Both slots are read with ToObject and cast to UnityEngine.Object. A value that cannot be
	/// cast throws, and the catch turns that into a Lua error. The == used here is
	/// UnityEngine.Object's overloaded operator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Static fields are pushed without reading the stack, so these getters give the same result
	/// whether Lua indexes the class table or an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LOAD_MANIFEST_READY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, mitevex.res.AssetLoader2.LOAD_MANIFEST_READY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UNLOAD_BUNDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, mitevex.res.AssetLoader2.UNLOAD_BUNDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the static debugRes flag as a Lua boolean; set_debugRes writes it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_debugRes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, mitevex.res.AssetLoader2.debugRes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the static debugTextureRef flag as a Lua boolean; set_debugTextureRef writes it
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_debugTextureRef(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, mitevex.res.AssetLoader2.debugTextureRef);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// encryptPath is an instance field, so the indexed object in slot 1 is read with ToObject and
	/// cast before the field is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_encryptPath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)o;
			bool ret = obj.encryptPath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing the receiver and this message lets the exception helper report a failure on
			// a nil receiver as an attempt to index a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index encryptPath on a nil value");
		}
	}
	
	/// <summary>
	/// Reads the instance flag the same way as get_encryptPath, from the object in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canUnloadUnusedAssets(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)o;
			bool ret = obj.canUnloadUnusedAssets;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canUnloadUnusedAssets on a nil value");
		}
	}
	
	/// <summary>
	/// Returns the static key string as a Lua string; set_resEncryptKey replaces it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resEncryptKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, mitevex.res.AssetLoader2.resEncryptKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the static Instance through the generic Push, so Lua receives whatever object the
	/// field currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, mitevex.res.AssetLoader2.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Setters get the indexed table or object in slot 1 and the new value in slot 2; for static
	/// fields slot 1 is ignored. luaL_checkboolean raises an error on a non-boolean, so assigning
	/// debugRes = 1 fails instead of becoming true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_debugRes(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			mitevex.res.AssetLoader2.debugRes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Follows the same slot layout and boolean check as set_debugRes, writing the static
	/// debugTextureRef.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_debugTextureRef(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			mitevex.res.AssetLoader2.debugTextureRef = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// encryptPath is an instance field, so the object in slot 1 is read before the boolean in slot
	/// 2. That makes a nil receiver reach the catch with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_encryptPath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.encryptPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index encryptPath on a nil value");
		}
	}
	
	/// <summary>
	/// Mirrors set_encryptPath for the canUnloadUnusedAssets instance flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canUnloadUnusedAssets(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			mitevex.res.AssetLoader2 obj = (mitevex.res.AssetLoader2)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.canUnloadUnusedAssets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canUnloadUnusedAssets on a nil value");
		}
	}
	
	/// <summary>
	/// Reads slot 2 with CheckString, so a non-string value raises a Lua error; otherwise the
	/// static key is overwritten.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resEncryptKey(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			mitevex.res.AssetLoader2.resEncryptKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
