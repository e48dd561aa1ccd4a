// Part of the stand-in for the Unity engine: a particle system keeps its settings and particle count.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public float startSize { get; set; } = 1f;

		public float startLifetime { get; set; } = 5f;

		public bool loop { get; set; } = true;

		bool m_Playing;
		int m_Particles;

		public void Play()
		{
			m_Playing = true;
		}

		public void Clear()
		{
			m_Particles = 0;
		}

		public void Clear(bool withChildren)
		{
			Clear();
			if (withChildren)
				foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
					if (ps != this)
						ps.Clear();
		}

		public void Emit(int count)
		{
			m_Particles += count;
		}
	}
}
