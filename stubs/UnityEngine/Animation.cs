// Part of the stand-in for the Unity engine: plays clips by advancing their states' time each frame
// (FrameLoop ticks it); a clip that does not loop stops at its end. Nothing moves.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour, IEnumerable
	{
		internal static readonly List<Animation> s_Live = new List<Animation>();
		readonly List<AnimationState> m_States = new List<AnimationState>();

		public Animation()
		{
			s_Live.Add(this);
		}

		public AnimationCullingType cullingType { get; set; }

		public AnimationClip clip { get; set; }

		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.name == name)
						return s;
				return null;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.enabled)
						return true;
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.enabled;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			AnimationState s = new AnimationState(this, clip, newName);
			m_States.Add(s);
		}

		public void RemoveClip(string clipName)
		{
			m_States.RemoveAll(s => s.name == clipName);
		}

		public void RemoveClip(AnimationClip clip)
		{
			m_States.RemoveAll(s => s.clip == clip);
		}

		public int GetClipCount()
		{
			return m_States.Count;
		}

		public bool Play()
		{
			if (clip != null)
				return Play(clip.name);
			return m_States.Count > 0 && Play(m_States[0].name);
		}

		public bool Play(string animation)
		{
			AnimationState target = this[animation];
			if (target == null)
				return false;
			foreach (AnimationState s in m_States)
				if (s != target && s.layer == target.layer)
					s.enabled = false;
			target.time = 0f;
			target.enabled = true;
			return true;
		}

		public void CrossFade(string animation, float fadeLength)
		{
			Play(animation);
		}

		public void Stop()
		{
			foreach (AnimationState s in m_States)
			{
				s.enabled = false;
				s.time = 0f;
			}
		}

		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s != null)
			{
				s.enabled = false;
				s.time = 0f;
			}
		}

		public void Sample()
		{
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.ToArray().GetEnumerator();
		}

		internal override void CopyStateFrom(Component source)
		{
			m_States.Clear();
			foreach (AnimationState s in ((Animation)source).m_States)
			{
				AnimationState copy = new AnimationState(this, s.clip, s.name);
				copy.enabled = s.enabled;
				copy.time = s.time;
				copy.speed = s.speed;
				copy.weight = s.weight;
				copy.layer = s.layer;
				copy.wrapMode = s.wrapMode;
				copy.blendMode = s.blendMode;
				m_States.Add(copy);
			}
		}

		internal void Tick(float dt)
		{
			if (!enabled || m_GameObject == null || !m_GameObject.activeInHierarchy)
				return;
			foreach (AnimationState s in m_States)
			{
				if (!s.enabled)
					continue;
				s.time += dt * s.speed;
				WrapMode mode = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
				if ((mode == WrapMode.Default || mode == WrapMode.Once) && s.time >= s.length)
				{
					s.enabled = false;
					s.time = 0f;
				}
			}
		}
	}
}
