// Stand-in for the Unity UI system: mesh effects (BaseMeshEffect, Shadow, Outline); empty components.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract partial class BaseMeshEffect : UIBehaviour
	{
		protected Graphic graphic { get { return GetComponent<Graphic>(); } }
	}

	public partial class Shadow : BaseMeshEffect
	{
	}

	public partial class Outline : Shadow
	{
	}
}
