/*
 * Binds PropertyTipMoveTween, a MonoBehaviour, into Lua. Register declares the type with
 * MonoBehaviour as its parent, along with one method, an __eq metamethod, __tostring and nine
 * fields, each exposed as a getter and setter pair. The method bindings check strictly, counting
 * arguments and type-checking self. The field accessors instead read slot 1 with the unchecked
 * ToObject and rely on the cast or the field access to fail. Three fields hold System.Action
 * callbacks that Lua can set to its own functions and read back. Every entry catches exceptions
 * and hands them to toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;
public class PropertyTipMoveTweenWrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour here gives the Lua type that registered class as its parent,
        // instead of System.Object as in plain data wrappers.
        L.BeginClass(typeof(PropertyTipMoveTween), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetAddPtipItem", SetAddPtipItem);
        // __eq makes Lua's == on these objects use UnityEngine.Object equality, as implemented in
        // op_Equality below.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a get_ and a set_ function below, so that a read of obj.field and an
        // assignment obj.field = v both go through them.
        L.RegVar("highVec3", get_highVec3, set_highVec3);
        L.RegVar("moveValueY", get_moveValueY, set_moveValueY);
        L.RegVar("distValueY", get_distValueY, set_distValueY);
        L.RegVar("moveValueX", get_moveValueX, set_moveValueX);
        L.RegVar("moveTimeY", get_moveTimeY, set_moveTimeY);
        L.RegVar("moveTimeX", get_moveTimeX, set_moveTimeX);
        L.RegVar("waitFunc", get_waitFunc, set_waitFunc);
        L.RegVar("endFunc", get_endFunc, set_endFunc);
        L.RegVar("allEndFunc", get_allEndFunc, set_allEndFunc);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAddPtipItem(IntPtr L)
    {
        try
        {
            // The call takes self plus two integers, and any other count fails before the tween is
            // touched.
            ToLua.CheckArgsCount(L, 3);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)ToLua.CheckObject<PropertyTipMoveTween>(L, 1);
            // luaL_checknumber raises a Lua error for a non-number. The cast truncates toward
            // zero, so 2.7 becomes 2 and -2.7 becomes -2.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.SetAddPtipItem(arg0, arg1);
            // Returns 0 because the call pushes nothing back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so a value that is not a UnityEngine.Object makes this
            // cast throw, and the catch reports it.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // UnityEngine.Object's == counts a destroyed object as equal to null. A destroyed
            // tween and a nil argument, which resolves to null, therefore compare as equal.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_highVec3(IntPtr L)
    {
        // o is declared outside the try so that the catch can pass whatever slot 1 held to
        // toluaL_exception, together with the nil-index message used when self is missing.
        object o = null;

        try
        {
            // Unlike the method bindings, nothing checks the count or type here. A wrong type
            // throws at the cast, and a null self throws at the field read.
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            UnityEngine.Vector3 ret = obj.highVec3;
            // Vector3 is a struct, so Lua receives a copy. Changing the result in Lua does not
            // alter highVec3 until it is written back through the setter.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index highVec3 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveValueY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Int32 ret = obj.moveValueY;
            // Integer fields go out with lua_pushinteger, while the float time fields below use
            // lua_pushnumber.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveValueY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_distValueY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Int32 ret = obj.distValueY;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index distValueY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveValueX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Int32 ret = obj.moveValueX;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveValueX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveTimeY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            float ret = obj.moveTimeY;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTimeY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_moveTimeX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            float ret = obj.moveTimeX;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTimeX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_waitFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Action ret = obj.waitFunc;
            // Action fields are pushed through the generic ToLua.Push, in the same way as
            // highVec3.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitFunc on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_endFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Action ret = obj.endFunc;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index endFunc on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_allEndFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Action ret = obj.allEndFunc;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index allEndFunc on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_highVec3(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // ToVector3 reads the Lua value in slot 2 into a struct, and the field stores that
            // copy, so later edits to the Lua value do not reach it.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.highVec3 = arg0;
            // Setters return 0 because an assignment yields no Lua results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index highVec3 on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveValueY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // This uses the same truncating conversion as SetAddPtipItem, so writing 3.9 stores 3.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.moveValueY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveValueY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_distValueY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.distValueY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index distValueY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveValueX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.moveValueX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveValueX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveTimeY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // The Lua number is a double, and narrowing it to float can round away digits beyond
            // float precision.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.moveTimeY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTimeY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveTimeX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.moveTimeX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTimeX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_waitFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // CheckDelegate turns the value in slot 2 into a System.Action and raises an error for
            // a value it cannot convert. Once stored, a C# call of waitFunc runs that Lua code.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.waitFunc = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitFunc on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_endFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // Plain assignment replaces any earlier endFunc callback rather than adding to it.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.endFunc = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index endFunc on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_allEndFunc(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            PropertyTipMoveTween obj = (PropertyTipMoveTween)o;
            // allEndFunc is set the same way, so each of the three callback fields holds a single
            // Action at a time.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.allEndFunc = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index allEndFunc on a nil value");
        }
    }
}
