// Stand-in of the engine's audio (AudioSource, AudioClip, AudioListener, AudioSettings): state only, no sound.
using System;

namespace UnityEngine
{
	public enum AudioVelocityUpdateMode { Auto = 0, Fixed = 1, Dynamic = 2 }
	public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }
	public enum AudioSpeakerMode { Raw = 0, Mono = 1, Stereo = 2, Quad = 3, Surround = 4, Mode5point1 = 5, Mode7point1 = 6, Prologic = 7 }

	public static partial class AudioSettings
	{
		static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();
		// seconds of the audio clock, running in real time
		public static double dspTime { get { return s_clock.Elapsed.TotalSeconds; } }
		public static int outputSampleRate { get; set; } = 44100;
		public static AudioSpeakerMode speakerMode { get; set; } = AudioSpeakerMode.Stereo;
		public static AudioSpeakerMode driverCaps { get { return AudioSpeakerMode.Stereo; } }
	}

	public partial class AudioClip : Object
	{
		public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
		public int samples { get; private set; }
		public int frequency { get; private set; } = 44100;
		public int channels { get; private set; } = 1;
		public bool isReadyToPlay { get { return true; } }
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
		{
			AudioClip c = new AudioClip();
			c.name = name; c.samples = lengthSamples; c.channels = channels; c.frequency = frequency;
			return c;
		}
	}

	public partial class AudioListener : Behaviour
	{
		public static bool pause { get; set; }
		static float s_volume = 1f;
		public static float volume { get { return s_volume; } set { s_volume = Mathf.Clamp01(value); } }
		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
	}

	public partial class AudioSource : Behaviour
	{
		float m_volume = 1f;
		bool m_playing, m_paused;
		double m_start;
		public AudioClip clip { get; set; }
		public float volume { get { return m_volume; } set { m_volume = Mathf.Clamp01(value); } }
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public int priority { get; set; } = 128;
		public float panStereo { get; set; }
		public float spatialBlend { get; set; }
		public float dopplerLevel { get; set; } = 1f;
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public AudioRolloffMode rolloffMode { get; set; }
		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
		public bool ignoreListenerPause { get; set; }
		public bool ignoreListenerVolume { get; set; }
		// playing until the clip's length has gone by (at this pitch) unless looping; a clip of no length plays until stopped
		public bool isPlaying
		{
			get
			{
				if (!m_playing || m_paused) return false;
				if (loop || clip == null || clip.length <= 0f) return true;
				double t = AudioSettings.dspTime - m_start;
				if (t >= 0 && t * Math.Max(Math.Abs(pitch), 0.01f) >= clip.length) { m_playing = false; return false; }
				return true;
			}
		}
		public float time
		{
			get
			{
				if (!m_playing) return 0f;
				float t = (float)Math.Max(0, AudioSettings.dspTime - m_start) * Math.Abs(pitch);
				return clip != null && clip.length > 0f ? t % clip.length : t;
			}
			set { m_start = AudioSettings.dspTime - value / Math.Max(Math.Abs(pitch), 0.01f); }
		}
		public void Play() { m_playing = true; m_paused = false; m_start = AudioSettings.dspTime; }
		public void Play(ulong delay) { PlayDelayed(delay / 44100f); }
		public void PlayDelayed(float delay) { m_playing = true; m_paused = false; m_start = AudioSettings.dspTime + delay; }
		public void PlayScheduled(double time) { m_playing = true; m_paused = false; m_start = Math.Max(time, AudioSettings.dspTime); }
		/// <summary>
		/// Does nothing and changes no state, unlike Unity, which plays the clip once on this
		/// source, scaled by volumeScale.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		/// <summary>
		/// Creates nothing, whereas Unity makes a temporary GameObject with an AudioSource at the
		/// position and destroys it after the clip.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
		public void Stop() { m_playing = false; m_paused = false; }
		public void Pause() { if (m_playing) m_paused = true; }
		public void UnPause() { m_paused = false; }
	}
}
