public partial class DelegateFactory
{
    /// <summary>
    /// Reports whether the Lua value at stack index pos on state L can serve as an
    /// Action&lt;LuaTable, int, int, bool&gt;. The whole test is handed to
    /// TypeChecker.CheckDelegateType with that exact closed generic type, so a delegate with a
    /// different argument list or order counts as a different type and needs its own checker.
    /// </summary>
    private bool Check_System_Action_LuaInterface_LuaTable_int_int_bool(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaTable, int, int, bool>), L, pos);
    }
    /// <summary>
    /// Upcasts with as before pushing. The cast cannot fail, since every delegate derives from
    /// System.Delegate, and a null o stays null and is handed to ToLua.Push unchanged.
    /// </summary>
    private void Push_System_Action_LuaInterface_LuaTable_int_int_bool(System.IntPtr L, System.Action<LuaInterface.LuaTable, int, int, bool> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a Func&lt;RectTransform, int, GameObject&gt; that forwards to a Lua function. There
    /// are three cases: with no function it returns a local stub; with flag false the wrapper holds
    /// only func and the delegate is bound to its Call; with flag true the wrapper also holds self
    /// and the delegate is bound to CallWithSelf. When flag is false, self is not used at all.
    /// </summary>
    public System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject> System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func yields a working stub rather than null, so callers can invoke the result
        // without a null check. This stub returns default(GameObject), which is null for any
        // RectTransform and index.
        if (func == null)
        {
            System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject> function = (UnityEngine.RectTransform param0, int param1) =>
            {
                return default(UnityEngine.GameObject);
            };
            return function;
        }
        if (!flag)
        {
            // The wrapper becomes the target of the delegate built on the next line. Because a
            // delegate keeps a reference to its target, the wrapper, and through it func, stays
            // alive as long as the returned delegate is held.
            System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event target = new System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event(func);
            System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject> function = new System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject>(target.Call);
            // method is read from the finished delegate, so the delegate must be built first.
            // function.Method here is the MethodInfo of target.Call, and it is recorded on the
            // same wrapper that the delegate calls into.
            target.method = function.Method;
            return function;
        }
        else
        {
            // Same steps as the branch above, except the wrapper also captures self and
            // CallWithSelf is bound instead of Call.
            System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event target = new System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject_Event(func, self);
            System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject> function = new System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject>(target.CallWithSelf);
            // Records the MethodInfo of CallWithSelf rather than Call, so the stored method
            // matches the entry point this delegate actually uses.
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Func&lt;RectTransform, int, GameObject&gt; at stack index pos, answered
    /// entirely by TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject>), L, pos);
    }
    /// <summary>
    /// Pushes the delegate through its System.Delegate base type. A null o is passed on as null.
    /// </summary>
    private void Push_System_Func_UnityEngine_RectTransform_int_UnityEngine_GameObject(System.IntPtr L, System.Func<UnityEngine.RectTransform, int, UnityEngine.GameObject> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a Func&lt;int, bool&gt; over a Lua function, following the same null / flag-false /
    /// flag-true choice as the RectTransform factory above. The wrapper bound in the flag-true
    /// branch receives self at construction.
    /// </summary>
    public System.Func<int, bool> System_Func_int_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // With no Lua function, the stub answers false for every input. For example, calling it
        // with 5 or with -1 gives false without touching Lua.
        if (func == null)
        {
            System.Func<int, bool> function = (int param0) =>
            {
                return false;
            };
            return function;
        }
        if (!flag)
        {
            // flag is false, so only func is stored and the delegate is bound to Call, which takes
            // just the int.
            System_Func_int_bool_Event target = new System_Func_int_bool_Event(func);
            System.Func<int, bool> function = new System.Func<int, bool>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // flag is true, so self is stored alongside func and the delegate is bound to
            // CallWithSelf.
            System_Func_int_bool_Event target = new System_Func_int_bool_Event(func, self);
            System.Func<int, bool> function = new System.Func<int, bool>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Func&lt;int, bool&gt;. A delegate whose only difference is the return type,
    /// such as Func&lt;int, float&gt;, is a different closed type and is checked separately.
    /// </summary>
    private bool Check_System_Func_int_bool(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<int, bool>), L, pos);
    }
    /// <summary>
    /// Pushes the Func&lt;int, bool&gt; through its System.Delegate base type. A null o stays null.
    /// </summary>
    private void Push_System_Func_int_bool(System.IntPtr L, System.Func<int, bool> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a UnityAction&lt;int&gt; over a Lua function. This delegate returns nothing, so the
    /// null-func stub is a plain no-op that ignores its int.
    /// </summary>
    public UnityEngine.Events.UnityAction<int> UnityEngine_Events_UnityAction_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<int> function = (int param0) =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, the wrapper holds only func and Call is bound, so Lua receives just
            // the int.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<int> function = new UnityEngine.Events.UnityAction<int>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, the wrapper also holds self and CallWithSelf is bound.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<int> function = new UnityEngine.Events.UnityAction<int>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for UnityAction&lt;int&gt;. It is a distinct delegate type from Action&lt;int&gt;,
    /// even though both take a single int.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_int(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int>), L, pos);
    }
    /// <summary>
    /// Pushes the UnityAction&lt;int&gt; through its System.Delegate base type.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_int(System.IntPtr L, UnityEngine.Events.UnityAction<int> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a Func&lt;Transform, int, LuaBehaviour&gt; over a Lua function, using the same
    /// three-way choice. The stub for a null func returns default(LuaBehaviour), which is null, for
    /// every Transform and index.
    /// </summary>
    public System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour> System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour> function = (UnityEngine.Transform param0, int param1) =>
            {
                return default(SimpleFramework.LuaBehaviour);
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call becomes the delegate's method.
            System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event target = new System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event(func);
            System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour> function = new System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are both wrapped and CallWithSelf becomes the delegate's
            // method.
            System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event target = new System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour_Event(func, self);
            System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour> function = new System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Func&lt;Transform, int, LuaBehaviour&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour>), L, pos);
    }
    /// <summary>
    /// Pushes the delegate through its System.Delegate base type.
    /// </summary>
    private void Push_System_Func_UnityEngine_Transform_int_SimpleFramework_LuaBehaviour(System.IntPtr L, System.Func<UnityEngine.Transform, int, SimpleFramework.LuaBehaviour> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds an Action&lt;LuaTable, int&gt; over a Lua function. The LuaTable passed when the
    /// delegate is invoked is a separate value from the self table captured here; self is fixed at
    /// construction, while param0 can differ on each call.
    /// </summary>
    public System.Action<LuaInterface.LuaTable, int> System_Action_LuaInterface_LuaTable_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub for a null func discards both the table and the int.
            System.Action<LuaInterface.LuaTable, int> function = (LuaInterface.LuaTable param0, int param1) =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, the self argument of this factory is dropped and Call is bound.
            System_Action_LuaInterface_LuaTable_int_Event target = new System_Action_LuaInterface_LuaTable_int_Event(func);
            System.Action<LuaInterface.LuaTable, int> function = new System.Action<LuaInterface.LuaTable, int>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, self is stored on the wrapper next to func and CallWithSelf is bound.
            System_Action_LuaInterface_LuaTable_int_Event target = new System_Action_LuaInterface_LuaTable_int_Event(func, self);
            System.Action<LuaInterface.LuaTable, int> function = new System.Action<LuaInterface.LuaTable, int>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Action&lt;LuaTable, int&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Action_LuaInterface_LuaTable_int(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaTable, int>), L, pos);
    }
    /// <summary>
    /// Pushes the Action&lt;LuaTable, int&gt; through its System.Delegate base type.
    /// </summary>
    private void Push_System_Action_LuaInterface_LuaTable_int(System.IntPtr L, System.Action<LuaInterface.LuaTable, int> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a Func&lt;int, float&gt; over a Lua function. The null-func stub returns 0f for any
    /// int, so calling it with 7 yields 0f.
    /// </summary>
    public System.Func<int, float> System_Func_int_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<int, float> function = (int param0) =>
            {
                return 0f;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, the wrapper binds Call with func only.
            System_Func_int_float_Event target = new System_Func_int_float_Event(func);
            System.Func<int, float> function = new System.Func<int, float>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, the wrapper binds CallWithSelf and also holds self.
            System_Func_int_float_Event target = new System_Func_int_float_Event(func, self);
            System.Func<int, float> function = new System.Func<int, float>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Func&lt;int, float&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Func_int_float(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<int, float>), L, pos);
    }
    /// <summary>
    /// Pushes the Func&lt;int, float&gt; through its System.Delegate base type.
    /// </summary>
    private void Push_System_Func_int_float(System.IntPtr L, System.Func<int, float> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a Func&lt;Transform, int, Transform&gt; over a Lua function. The null-func stub
    /// returns default(Transform), which is null, regardless of its arguments.
    /// </summary>
    public System.Func<UnityEngine.Transform, int, UnityEngine.Transform> System_Func_UnityEngine_Transform_int_UnityEngine_Transform(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<UnityEngine.Transform, int, UnityEngine.Transform> function = (UnityEngine.Transform param0, int param1) =>
            {
                return default(UnityEngine.Transform);
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call is bound.
            System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event target = new System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event(func);
            System.Func<UnityEngine.Transform, int, UnityEngine.Transform> function = new System.Func<UnityEngine.Transform, int, UnityEngine.Transform>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are wrapped and CallWithSelf is bound.
            System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event target = new System_Func_UnityEngine_Transform_int_UnityEngine_Transform_Event(func, self);
            System.Func<UnityEngine.Transform, int, UnityEngine.Transform> function = new System.Func<UnityEngine.Transform, int, UnityEngine.Transform>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Func&lt;Transform, int, Transform&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Func_UnityEngine_Transform_int_UnityEngine_Transform(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.Transform, int, UnityEngine.Transform>), L, pos);
    }
    /// <summary>
    /// Pushes the delegate through its System.Delegate base type.
    /// </summary>
    private void Push_System_Func_UnityEngine_Transform_int_UnityEngine_Transform(System.IntPtr L, System.Func<UnityEngine.Transform, int, UnityEngine.Transform> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds an Action&lt;GameObject&gt; over a Lua function. The null-func stub ignores the
    /// GameObject and returns.
    /// </summary>
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.GameObject> function = (UnityEngine.GameObject param0) =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call is bound.
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
            System.Action<UnityEngine.GameObject> function = new System.Action<UnityEngine.GameObject>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are wrapped and CallWithSelf is bound.
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
            System.Action<UnityEngine.GameObject> function = new System.Action<UnityEngine.GameObject>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Action&lt;GameObject&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Action_UnityEngine_GameObject(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
    }
    /// <summary>
    /// Pushes the Action&lt;GameObject&gt; through its System.Delegate base type.
    /// </summary>
    private void Push_System_Action_UnityEngine_GameObject(System.IntPtr L, System.Action<UnityEngine.GameObject> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a SpotEffectItem.EndFunc over a Lua function. As the parameterless stub lambda shows,
    /// this delegate takes no arguments and returns nothing.
    /// </summary>
    public SpotEffectItem.EndFunc SpotEffectItem_EndFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            SpotEffectItem.EndFunc function = () =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call is bound.
            SpotEffectItem_EndFunc_Event target = new SpotEffectItem_EndFunc_Event(func);
            SpotEffectItem.EndFunc function = new SpotEffectItem.EndFunc(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are wrapped and CallWithSelf is bound.
            SpotEffectItem_EndFunc_Event target = new SpotEffectItem_EndFunc_Event(func, self);
            SpotEffectItem.EndFunc function = new SpotEffectItem.EndFunc(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for the nested SpotEffectItem.EndFunc delegate type at stack index pos.
    /// </summary>
    private bool Check_SpotEffectItem_EndFunc(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpotEffectItem.EndFunc), L, pos);
    }
    /// <summary>
    /// Pushes the EndFunc through its System.Delegate base type.
    /// </summary>
    private void Push_SpotEffectItem_EndFunc(System.IntPtr L, SpotEffectItem.EndFunc o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds a ShenBingItemTween.CompleteHandler over a Lua function. As the stub lambda shows,
    /// this handler takes one int and returns nothing; the stub drops that int.
    /// </summary>
    public ShenBingItemTween.CompleteHandler ShenBingItemTween_CompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ShenBingItemTween.CompleteHandler function = (int param0) =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call is bound.
            ShenBingItemTween_CompleteHandler_Event target = new ShenBingItemTween_CompleteHandler_Event(func);
            ShenBingItemTween.CompleteHandler function = new ShenBingItemTween.CompleteHandler(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are wrapped and CallWithSelf is bound.
            ShenBingItemTween_CompleteHandler_Event target = new ShenBingItemTween_CompleteHandler_Event(func, self);
            ShenBingItemTween.CompleteHandler function = new ShenBingItemTween.CompleteHandler(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for ShenBingItemTween.CompleteHandler at stack index pos.
    /// </summary>
    private bool Check_ShenBingItemTween_CompleteHandler(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ShenBingItemTween.CompleteHandler), L, pos);
    }
    /// <summary>
    /// Pushes the handler through its System.Delegate base type.
    /// </summary>
    private void Push_ShenBingItemTween_CompleteHandler(System.IntPtr L, ShenBingItemTween.CompleteHandler o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Builds an Action&lt;string, LogLevel&gt; over a Lua function. The null-func stub discards
    /// both the message string and the level.
    /// </summary>
    public System.Action<string, mitevex.util.LogLevel> System_Action_string_sw_util_LogLevel(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<string, mitevex.util.LogLevel> function = (string param0, mitevex.util.LogLevel param1) =>
            {
                return;
            };
            return function;
        }
        if (!flag)
        {
            // Without flag, only func is wrapped and Call is bound.
            System_Action_string_sw_util_LogLevel_Event target = new System_Action_string_sw_util_LogLevel_Event(func);
            System.Action<string, mitevex.util.LogLevel> function = new System.Action<string, mitevex.util.LogLevel>(target.Call);
            target.method = function.Method;
            return function;
        }
        else
        {
            // With flag, func and self are wrapped and CallWithSelf is bound.
            System_Action_string_sw_util_LogLevel_Event target = new System_Action_string_sw_util_LogLevel_Event(func, self);
            System.Action<string, mitevex.util.LogLevel> function = new System.Action<string, mitevex.util.LogLevel>(target.CallWithSelf);
            target.method = function.Method;
            return function;
        }
    }

    /// <summary>
    /// Type test for Action&lt;string, LogLevel&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Action_string_sw_util_LogLevel(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string, mitevex.util.LogLevel>), L, pos);
    }
    /// <summary>
    /// Pushes the Action&lt;string, LogLevel&gt; through its System.Delegate base type.
    /// </summary>
    private void Push_System_Action_string_sw_util_LogLevel(System.IntPtr L, System.Action<string, mitevex.util.LogLevel> o)
    {
        LuaInterface.ToLua.Push(L, o as System.Delegate);
    }
    /// <summary>
    /// Static table from a delegate Type to a DelegateFactory.DelegateCreate entry. Being static
    /// and public, it is one instance shared by all DelegateFactory objects and open to any caller,
    /// and a Dictionary rejects a second Add for the same Type.
    /// </summary>
    public static System.Collections.Generic.Dictionary<System.Type, DelegateFactory.DelegateCreate> dict = new System.Collections.Generic.Dictionary<System.Type, DelegateFactory.DelegateCreate>();
    /// <summary>
    /// Single static DelegateFactory created when the class is first initialized. It gives static
    /// code an instance on which to call the instance factory, Check and Push methods above.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Lua-backed wrapper for a parameterless Action. Call uses the one-step func.Call(), while
    /// CallWithSelf opens a protected call by hand because it must push self as an argument.
    /// </summary>
    private class System_Action_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Wraps func alone. This is the form the flag-false factories use, paired with Call.
        /// </summary>
        public System_Action_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        /// <summary>
        /// Wraps func together with self. This is the form the flag-true factories use, paired with
        /// CallWithSelf.
        /// </summary>
        public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            // There are no arguments to push, so the single func.Call() stands in for the
            // Begin/Push/PCall/End sequence.
            func.Call();
        }

        public void CallWithSelf()
        {
            // BeginPCall opens the call, self is pushed as the only argument, PCall runs the
            // function, and EndPCall closes it. All pushes must come after BeginPCall and before
            // PCall.
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for a parameterless UnityAction. It has the same shape as System_Action_Event: a
    /// direct call without self, and a manual protected call that pushes self.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for Predicate&lt;int&gt;. The Lua function's result is read back as a bool.
    /// </summary>
    private class System_Predicate_int_Event : LuaInterface.LuaDelegate
    {
        public System_Predicate_int_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        /// <summary>
        /// Pushes the int as the only argument, runs the call, then reads the result. The result is
        /// read after PCall and before EndPCall, while the call is still open.
        /// </summary>
        public bool Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

        /// <summary>
        /// self is pushed before param0, so the Lua function receives (self, n) and sees the int as
        /// its second argument.
        /// </summary>
        public bool CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

    }

    /// <summary>
    /// Wrapper for Action&lt;int&gt;. No result is read, so the call is closed right after PCall.
    /// </summary>
    private class System_Action_int_Event : LuaInterface.LuaDelegate
    {
        public System_Action_int_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives self first and the int second.
        /// </summary>
        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for Comparison&lt;int&gt;. The Lua function's numeric result becomes the comparison
    /// result.
    /// </summary>
    private class System_Comparison_int_Event : LuaInterface.LuaDelegate
    {
        public System_Comparison_int_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        /// <summary>
        /// Pushes both ints in declaration order, so the Lua function sees (a, b) and should return
        /// a negative, zero or positive number.
        /// </summary>
        public int Call(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The cast to int truncates toward zero. A Lua result of 0.9 or -0.5 becomes 0, which
            // a sort treats as equal, and 1.7 becomes 1.
            int __cl_gen_ret = (int)func.CheckNumber();
            func.EndPCall();
            return __cl_gen_ret;
        }

        public int CallWithSelf(int param0, int param1)
        {
            func.BeginPCall();
            // self goes first, so the Lua function's arguments are (self, a, b).
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int __cl_gen_ret = (int)func.CheckNumber();
            func.EndPCall();
            return __cl_gen_ret;
        }

    }

    /// <summary>
    /// Wrapper for Func&lt;int, int&gt;. The numeric result is truncated to int, so a Lua return of
    /// 3.99 yields 3 and -2.5 yields -2.
    /// </summary>
    private class System_Func_int_int_Event : LuaInterface.LuaDelegate
    {
        public System_Func_int_int_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public int Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            int __cl_gen_ret = (int)func.CheckNumber();
            func.EndPCall();
            return __cl_gen_ret;
        }

        public int CallWithSelf(int param0)
        {
            // Lua receives self ahead of the int, and the result is read before EndPCall.
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            int __cl_gen_ret = (int)func.CheckNumber();
            func.EndPCall();
            return __cl_gen_ret;
        }

    }

    /// <summary>
    /// Wrapper for MemberFilter. The MemberInfo is pushed with PushObject and the filter criteria
    /// with the general Push(object), and the Lua result is read as a bool.
    /// </summary>
    private class System_Reflection_MemberFilter_Event : LuaInterface.LuaDelegate
    {
        public System_Reflection_MemberFilter_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Reflection_MemberFilter_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public bool Call(System.Reflection.MemberInfo param0, object param1)
        {
            func.BeginPCall();
            // MemberInfo goes through PushObject rather than the plain Push used for the criteria
            // object that follows.
            func.PushObject(param0);
            func.Push(param1);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

        public bool CallWithSelf(System.Reflection.MemberInfo param0, object param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.Push(param1);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

    }

    /// <summary>
    /// Wrapper for TypeFilter. The Type and the criteria object are both pushed with Push, and the
    /// Lua result is read as a bool.
    /// </summary>
    private class System_Reflection_TypeFilter_Event : LuaInterface.LuaDelegate
    {
        public System_Reflection_TypeFilter_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public System_Reflection_TypeFilter_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public bool Call(System.Type param0, object param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

        public bool CallWithSelf(System.Type param0, object param1)
        {
            func.BeginPCall();
            // self is pushed first, so the Lua function's arguments are (self, type, criteria).
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            bool __cl_gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __cl_gen_ret;
        }

    }

    /// <summary>
    /// Wrapper for a parameterless Callback, with the same direct-call and self-pushing shapes as
    /// System_Action_Event.
    /// </summary>
    private class Callback_Event : LuaInterface.LuaDelegate
    {
        public Callback_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public Callback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for a Callback taking a GameObject and an object. The GameObject is pushed through
    /// PushSealed&lt;GameObject&gt;, and the extra object through the general Push.
    /// </summary>
    private class Callback_UnityEngine_GameObject_object_Event : LuaInterface.LuaDelegate
    {
        public Callback_UnityEngine_GameObject_object_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public Callback_UnityEngine_GameObject_object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call(UnityEngine.GameObject param0, object param1)
        {
            func.BeginPCall();
            // The GameObject uses the PushSealed<GameObject> overload, while the untyped param1
            // falls back to Push(object).
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, object param1)
        {
            func.BeginPCall();
            // self precedes the GameObject, so Lua receives (self, go, data).
            func.Push(self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for GridAndLoop.OnInitializeItem. The GameObject and the two ints are pushed in
    /// declaration order, so Lua receives (go, a, b) or, with self, (self, go, a, b).
    /// </summary>
    private class GridAndLoop_OnInitializeItem_Event : LuaInterface.LuaDelegate
    {
        public GridAndLoop_OnInitializeItem_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public GridAndLoop_OnInitializeItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            // self must be pushed before the GameObject so that the remaining arguments keep their
            // positions after it.
            func.Push(self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for a Callback taking one GameObject, pushed with PushSealed&lt;GameObject&gt;.
    /// </summary>
    private class Callback_UnityEngine_GameObject_Event : LuaInterface.LuaDelegate
    {
        public Callback_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public Callback_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for MotionBlur.RenderBack. The RenderTexture is pushed with the general Push, and no
    /// result is read.
    /// </summary>
    private class MotionBlur_RenderBack_Event : LuaInterface.LuaDelegate
    {
        public MotionBlur_RenderBack_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public MotionBlur_RenderBack_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call(UnityEngine.RenderTexture param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RenderTexture param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for the parameterless SceneDropItemTween.CompleteHandler, with the same direct-call
    /// and self-pushing shapes as System_Action_Event.
    /// </summary>
    private class SceneDropItemTween_CompleteHandler_Event : LuaInterface.LuaDelegate
    {
        public SceneDropItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public SceneDropItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for the parameterless AddItemEffectItemUI.CompleteHandler. Call has no arguments to
    /// push, and CallWithSelf pushes only self.
    /// </summary>
    private class AddItemEffectItemUI_CompleteHandler_Event : LuaInterface.LuaDelegate
    {
        public AddItemEffectItemUI_CompleteHandler_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public AddItemEffectItemUI_CompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for the parameterless SceneHurtTextItemTween.CompleteHandler, built the same way as
    /// the other no-argument wrappers.
    /// </summary>
    private class SceneHurtTextItemTween_CompleteHandler_Event : LuaInterface.LuaDelegate
    {
        public SceneHurtTextItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public SceneHurtTextItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for the parameterless AddSkillEffectItemTween.CompleteHandler. In CallWithSelf, self
    /// is the only argument pushed.
    /// </summary>
    private class AddSkillEffectItemTween_CompleteHandler_Event : LuaInterface.LuaDelegate
    {
        public AddSkillEffectItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public AddSkillEffectItemTween_CompleteHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

    /// <summary>
    /// Wrapper for Canvas.WillRenderCanvases, a parameterless delegate. Call uses func.Call(), and
    /// CallWithSelf opens a protected call to push self.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func)
        : base(func)
        {
        }

        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
        : base(func, self)
        {
        }
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }

    }

}
