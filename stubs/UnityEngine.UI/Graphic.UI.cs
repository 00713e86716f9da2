// Stand-in for the Unity UI system: canvas element and raycast filter interfaces, Graphic dirty callbacks, GraphicRegistry, CanvasUpdateRegistry.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
	public interface ICanvasRaycastFilter
	{
		bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
	}
}

namespace UnityEngine.UI
{
	public interface ICanvasElement
	{
		void Rebuild(CanvasUpdate executing);
		Transform transform { get; }
		void LayoutComplete();
		void GraphicUpdateComplete();
		bool IsDestroyed();
	}

	public abstract partial class Graphic : ICanvasElement
	{
		UnityAction m_OnDirtyLayoutCallback;
		UnityAction m_OnDirtyMaterialCallback;
		UnityAction m_OnDirtyVertsCallback;

		public bool useLegacyMeshGeneration { get; protected set; }

		public void RegisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback += action; }
		public void RegisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterialCallback += action; }
		public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback += action; }

		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
	}

	public partial class Image : ICanvasRaycastFilter
	{
		public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
		{
			// This stub always gives true. Unity's Image tests the sprite's alpha at the point
			// against alphaHitTestMinimumThreshold when that threshold is above zero.
			return true;
		}
	}

	/// <summary>
	/// The graphics of each canvas that take raycasts.
	/// </summary>
	public static class GraphicRegistry
	{
		static readonly Dictionary<Canvas, List<Graphic>> s_Graphics = new Dictionary<Canvas, List<Graphic>>();

		public static void RegisterGraphicForCanvas(Canvas c, Graphic graphic)
		{
			if (c == null) return;
			List<Graphic> list;
			if (!s_Graphics.TryGetValue(c, out list)) s_Graphics[c] = list = new List<Graphic>();
			if (!list.Contains(graphic)) list.Add(graphic);
		}

		public static void UnregisterGraphicForCanvas(Canvas c, Graphic graphic)
		{
			List<Graphic> list;
			if (c == null || !s_Graphics.TryGetValue(c, out list)) return;
			list.Remove(graphic);
			if (list.Count == 0) s_Graphics.Remove(c);
		}
	}

	/// <summary>
	/// Elements waiting for a layout or graphic rebuild; rebuilt when the canvases update
	/// (Canvas.ForceUpdateCanvases).
	/// </summary>
	public class CanvasUpdateRegistry
	{
		static readonly CanvasUpdateRegistry s_Instance = new CanvasUpdateRegistry();
		readonly List<ICanvasElement> m_LayoutQueue = new List<ICanvasElement>();
		readonly List<ICanvasElement> m_GraphicQueue = new List<ICanvasElement>();
		bool m_PerformingLayout;
		bool m_PerformingGraphic;

		protected CanvasUpdateRegistry()
		{
			Canvas.willRenderCanvases += PerformUpdate;
		}

		public static CanvasUpdateRegistry instance { get { return s_Instance; } }

		public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
		{
			s_Instance.m_LayoutQueue.Remove(element);
			s_Instance.m_GraphicQueue.Remove(element);
		}

		void PerformUpdate()
		{
			m_PerformingLayout = true;
			ICanvasElement[] layout = m_LayoutQueue.ToArray();
			m_LayoutQueue.Clear();
			// Unity sorts the layout queue by hierarchy depth and runs Prelayout, Layout and
			// PostLayout, then clipping, PreRender and LatePreRender. This stub runs one Layout
			// pass and one PreRender pass, in queue order.
			foreach (ICanvasElement e in layout)
				if (!e.IsDestroyed()) { e.Rebuild(CanvasUpdate.Layout); e.LayoutComplete(); }
			m_PerformingLayout = false;

			m_PerformingGraphic = true;
			ICanvasElement[] graphic = m_GraphicQueue.ToArray();
			m_GraphicQueue.Clear();
			foreach (ICanvasElement e in graphic)
				if (!e.IsDestroyed()) { e.Rebuild(CanvasUpdate.PreRender); e.GraphicUpdateComplete(); }
			m_PerformingGraphic = false;
		}
	}
}
