// Stand-in for the Unity UI system: mesh effects (BaseMeshEffect, Shadow, Outline); they only keep their settings.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public interface IMeshModifier
	{
		void ModifyMesh(VertexHelper verts);
	}

	public abstract partial class BaseMeshEffect : UIBehaviour, IMeshModifier
	{
		protected Graphic graphic { get { return GetComponent<Graphic>(); } }
		public abstract void ModifyMesh(VertexHelper vh);
	}

	public partial class Shadow : BaseMeshEffect
	{
		public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
		public bool useGraphicAlpha { get; set; } = true;

		public override void ModifyMesh(VertexHelper vh) { }
	}

	public partial class Outline : Shadow
	{
	}
}
