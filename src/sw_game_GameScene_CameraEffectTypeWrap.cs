/*
 * Exposes the CameraEffectType enum to Lua. Register builds an enum table with four read-only
 * values and an IntToEnum converter, then installs CheckType and Push so that other bindings can
 * check for and push this enum type.
 */
using System;
using LuaInterface;

public class sw_game_GameScene_CameraEffectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(mitevex.game.GameScene.CameraEffectType));
		// Passing null as the setter registers a getter only for each value.
		L.RegVar("None", get_None, null);
		L.RegVar("AlwaysStay", get_AlwaysStay, null);
		L.RegVar("Flower", get_Flower, null);
		L.RegVar("Other", get_Other, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<mitevex.game.GameScene.CameraEffectType>.Check = CheckType;
		StackTraits<mitevex.game.GameScene.CameraEffectType>.Push = Push;
	}

	static void Push(IntPtr L, mitevex.game.GameScene.CameraEffectType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(mitevex.game.GameScene.CameraEffectType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, mitevex.game.GameScene.CameraEffectType.None);
		// Returning 1 tells Lua that one result was pushed on the stack.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AlwaysStay(IntPtr L)
	{
		ToLua.Push(L, mitevex.game.GameScene.CameraEffectType.AlwaysStay);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Flower(IntPtr L)
	{
		ToLua.Push(L, mitevex.game.GameScene.CameraEffectType.Flower);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Other(IntPtr L)
	{
		ToLua.Push(L, mitevex.game.GameScene.CameraEffectType.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates it, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do no range check, so an integer with no named member still gives a value.
		mitevex.game.GameScene.CameraEffectType o = (mitevex.game.GameScene.CameraEffectType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
