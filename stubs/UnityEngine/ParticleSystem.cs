// Part of the stand-in for the Unity engine: a particle system keeps its settings and particle count.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public float startSize { get; set; } = 1f;

		public float startLifetime { get; set; } = 5f;

		public bool loop { get; set; } = true;

		public bool isPlaying { get; private set; }

		public int particleCount { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Clear()
		{
			particleCount = 0;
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
			particleCount += count;
		}
	}
}
