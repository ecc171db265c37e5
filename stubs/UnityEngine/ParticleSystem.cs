// Stand-in for the engine: ParticleSystem and the older ParticleEmitter; no particles, the play state is kept.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		bool m_Playing;
		bool m_Paused;

		public float startSize { get; set; } = 1f;
		public float startSpeed { get; set; } = 5f;
		public float startLifetime { get; set; } = 5f;
		public Color startColor { get; set; } = Color.white;
		public float duration { get; set; } = 5f;
		public bool loop { get; set; } = true;
		public bool playOnAwake { get; set; } = true;
		public float emissionRate { get; set; } = 10f;
		public bool enableEmission { get; set; } = true;
		public float time { get; set; }
		public int particleCount { get { return 0; } }
		public bool isPlaying { get { return m_Playing; } }
		public bool isPaused { get { return m_Paused; } }
		public bool isStopped { get { return !m_Playing && !m_Paused; } }

		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			m_Playing = true;
			m_Paused = false;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Play(false);
		}

		public void Stop() { Stop(true); }
		public void Stop(bool withChildren)
		{
			m_Playing = false;
			m_Paused = false;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Stop(false);
		}

		public void Pause() { Pause(true); }
		public void Pause(bool withChildren)
		{
			if (m_Playing) { m_Playing = false; m_Paused = true; }
			if (withChildren) foreach (ParticleSystem p in Children()) p.Pause(false);
		}

		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }

		public void Simulate(float t) { Simulate(t, true, true); }
		public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
		public void Simulate(float t, bool withChildren, bool restart)
		{
			time = restart ? t : time + t;
			m_Playing = false;
			m_Paused = true;
		}

		public void Emit(int count) { }

		ParticleSystem[] Children()
		{
			ParticleSystem[] all = GetComponentsInChildren<ParticleSystem>(true);
			return System.Array.FindAll(all, p => (object)p != (object)this);
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
		public bool enabled { get; set; } = true;
		public int particleCount { get { return 0; } }
		public void ClearParticles() { }
		public void Emit() { }
		public void Emit(int count) { }
	}
}
