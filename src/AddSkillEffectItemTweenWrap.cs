/*
 * Binds the AddSkillEffectItemTween MonoBehaviour into a ToLua state. Register declares the class
 * under MonoBehaviour and attaches Begin, __eq, __tostring, six fields with getter/setter pairs,
 * and a CompleteHandler builder. Lua calls arrive at these static callbacks, which take the
 * component from stack index 1, act on one member and return the count of values pushed. Any
 * exception is caught and raised again as a Lua error via toluaL_exception.
 */
using System;
using LuaInterface;

public class AddSkillEffectItemTweenWrap
{
    public static void Register(LuaState L)
    {
        // Every RegFunction and RegVar that follows attaches to this class's table until EndClass
        // closes it.
        L.BeginClass(typeof(AddSkillEffectItemTween), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("Begin", Begin);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("stageReadyTime", get_stageReadyTime, set_stageReadyTime);
        L.RegVar("stage1Time", get_stage1Time, set_stage1Time);
        L.RegVar("stage2Time", get_stage2Time, set_stage2Time);
        L.RegVar("stage2TargetPos", get_stage2TargetPos, set_stage2TargetPos);
        // skill_img is the only field here that holds a Unity object reference instead of a number
        // or a Vector3, so its setter checks the type of the incoming value.
        L.RegVar("skill_img", get_skill_img, set_skill_img);
        L.RegVar("startPos", get_startPos, set_startPos);
        // Lets Lua build the delegates that Begin expects, from a bare function or a function
        // paired with a self table.
        L.RegFunction("CompleteHandler", AddSkillEffectItemTween_CompleteHandler);
        L.EndClass();
    }

    /// <summary>
    /// Takes exactly three values: the component, then two CompleteHandler delegates passed to
    /// Begin in the same order. A wrong count or an argument that is not a delegate raises a Lua
    /// error before Begin runs. Returns 0 because Begin's call leaves nothing on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Begin(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)ToLua.CheckObject<AddSkillEffectItemTween>(L, 1);
            AddSkillEffectItemTween.CompleteHandler arg0 = (AddSkillEffectItemTween.CompleteHandler)ToLua.CheckDelegate<AddSkillEffectItemTween.CompleteHandler>(L, 2);
            AddSkillEffectItemTween.CompleteHandler arg1 = (AddSkillEffectItemTween.CompleteHandler)ToLua.CheckDelegate<AddSkillEffectItemTween.CompleteHandler>(L, 3);
            obj.Begin(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses Unity's overloaded Object ==, so a destroyed tween compares equal to nil. Values that
    /// are not UnityEngine.Object fail the cast and surface as a Lua error.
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
    /// Pushes the float as a Lua number and returns 1. A nil receiver leaves o null, so the field
    /// access throws and the catch reports it with a message naming stageReadyTime. The other
    /// getters follow this pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stageReadyTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float ret = obj.stageReadyTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageReadyTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stage1Time(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float ret = obj.stage1Time;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage1Time on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stage2Time(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float ret = obj.stage2Time;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage2Time on a nil value");
        }
    }

    /// <summary>
    /// Returns a copy of the Vector3 struct, so editing it in Lua does not move the stored target
    /// until it is written back through set_stage2TargetPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stage2TargetPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Vector3 ret = obj.stage2TargetPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage2TargetPos on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Transform reference itself rather than a copy, so changes made through it in Lua
    /// act on the same scene object the tween holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skill_img(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Transform ret = obj.skill_img;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skill_img on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_startPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Vector3 ret = obj.startPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
        }
    }

    /// <summary>
    /// luaL_checknumber rejects anything at index 2 that is not a number. The double is narrowed to
    /// float, so a value like 1e40, beyond float range, is stored as positive infinity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stageReadyTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stageReadyTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stageReadyTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stage1Time(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stage1Time = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage1Time on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stage2Time(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.stage2Time = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage2Time on a nil value");
        }
    }

    /// <summary>
    /// ToVector3 reads index 2 and the field is replaced as a whole. Changing a single component
    /// has to go through a full read, modify and write.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stage2TargetPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.stage2TargetPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index stage2TargetPos on a nil value");
        }
    }

    /// <summary>
    /// CheckObject&lt;Transform&gt; verifies that index 2 holds a Transform and raises a Lua error
    /// otherwise, so a GameObject has to be passed as its transform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skill_img(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            obj.skill_img = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skill_img on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_startPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AddSkillEffectItemTween obj = (AddSkillEffectItemTween)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.startPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
        }
    }

    /// <summary>
    /// With exactly one argument it wraps a bare Lua function as a CompleteHandler. Otherwise it
    /// binds a function at index 1 to a self table at index 2. No arguments falls into the second
    /// branch and fails the function check. The new delegate is pushed and 1 is returned, so Lua
    /// can hand it straight to Begin.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSkillEffectItemTween_CompleteHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                Delegate arg0 = DelegateTraits<AddSkillEffectItemTween.CompleteHandler>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaFunction func = ToLua.CheckLuaFunction(L, 1);
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<AddSkillEffectItemTween.CompleteHandler>.Create(func, self);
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
