public partial class DelegateFactory
{
    /// <summary>
    /// Reports whether the Lua value at stack index pos can serve as a UnityAction&lt;float&gt;.
    /// The answer comes entirely from TypeChecker.CheckDelegateType, which receives the exact
    /// delegate type, with L and pos passed through unchanged.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_float(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos); }
    /// <summary>
    /// Puts a C# UnityAction&lt;float&gt; onto the Lua stack of L, the reverse direction of the
    /// check above. o is handed to ToLua.Push without inspection, so a null delegate is handled
    /// however ToLua.Push handles it.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_float(System.IntPtr L, UnityEngine.Events.UnityAction<System.Single> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Builds a UnityAction&lt;bool&gt; that runs a Lua function. There are three outcomes: a
    /// do-nothing lambda when func is null, a wrapper bound to Call when flag is false, or a
    /// wrapper that also carries self and is bound to CallWithSelf when flag is true. For a
    /// non-null func, each call creates a fresh wrapper object, so delegates from two calls have
    /// different targets even for the same func.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        // A null func still yields a callable delegate rather than null, so code that stores or
        // invokes the result needs no null check.
        if (func == null)
        {
            // The fallback ignores its bool argument and returns at once; nothing reaches Lua.
            return (param0) =>
            {
                return;
            };
        }

        // flag alone picks the calling form: when it is false, self is never stored, even if a
        // table was passed.
        if (!flag)
        {
            // This wrapper holds only func; the delegate built next is bound to its Call method,
            // and that method is what actually runs when the delegate is invoked.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			// The delegate constructor binds target.Call directly, so Call must match
			// UnityAction<bool>'s single bool parameter and void return.
			UnityEngine.Events.UnityAction<System.Boolean> result = new UnityEngine.Events.UnityAction<System.Boolean>(target.Call);
			// Records the delegate's MethodInfo, which is the wrapper's own Call method, back on
			// the wrapper. This has to follow the line above, because result.Method is only
			// available once result exists.
			target.method = result.Method;
            return result;
        }

        // With flag true, self goes into the wrapper exactly as given; no null check is made here,
        // so a null self is passed on to the constructor.
        UnityEngine_Events_UnityAction_bool_Event target1 = new UnityEngine_Events_UnityAction_bool_Event(func, self);
		// Binding CallWithSelf instead of Call, plus the stored self, are the only differences
		// from the flag-false branch.
		UnityEngine.Events.UnityAction<System.Boolean> result1 = new UnityEngine.Events.UnityAction<System.Boolean>(target1.CallWithSelf);
		// The same back-reference as in the other branch, now recording CallWithSelf.
		target1.method = result1.Method;
        return result1;
    }

/// <summary>
/// Same kind of type test as for the float action, but against UnityAction&lt;bool&gt;; each
/// delegate type gets its own checker so the exact type is what CheckDelegateType sees.
/// </summary>
private bool Check_UnityEngine_Events_UnityAction_bool(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos); }
/// <summary>
/// Sends a UnityAction&lt;bool&gt; from C# onto the Lua stack through ToLua.Push.
/// </summary>
private void Push_UnityEngine_Events_UnityAction_bool(System.IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Same three-way construction as the bool action, here for InputField.OnValidateInput, whose
/// delegate takes three arguments and returns a char.
/// </summary>
public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback accepts all three arguments and uses none of them.
            return (param0, param1, param2) =>
            {
                // new System.Char() is '\0', so with no Lua function every validation call returns
                // the null character, whatever text, index and added character it receives.
                return new System.Char();
            };
        }

        // When flag is false, self is dropped and the wrapper is built from func alone.
        if (!flag)
        {
            // Call must match OnValidateInput's three parameters and char return, since it is
            // bound directly by the delegate constructor below.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
			target.method = result.Method;
            return result;
        }

        // The self-carrying form; CallWithSelf must have the same signature as Call for this
        // binding to compile.
        UnityEngine_UI_InputField_OnValidateInput_Event target1 = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
		UnityEngine.UI.InputField.OnValidateInput result1 = new UnityEngine.UI.InputField.OnValidateInput(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for OnValidateInput values taken from the Lua stack at pos.
	/// </summary>
	private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos); }
	/// <summary>
	/// Pushes an OnValidateInput delegate onto the Lua stack through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as a UnityAction&lt;string&gt;, using the same null, flag-false and
/// flag-true branches as above.
/// </summary>
public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback discards its string argument, null included, and does nothing.
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            // Wrapper without self, bound below to Call.
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
			target.method = result.Method;
            return result;
        }

        // Wrapper with self, bound below to CallWithSelf.
        UnityEngine_Events_UnityAction_string_Event target1 = new UnityEngine_Events_UnityAction_string_Event(func, self);
		UnityEngine.Events.UnityAction<System.String> result1 = new UnityEngine.Events.UnityAction<System.String>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for UnityAction&lt;string&gt; at stack position pos.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_string(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos); }
	/// <summary>
	/// Pushes a UnityAction&lt;string&gt; onto the Lua stack.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_string(System.IntPtr L, UnityEngine.Events.UnityAction<System.String> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces a RectTransform.ReapplyDrivenProperties delegate backed by a Lua function, or a no-op
/// when func is null.
/// </summary>
public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The no-op takes the single argument and returns without side effects.
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
			// Stores Call's MethodInfo on the wrapper once the delegate exists.
			target.method = result.Method;
            return result;
        }

        UnityEngine_RectTransform_ReapplyDrivenProperties_Event target1 = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
		UnityEngine.RectTransform.ReapplyDrivenProperties result1 = new UnityEngine.RectTransform.ReapplyDrivenProperties(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for ReapplyDrivenProperties.
	/// </summary>
	private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos); }
	/// <summary>
	/// Pushes a ReapplyDrivenProperties delegate onto the Lua stack.
	/// </summary>
	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces an EventListener.VoidDelegate backed by a Lua function. The shape of each branch is the
/// same as for the Unity delegates above; only the delegate and wrapper types differ.
/// </summary>
public EventListener.VoidDelegate EventListener_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // With no function, the single argument is ignored.
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            EventListener_VoidDelegate_Event target = new EventListener_VoidDelegate_Event(func);
			EventListener.VoidDelegate result = new EventListener.VoidDelegate(target.Call);
			target.method = result.Method;
            return result;
        }

        EventListener_VoidDelegate_Event target1 = new EventListener_VoidDelegate_Event(func, self);
		EventListener.VoidDelegate result1 = new EventListener.VoidDelegate(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for EventListener.VoidDelegate.
	/// </summary>
	private bool Check_EventListener_VoidDelegate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventListener.VoidDelegate), L, pos); }
	/// <summary>
	/// Pushes an EventListener.VoidDelegate onto the Lua stack.
	/// </summary>
	private void Push_EventListener_VoidDelegate(System.IntPtr L, EventListener.VoidDelegate o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces an EventListener.EventDelegate backed by a Lua function, or a one-argument no-op when
/// func is null.
/// </summary>
public EventListener.EventDelegate EventListener_EventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            EventListener_EventDelegate_Event target = new EventListener_EventDelegate_Event(func);
			EventListener.EventDelegate result = new EventListener.EventDelegate(target.Call);
			target.method = result.Method;
            return result;
        }

        EventListener_EventDelegate_Event target1 = new EventListener_EventDelegate_Event(func, self);
		EventListener.EventDelegate result1 = new EventListener.EventDelegate(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for EventListener.EventDelegate.
	/// </summary>
	private bool Check_EventListener_EventDelegate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventListener.EventDelegate), L, pos); }
	/// <summary>
	/// Pushes an EventListener.EventDelegate onto the Lua stack.
	/// </summary>
	private void Push_EventListener_EventDelegate(System.IntPtr L, EventListener.EventDelegate o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces an EventListener.BaseEventDelegate backed by a Lua function, or a one-argument no-op
/// when func is null.
/// </summary>
public EventListener.BaseEventDelegate EventListener_BaseEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            EventListener_BaseEventDelegate_Event target = new EventListener_BaseEventDelegate_Event(func);
			EventListener.BaseEventDelegate result = new EventListener.BaseEventDelegate(target.Call);
			target.method = result.Method;
            return result;
        }

        EventListener_BaseEventDelegate_Event target1 = new EventListener_BaseEventDelegate_Event(func, self);
		EventListener.BaseEventDelegate result1 = new EventListener.BaseEventDelegate(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for EventListener.BaseEventDelegate.
	/// </summary>
	private bool Check_EventListener_BaseEventDelegate(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventListener.BaseEventDelegate), L, pos); }
	/// <summary>
	/// Pushes an EventListener.BaseEventDelegate onto the Lua stack.
	/// </summary>
	private void Push_EventListener_BaseEventDelegate(System.IntPtr L, EventListener.BaseEventDelegate o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces a CenterOnChild.OnCenterHandler, a two-argument delegate with no return value, backed
/// by a Lua function.
/// </summary>
public CenterOnChild.OnCenterHandler CenterOnChild_OnCenterHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes both arguments and ignores them.
            return (param0, param1) =>
            {
                return;
            };
        }

        if (!flag)
        {
            CenterOnChild_OnCenterHandler_Event target = new CenterOnChild_OnCenterHandler_Event(func);
			CenterOnChild.OnCenterHandler result = new CenterOnChild.OnCenterHandler(target.Call);
			target.method = result.Method;
            return result;
        }

        CenterOnChild_OnCenterHandler_Event target1 = new CenterOnChild_OnCenterHandler_Event(func, self);
		CenterOnChild.OnCenterHandler result1 = new CenterOnChild.OnCenterHandler(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for CenterOnChild.OnCenterHandler.
	/// </summary>
	private bool Check_CenterOnChild_OnCenterHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(CenterOnChild.OnCenterHandler), L, pos); }
	/// <summary>
	/// Pushes a CenterOnChild.OnCenterHandler onto the Lua stack.
	/// </summary>
	private void Push_CenterOnChild_OnCenterHandler(System.IntPtr L, CenterOnChild.OnCenterHandler o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces a NewCenterOnChild.OnCenterHandler. Its fallback has the same two-argument, void shape
/// as CenterOnChild's, but the delegate types are distinct. C# will not convert one to the other,
/// so each needs its own factory, wrapper class and checker.
/// </summary>
public NewCenterOnChild.OnCenterHandler NewCenterOnChild_OnCenterHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {
                return;
            };
        }

        if (!flag)
        {
            NewCenterOnChild_OnCenterHandler_Event target = new NewCenterOnChild_OnCenterHandler_Event(func);
			NewCenterOnChild.OnCenterHandler result = new NewCenterOnChild.OnCenterHandler(target.Call);
			target.method = result.Method;
            return result;
        }

        NewCenterOnChild_OnCenterHandler_Event target1 = new NewCenterOnChild_OnCenterHandler_Event(func, self);
		NewCenterOnChild.OnCenterHandler result1 = new NewCenterOnChild.OnCenterHandler(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for NewCenterOnChild.OnCenterHandler.
	/// </summary>
	private bool Check_NewCenterOnChild_OnCenterHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(NewCenterOnChild.OnCenterHandler), L, pos); }
	/// <summary>
	/// Pushes a NewCenterOnChild.OnCenterHandler onto the Lua stack.
	/// </summary>
	private void Push_NewCenterOnChild_OnCenterHandler(System.IntPtr L, NewCenterOnChild.OnCenterHandler o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as a Predicate&lt;WalkStep&gt;, whose Call and CallWithSelf must return
/// bool.
/// </summary>
public System.Predicate<mitevex.game.model.WalkStep> System_Predicate_sw_game_model_WalkStep(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // new System.Boolean() is false, so the fallback rejects every step. For example,
                // List.FindAll with it returns an empty list, List.Exists returns false and
                // List.RemoveAll removes nothing.
                return new System.Boolean();
            };
        }

        if (!flag)
        {
            System_Predicate_sw_game_model_WalkStep_Event target = new System_Predicate_sw_game_model_WalkStep_Event(func);
			System.Predicate<mitevex.game.model.WalkStep> result = new System.Predicate<mitevex.game.model.WalkStep>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Predicate_sw_game_model_WalkStep_Event target1 = new System_Predicate_sw_game_model_WalkStep_Event(func, self);
		System.Predicate<mitevex.game.model.WalkStep> result1 = new System.Predicate<mitevex.game.model.WalkStep>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Predicate&lt;WalkStep&gt;.
	/// </summary>
	private bool Check_System_Predicate_sw_game_model_WalkStep(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<mitevex.game.model.WalkStep>), L, pos); }
	/// <summary>
	/// Pushes a Predicate&lt;WalkStep&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Predicate_sw_game_model_WalkStep(System.IntPtr L, System.Predicate<mitevex.game.model.WalkStep> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as an Action&lt;WalkStep&gt;; a null func gives a delegate that ignores
/// every step.
/// </summary>
public System.Action<mitevex.game.model.WalkStep> System_Action_sw_game_model_WalkStep(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            System_Action_sw_game_model_WalkStep_Event target = new System_Action_sw_game_model_WalkStep_Event(func);
			System.Action<mitevex.game.model.WalkStep> result = new System.Action<mitevex.game.model.WalkStep>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Action_sw_game_model_WalkStep_Event target1 = new System_Action_sw_game_model_WalkStep_Event(func, self);
		System.Action<mitevex.game.model.WalkStep> result1 = new System.Action<mitevex.game.model.WalkStep>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Action&lt;WalkStep&gt;.
	/// </summary>
	private bool Check_System_Action_sw_game_model_WalkStep(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<mitevex.game.model.WalkStep>), L, pos); }
	/// <summary>
	/// Pushes an Action&lt;WalkStep&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Action_sw_game_model_WalkStep(System.IntPtr L, System.Action<mitevex.game.model.WalkStep> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as a Comparison&lt;WalkStep&gt;, which must return a negative, zero or
/// positive int for a pair of steps.
/// </summary>
public System.Comparison<mitevex.game.model.WalkStep> System_Comparison_sw_game_model_WalkStep(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {
                // new System.Int32() is 0, so the fallback reports every pair as equal. With
                // List.Sort, which is not a stable sort, this gives no guaranteed order among the
                // elements.
                return new System.Int32();
            };
        }

        if (!flag)
        {
            System_Comparison_sw_game_model_WalkStep_Event target = new System_Comparison_sw_game_model_WalkStep_Event(func);
			System.Comparison<mitevex.game.model.WalkStep> result = new System.Comparison<mitevex.game.model.WalkStep>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Comparison_sw_game_model_WalkStep_Event target1 = new System_Comparison_sw_game_model_WalkStep_Event(func, self);
		System.Comparison<mitevex.game.model.WalkStep> result1 = new System.Comparison<mitevex.game.model.WalkStep>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Comparison&lt;WalkStep&gt;.
	/// </summary>
	private bool Check_System_Comparison_sw_game_model_WalkStep(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<mitevex.game.model.WalkStep>), L, pos); }
	/// <summary>
	/// Pushes a Comparison&lt;WalkStep&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Comparison_sw_game_model_WalkStep(System.IntPtr L, System.Comparison<mitevex.game.model.WalkStep> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as a Func&lt;ILayoutElement, float&gt;, which maps a layout element to a
/// float.
/// </summary>
public System.Func<UnityEngine.UI.ILayoutElement, System.Single> System_Func_UnityEngine_UI_ILayoutElement_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // new System.Single() is 0f, so without a Lua function every element maps to zero.
                return new System.Single();
            };
        }

        if (!flag)
        {
            System_Func_UnityEngine_UI_ILayoutElement_float_Event target = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func);
			System.Func<UnityEngine.UI.ILayoutElement, System.Single> result = new System.Func<UnityEngine.UI.ILayoutElement, System.Single>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Func_UnityEngine_UI_ILayoutElement_float_Event target1 = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func, self);
		System.Func<UnityEngine.UI.ILayoutElement, System.Single> result1 = new System.Func<UnityEngine.UI.ILayoutElement, System.Single>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Func&lt;ILayoutElement, float&gt;.
	/// </summary>
	private bool Check_System_Func_UnityEngine_UI_ILayoutElement_float(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.UI.ILayoutElement, System.Single>), L, pos); }
	/// <summary>
	/// Pushes a Func&lt;ILayoutElement, float&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Func_UnityEngine_UI_ILayoutElement_float(System.IntPtr L, System.Func<UnityEngine.UI.ILayoutElement, System.Single> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces a TimeCtrl.CompleteHandler backed by a Lua function, or a one-argument no-op when func
/// is null.
/// </summary>
public mitevex.util.TimeCtrl.CompleteHandler sw_util_TimeCtrl_CompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            // Note that the wrapper class name uses the sw prefix, while the delegate type lives
            // under mitevex.util; the two names must be kept paired as written.
            sw_util_TimeCtrl_CompleteHandler_Event target = new sw_util_TimeCtrl_CompleteHandler_Event(func);
			mitevex.util.TimeCtrl.CompleteHandler result = new mitevex.util.TimeCtrl.CompleteHandler(target.Call);
			target.method = result.Method;
            return result;
        }

        sw_util_TimeCtrl_CompleteHandler_Event target1 = new sw_util_TimeCtrl_CompleteHandler_Event(func, self);
		mitevex.util.TimeCtrl.CompleteHandler result1 = new mitevex.util.TimeCtrl.CompleteHandler(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for TimeCtrl.CompleteHandler.
	/// </summary>
	private bool Check_sw_util_TimeCtrl_CompleteHandler(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(mitevex.util.TimeCtrl.CompleteHandler), L, pos); }
	/// <summary>
	/// Pushes a TimeCtrl.CompleteHandler onto the Lua stack.
	/// </summary>
	private void Push_sw_util_TimeCtrl_CompleteHandler(System.IntPtr L, mitevex.util.TimeCtrl.CompleteHandler o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Produces a TimeCtrl.EveryHandle, a two-argument void delegate, backed by a Lua function.
/// </summary>
public mitevex.util.TimeCtrl.EveryHandle sw_util_TimeCtrl_EveryHandle(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes both arguments and does nothing.
            return (param0, param1) =>
            {
                return;
            };
        }

        if (!flag)
        {
            sw_util_TimeCtrl_EveryHandle_Event target = new sw_util_TimeCtrl_EveryHandle_Event(func);
			mitevex.util.TimeCtrl.EveryHandle result = new mitevex.util.TimeCtrl.EveryHandle(target.Call);
			target.method = result.Method;
            return result;
        }

        sw_util_TimeCtrl_EveryHandle_Event target1 = new sw_util_TimeCtrl_EveryHandle_Event(func, self);
		mitevex.util.TimeCtrl.EveryHandle result1 = new mitevex.util.TimeCtrl.EveryHandle(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for TimeCtrl.EveryHandle.
	/// </summary>
	private bool Check_sw_util_TimeCtrl_EveryHandle(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(mitevex.util.TimeCtrl.EveryHandle), L, pos); }
	/// <summary>
	/// Pushes a TimeCtrl.EveryHandle onto the Lua stack.
	/// </summary>
	private void Push_sw_util_TimeCtrl_EveryHandle(System.IntPtr L, mitevex.util.TimeCtrl.EveryHandle o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as an Action&lt;GameObject, int, int&gt;; the wrapper's Call and
/// CallWithSelf must take those three arguments in that order.
/// </summary>
public System.Action<UnityEngine.GameObject, System.Int32, System.Int32> System_Action_UnityEngine_GameObject_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes all three arguments and does nothing.
            return (param0, param1, param2) =>
            {
                return;
            };
        }

        if (!flag)
        {
            System_Action_UnityEngine_GameObject_int_int_Event target = new System_Action_UnityEngine_GameObject_int_int_Event(func);
			System.Action<UnityEngine.GameObject, System.Int32, System.Int32> result = new System.Action<UnityEngine.GameObject, System.Int32, System.Int32>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Action_UnityEngine_GameObject_int_int_Event target1 = new System_Action_UnityEngine_GameObject_int_int_Event(func, self);
		System.Action<UnityEngine.GameObject, System.Int32, System.Int32> result1 = new System.Action<UnityEngine.GameObject, System.Int32, System.Int32>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Action&lt;GameObject, int, int&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_GameObject_int_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, System.Int32, System.Int32>), L, pos); }
	/// <summary>
	/// Pushes an Action&lt;GameObject, int, int&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Action_UnityEngine_GameObject_int_int(System.IntPtr L, System.Action<UnityEngine.GameObject, System.Int32, System.Int32> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Same as the factory above with a trailing bool, giving a four-argument Action; it needs its own
/// wrapper class because the arity differs.
/// </summary>
public System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean> System_Action_UnityEngine_GameObject_int_int_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes all four arguments and does nothing.
            return (param0, param1, param2, param3) =>
            {
                return;
            };
        }

        if (!flag)
        {
            System_Action_UnityEngine_GameObject_int_int_bool_Event target = new System_Action_UnityEngine_GameObject_int_int_bool_Event(func);
			System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean> result = new System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>(target.Call);
			target.method = result.Method;
            return result;
        }

        System_Action_UnityEngine_GameObject_int_int_bool_Event target1 = new System_Action_UnityEngine_GameObject_int_int_bool_Event(func, self);
		System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean> result1 = new System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Action&lt;GameObject, int, int, bool&gt;.
	/// </summary>
	private bool Check_System_Action_UnityEngine_GameObject_int_int_bool(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean>), L, pos); }
	/// <summary>
	/// Pushes an Action&lt;GameObject, int, int, bool&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Action_UnityEngine_GameObject_int_int_bool(System.IntPtr L, System.Action<UnityEngine.GameObject, System.Int32, System.Int32, System.Boolean> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Wraps a Lua function as an Action&lt;LuaTable, int, int&gt;. The first argument is itself a Lua
/// table, which is separate from the self table that the flag-true branch stores on the wrapper.
/// </summary>
public System.Action<LuaInterface.LuaTable, System.Int32, System.Int32> System_Action_LuaInterface_LuaTable_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes the table and both ints and does nothing.
            return (param0, param1, param2) =>
            {
                return;
            };
        }

        // flag false: any self passed in is ignored, and only func is kept.
        if (!flag)
        {
            System_Action_LuaInterface_LuaTable_int_int_Event target = new System_Action_LuaInterface_LuaTable_int_int_Event(func);
			System.Action<LuaInterface.LuaTable, System.Int32, System.Int32> result = new System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>(target.Call);
			target.method = result.Method;
            return result;
        }

        // flag true: the wrapper keeps self alongside func, independent of the LuaTable argument
        // each call supplies.
        System_Action_LuaInterface_LuaTable_int_int_Event target1 = new System_Action_LuaInterface_LuaTable_int_int_Event(func, self);
		System.Action<LuaInterface.LuaTable, System.Int32, System.Int32> result1 = new System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>(target1.CallWithSelf);
		target1.method = result1.Method;
        return result1;
    }
	
	
	/// <summary>
	/// Type test for Action&lt;LuaTable, int, int&gt;.
	/// </summary>
	private bool Check_System_Action_LuaInterface_LuaTable_int_int(System.IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaTable, System.Int32, System.Int32>), L, pos); }
	/// <summary>
	/// Pushes an Action&lt;LuaTable, int, int&gt; onto the Lua stack.
	/// </summary>
	private void Push_System_Action_LuaInterface_LuaTable_int_int(System.IntPtr L, System.Action<LuaInterface.LuaTable, System.Int32, System.Int32> o) { LuaInterface.ToLua.Push(L, o); }

/// <summary>
/// Four-argument variant of the factory above, adding a bool after the two ints, with the same
/// null, flag-false and flag-true branches.
/// </summary>
public System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean> System_Action_LuaInterface_LuaTable_int_int_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, System.Boolean flag)
    {
        if (func == null)
        {
            // The fallback takes all four arguments and does nothing.
            return (param0, param1, param2, param3) =>
            {
                return;
            };
        }

        // When flag is false, the wrapper is built from func alone and bound to Call.
        if (!flag)
        {
            System_Action_LuaInterface_LuaTable_int_int_bool_Event target = new System_Action_LuaInterface_LuaTable_int_int_bool_Event(func);
			System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean> result = new System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>(target.Call);
			// As in every branch of this class, the MethodInfo is recorded on the wrapper only
			// after the delegate has been constructed.
			target.method = result.Method;
            return result;
        }

        // When flag is true, self is passed along unchecked and the delegate is bound to
        // CallWithSelf.
        System_Action_LuaInterface_LuaTable_int_int_bool_Event target1 = new System_Action_LuaInterface_LuaTable_int_int_bool_Event(func, self);
		System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean> result1 = new System.Action<LuaInterface.LuaTable, System.Int32, System.Int32, System.Boolean>(target1.CallWithSelf);
		// Records CallWithSelf's MethodInfo on the wrapper before the delegate is returned.
		target1.method = result1.Method;
        return result1;
    }
}
