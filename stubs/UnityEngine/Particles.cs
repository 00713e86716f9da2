// Stand-in for the Unity engine: particle systems (the particle limit; nothing is simulated).
namespace UnityEngine
{
	public sealed partial class ParticleSystem : Component
	{
		public int maxParticles = 1000;

		public void Play() { }
	}

	public sealed partial class ParticleEmitter : Component { }

	public sealed partial class ParticleAnimator : Component { }

	public sealed partial class ParticleRenderer : Renderer { }
}
