/*
 * Exposes the SystemNoticTween component to Lua through ToLua. Register builds the Lua class: it
 * binds StartMove, equality, tostring, and get/set pairs for the contentRect, bgRect and moveEnd
 * fields. Each callback reads the instance from Lua stack slot 1 and any further arguments from
 * later slots, then calls into the component. It returns how many values it pushed back to Lua.
 * Exceptions are caught and handed to toluaL_exception, which turns them into Lua errors.
 */
using System;

public class SystemNoticTweenWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar call between BeginClass and EndClass attaches to this
        // class, so new bindings must stay inside that pair. MonoBehaviour is given as the base
        // type.
        L.BeginClass(typeof(SystemNoticTween), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("StartMove", new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.StartMove));
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // RegVar pairs a getter with a setter, so Lua can both read and assign the field.
        L.RegVar("contentRect", new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.get_contentRect), new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.set_contentRect));
        L.RegVar("bgRect", new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.get_bgRect), new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.set_bgRect));
        L.RegVar("moveEnd", new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.get_moveEnd), new LuaInterface.LuaCSFunction(SystemNoticTweenWrap.set_moveEnd));
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int StartMove(IntPtr L)
    {
        try
        {
            // Three slots are required: the instance plus two numbers, as in a Lua call
            // obj:StartMove(a, b).
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            SystemNoticTween recStruct = (SystemNoticTween)LuaInterface.ToLua.CheckObject<SystemNoticTween>(L, 1);
            // Lua numbers arrive as doubles and the cast truncates toward zero, so 2.9 becomes 2
            // and -1.5 becomes -1.
            int top1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int top2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            recStruct.StartMove(top1, top2);
            // Zero results, because StartMove pushes nothing back to Lua.
            return 0;
        }
        catch (System.Exception ex)
        {
            // Raises the exception as a Lua error; the return value only satisfies the callback
            // signature.
            return LuaInterface.LuaDLL.toluaL_exception(L, ex);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so either operand may be nil or any object. A value
            // that is not a UnityEngine.Object fails the cast and is caught below.
            UnityEngine.Object recStruct1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object recStruct2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // UnityEngine.Object's overloaded == is used, so under Unity's rules a destroyed
            // object compares equal to nil.
            bool equality = recStruct1 == recStruct2;
            LuaInterface.LuaDLL.lua_pushboolean(L, equality);
            return 1;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_contentRect(IntPtr L)
    {
        // Declared outside the try block so the catch can pass the instance to toluaL_exception.
        // If slot 1 was nil, the error then reads as indexing a nil value.
        object source = (object) null;
        try
        {
            source = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)source;
            UnityEngine.RectTransform top = recStruct.contentRect;
            // PushSealed's type argument fixes the Lua type that the pushed RectTransform is
            // given.
            LuaInterface.ToLua.PushSealed<UnityEngine.RectTransform>(L, top);
            return 1;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, source, "attempt to index contentRect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_bgRect(IntPtr L)
    {
        object source = (object) null;
        try
        {
            source = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)source;
            UnityEngine.RectTransform top = recStruct.bgRect;
            LuaInterface.ToLua.PushSealed<UnityEngine.RectTransform>(L, top);
            return 1;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, source, "attempt to index bgRect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_moveEnd(IntPtr L)
    {
        object source = (object) null;
        try
        {
            source = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)source;
            System.Action action = recStruct.moveEnd;
            // The Action is pushed as a plain Delegate, so Lua receives whatever is currently
            // stored.
            LuaInterface.ToLua.Push(L, (System.Delegate)action);
            return 1;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, source, "attempt to index moveEnd on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_contentRect(IntPtr L)
    {
        object o = (object) null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)o;
            // CheckObject rejects a second argument that is not a RectTransform, and that
            // rejection becomes a Lua error.
            UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
            recStruct.contentRect = rectTransform;
            return 0;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index contentRect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_bgRect(IntPtr L)
    {
        object o = (object) null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)o;
            UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
            recStruct.bgRect = rectTransform;
            return 0;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index bgRect on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_moveEnd(IntPtr L)
    {
        object o = (object) null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            SystemNoticTween recStruct = (SystemNoticTween)o;
            // CheckDelegate converts the Lua value in slot 2 into a System.Action that the
            // component can invoke.
            System.Action action = (System.Action)(object)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
            // Plain assignment replaces any previously stored handler rather than adding to it.
            recStruct.moveEnd = action;
            return 0;
        }
        catch (System.Exception ex)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index moveEnd on a nil value");
        }
    }
}
