// Part of the stand-in for the Unity engine: a sound; the stand-in's clips are silent.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; internal set; }

		public int frequency { get; internal set; } = 44100;
	}
}
