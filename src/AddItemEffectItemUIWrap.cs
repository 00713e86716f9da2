/*
 * Exposes the AddItemEffectItemUI MonoBehaviour to Lua through ToLua. Register declares the class
 * with MonoBehaviour as its Lua base. It binds one method, the equality and string metamethods,
 * eight fields as getter/setter pairs, and a builder for the CompleteHandler delegate. Every
 * callback takes the component instance from stack index 1, reads or writes a single member, and
 * returns how many values it left on the Lua stack. Exceptions are caught inside each callback and
 * raised again as Lua errors through toluaL_exception, so a failing call surfaces in the calling
 * script.
 */
using System;
using LuaInterface;

public class AddItemEffectItemUIWrap
{
    public static void Register(LuaState L)
    {
        // Each RegFunction and RegVar call must come between BeginClass and EndClass so that it
        // lands on this class's Lua table. Naming MonoBehaviour as the base lets Lua reach
        // inherited members without binding them again here.
        L.BeginClass(typeof(AddItemEffectItemUI), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("SetAddEffectItem", SetAddEffectItem);
        // Lua's == on two of these objects goes through op_Equality, which uses UnityEngine.Object
        // equality rather than the identity of the userdata.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Reading a field from Lua calls its get_ callback with the instance at index 1. Assigning
        // a field calls its set_ callback with the instance at index 1 and the new value at index
        // 2.
        L.RegVar("stageTime1", get_stageTime1, set_stageTime1);
        L.RegVar("stageTime2", get_stageTime2, set_stageTime2);
        L.RegVar("stageTime3", get_stageTime3, set_stageTime3);
        L.RegVar("startPos", get_startPos, set_startPos);
        L.RegVar("stageTargetPos1", get_stageTargetPos1, set_stageTargetPos1);
        L.RegVar("stageTargetPos2", get_stageTargetPos2, set_stageTargetPos2);
        L.RegVar("eventStrt", get_eventStrt, set_eventStrt);
        L.RegVar("eventEnd", get_eventEnd, set_eventEnd);
        // Lua can call this as CompleteHandler(fn) or CompleteHandler(fn, self) to build a
        // delegate for eventStrt, eventEnd or SetAddEffectItem.
        L.RegFunction("CompleteHandler", AddItemEffectItemUI_CompleteHandler);
        L.EndClass();
    }

    /// <summary>
    /// Needs exactly three stack values: the component, then two CompleteHandler delegates, which
    /// are passed to SetAddEffectItem in that order. A wrong count or a value that is not a
    /// delegate raises a Lua error before the component is touched. Returns 0 because nothing is
    /// pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAddEffectItem(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)ToLua.CheckObject<AddItemEffectItemUI>(L, 1);
            AddItemEffectItemUI.CompleteHandler arg0 = (AddItemEffectItemUI.CompleteHandler)ToLua.CheckDelegate<AddItemEffectItemUI.CompleteHandler>(L, 2);
            AddItemEffectItemUI.CompleteHandler arg1 = (AddItemEffectItemUI.CompleteHandler)ToLua.CheckDelegate<AddItemEffectItemUI.CompleteHandler>(L, 3);
            obj.SetAddEffectItem(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            // Turns any C# exception from the checks or from SetAddEffectItem into a Lua error
            // raised in the calling script.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Compares two stack values with UnityEngine.Object's overloaded ==, so a destroyed component
    /// compares equal to nil from Lua. ToObject does no type check, so a value that is not a Unity
    /// object at either index makes the cast throw, and that becomes a Lua error. Pushes one
    /// boolean and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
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
    /// Pushes the float field as a Lua number and returns 1 for the single value. Every getter in
    /// this class has the same shape. If index 1 holds nil, obj is null and the field access
    /// throws, and the catch reports the failure with a message naming the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageTime1(IntPtr L)
    {
        // Declared outside the try so the catch can pass whatever was read from index 1, still
        // null for a nil receiver, along with the message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float ret = obj.stageTime1;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageTime2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float ret = obj.stageTime2;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime2 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageTime3(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float ret = obj.stageTime3;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime3 on a nil value");
        }
    }

    /// <summary>
    /// Vector3 is a struct, so the value pushed is a copy. Changing its components in Lua leaves
    /// startPos unchanged until the whole vector is assigned back through set_startPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_startPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 ret = obj.startPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageTargetPos1(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 ret = obj.stageTargetPos1;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTargetPos1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageTargetPos2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 ret = obj.stageTargetPos2;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTargetPos2 on a nil value");
        }
    }

    /// <summary>
    /// Pushes the CompleteHandler currently stored in the field, so Lua can read back a handler it
    /// assigned earlier.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eventStrt(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            AddItemEffectItemUI.CompleteHandler ret = obj.eventStrt;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventStrt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eventEnd(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            AddItemEffectItemUI.CompleteHandler ret = obj.eventEnd;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventEnd on a nil value");
        }
    }

    /// <summary>
    /// Takes the new value from index 2. luaL_checknumber raises a Lua error for a non-number, and
    /// the double it returns is narrowed to float, so 0.1 written here reads back as about
    /// 0.10000000149. Returns 0 because nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageTime1(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stageTime1 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageTime2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stageTime2 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime2 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageTime3(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stageTime3 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTime3 on a nil value");
        }
    }

    /// <summary>
    /// ToVector3 converts the Lua value at index 2 into a Vector3, which replaces the field as a
    /// whole.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_startPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.startPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageTargetPos1(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.stageTargetPos1 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTargetPos1 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageTargetPos2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.stageTargetPos2 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageTargetPos2 on a nil value");
        }
    }

    /// <summary>
    /// CheckDelegate converts index 2 into a CompleteHandler, such as one built by the
    /// CompleteHandler function registered above, and the result overwrites any handler already
    /// stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_eventStrt(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            AddItemEffectItemUI.CompleteHandler arg0 = (AddItemEffectItemUI.CompleteHandler)ToLua.CheckDelegate<AddItemEffectItemUI.CompleteHandler>(L, 2);
            obj.eventStrt = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventStrt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_eventEnd(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddItemEffectItemUI obj = (AddItemEffectItemUI)o;
            AddItemEffectItemUI.CompleteHandler arg0 = (AddItemEffectItemUI.CompleteHandler)ToLua.CheckDelegate<AddItemEffectItemUI.CompleteHandler>(L, 2);
            obj.eventEnd = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventEnd on a nil value");
        }
    }

    /// <summary>
    /// Builds a CompleteHandler from Lua. With exactly one argument it wraps a plain function. With
    /// any other count it expects a function at index 1 and a table at index 2, and binds that
    /// table as self. With no arguments the code falls into the second branch and fails the
    /// function check, and arguments past the second are ignored. Pushes the new delegate and
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddItemEffectItemUI_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<AddItemEffectItemUI.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<AddItemEffectItemUI.CompleteHandler>.Create(func, self);
                ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
