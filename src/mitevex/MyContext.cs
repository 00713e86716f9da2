/*
 * An MVCSContext for the given view that adds no bindings of its own.
 */
using strange.framework.api;
using strange.extensions.context.impl;
using UnityEngine;

namespace mitevex
{
	public class MyContext : MVCSContext
	{
		public MyContext (MonoBehaviour view, bool autoStartup) : base(view, autoStartup)
		{
		}
		
		protected override void mapBindings ()
		{
    
		}
	}
}
