// Part of the stand-in for the Unity engine: an audio source keeps its clip and play state; nothing is heard.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		public bool loop { get; set; }

		public float volume { get; set; } = 1f;

		public bool isPlaying { get; private set; }

		public float time { get; set; }

		public int timeSamples
		{
			get { return clip != null ? (int)(time * clip.frequency) : 0; }
		}

		public void Play()
		{
			isPlaying = clip != null;
		}

		public void Pause()
		{
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
			time = 0f;
		}
	}
}
