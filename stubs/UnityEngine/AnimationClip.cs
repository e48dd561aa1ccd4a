// Part of the stand-in for the Unity engine: an animation clip (name and length only).
namespace UnityEngine
{
	public sealed class AnimationClip : Object
	{
		public float length { get; set; }

		public WrapMode wrapMode { get; set; }
	}
}
