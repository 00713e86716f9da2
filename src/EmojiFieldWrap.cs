/// <summary>
/// Exposes EmojiField to Lua through the LuaInterface binding. Register declares the class with
/// UIBehaviour as its base and maps each Lua-visible name to one of the static callbacks below.
/// Every callback receives the raw Lua state and reads its arguments by stack position, with the
/// instance at index 1. It then calls the matching EmojiField member, pushes any result and returns
/// how many values it pushed. Exceptions are handed to toluaL_exception instead of escaping into
/// native code, and the registrations attach to EmojiField only because they sit between BeginClass
/// and EndClass.
/// </summary>
public class EmojiFieldWrap
{
	#region Register LuaBinding
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EmojiField), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.RegFunction("TransformText", TransformText);
		L.RegFunction("SetLayoutHorizontal", SetLayoutHorizontal);
		L.RegFunction("SetLayoutVertical", SetLayoutVertical);
		// __eq lets Lua's == operator compare two wrapped objects through op_Equality, while
		// __tostring reuses the library's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// reg1 through rep2 are registered with a null setter, so Lua can read these static
		// strings but cannot assign them; the two delegate fields below get both accessors.
		L.RegVar("reg1", get_reg1, null);
		L.RegVar("reg2", get_reg2, null);
		L.RegVar("reg3", get_reg3, null);
		L.RegVar("rep1", get_rep1, null);
		L.RegVar("rep2", get_rep2, null);
		L.RegVar("OnWillCreateItem", get_OnWillCreateItem, set_OnWillCreateItem);
		L.RegVar("OnWillDesrtoyItem", get_OnWillDesrtoyItem, set_OnWillDesrtoyItem);
		L.EndClass();
	}
	#endregion
	
	#region Lua方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TransformText(System.IntPtr L)
	{
		try
		{
			// The count includes the instance, so a Lua call obj:TransformText(s) passes 2; a
			// missing or extra argument raises before the component is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			EmojiField obj = (EmojiField)LuaInterface.ToLua.CheckObject<EmojiField>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string o = obj.TransformText(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// Returning 1 tells Lua that one value, the transformed string, is on the stack.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLayoutHorizontal(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			EmojiField obj = (EmojiField)LuaInterface.ToLua.CheckObject<EmojiField>(L, 1);
			obj.SetLayoutHorizontal();
			// Returning 0 means the Lua caller receives no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLayoutVertical(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			EmojiField obj = (EmojiField)LuaInterface.ToLua.CheckObject<EmojiField>(L, 1);
			obj.SetLayoutVertical();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so Unity's overloaded == is used, which
			// also treats a destroyed object as equal to null; an operand that is not a Unity
			// object fails the cast and lands in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	#endregion
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_reg1(System.IntPtr L)
	{
		try
		{
			// No instance is read from the stack because reg1 is a static member of EmojiField.
			LuaInterface.LuaDLL.lua_pushstring(L, EmojiField.reg1);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_reg2(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, EmojiField.reg2);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_reg3(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, EmojiField.reg3);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rep1(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, EmojiField.rep1);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rep2(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, EmojiField.rep2);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnWillCreateItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject is used instead of CheckObject, so a nil self comes back as null. The null
			// cast succeeds, reading the field then throws, and the catch passes o with a message
			// naming the field.
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmojiField obj = (EmojiField)o;
			System.Func<UnityEngine.Transform, int, UnityEngine.Transform> ret = obj.OnWillCreateItem;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWillCreateItem on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnWillDesrtoyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmojiField obj = (EmojiField)o;
			System.Action<UnityEngine.GameObject> ret = obj.OnWillDesrtoyItem;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWillDesrtoyItem on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnWillCreateItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmojiField obj = (EmojiField)o;
			// CheckDelegate converts the Lua value at index 2 into a Func taking a Transform and
			// an int and returning a Transform; a value it cannot convert throws into the catch.
			System.Func<UnityEngine.Transform, int, UnityEngine.Transform> arg0 = (System.Func<UnityEngine.Transform, int, UnityEngine.Transform>)LuaInterface.ToLua.CheckDelegate<System.Func<UnityEngine.Transform, int, UnityEngine.Transform>>(L, 2);
			// Plain assignment replaces any previously stored delegate rather than combining with
			// it.
			obj.OnWillCreateItem = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWillCreateItem on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnWillDesrtoyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EmojiField obj = (EmojiField)o;
			// Same conversion for an Action of GameObject; the new delegate overwrites the old
			// one.
			System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
			obj.OnWillDesrtoyItem = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnWillDesrtoyItem on a nil value");
		}
	}
}
