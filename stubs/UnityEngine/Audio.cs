// Stand-in for the engine: AudioSource and AudioClip; no sound, the play state and volume are kept.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; set; }
	}

	public sealed class AudioSource : Behaviour
	{
		bool m_Playing;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float time { get; set; }
		public bool isPlaying { get { return m_Playing && clip != null; } }

		public void Play() { m_Playing = true; time = 0f; }
		public void Play(ulong delay) { Play(); }
		public void Pause() { m_Playing = false; }
		public void Stop() { m_Playing = false; time = 0f; }

		// Plays a clip at a point: a one-off source object that goes when the clip ends.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayClipAtPoint(clip, position, 1f); }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			GameObject go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource s = go.AddComponent<AudioSource>();
			s.clip = clip;
			s.volume = volume;
			s.Play();
			Destroy(go, clip != null ? clip.length : 0f);
		}
	}
}
