public static partial class LuaBinder {
	/// <summary>
	/// Lua-callable opener that binds GameNodeLoader under the Lua module "sw.view". The attribute
	/// marks it as a native callback so ahead-of-time builds keep an entry point the Lua runtime
	/// can call. Every opener in this class runs the same steps in the same order: fetch the
	/// managed state, open the module, run the type's Register, then close the module with the
	/// type's metatable reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_sw_view_GameNodeLoader(System.IntPtr L) {
		try {
			// LuaState.Get maps the raw pointer Lua passes in to the managed LuaState wrapper.
			// Later setup calls go through L2, while EndPreModule and the exception path still
			// take the raw L.
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// The Lua module name is "sw.view" while the bound C# type lives in mitevex.view, so
			// Lua code reaches this type through the module name, not the C# namespace.
			L2.BeginPreModule("sw.view");
			// Register runs between BeginPreModule and EndPreModule so that what it adds goes into
			// the module opened on the line above.
			sw_view_GameNodeLoaderWrap.Register(L2);
			// op is the metatable reference for the bound C# type. It is looked up only after
			// Register has run, and EndPreModule takes it to finish this type's module.
			int op = L2.GetMetaReference(typeof(global::mitevex.view.GameNodeLoader));
			L2.EndPreModule(L,op);
			// As a Lua C function, the returned count tells Lua how many values on its stack are
			// results; here that is one.
			return 1;
		}
		catch(System.Exception e) {
			// A managed exception must not unwind through the native Lua frames, so it is caught
			// here. toluaL_exception receives the exception, and its return value becomes this
			// callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds VerMgr under "sw.res", which maps to the C# namespace mitevex.res. The DefaultModelMgr
	/// opener opens the same module name, so both types sit under one Lua module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_sw_res_VerMgr(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("sw.res");
			sw_res_VerMgrWrap.Register(L2);
			// The metatable reference is taken for the C# type mitevex.res.VerMgr, not for any
			// Lua-side name.
			int op = L2.GetMetaReference(typeof(global::mitevex.res.VerMgr));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds DefaultModelMgr under "sw.res". Like every opener here it opens and closes the module
	/// itself rather than relying on the VerMgr opener's state.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_sw_res_DefaultModelMgr(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("sw.res");
			sw_res_DefaultModelMgrWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::mitevex.res.DefaultModelMgr));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds ClickListener under "uiext". Here the Lua module name matches the C# namespace
	/// exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_uiext_ClickListener(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("uiext");
			uiext_ClickListenerWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::uiext.ClickListener));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds GuideClickListener under "uiext". It makes no CheckLoadClass call, so it does not ask
	/// for ClickListener's binding before registering itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_uiext_GuideClickListener(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("uiext");
			uiext_GuideClickListenerWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::uiext.GuideClickListener));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Space is a UnityEngine enum. Its wrap goes through the same begin, register and end sequence
	/// as the class types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Space(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_SpaceWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Space));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds LayerUtil under "sw.util", which maps to the C# namespace mitevex.util, as CommandUtil
	/// does further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_sw_util_LayerUtil(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("sw.util");
			sw_util_LayerUtilWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::mitevex.util.LayerUtil));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CameraClearFlags is an enum and is bound under "UnityEngine" with no base-type step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_CameraClearFlags(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_CameraClearFlagsWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.CameraClearFlags));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Material under "UnityEngine" with no base-type step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Material(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_MaterialWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Material));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Renderer. The MeshRenderer, SkinnedMeshRenderer and ParticleRenderer openers below
	/// each name Renderer in CheckLoadClass before registering.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Renderer(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RendererWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Renderer));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds MeshRenderer, a Renderer subclass. It is the first opener here that makes a base-type
	/// call before opening its module.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshRenderer(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// CheckLoadClass is given the base type and runs before BeginPreModule. Whatever it
			// sets up for Renderer is therefore in place before this derived type's module is
			// opened and registered.
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Renderer));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_MeshRendererWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.MeshRenderer));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds SkinnedMeshRenderer, with the same Renderer step before its own registration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_SkinnedMeshRenderer(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// Uses the same base type as the MeshRenderer opener. Two openers may both call this
			// for Renderer, so the call has to be harmless when repeated.
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Renderer));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_SkinnedMeshRendererWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.SkinnedMeshRenderer));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Light under "UnityEngine". Its enum LightType is bound by the separate opener that
	/// follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Light(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_LightWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Light));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LightType enum opener. It does not depend on the Light opener having run.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_LightType(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_LightTypeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.LightType));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds ParticleEmitter with no base-type step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleEmitter(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_ParticleEmitterWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.ParticleEmitter));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds ParticleRenderer, which names Renderer as its base through CheckLoadClass.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleRenderer(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Renderer));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_ParticleRendererWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.ParticleRenderer));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds ParticleAnimator with no base-type step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleAnimator(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_ParticleAnimatorWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.ParticleAnimator));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Collider. BoxCollider, MeshCollider, SphereCollider and CharacterController name it in
	/// CheckLoadClass.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Collider(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_ColliderWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Collider));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds BoxCollider after the Collider base step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// Runs before BeginPreModule, as in every opener that has a base step.
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Collider));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.BoxCollider));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds MeshCollider after the Collider base step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Collider));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.MeshCollider));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds SphereCollider after the Collider base step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Collider));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.SphereCollider));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds CharacterController. In UnityEngine it derives from Collider, so it takes the same
	/// base step as the collider shapes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Collider));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.CharacterController));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds the legacy Animation component under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Animation(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimationWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Animation));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Animator. AnimatorCullingMode, the enum it uses, has its own opener next.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Animator(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimatorWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Animator));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AnimatorCullingMode enum opener with the standard sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimatorCullingMode(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimatorCullingModeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AnimatorCullingMode));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AnimationClip under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationClip(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimationClipWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AnimationClip));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds TrackedReference. The AnimationState opener names it as its base.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_TrackedReference(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_TrackedReferenceWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.TrackedReference));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AnimationState. It is the only opener here whose base step names TrackedReference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationState(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// Runs ahead of the module so that what CheckLoadClass sets up for TrackedReference
			// exists before AnimationState registers.
			L2.CheckLoadClass(L, typeof(global::UnityEngine.TrackedReference));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimationStateWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AnimationState));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// QueueMode enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_QueueMode(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_QueueModeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.QueueMode));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PlayMode enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_PlayMode(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_PlayModeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.PlayMode));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AudioSource under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AudioSource(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AudioSourceWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AudioSource));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AsyncOperation under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AsyncOperation(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AsyncOperationWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AsyncOperation));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds AssetBundle under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AssetBundle(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AssetBundleWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AssetBundle));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// BlendWeights enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_BlendWeights(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_BlendWeightsWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.BlendWeights));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AnimationBlendMode enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationBlendMode(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_AnimationBlendModeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.AnimationBlendMode));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Rect is a value type in UnityEngine. It still goes through the same GetMetaReference and
	/// EndPreModule steps as the reference types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Rect(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RectWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Rect));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Sprite under "UnityEngine".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Sprite(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_SpriteWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Sprite));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Texture. The Texture2D and RenderTexture openers name it in CheckLoadClass.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Texture(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_TextureWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Texture));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Texture2D after the Texture base step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Texture2D(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// The base step names Texture, the shared parent used by the RenderTexture opener too.
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Texture));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_Texture2DWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Texture2D));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds RenderTexture after the Texture base step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.CheckLoadClass(L, typeof(global::UnityEngine.Texture));
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.RenderTexture));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RenderTextureFormat enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTextureFormat(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureFormatWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.RenderTextureFormat));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FilterMode enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_FilterMode(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_FilterModeWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.FilterMode));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds ParticleSystem under "UnityEngine". Unlike ParticleRenderer, it takes no base-type
	/// step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleSystem(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_ParticleSystemWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.ParticleSystem));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds UnityEngine.Random. A metatable reference is still fetched for it, even though its
	/// members are static.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_Random(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RandomWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.Random));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds CommandUtil under "sw.util", the same Lua module as LayerUtil.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_sw_util_CommandUtil(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("sw.util");
			sw_util_CommandUtilWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::mitevex.util.CommandUtil));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RuntimePlatform enum opener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_RuntimePlatform(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_RuntimePlatformWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.RuntimePlatform));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds RawImage under the dotted module "UnityEngine.UI", which matches its C# namespace.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_UI_RawImage(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			// The dotted name is passed whole to BeginPreModule, just as "sw.view" and "sw.res"
			// are above.
			L2.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_RawImageWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.UI.RawImage));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Text under "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_UI_Text(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine.UI");
			UnityEngine_UI_TextWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.UI.Text));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds TextGenerator. It lives in the UnityEngine namespace, so it opens "UnityEngine", not
	/// "UnityEngine.UI".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_TextGenerator(System.IntPtr L) {
		try {
			LuaInterface.LuaState L2 = LuaInterface.LuaState.Get(L);
			L2.BeginPreModule("UnityEngine");
			UnityEngine_TextGeneratorWrap.Register(L2);
			int op = L2.GetMetaReference(typeof(global::UnityEngine.TextGenerator));
			L2.EndPreModule(L,op);
			return 1;
		}
		catch(System.Exception e) {
			// Same error path as every opener: the exception goes to toluaL_exception rather than
			// escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
