// Stand-in for the Unity engine: the render-target and command-buffer members of Camera (nothing is rendered).
using UnityEngine.Rendering;

namespace UnityEngine
{
	public partial class Camera
	{
		public RenderTexture targetTexture { get; set; }

		public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) { }
		public void RemoveAllCommandBuffers() { }
	}
}
