// Stand-in for the tolua runtime (LuaInterface): LuaState, its module/class registry and C# object table, on KeraLua's Lua 5.4.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	public class LuaState : IDisposable
	{
		// Every C# function reaches Lua as the closure made by wrap(): it raises error(msg, 2) when the function
		// returns ErrorMark and a message, so no Lua error is ever raised while a .NET frame is on the native stack.
		const string Boot = @"
local MARK = ...
local rawget, rawset, getmetatable, setmetatable, type, error, tostring = rawget, rawset, getmetatable, setmetatable, type, error, tostring
local G = _G
local function pass(a, ...)
	if a == MARK then error((...), 2) end
	return a, ...
end
local function wrap(f)
	return function(...) return pass(f(...)) end
end
local function index(o, k)
	local c = getmetatable(o)
	while c do
		local v = rawget(c, k)
		if v ~= nil then return v end
		local g = rawget(rawget(c, '.get'), k)
		if g then return g(o) end
		if type(k) == 'number' then
			g = rawget(c, '.geti')
			if g then return g(o, k) end
		end
		c = rawget(c, '.base')
	end
end
local function newindex(o, k, v)
	local c = getmetatable(o)
	while c do
		local s = rawget(rawget(c, '.set'), k)
		if s then return s(o, v) end
		if rawget(rawget(c, '.get'), k) then error('field or property ' .. tostring(k) .. ' is read-only', 2) end
		if type(k) == 'number' then
			s = rawget(c, '.seti')
			if s then return s(o, k, v) end
		end
		c = rawget(c, '.base')
	end
	error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function sindex(t, k)
	local c = t
	while true do
		local g = rawget(rawget(c, '.get'), k)
		if g then return g(t) end
		c = rawget(c, '.base')
		if c == nil then return nil end
		local v = rawget(c, k)
		if v ~= nil then return v end
	end
end
local function snewindex(t, k, v)
	local c = t
	repeat
		local s = rawget(rawget(c, '.set'), k)
		if s then return s(t, v) end
		if rawget(rawget(c, '.get'), k) then error('field or property ' .. tostring(k) .. ' is read-only', 2) end
		c = rawget(c, '.base')
	until c == nil
	rawset(t, k, v)
end
local function getpath(name)
	local v = G
	for p in name:gmatch('[^%.]+') do
		local tv = type(v)
		if tv ~= 'table' and tv ~= 'userdata' then return nil end
		v = v[p]
	end
	return v
end
local function setpath(name, v)
	local pre, k = name:match('^(.*)%.([^%.]+)$')
	local t = G
	if pre then t = getpath(pre) else k = name end
	t[k] = v
end
local function bindthis(o, get, set)
	return setmetatable({}, {
		__index = function(_, k) return get(o, k) end,
		__newindex = function(_, k, v) set(o, k, v) end })
end
local function value(name, fields)
	local T = {}
	T.__index = T
	T.New = function(...)
		local v, a = {}, {...}
		for i, f in ipairs(fields) do v[f] = a[i] or (f == 'a' and 1 or 0) end
		return setmetatable(v, T)
	end
	G[name] = T
	return T
end
return { wrap, index, newindex, { __index = sindex, __newindex = snewindex }, setmetatable({}, { __mode = 'v' }), debug.traceback,
	function(t, k) return t[k] end, function(t, k, v) t[k] = v end, getpath, setpath, bindthis, {},
	value('Vector2', { 'x', 'y' }), value('Vector3', { 'x', 'y', 'z' }), value('Quaternion', { 'x', 'y', 'z', 'w' }), value('Color', { 'r', 'g', 'b', 'a' }) }
";
		internal static readonly IntPtr ErrorMark = (IntPtr)0x7E5A;
		const int Magic = 0x70AD;
		const LuaRegistry Reg = LuaRegistry.Index;
		const int FirstUpvalue = (int)LuaRegistry.Index - 1;

		static readonly Dictionary<Lua, LuaState> states = new Dictionary<Lua, LuaState>();
		static IntPtr mainL, closingL;
		static LuaState mainState;
		// every function handed to Lua stays referenced here; a C closure carries its index as upvalue
		static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
		static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
		static readonly KeraLua.LuaFunction dispatch = Dispatch;
		static readonly KeraLua.LuaFunction gc = GcObject;

		internal readonly Lua lua;
		public readonly IntPtr L;
		bool closed;
		int wrapRef, indexRef, newindexRef, classMetaRef, uboxRef, tracebackRef, tgetRef, tsetRef, getpathRef, setpathRef, wrappedRef, globalsRef;
		internal int bindthisRef;
		readonly int[] valueRefs = new int[4];
		readonly Dictionary<IntPtr, Type> valueMetas = new Dictionary<IntPtr, Type>();

		readonly List<object> objects = new List<object>();
		readonly Stack<int> freeHandles = new Stack<int>();
		readonly Dictionary<object, int> handles = new Dictionary<object, int>(new HandleComparer());

		readonly Dictionary<Type, int> metaMap = new Dictionary<Type, int>();
		readonly Dictionary<Type, int> pushMetas = new Dictionary<Type, int>();
		readonly Dictionary<Type, List<int>> pendingBase = new Dictionary<Type, List<int>>();
		readonly Dictionary<Type, string> preloadNames = new Dictionary<Type, string>();
		readonly List<int> modules = new List<int>();
		int classRef = -1;
		int preloadRef;

		readonly Dictionary<IntPtr, LuaBaseRef> refs = new Dictionary<IntPtr, LuaBaseRef>();
		readonly Dictionary<(LuaFunction, LuaTable), LuaDelegate> delegates = new Dictionary<(LuaFunction, LuaTable), LuaDelegate>();
		readonly List<LuaBaseRef> delayDispose = new List<LuaBaseRef>();
		readonly List<string> searchPaths = new List<string>();

		public LuaState()
		{
			lua = new Lua(true);
			lua.Encoding = System.Text.Encoding.UTF8;
			L = lua.Handle;
			states[lua] = this;
			lua.PushGlobalTable();
			globalsRef = lua.Ref(Reg);
			if (lua.LoadString(Boot, "LuaState") != LuaStatus.OK)
				throw new LuaException(ErrorText(lua, -1));
			lua.PushLightUserData(ErrorMark);
			PCallOrThrow(lua, 1, 1, 0);
			int[] slots = new int[16];
			for (int i = 0; i < slots.Length; i++)
			{
				lua.RawGetInteger(-1, i + 1);
				if (i >= 12)
					valueMetas[lua.ToPointer(-1)] = ValueTypes[i - 12];
				slots[i] = lua.Ref(Reg);
			}
			lua.Pop(1);
			wrapRef = slots[0]; indexRef = slots[1]; newindexRef = slots[2]; classMetaRef = slots[3]; uboxRef = slots[4];
			tracebackRef = slots[5]; tgetRef = slots[6]; tsetRef = slots[7]; getpathRef = slots[8]; setpathRef = slots[9];
			bindthisRef = slots[10]; wrappedRef = slots[11];
			Array.Copy(slots, 12, valueRefs, 0, 4);

			// types without a class of their own use the object class; arrays index from 0 and have Length
			classRef = NewClass(typeof(object), null);
			RegFunction("__tostring", ToLua.op_ToString);
			classRef = NewClass(typeof(Array), typeof(object));
			RegFunction(".geti", ArrayGet);
			RegFunction(".seti", ArraySet);
			RegVar("Length", ArrayLength, null);
			classRef = -1;
		}

		/// <summary>
		/// Scripts get these four types as plain tables whose class holds only New, which fills a
		/// missing field with 0, or 1 for a. tolua's own Lua classes for Vector2, Vector3,
		/// Quaternion and Color also carry methods and operator metamethods, so v:Normalize() or a
		/// + b raise a Lua error against this stub.
		/// </summary>
		static readonly Type[] ValueTypes = { typeof(Vector2), typeof(Vector3), typeof(Quaternion), typeof(Color) };

		public static LuaState Get(IntPtr L)
		{
			if (L == mainL)
				return mainState;
			Lua main = Lua.FromIntPtr(L).MainThread;
			LuaState state;
			states.TryGetValue(main, out state);
			if (state != null && main.Handle == L)
			{
				mainL = L;
				mainState = state;
			}
			return state;
		}

		internal static Lua LuaOf(IntPtr L)
		{
			if (L == mainL && mainState != null)
				return mainState.lua;
			return Lua.FromIntPtr(L);
		}

		// Everything is ready after the constructor; kept for the callers that start the state.
		public void Start()
		{
		}

		public void Dispose()
		{
			if (closed)
				return;
			closed = true;
			closingL = L;
			lua.Close();
			closingL = IntPtr.Zero;
			states.Remove(lua);
			if (mainState == this)
			{
				mainState = null;
				mainL = IntPtr.Zero;
			}
			refs.Clear();
			delegates.Clear();
			delayDispose.Clear();
			objects.Clear();
			handles.Clear();
		}

		internal bool IsClosed { get { return closed; } }

		internal Lua Open()
		{
			if (closed)
				throw new LuaException("the Lua state is closed");
			lua.CheckStack(8);
			return lua;
		}

		public void AddSearchPath(string fullPath)
		{
			Lua l = Open();
			searchPaths.Add(fullPath);
			l.RawGetInteger(Reg, globalsRef);
			l.PushString("package");
			l.RawGet(-2);
			l.PushString("path");
			l.RawGet(-2);
			string old = l.ToString(-1, false);
			l.Pop(1);
			l.PushString("path");
			l.PushString(Path.Combine(fullPath, "?.lua") + ";" + old);
			l.RawSet(-3);
			l.Pop(2);
		}

		string FindFile(string fileName)
		{
			if (!fileName.EndsWith(".lua"))
				fileName += ".lua";
			if (File.Exists(fileName))
				return fileName;
			foreach (string dir in searchPaths)
			{
				string path = Path.Combine(dir, fileName);
				if (File.Exists(path))
					return path;
			}
			return null;
		}

		public void DoFile(string fileName)
		{
			Lua l = Open();
			string path = FindFile(fileName);
			if (path == null)
				throw new LuaException("cannot open " + fileName);
			int top = l.GetTop();
			l.RawGetInteger(Reg, tracebackRef);
			if (l.LoadBuffer(File.ReadAllBytes(path), "@" + path) != LuaStatus.OK)
				Fail(l, top);
			PCallOrThrow(l, 0, 0, top, top + 1);
			l.SetTop(top);
		}

		public void DoString(string chunk, string chunkName = "LuaState.cs")
		{
			Lua l = Open();
			int top = l.GetTop();
			l.RawGetInteger(Reg, tracebackRef);
			if (l.LoadString(chunk, chunkName) != LuaStatus.OK)
				Fail(l, top);
			PCallOrThrow(l, 0, 0, top, top + 1);
			l.SetTop(top);
		}

		public void Require(string fileName)
		{
			Lua l = Open();
			int top = l.GetTop();
			l.RawGetInteger(Reg, tracebackRef);
			l.RawGetInteger(Reg, globalsRef);
			l.PushString("require");
			l.RawGet(-2);
			l.Remove(-2);
			l.PushString(fileName);
			PCallOrThrow(l, 1, 0, top, top + 1);
			l.SetTop(top);
		}

		public object this[string fullPath]
		{
			get
			{
				Lua l = Open();
				int top = l.GetTop();
				PushPath(l, fullPath);
				object o = ToAny(l, -1);
				l.SetTop(top);
				return o;
			}
			set
			{
				Lua l = Open();
				int top = l.GetTop();
				l.RawGetInteger(Reg, setpathRef);
				l.PushString(fullPath);
				PushAny(l, value);
				PCallOrThrow(l, 2, 0, top);
				l.SetTop(top);
			}
		}

		void PushPath(Lua l, string fullPath)
		{
			int top = l.GetTop();
			l.RawGetInteger(Reg, getpathRef);
			l.PushString(fullPath);
			PCallOrThrow(l, 1, 1, top);
		}

		public LuaFunction GetFunction(string name)
		{
			Lua l = Open();
			int top = l.GetTop();
			PushPath(l, name);
			LuaFunction func = l.Type(-1) == LuaType.Function ? (LuaFunction)GetRef(l, -1) : null;
			l.SetTop(top);
			return func;
		}

		public int LuaGC(LuaGCOptions what, int data = 0)
		{
			Lua l = Open();
			if (what == LuaGCOptions.LUA_GCCOLLECT)
				Collect();
			return l.GarbageCollector((KeraLua.LuaGC)what, data);
		}

		// Releases the references handed to DelayDispose.
		public void Collect()
		{
			LuaBaseRef[] list = delayDispose.ToArray();
			delayDispose.Clear();
			foreach (LuaBaseRef r in list)
				r.Dispose();
		}

		public int LuaGetTop()
		{
			return Open().GetTop();
		}

		public void LuaSetTop(int top)
		{
			Open().SetTop(top);
		}

		public void Push(object o)
		{
			PushAny(Open(), o);
		}

		public void PushNoneValueObject(object o)
		{
			PushAny(Open(), o);
		}

		// t[k] = v for the table at idx with k and v on top; pops k and v.
		public void LuaSetTable(int idx)
		{
			Lua l = Open();
			int t = l.AbsIndex(idx);
			int top = l.GetTop();
			// tolua's LuaSetTable passes straight to lua_settable, which raises a Lua error for a
			// target without __newindex and honours __newindex on a userdata. This stub accepts
			// only a table: for anything else it drops the key and value and throws a
			// LuaException.
			if (l.Type(t) != LuaType.Table)
			{
				l.SetTop(top - 2);
				throw new LuaException("LuaSetTable: no table at " + idx);
			}
			if (!l.GetMetaTable(t))
			{
				l.RawSet(t);
				return;
			}
			l.Pop(1);
			l.RawGetInteger(Reg, tsetRef);
			l.PushCopy(t);
			l.PushCopy(top - 1);
			l.PushCopy(top);
			PCallOrThrow(l, 3, 0, top - 2);
			l.SetTop(top - 2);
		}

		// ---- registration ----

		int CurrentModule { get { return modules.Count > 0 ? modules[modules.Count - 1] : globalsRef; } }

		public void BeginModule(string name)
		{
			Lua l = Open();
			if (name == null)
			{
				l.RawGetInteger(Reg, globalsRef);
				modules.Add(l.Ref(Reg));
			}
			else
			{
				modules.Add(SubTable(l, CurrentModule, name));
			}
		}

		public void EndModule()
		{
			int r = modules[modules.Count - 1];
			modules.RemoveAt(modules.Count - 1);
			lua.Unref(Reg, r);
		}

		// ref of parent[name], made an empty table when it is not one
		int SubTable(Lua l, int parent, string name)
		{
			l.RawGetInteger(Reg, parent);
			l.PushString(name);
			if (l.RawGet(-2) != LuaType.Table)
			{
				l.Pop(1);
				l.NewTable();
				l.PushString(name);
				l.PushCopy(-2);
				l.RawSet(-4);
			}
			int r = l.Ref(Reg);
			l.Pop(1);
			return r;
		}

		public int BeginPreModule(string name)
		{
			Lua l = Open();
			l.RawGetInteger(Reg, globalsRef);
			int r = l.Ref(Reg);
			foreach (string part in name.Split('.'))
			{
				int sub = SubTable(l, r, part);
				l.Unref(Reg, r);
				r = sub;
			}
			modules.Add(r);
			return r;
		}

		public void EndPreModule(IntPtr L, int reference)
		{
			EndModule();
			Lua l = LuaOf(L);
			if (reference > 0)
				l.RawGetInteger(Reg, reference);
			else
				l.PushNil();
		}

		public int BeginClass(Type t, Type baseType, string name = null)
		{
			Lua l = Open();
			if (name == null)
				name = t.Name;
			int r;
			if (!metaMap.TryGetValue(t, out r))
			{
				l.RawGetInteger(Reg, CurrentModule);
				l.PushString(name);
				bool reuse = l.RawGet(-2) == LuaType.Table && !IsClass(l, -1);
				l.Pop(2);
				r = NewClass(t, baseType, reuse ? name : null);
			}
			l.RawGetInteger(Reg, CurrentModule);
			l.PushString(name);
			l.RawGetInteger(Reg, r);
			l.RawSet(-3);
			l.Pop(1);
			classRef = r;
			return r;
		}

		public void EndClass()
		{
			classRef = -1;
		}

		public int BeginEnum(Type t)
		{
			int r = BeginClass(t, null);
			RegFunction("__tostring", ToLua.op_ToString);
			return r;
		}

		public void EndEnum()
		{
			EndClass();
		}

		public void BeginStaticLibs(string name)
		{
			Lua l = Open();
			int r = SubTable(l, CurrentModule, name);
			l.RawGetInteger(Reg, r);
			if (!IsClass(l, -1))
				InitClass(l, -1);
			l.Pop(1);
			classRef = r;
		}

		public void EndStaticLibs()
		{
			lua.Unref(Reg, classRef);
			classRef = -1;
		}

		static bool IsClass(Lua l, int idx)
		{
			int t = l.AbsIndex(idx);
			l.PushString(".get");
			bool yes = l.RawGet(t) == LuaType.Table;
			l.Pop(1);
			return yes;
		}

		// class table for t: module[adopt] when that names a plain table (a module opened before), else a new table
		int NewClass(Type t, Type baseType, string adopt = null)
		{
			Lua l = lua;
			if (adopt != null)
			{
				l.RawGetInteger(Reg, CurrentModule);
				l.PushString(adopt);
				l.RawGet(-2);
				l.Remove(-2);
			}
			else
			{
				l.NewTable();
			}
			InitClass(l, -1);
			int r = l.Ref(Reg);
			metaMap[t] = r;
			pushMetas.Clear();
			l.RawGetInteger(Reg, r);
			l.PushString(".type");
			PushUserData(l, t);
			l.RawSet(-3);
			l.Pop(1);
			int br;
			if (baseType != null)
			{
				if (metaMap.TryGetValue(baseType, out br))
				{
					SetBase(l, r, br);
				}
				else
				{
					List<int> kids;
					if (!pendingBase.TryGetValue(baseType, out kids))
						pendingBase[baseType] = kids = new List<int>();
					kids.Add(r);
				}
			}
			List<int> waiting;
			if (pendingBase.TryGetValue(t, out waiting))
			{
				pendingBase.Remove(t);
				foreach (int kid in waiting)
					SetBase(l, kid, r);
			}
			return r;
		}

		void InitClass(Lua l, int idx)
		{
			int t = l.AbsIndex(idx);
			l.PushString(".get");
			l.NewTable();
			l.RawSet(t);
			l.PushString(".set");
			l.NewTable();
			l.RawSet(t);
			l.PushString("__index");
			l.RawGetInteger(Reg, indexRef);
			l.RawSet(t);
			l.PushString("__newindex");
			l.RawGetInteger(Reg, newindexRef);
			l.RawSet(t);
			l.PushString("__gc");
			l.PushCFunction(gc);
			l.RawSet(t);
			l.RawGetInteger(Reg, classMetaRef);
			l.SetMetaTable(t);
		}

		static void SetBase(Lua l, int kid, int parent)
		{
			l.RawGetInteger(Reg, kid);
			l.PushString(".base");
			l.RawGetInteger(Reg, parent);
			l.RawSet(-3);
			l.Pop(1);
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			Lua l = Open();
			l.RawGetInteger(Reg, classRef >= 0 ? classRef : CurrentModule);
			l.PushString(name);
			PushWrapped(l, func);
			l.RawSet(-3);
			l.Pop(1);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			Lua l = Open();
			l.RawGetInteger(Reg, classRef >= 0 ? classRef : CurrentModule);
			if (get != null)
				SetMember(l, ".get", name, get);
			if (set != null)
				SetMember(l, ".set", name, set);
			l.Pop(1);
		}

		void SetMember(Lua l, string part, string name, LuaCSFunction func)
		{
			l.PushString(part);
			l.RawGet(-2);
			l.PushString(name);
			PushWrapped(l, func);
			l.RawSet(-3);
			l.Pop(1);
		}

		public void RegConstant(string name, double d)
		{
			Lua l = Open();
			l.RawGetInteger(Reg, classRef >= 0 ? classRef : CurrentModule);
			l.PushString(name);
			l.PushNumber(d);
			l.RawSet(-3);
			l.Pop(1);
		}

		public void BeginPreLoad()
		{
			Lua l = Open();
			l.RawGetInteger(Reg, globalsRef);
			l.PushString("package");
			l.RawGet(-2);
			l.PushString("preload");
			l.RawGet(-2);
			preloadRef = l.Ref(Reg);
			l.Pop(2);
		}

		public void AddPreLoad(string name, LuaCSFunction func, Type type)
		{
			Lua l = Open();
			l.RawGetInteger(Reg, preloadRef);
			l.PushString(name);
			PushWrapped(l, func);
			l.RawSet(-3);
			l.Pop(1);
			preloadNames[type] = name;
		}

		public void EndPreLoad()
		{
			lua.Unref(Reg, preloadRef);
		}

		public int GetMetaReference(Type t)
		{
			int r;
			return metaMap.TryGetValue(t, out r) ? r : 0;
		}

		// Runs the opener of t when t has none of its own class yet.
		public void CheckLoadClass(IntPtr L, Type t)
		{
			string name;
			if (!metaMap.ContainsKey(t) && preloadNames.TryGetValue(t, out name))
				Require(name);
		}

		// ---- delegates and references ----

		public LuaDelegate GetLuaDelegate(LuaFunction func)
		{
			return GetLuaDelegate(func, null);
		}

		public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
		{
			LuaDelegate target;
			delegates.TryGetValue((func, self), out target);
			return target;
		}

		public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
		{
			AddLuaDelegate(target, func, null);
		}

		public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
		{
			if (target != null)
				delegates[(func, self)] = target;
		}

		public void DelayDispose(LuaBaseRef br)
		{
			if (br != null)
				delayDispose.Add(br);
		}

		// one LuaFunction / LuaTable object per Lua value while it is referenced from C#
		internal LuaBaseRef GetRef(Lua l, int idx)
		{
			IntPtr p = l.ToPointer(idx);
			LuaBaseRef r;
			if (refs.TryGetValue(p, out r))
			{
				r.count++;
				return r;
			}
			bool isFunction = l.Type(idx) == LuaType.Function;
			l.PushCopy(idx);
			int reference = l.Ref(Reg);
			r = isFunction ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
			r.ptr = p;
			refs[p] = r;
			return r;
		}

		internal void ReleaseRef(LuaBaseRef r)
		{
			LuaBaseRef cur;
			if (refs.TryGetValue(r.ptr, out cur) && cur == r)
				refs.Remove(r.ptr);
			lua.Unref(Reg, r.reference);
			if (r is LuaFunction)
			{
				List<(LuaFunction, LuaTable)> dead = new List<(LuaFunction, LuaTable)>();
				foreach (var key in delegates.Keys)
					if (key.Item1 == r)
						dead.Add(key);
				foreach (var key in dead)
					delegates.Remove(key);
			}
		}

		// ---- calls ----

		internal static void PCallOrThrow(Lua l, int nargs, int nresults, int restoreTop, int msgh = 0)
		{
			if (l.PCall(nargs, nresults, msgh) != LuaStatus.OK)
				Fail(l, restoreTop);
		}

		static void Fail(Lua l, int restoreTop)
		{
			string msg = ErrorText(l, -1);
			l.SetTop(restoreTop);
			throw new LuaException(msg);
		}

		internal static string ErrorText(Lua l, int idx)
		{
			LuaType t = l.Type(idx);
			if (t == LuaType.String || t == LuaType.Number)
				return l.ToString(idx, false);
			return "(error object is a " + l.TypeName(t) + " value)";
		}

		internal void PushWrapped(Lua l, LuaCSFunction func)
		{
			if (func == null)
			{
				l.PushNil();
				return;
			}
			int id;
			if (!functionIds.TryGetValue(func, out id))
			{
				id = functions.Count;
				functions.Add(func);
				functionIds[func] = id;
			}
			l.RawGetInteger(Reg, wrappedRef);
			if (l.RawGetInteger(-1, id) == LuaType.Function)
			{
				l.Remove(-2);
				return;
			}
			l.Pop(1);
			int top = l.GetTop();
			l.RawGetInteger(Reg, wrapRef);
			l.PushInteger(id);
			l.PushCClosure(dispatch, 1);
			PCallOrThrow(l, 1, 1, top - 1);
			l.PushCopy(-1);
			l.RawSetInteger(-3, id);
			l.Remove(-2);
		}

		static int Dispatch(IntPtr L)
		{
			try
			{
				int id = (int)LuaOf(L).ToInteger(FirstUpvalue);
				return functions[id](L);
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		static int GcObject(IntPtr L)
		{
			if (L == closingL)
				return 0;
			try
			{
				LuaState state = Get(L);
				int h = HandleOf(LuaOf(L), 1);
				if (state != null && h >= 0)
					state.RemoveObject(h);
			}
			catch (Exception)
			{
			}
			return 0;
		}

		// ---- values ----

		internal static int HandleOf(Lua l, int idx)
		{
			if (l.Type(idx) != LuaType.UserData || l.RawLen(idx) != 8)
				return -1;
			IntPtr p = l.ToUserData(idx);
			return Marshal.ReadInt32(p) == Magic ? Marshal.ReadInt32(p, 4) : -1;
		}

		int AddObject(object o)
		{
			int h;
			if (freeHandles.Count > 0)
			{
				h = freeHandles.Pop();
				objects[h] = o;
			}
			else
			{
				h = objects.Count;
				objects.Add(o);
			}
			if (!(o is ValueType) || o is Enum)
				handles[o] = h;
			return h;
		}

		void RemoveObject(int h)
		{
			object o = h < objects.Count ? objects[h] : null;
			if (o == null)
				return;
			objects[h] = null;
			freeHandles.Push(h);
			int cur;
			if (handles.TryGetValue(o, out cur) && cur == h)
				handles.Remove(o);
		}

		int MetaFor(Type t)
		{
			int r;
			if (pushMetas.TryGetValue(t, out r))
				return r;
			Type c = t;
			while (!metaMap.TryGetValue(c, out r))
				c = c.BaseType ?? typeof(object);
			pushMetas[t] = r;
			return r;
		}

		// one userdata per live object (enums per value), so == and table keys work in Lua
		void PushUserData(Lua l, object o)
		{
			int h;
			if ((!(o is ValueType) || o is Enum) && handles.TryGetValue(o, out h))
			{
				l.RawGetInteger(Reg, uboxRef);
				if (l.RawGetInteger(-1, h) == LuaType.UserData)
				{
					l.Remove(-2);
					return;
				}
				l.Pop(2);
			}
			h = AddObject(o);
			IntPtr p = l.NewUserData(8);
			Marshal.WriteInt32(p, Magic);
			Marshal.WriteInt32(p, 4, h);
			l.RawGetInteger(Reg, MetaFor(o.GetType()));
			l.SetMetaTable(-2);
			l.RawGetInteger(Reg, uboxRef);
			l.PushCopy(-2);
			l.RawSetInteger(-2, h);
			l.Pop(1);
		}

		internal void PushAny(Lua l, object o)
		{
			switch (o)
			{
				case null:
					l.PushNil();
					break;
				case string s:
					l.PushString(s);
					break;
				case bool b:
					l.PushBoolean(b);
					break;
				case int i:
					l.PushInteger(i);
					break;
				case double d:
					l.PushNumber(d);
					break;
				case float f:
					l.PushNumber(f);
					break;
				case long n:
					l.PushInteger(n);
					break;
				case uint u:
					l.PushInteger(u);
					break;
				case short _:
				case ushort _:
				case byte _:
				case sbyte _:
				case char _:
				case ulong _:
					l.PushInteger(Convert.ToInt64(o));
					break;
				case LuaBaseRef r:
					if (r.IsAlive && r.GetLuaState() == this)
						l.RawGetInteger(Reg, r.reference);
					else
						l.PushNil();
					break;
				case LuaByteBuffer bb:
					l.PushBuffer(bb.buffer);
					break;
				case Vector2 v:
					PushValue(l, 0, "x", v.x, "y", v.y);
					break;
				case Vector3 v:
					PushValue(l, 1, "x", v.x, "y", v.y, "z", v.z);
					break;
				case Quaternion q:
					PushValue(l, 2, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
					break;
				case Color c:
					PushValue(l, 3, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
					break;
				case UnityEngine.Object uo when uo == null:
					l.PushNil();
					break;
				default:
					PushUserData(l, o);
					break;
			}
		}

		void PushValue(Lua l, int kind, params object[] fields)
		{
			l.CreateTable(0, fields.Length / 2);
			for (int i = 0; i < fields.Length; i += 2)
			{
				l.PushString((string)fields[i]);
				l.PushNumber((float)fields[i + 1]);
				l.RawSet(-3);
			}
			l.RawGetInteger(Reg, valueRefs[kind]);
			l.SetMetaTable(-2);
		}

		internal Type ValueTypeAt(Lua l, int idx)
		{
			if (!l.GetMetaTable(idx))
				return null;
			Type t;
			valueMetas.TryGetValue(l.ToPointer(-1), out t);
			l.Pop(1);
			return t;
		}

		internal static float Field(Lua l, int idx, string name, float dflt = 0)
		{
			int t = l.AbsIndex(idx);
			l.PushString(name);
			l.RawGet(t);
			double? n = l.ToNumberX(-1);
			l.Pop(1);
			return n.HasValue ? (float)n.Value : dflt;
		}

		internal object ToAny(Lua l, int idx)
		{
			switch (l.Type(idx))
			{
				case LuaType.Boolean:
					return l.ToBoolean(idx);
				case LuaType.Number:
					return l.ToNumber(idx);
				case LuaType.String:
					return l.ToString(idx, false);
				case LuaType.Table:
					Type vt = ValueTypeAt(l, idx);
					if (vt == typeof(Vector2))
						return new Vector2(Field(l, idx, "x"), Field(l, idx, "y"));
					if (vt == typeof(Vector3))
						return new Vector3(Field(l, idx, "x"), Field(l, idx, "y"), Field(l, idx, "z"));
					if (vt == typeof(Quaternion))
						return new Quaternion(Field(l, idx, "x"), Field(l, idx, "y"), Field(l, idx, "z"), Field(l, idx, "w"));
					if (vt == typeof(Color))
						return new Color(Field(l, idx, "r"), Field(l, idx, "g"), Field(l, idx, "b"), Field(l, idx, "a", 1));
					return GetRef(l, idx);
				case LuaType.Function:
					return GetRef(l, idx);
				case LuaType.UserData:
					int h = HandleOf(l, idx);
					return h >= 0 && h < objects.Count ? objects[h] : null;
				default:
					return null;
			}
		}

		// t[key] on top of the stack; a table with a metatable is read under pcall
		internal void PushField(Lua l, int tableRef, object key)
		{
			int top = l.GetTop();
			l.RawGetInteger(Reg, tableRef);
			if (!l.GetMetaTable(-1))
			{
				PushAny(l, key);
				l.RawGet(-2);
				l.Remove(-2);
				return;
			}
			l.Pop(1);
			l.RawGetInteger(Reg, tgetRef);
			l.Insert(-2);
			PushAny(l, key);
			PCallOrThrow(l, 2, 1, top);
		}

		internal void SetField(Lua l, int tableRef, object key, object value)
		{
			int top = l.GetTop();
			l.RawGetInteger(Reg, tableRef);
			if (!l.GetMetaTable(-1))
			{
				PushAny(l, key);
				PushAny(l, value);
				l.RawSet(-3);
				l.SetTop(top);
				return;
			}
			l.Pop(1);
			l.RawGetInteger(Reg, tsetRef);
			l.Insert(-2);
			PushAny(l, key);
			PushAny(l, value);
			PCallOrThrow(l, 3, 0, top);
			l.SetTop(top);
		}

		internal void PushTraceback(Lua l)
		{
			l.RawGetInteger(Reg, tracebackRef);
		}

		static int ArrayGet(IntPtr L)
		{
			Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
			ToLua.Push(L, a.GetValue((int)LuaDLL.luaL_checknumber(L, 2)));
			return 1;
		}

		static int ArraySet(IntPtr L)
		{
			Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
			a.SetValue(ToLua.CheckObject(L, 3, a.GetType().GetElementType()), (int)LuaDLL.luaL_checknumber(L, 2));
			return 0;
		}

		static int ArrayLength(IntPtr L)
		{
			Array a = (Array)ToLua.CheckObject(L, 1, typeof(Array));
			LuaDLL.lua_pushinteger(L, a.Length);
			return 1;
		}

		sealed class HandleComparer : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b)
			{
				return a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
			}

			public int GetHashCode(object o)
			{
				return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
			}
		}
	}
}
