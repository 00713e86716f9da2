// Stand-in for the Unity engine: AudioClip and AudioSource (silent; playback runs on the frame clock).
using System;

namespace UnityEngine
{
	public enum AudioDataLoadState { Unloaded = 0, Loading = 1, Loaded = 2, Failed = 3 }

	public sealed partial class AudioClip : Object
	{
		public delegate void PCMReaderCallback(float[] data);
		public delegate void PCMSetPositionCallback(int position);

		int m_Samples;
		int m_Frequency;

		public float length { get { return m_Frequency > 0 ? (float)m_Samples / m_Frequency : 0f; } }
		public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.m_Samples = lengthSamples;
			clip.m_Frequency = frequency;
			return clip;
		}
	}

	public sealed partial class AudioSource : Behaviour
	{
		double m_EndTime = -1;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public int priority { get; set; } = 128;
		public float panStereo { get; set; }
		public float spatialBlend { get; set; }

		// from Play/PlayOneShot until Stop or until the clip's length has passed on the frame clock (a loop plays on)
		public bool isPlaying { get { return m_EndTime >= 0 && (loop || Engine.s_UnscaledTime < m_EndTime); } }

		public void Play() { Play(0UL); }

		// delay in samples at 44.1 kHz, as in the engine; a disabled or inactive source does not play
		public void Play(ulong delay)
		{
			m_EndTime = (object)clip != null && isActiveAndEnabled ? Engine.s_UnscaledTime + delay / 44100.0 + clip.length : -1;
		}

		public void PlayOneShot(AudioClip clip)
		{
			if ((object)clip != null && isActiveAndEnabled) m_EndTime = Math.Max(m_EndTime, Engine.s_UnscaledTime + clip.length);
		}

		public void Stop() { m_EndTime = -1; }

		internal override void OnEngineDisable() { Stop(); }
	}
}
