/*
 * Holds a texture, a text asset and an alpha texture under base-class reference counting; Dispose
 * frees nothing.
 */
using UnityEngine;
using sw.Common;

namespace mitevex.anim
{
	public class BundleTex : BaseRefObject
	{
		public BundleTex ()
		{		
		}
		
		public Texture2D tex;
		public TextAsset text;
		public Texture2D alphaTex;
		
		public override void Dispose()
		{
		}
		public override void addref()
		{
			base.addref ();
		}
		
		public override void release()
		{
			base.release ();
		}
	}
}
