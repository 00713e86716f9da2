// Stand-in for the StrangeIoC context library: only the context base that MyContext derives from.
using UnityEngine;

namespace strange.framework.api
{
}

namespace strange.extensions.context.impl
{
	public class Context
	{
		/// <summary>The first context built; a restart clears it so the next one takes its place.</summary>
		public static Context firstContext;

		protected MonoBehaviour contextView;

		public Context(MonoBehaviour view, bool autoStartup)
		{
			contextView = view;
			if (firstContext == null)
			{
				firstContext = this;
			}
			if (autoStartup)
			{
				mapBindings();
			}
		}

		protected virtual void mapBindings()
		{
		}
	}

	public class MVCSContext : Context
	{
		public MVCSContext(MonoBehaviour view, bool autoStartup) : base(view, autoStartup)
		{
		}
	}
}
