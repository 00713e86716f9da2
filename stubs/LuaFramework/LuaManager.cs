// Stand-in for the LuaFramework Lua manager: the game's Lua state with the C# API bound, and the calls C# makes into it.
using System.IO;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
	/// <summary>
	/// Created on gameroot by ProjectRoot before anything uses Lua. Close (Loader.Clean) drops the
	/// state, and the next ProjectRoot creates a new manager.
	/// </summary>
	public class LuaManager : MonoBehaviour
	{
		public static LuaManager Instance { get; private set; }

		public LuaState luaState;
		private string luaRoot;

		// the state is ready when this returns (Awake runs at AddComponent)
		public static LuaManager Create(GameObject parent)
		{
			return parent.AddComponent<LuaManager>();
		}

		void Awake()
		{
			Instance = this;
			luaRoot = Application.dataPath + "/lua";
			luaState = new LuaState();
			luaState.AddSearchPath(luaRoot);
			luaState.Start();
			LuaBinder.Bind(luaState);
			DelegateFactory.Init();
		}

		/// <summary>
		/// "ctrl.LoginCtrl", "ctrl/LoginCtrl" and "ctrl/LoginCtrl.lua" name the same module, which runs
		/// once. False when the file does not exist.
		/// </summary>
		public bool PrepareFile(string file)
		{
			if (file.EndsWith(".lua"))
				file = file.Substring(0, file.Length - 4);
			file = file.Replace('.', '/');
			if (!File.Exists(Path.Combine(luaRoot, file + ".lua")))
				return false;
			luaState.Require(file);
			return true;
		}

		public void Require(string file)
		{
			luaState.Require(file);
		}

		public LuaFunction GetFunction(string funcName)
		{
			return luaState.GetFunction(funcName);
		}

		public T InvokeFunction<T>(string funcName)
		{
			LuaFunction func = luaState.GetFunction(funcName);
			if (func == null)
				return default(T);
			try
			{
				return func.Invoke<T>();
			}
			finally
			{
				func.Dispose();
			}
		}

		public object GetObject(string name)
		{
			return luaState[name];
		}

		public void CallFunction<T>(string funcName, T arg)
		{
			LuaFunction func = luaState.GetFunction(funcName);
			if (func == null)
				return;
			try
			{
				func.Call<T>(arg);
			}
			finally
			{
				func.Dispose();
			}
		}

		// KB in use by Lua
		public int GetMem()
		{
			return luaState.LuaGC(LuaGCOptions.LUA_GCCOUNT);
		}

		public void LuaGC()
		{
			luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
		}

		public void Close()
		{
			if (luaState != null)
			{
				luaState.Dispose();
				luaState = null;
			}
			if (Instance == this)
				Instance = null;
		}

		void OnDestroy()
		{
			Close();
		}
	}
}
