// Part of the stand-in for the Unity engine: the play state of one clip in an Animation.
namespace UnityEngine
{
	public sealed class AnimationState
	{
		internal AnimationState(Animation owner, AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
			wrapMode = clip != null ? clip.wrapMode : WrapMode.Default;
		}

		public AnimationClip clip { get; private set; }

		public string name { get; set; }

		public bool enabled { get; set; }

		public float time { get; set; }

		public float speed { get; set; } = 1f;

		public float weight { get; set; } = 1f;

		public int layer { get; set; }

		public WrapMode wrapMode { get; set; }

		public AnimationBlendMode blendMode { get; set; }

		public float length
		{
			get { return clip != null ? clip.length : 0f; }
		}

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}

		public void AddMixingTransform(Transform mix)
		{
		}

		public void RemoveMixingTransform(Transform mix)
		{
		}
	}
}
