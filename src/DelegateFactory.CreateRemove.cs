/*
 * Turns Lua functions into CLR delegates of registered types and removes them again from multicast
 * delegates. CreateDelegate finds a per-type factory in dict and first asks the function's
 * LuaState for a cached LuaDelegate target. On a miss it calls the factory and registers the new
 * target so later requests reuse it. Each factory returns a no-op delegate for a null function;
 * otherwise it wraps the function, and optionally a self table, in an event object whose Call or
 * CallWithSelf becomes the delegate, and records that MethodInfo in target.method for the cache
 * path. RemoveDelegate finds the matching entry in an invocation list, removes it and hands the
 * Lua references to DelayDispose.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Creates a delegate of type t without a self table, so the factory is called with flag false
    /// and binds the wrapper's Call method. For example, with t = typeof(System.Action) and a
    /// function already wrapped once, the cache lookup succeeds and no new wrapper object is built.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateFactory.DelegateCreate delegateCreate = null;

        // Only types present in dict can be produced; an unknown type raises a LuaException that
        // names the type, before func is looked at.
        if (!dict.TryGetValue(t, out delegateCreate))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState existState = func.GetLuaState();

            // The cache is keyed by the function alone here, so a wrapper created earlier through
            // the self overload is looked up under a different key, func plus self.
            LuaDelegate target = existState.GetLuaDelegate(func);

            if (target != null)
            {
                // Rebuilds a fresh delegate of type t over the cached wrapper and its recorded
                // method. Both delegates then share one LuaDelegate target, which is what
                // RemoveDelegate matches on.
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // The factory's delegate has the event wrapper as its Target. The cast recovers it as
            // a LuaDelegate so it can be registered, and the next request for the same func takes
            // the cache branch above.
            Delegate dv = delegateCreate(func, null, false);
            target = dv.Target as LuaDelegate;
            existState.AddLuaDelegate(target, func);
            return dv;            
        }           

        // Without a function the factory returns its empty delegate, which is neither cached nor
        // registered with any LuaState.
        return delegateCreate(null, null, false);
    }

    /// <summary>
    /// Same lookup as the overload above, but the cache key includes self and the factory is called
    /// with flag true, so the delegate is bound to CallWithSelf and carries self along with func.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func, LuaTable self)
    {
        DelegateFactory.DelegateCreate delegateCreate = null;        

        if (!dict.TryGetValue(t, out delegateCreate))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState existState = func.GetLuaState();            
            // A cached wrapper is reused only when it was registered with this same func and self
            // pair.
            LuaDelegate target = existState.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            Delegate dv = delegateCreate(func, self, true);
            target = dv.Target as LuaDelegate;
            existState.AddLuaDelegate(target, func, self);
            return dv;
        }

        // Each factory tests func for null before flag, so this still yields the no-op delegate
        // and self is not used.
        return delegateCreate(null, null, true); 
    }

    /// <summary>
    /// Removes the first entry in obj's invocation list whose LuaDelegate target holds func,
    /// compared with ==. func must be non-null because its LuaState is read first. If nothing
    /// matches, obj comes back unchanged. Removing the only entry makes Delegate.Remove return
    /// null.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState state = func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        // The loop stops after the first match, so a function added twice needs two calls to be
        // fully removed.
        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if (ld != null && ld.func == func)
            {
                obj = Delegate.Remove(obj, ds[i]);
                // The function is released through the state's delayed disposal rather than on the
                // spot.
                state.DelayDispose(ld.func);                
                break;
            }
        }
        
        return obj;
    }

    /// <summary>
    /// Removes dg from obj. When dg is not backed by a LuaDelegate, this is plain Delegate.Remove
    /// with no Lua cleanup.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate ld = dg.Target as LuaDelegate;

        if (ld == null)
        {
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

        // The LuaState comes from the wrapper's own function, so dg need not be the exact delegate
        // instance that was added.
        LuaState state = ld.func.GetLuaState();        
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate remove = ds[i].Target as LuaDelegate;

            // Entries are matched by wrapper, not by delegate, so a delegate rebuilt from the
            // cache in CreateDelegate still finds the entry created from the same wrapper. Only
            // the first match is removed.
            if (remove != null && remove == ld)
            {
                obj = Delegate.Remove(obj, ds[i]);
                state.DelayDispose(remove.func);
                // The self table goes through the same delayed disposal as func; for wrappers
                // created without self this is called with whatever self the wrapper holds.
                state.DelayDispose(remove.self);
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Factory for System.Action and the model for every factory below. A null func gives an empty
    /// delegate. flag false binds Call on a wrapper built from func alone. flag true binds
    /// CallWithSelf on a wrapper built from func and self.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty lambda has no LuaDelegate target, so RemoveDelegate(Delegate, Delegate)
            // takes its plain Delegate.Remove path for it.
            System.Action dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);

            // The method-group conversion binds Call on this wrapper. Its Method is stored on the
            // wrapper so CreateDelegate can later rebuild an equal delegate from the cache with
            // Delegate.CreateDelegate.
            System.Action dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Action_Event target = new System_Action_Event(func, self);


            // CallWithSelf is the method recorded in this branch, so cache rebuilds of a
            // self-bound wrapper also go through it.
            System.Action dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the Lua value at stack index pos in state L can be taken as a
    /// System.Action.
    /// </summary>
    bool Check_System_Action(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    /// <summary>
    /// Pushes the delegate onto the Lua stack of L through ToLua.Push.
    /// </summary>
    void Push_System_Action(System.IntPtr L, System.Action o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UnityAction factory with no parameters. Same branches as System_Action, with null func
    /// giving an empty action.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);

            UnityEngine.Events.UnityAction dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);


            UnityEngine.Events.UnityAction dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check for UnityAction values at stack index pos.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction(System.IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Predicate&lt;int&gt; factory. With no function, the fallback returns default(bool), which is
    /// false, so a filter built from it rejects every int, e.g. 5 gives false.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<int> dgt = (param0) =>
            {  
                return default(bool);
            };

            return dgt;
        }

        if (!flag)
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);

            System.Predicate<int> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);


            System.Predicate<int> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Predicate&lt;int&gt;.
    /// </summary>
    bool Check_System_Predicate_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    void Push_System_Predicate_int(System.IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;int&gt; factory. The null-function fallback ignores its argument.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<int> dgt = (param0) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            System_Action_int_Event target = new System_Action_int_Event(func);

            System.Action<int> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);


            System.Action<int> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Action&lt;int&gt;.
    /// </summary>
    bool Check_System_Action_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    void Push_System_Action_int(System.IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Comparison&lt;int&gt; factory.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns 0 for any pair, so compare(3, 7) reports the two values as
            // equal and a sort using it has no ordering to apply.
            System.Comparison<int> dgt = (param0, param1) =>
            {  
                return default(int);
            };

            return dgt;
        }

        if (!flag)
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);

            System.Comparison<int> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);


            System.Comparison<int> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Comparison&lt;int&gt;.
    /// </summary>
    bool Check_System_Comparison_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    void Push_System_Comparison_int(System.IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Func&lt;int, int&gt; factory. The fallback maps every input to default(int), e.g. 42 gives
    /// 0.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<int, int> dgt = (param0) =>
            {  
                return default(int);
            };

            return dgt;
        }

        if (!flag)
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);

            System.Func<int, int> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);


            System.Func<int, int> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Func&lt;int, int&gt;.
    /// </summary>
    bool Check_System_Func_int_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }

    void Push_System_Func_int_int(System.IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// MemberFilter factory. The two-argument fallback returns false, so no member passes the
    /// filter.
    /// </summary>
    public System.Reflection.MemberFilter System_Reflection_MemberFilter(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Reflection.MemberFilter dgt = (param0, param1) =>
            {  
                return default(bool);
            };

            return dgt;
        }

        if (!flag)
        {
            System_Reflection_MemberFilter_Event target = new System_Reflection_MemberFilter_Event(func);

            System.Reflection.MemberFilter dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Reflection_MemberFilter_Event target = new System_Reflection_MemberFilter_Event(func, self);


            System.Reflection.MemberFilter dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Reflection.MemberFilter.
    /// </summary>
    bool Check_System_Reflection_MemberFilter(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Reflection.MemberFilter), L, pos);
    }

    void Push_System_Reflection_MemberFilter(System.IntPtr L, System.Reflection.MemberFilter o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TypeFilter factory. Like MemberFilter, the fallback returns false for every type and
    /// criteria pair.
    /// </summary>
    public System.Reflection.TypeFilter System_Reflection_TypeFilter(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Reflection.TypeFilter dgt = (param0, param1) =>
            {  
                return default(bool);
            };

            return dgt;
        }

        if (!flag)
        {
            System_Reflection_TypeFilter_Event target = new System_Reflection_TypeFilter_Event(func);

            System.Reflection.TypeFilter dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            System_Reflection_TypeFilter_Event target = new System_Reflection_TypeFilter_Event(func, self);


            System.Reflection.TypeFilter dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against System.Reflection.TypeFilter.
    /// </summary>
    bool Check_System_Reflection_TypeFilter(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Reflection.TypeFilter), L, pos);
    }

    void Push_System_Reflection_TypeFilter(System.IntPtr L, System.Reflection.TypeFilter o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the parameterless Callback type, with an empty fallback.
    /// </summary>
    public Callback Callback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Callback dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            Callback_Event target = new Callback_Event(func);

            Callback dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            Callback_Event target = new Callback_Event(func, self);


            Callback dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against Callback.
    /// </summary>
    bool Check_Callback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Callback), L, pos);
    }

    void Push_Callback(System.IntPtr L, Callback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the two-argument Callback&lt;GameObject, object&gt;. The fallback ignores both
    /// arguments.
    /// </summary>
    public Callback<UnityEngine.GameObject, object> Callback_UnityEngine_GameObject_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Callback<UnityEngine.GameObject, object> dgt = (param0, param1) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            Callback_UnityEngine_GameObject_object_Event target = new Callback_UnityEngine_GameObject_object_Event(func);

            Callback<UnityEngine.GameObject, object> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            Callback_UnityEngine_GameObject_object_Event target = new Callback_UnityEngine_GameObject_object_Event(func, self);


            Callback<UnityEngine.GameObject, object> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against Callback&lt;UnityEngine.GameObject, object&gt;.
    /// </summary>
    bool Check_Callback_UnityEngine_GameObject_object(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Callback<UnityEngine.GameObject, object>), L, pos);
    }

    void Push_Callback_UnityEngine_GameObject_object(System.IntPtr L, Callback<UnityEngine.GameObject, object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GridAndLoop.OnInitializeItem, whose fallback takes three arguments and does
    /// nothing.
    /// </summary>
    public GridAndLoop.OnInitializeItem GridAndLoop_OnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GridAndLoop.OnInitializeItem dgt = (param0, param1, param2) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            GridAndLoop_OnInitializeItem_Event target = new GridAndLoop_OnInitializeItem_Event(func);

            GridAndLoop.OnInitializeItem dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            GridAndLoop_OnInitializeItem_Event target = new GridAndLoop_OnInitializeItem_Event(func, self);


            GridAndLoop.OnInitializeItem dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against GridAndLoop.OnInitializeItem.
    /// </summary>
    bool Check_GridAndLoop_OnInitializeItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GridAndLoop.OnInitializeItem), L, pos);
    }

    void Push_GridAndLoop_OnInitializeItem(System.IntPtr L, GridAndLoop.OnInitializeItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the one-argument Callback&lt;GameObject&gt;. The fallback ignores the argument.
    /// </summary>
    public Callback<UnityEngine.GameObject> Callback_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Callback<UnityEngine.GameObject> dgt = (param0) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            Callback_UnityEngine_GameObject_Event target = new Callback_UnityEngine_GameObject_Event(func);

            Callback<UnityEngine.GameObject> dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            Callback_UnityEngine_GameObject_Event target = new Callback_UnityEngine_GameObject_Event(func, self);


            Callback<UnityEngine.GameObject> dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against Callback&lt;UnityEngine.GameObject&gt;.
    /// </summary>
    bool Check_Callback_UnityEngine_GameObject(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Callback<UnityEngine.GameObject>), L, pos);
    }

    void Push_Callback_UnityEngine_GameObject(System.IntPtr L, Callback<UnityEngine.GameObject> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MotionBlur.RenderBack, a one-argument delegate whose fallback does nothing.
    /// </summary>
    public MotionBlur.RenderBack MotionBlur_RenderBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            MotionBlur.RenderBack dgt = (param0) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            MotionBlur_RenderBack_Event target = new MotionBlur_RenderBack_Event(func);

            MotionBlur.RenderBack dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            MotionBlur_RenderBack_Event target = new MotionBlur_RenderBack_Event(func, self);


            MotionBlur.RenderBack dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against MotionBlur.RenderBack.
    /// </summary>
    bool Check_MotionBlur_RenderBack(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(MotionBlur.RenderBack), L, pos);
    }

    void Push_MotionBlur_RenderBack(System.IntPtr L, MotionBlur.RenderBack o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SceneDropItemTween.CompleteHandler, which takes no arguments.
    /// </summary>
    public SceneDropItemTween.CompleteHandler SceneDropItemTween_CompleteHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            SceneDropItemTween.CompleteHandler dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            SceneDropItemTween_CompleteHandler_Event target = new SceneDropItemTween_CompleteHandler_Event(func);

            SceneDropItemTween.CompleteHandler dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            SceneDropItemTween_CompleteHandler_Event target = new SceneDropItemTween_CompleteHandler_Event(func, self);


            SceneDropItemTween.CompleteHandler dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against SceneDropItemTween.CompleteHandler.
    /// </summary>
    bool Check_SceneDropItemTween_CompleteHandler(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SceneDropItemTween.CompleteHandler), L, pos);
    }

    void Push_SceneDropItemTween_CompleteHandler(System.IntPtr L, SceneDropItemTween.CompleteHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for AddItemEffectItemUI.CompleteHandler, which takes no arguments.
    /// </summary>
    public AddItemEffectItemUI.CompleteHandler AddItemEffectItemUI_CompleteHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            AddItemEffectItemUI.CompleteHandler dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            AddItemEffectItemUI_CompleteHandler_Event target = new AddItemEffectItemUI_CompleteHandler_Event(func);

            AddItemEffectItemUI.CompleteHandler dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            AddItemEffectItemUI_CompleteHandler_Event target = new AddItemEffectItemUI_CompleteHandler_Event(func, self);


            AddItemEffectItemUI.CompleteHandler dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against AddItemEffectItemUI.CompleteHandler.
    /// </summary>
    bool Check_AddItemEffectItemUI_CompleteHandler(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AddItemEffectItemUI.CompleteHandler), L, pos);
    }

    void Push_AddItemEffectItemUI_CompleteHandler(System.IntPtr L, AddItemEffectItemUI.CompleteHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SceneHurtTextItemTween.CompleteHandler, which takes no arguments.
    /// </summary>
    public SceneHurtTextItemTween.CompleteHandler SceneHurtTextItemTween_CompleteHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            SceneHurtTextItemTween.CompleteHandler dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            SceneHurtTextItemTween_CompleteHandler_Event target = new SceneHurtTextItemTween_CompleteHandler_Event(func);

            SceneHurtTextItemTween.CompleteHandler dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            SceneHurtTextItemTween_CompleteHandler_Event target = new SceneHurtTextItemTween_CompleteHandler_Event(func, self);


            SceneHurtTextItemTween.CompleteHandler dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against SceneHurtTextItemTween.CompleteHandler.
    /// </summary>
    bool Check_SceneHurtTextItemTween_CompleteHandler(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SceneHurtTextItemTween.CompleteHandler), L, pos);
    }

    void Push_SceneHurtTextItemTween_CompleteHandler(System.IntPtr L, SceneHurtTextItemTween.CompleteHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for AddSkillEffectItemTween.CompleteHandler, which takes no arguments.
    /// </summary>
    public AddSkillEffectItemTween.CompleteHandler AddSkillEffectItemTween_CompleteHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            AddSkillEffectItemTween.CompleteHandler dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            AddSkillEffectItemTween_CompleteHandler_Event target = new AddSkillEffectItemTween_CompleteHandler_Event(func);

            AddSkillEffectItemTween.CompleteHandler dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            AddSkillEffectItemTween_CompleteHandler_Event target = new AddSkillEffectItemTween_CompleteHandler_Event(func, self);


            AddSkillEffectItemTween.CompleteHandler dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against AddSkillEffectItemTween.CompleteHandler.
    /// </summary>
    bool Check_AddSkillEffectItemTween_CompleteHandler(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AddSkillEffectItemTween.CompleteHandler), L, pos);
    }

    void Push_AddSkillEffectItemTween_CompleteHandler(System.IntPtr L, AddSkillEffectItemTween.CompleteHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Unity's Canvas.WillRenderCanvases, a parameterless delegate. Same null, plain
    /// and self-bound branches as the others.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Canvas.WillRenderCanvases dgt = () =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);

            UnityEngine.Canvas.WillRenderCanvases dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);


            UnityEngine.Canvas.WillRenderCanvases dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against UnityEngine.Canvas.WillRenderCanvases.
    /// </summary>
    bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Player.DelegateOnPlayFxCallback. The method and wrapper carry an sw_ prefix
    /// while the delegate's namespace is mitevex, so searches by name must use both forms. The
    /// fallback takes one argument and does nothing.
    /// </summary>
    public mitevex.scene.view.Player.DelegateOnPlayFxCallback sw_scene_view_Player_DelegateOnPlayFxCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            mitevex.scene.view.Player.DelegateOnPlayFxCallback dgt = (param0) =>
            {  
            };

            return dgt;
        }

        if (!flag)
        {
            sw_scene_view_Player_DelegateOnPlayFxCallback_Event target = new sw_scene_view_Player_DelegateOnPlayFxCallback_Event(func);

            mitevex.scene.view.Player.DelegateOnPlayFxCallback dgt = target.Call;
            target.method = dgt.Method;
            return dgt;
        }
        else
        {
            sw_scene_view_Player_DelegateOnPlayFxCallback_Event target = new sw_scene_view_Player_DelegateOnPlayFxCallback_Event(func, self);


            mitevex.scene.view.Player.DelegateOnPlayFxCallback dgt = target.CallWithSelf;
            target.method = dgt.Method;
            return dgt;
        }
    }

    /// <summary>
    /// Type check against mitevex.scene.view.Player.DelegateOnPlayFxCallback.
    /// </summary>
    bool Check_sw_scene_view_Player_DelegateOnPlayFxCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(mitevex.scene.view.Player.DelegateOnPlayFxCallback), L, pos);
    }

    /// <summary>
    /// Pushes the callback delegate onto the Lua stack through ToLua.Push, the same as the other
    /// Push helpers.
    /// </summary>
    void Push_sw_scene_view_Player_DelegateOnPlayFxCallback(System.IntPtr L, mitevex.scene.view.Player.DelegateOnPlayFxCallback o)
    {
        ToLua.Push(L, o);
    }
}
