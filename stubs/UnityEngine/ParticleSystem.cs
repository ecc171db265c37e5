// Stand-in for the engine: ParticleSystem and the older ParticleEmitter; no particles, the play state is kept.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		bool m_Playing;

		public float startSize { get; set; } = 1f;
		public float startSpeed { get; set; } = 5f;
		public float emissionRate { get; set; } = 10f;
		public float time { get; set; }
		public bool isPlaying { get { return m_Playing; } }

		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			m_Playing = true;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Play(false);
		}

		public void Stop() { Stop(true); }
		public void Stop(bool withChildren)
		{
			m_Playing = false;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Stop(false);
		}

		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }

		// Moves the system's clock on and leaves it paused there, as the engine does.
		public void Simulate(float t) { Simulate(t, true, true); }
		public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
		public void Simulate(float t, bool withChildren, bool restart)
		{
			time = restart ? t : time + t;
			m_Playing = false;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Simulate(t, false, restart);
		}

		ParticleSystem[] Children()
		{
			ParticleSystem[] all = GetComponentsInChildren<ParticleSystem>(true);
			return System.Array.FindAll(all, p => (object)p != (object)this);
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
	}
}
