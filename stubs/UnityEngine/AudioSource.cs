// Part of the stand-in for the Unity engine: an audio source keeps its clip and play state, and while it
// plays its time runs on with real time (FrameLoop ticks it); nothing is heard. A clip of known length stops
// or loops at its end; a silent placeholder clip (length 0) stands in for a sound of unknown length and
// plays on until stopped.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		internal static readonly List<AudioSource> s_Live = new List<AudioSource>();

		public AudioSource()
		{
			s_Live.Add(this);
		}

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

		internal void Tick(float realDelta)
		{
			if (!isPlaying || !enabled || m_GameObject == null || !m_GameObject.activeInHierarchy)
				return;
			time += realDelta;
			float length = clip != null ? clip.length : 0f;
			if (length > 0f && time >= length)
			{
				if (loop)
					time %= length;
				else
					Stop();
			}
		}
	}
}
