/*
 * Exposes the MessageBox class to Lua through a ToLua-style binding. Register declares the class,
 * its static methods, a constructor and the loadingList variable on a LuaState, and each callback
 * runs when Lua calls that name. Every callback reads its arguments from the Lua stack and either
 * picks an overload by counting them with lua_gettop or requires an exact count. It converts each
 * slot to a C# value, calls the matching static MessageBox member, and returns how many results it
 * pushed back. Errors reach Lua through luaL_throw on a bad argument count, or through
 * toluaL_exception for a C# exception raised while converting or calling.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

public class MessageBoxWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call registers into the class opened by BeginClass, so they
	/// have to sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MessageBox), typeof(System.Object));
		L.RegFunction("Show", new LuaCSFunction(MessageBoxWrap.Show));
		L.RegFunction("ShowOK", new LuaCSFunction(MessageBoxWrap.ShowOK));
		L.RegFunction("ShowOKCancel", new LuaCSFunction(MessageBoxWrap.ShowOKCancel));
		L.RegFunction("ShowItemHasNum", new LuaCSFunction(MessageBoxWrap.ShowItemHasNum));
		L.RegFunction("ShowOKCancel2", new LuaCSFunction(MessageBoxWrap.ShowOKCancel2));
		L.RegFunction("ShowLableTips", new LuaCSFunction(MessageBoxWrap.ShowLableTips));
		L.RegFunction("ShowSubLableTips", new LuaCSFunction(MessageBoxWrap.ShowSubLableTips));
		L.RegFunction("ShowTipsOneByOne", new LuaCSFunction(MessageBoxWrap.ShowTipsOneByOne));
		L.RegFunction("ShowTips", new LuaCSFunction(MessageBoxWrap.ShowTips));
		L.RegFunction("ShowSpecialLableTips", new LuaCSFunction(MessageBoxWrap.ShowSpecialLableTips));
		L.RegFunction("ShowUpPos", new LuaCSFunction(MessageBoxWrap.ShowUpPos));
		// Lua's MessageBox.New is routed to _CreateMessageBox, which accepts only zero arguments.
		L.RegFunction("New", new LuaCSFunction(MessageBoxWrap._CreateMessageBox));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// loadingList is registered as a variable rather than a function, so reading it in Lua
		// calls get_loadingList and assigning it calls set_loadingList.
		L.RegVar("loadingList", new LuaCSFunction(MessageBoxWrap.get_loadingList), new LuaCSFunction(MessageBoxWrap.set_loadingList));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks these static methods as callable from native Lua code, which
	/// ahead-of-time compiled platforms need for reverse calls; each returns the count of values it
	/// left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMessageBox(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument at all rejects the call: MessageBox.New(1) gives num 1 and raises the
			// ctor error.
			if (num == 0)
			{
				MessageBox obj = new MessageBox();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MessageBox.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The argument count selects the overload. With 1 argument the title is string.Empty
			// and okStr is a fixed default literal, 2 supplies the title, and 3 supplies all
			// three.
			if (num == 1)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxData message = MessageBox.Show(text, string.Empty, "提示");
				// The MessageBoxData returned by MessageBox.Show is pushed as the single Lua
				// result, so Lua code can keep a handle to the shown box.
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 2)
			{
				string text = ToLua.CheckString(L, 1);
				string titleStr = ToLua.CheckString(L, 2);
				MessageBoxData message = MessageBox.Show(text, titleStr, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 3)
			{
				string text = ToLua.CheckString(L, 1);
				string titleStr = ToLua.CheckString(L, 2);
				string okStr = ToLua.CheckString(L, 3);
				MessageBoxData message = MessageBox.Show(text, titleStr, okStr);
				ToLua.Push(L, message);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.Show");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOK(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The C# parameter order here is text, okEvt, okStr, titleStr, so Lua slot 3 is the
			// button text and slot 4 the title. With 2 arguments okStr is string.Empty and the
			// title is the default literal.
			if (num == 2)
			{
				string text = ToLua.CheckString(L, 1);
				// Slot 2 is read as a Lua function and converted into a MessageBoxEvent for the OK
				// button.
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				MessageBoxData message = MessageBox.ShowOK(text, okEvt, string.Empty, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 3)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				string okStr = ToLua.CheckString(L, 3);
				MessageBoxData message = MessageBox.ShowOK(text, okEvt, okStr, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 4)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				string okStr = ToLua.CheckString(L, 3);
				string titleStr = ToLua.CheckString(L, 4);
				MessageBoxData message = MessageBox.ShowOK(text, okEvt, okStr, titleStr);
				ToLua.Push(L, message);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowOK");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOKCancel(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The order here is text, okEvt, stEvt, titleStr, okStr. With 3 arguments the title is
			// empty and okStr is the default literal, 4 adds the title, and 5 adds okStr.
			if (num == 3)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				MessageBoxData message = MessageBox.ShowOKCancel(text, okEvt, stEvt, string.Empty, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 4)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				string titleStr = ToLua.CheckString(L, 4);
				MessageBoxData message = MessageBox.ShowOKCancel(text, okEvt, stEvt, titleStr, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 5)
			{
				string text = ToLua.CheckString(L, 1);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 2);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				string titleStr = ToLua.CheckString(L, 4);
				string okStr = ToLua.CheckString(L, 5);
				MessageBoxData message = MessageBox.ShowOKCancel(text, okEvt, stEvt, titleStr, okStr);
				ToLua.Push(L, message);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowOKCancel");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowItemHasNum(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only 6 or 7 arguments are accepted; the seventh is the title, which is otherwise
			// string.Empty.
			if (num == 6)
			{
				string text = ToLua.CheckString(L, 1);
				string st = ToLua.CheckString(L, 2);
				MessageBoxEventMuti okEvt = (MessageBoxEventMuti)ToLua.CheckDelegate<MessageBoxEventMuti>(L, 3);
				MessageBoxEventMuti stEvt = (MessageBoxEventMuti)ToLua.CheckDelegate<MessageBoxEventMuti>(L, 4);
				// Slot 5 must be a Lua array of strings, which is read into options.
				string[] options = ToLua.CheckStringArray(L, 5);
				// Lua numbers are doubles, and the cast truncates toward zero, so 2.9 becomes
				// defRes 2 and -1.5 becomes -1.
				int defRes = (int)LuaDLL.luaL_checknumber(L, 6);
				MessageBox.ShowItemHasNum(text, st, okEvt, stEvt, options, defRes, string.Empty);
				// MessageBox.ShowItemHasNum gives Lua nothing back, so no value is pushed and the
				// call yields 0 results.
				result = 0;
			}
			else if (num == 7)
			{
				string text = ToLua.CheckString(L, 1);
				string st = ToLua.CheckString(L, 2);
				MessageBoxEventMuti okEvt = (MessageBoxEventMuti)ToLua.CheckDelegate<MessageBoxEventMuti>(L, 3);
				MessageBoxEventMuti stEvt = (MessageBoxEventMuti)ToLua.CheckDelegate<MessageBoxEventMuti>(L, 4);
				string[] options = ToLua.CheckStringArray(L, 5);
				int defRes = (int)LuaDLL.luaL_checknumber(L, 6);
				string titleStr = ToLua.CheckString(L, 7);
				MessageBox.ShowItemHasNum(text, st, okEvt, stEvt, options, defRes, titleStr);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowItemHasNum");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOKCancel2(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The title and okStr defaults match ShowOKCancel, shifted one slot right by
			// secondClose: 4 arguments use both defaults, 5 add the title, and 6 add okStr.
			if (num == 4)
			{
				string text = ToLua.CheckString(L, 1);
				// secondClose is read from slot 2 as a number truncated to int, before the two
				// callbacks in slots 3 and 4.
				int secondClose = (int)LuaDLL.luaL_checknumber(L, 2);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 4);
				MessageBoxData message = MessageBox.ShowOKCancel2(text, secondClose, okEvt, stEvt, string.Empty, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 5)
			{
				string text = ToLua.CheckString(L, 1);
				int secondClose = (int)LuaDLL.luaL_checknumber(L, 2);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 4);
				string titleStr = ToLua.CheckString(L, 5);
				MessageBoxData message = MessageBox.ShowOKCancel2(text, secondClose, okEvt, stEvt, titleStr, "提示");
				ToLua.Push(L, message);
				result = 1;
			}
			else if (num == 6)
			{
				string text = ToLua.CheckString(L, 1);
				int secondClose = (int)LuaDLL.luaL_checknumber(L, 2);
				MessageBoxEvent okEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 3);
				MessageBoxEvent stEvt = (MessageBoxEvent)ToLua.CheckDelegate<MessageBoxEvent>(L, 4);
				string titleStr = ToLua.CheckString(L, 5);
				string okStr = ToLua.CheckString(L, 6);
				MessageBoxData message = MessageBox.ShowOKCancel2(text, secondClose, okEvt, stEvt, titleStr, okStr);
				ToLua.Push(L, message);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowOKCancel2");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowLableTips(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount enforces exactly one argument. There is no count-based branch as in
			// the overloaded wrappers, and the tip string is passed straight through.
			ToLua.CheckArgsCount(L, 1);
			string tip = ToLua.CheckString(L, 1);
			MessageBox.ShowLableTips(tip);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowSubLableTips(IntPtr L)
	{
		int result;
		try
		{
			// Follows the same single-string pattern as ShowLableTips, routed to ShowSubLableTips.
			ToLua.CheckArgsCount(L, 1);
			string tip = ToLua.CheckString(L, 1);
			MessageBox.ShowSubLableTips(tip);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTipsOneByOne(IntPtr L)
	{
		int result;
		try
		{
			// Follows the same single-string pattern, routed to ShowTipsOneByOne.
			ToLua.CheckArgsCount(L, 1);
			string tip = ToLua.CheckString(L, 1);
			MessageBox.ShowTipsOneByOne(tip);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTips(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With one argument, id 0 is passed; a second numeric argument is truncated to int and
			// passed as id, so ShowTips("x", 3.7) uses id 3.
			if (num == 1)
			{
				string str = ToLua.CheckString(L, 1);
				MessageBox.ShowTips(str, 0);
				result = 0;
			}
			else if (num == 2)
			{
				string str = ToLua.CheckString(L, 1);
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				MessageBox.ShowTips(str, id);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowTips");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowSpecialLableTips(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				string tip = ToLua.CheckString(L, 1);
				// ToVector3 and ToColor convert the Lua values in slots 2, 3 and 5 without the
				// Check-style reading used for the string and the numbers.
				Vector3 position = ToLua.ToVector3(L, 2);
				Vector3 offset = ToLua.ToVector3(L, 3);
				float showTime = (float)LuaDLL.luaL_checknumber(L, 4);
				Color color = ToLua.ToColor(L, 5);
				// With 5 arguments the font size is 28; a sixth numeric argument replaces it after
				// truncation to int.
				MessageBox.ShowSpecialLableTips(tip, position, offset, showTime, color, 28);
				result = 0;
			}
			else if (num == 6)
			{
				string tip = ToLua.CheckString(L, 1);
				Vector3 position = ToLua.ToVector3(L, 2);
				Vector3 offset = ToLua.ToVector3(L, 3);
				float showTime = (float)LuaDLL.luaL_checknumber(L, 4);
				Color color = ToLua.ToColor(L, 5);
				int fontsize = (int)LuaDLL.luaL_checknumber(L, 6);
				MessageBox.ShowSpecialLableTips(tip, position, offset, showTime, color, fontsize);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MessageBox.ShowSpecialLableTips");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowUpPos(IntPtr L)
	{
		int result;
		try
		{
			// Follows the same single-string pattern, routed to ShowUpPos.
			ToLua.CheckArgsCount(L, 1);
			string tip = ToLua.CheckString(L, 1);
			MessageBox.ShowUpPos(tip);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadingList(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the current static MessageBox.loadingList as the getter's one result.
			ToLua.PushObject(L, MessageBox.loadingList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadingList(IntPtr L)
	{
		int result;
		try
		{
			// In this setter the assigned value sits in slot 2 and must be an ArrayList. It
			// replaces the static MessageBox.loadingList for all later readers in C# and Lua.
			ArrayList loadingList = (ArrayList)ToLua.CheckObject<ArrayList>(L, 2);
			MessageBox.loadingList = loadingList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
