// Part of the stand-in for the Unity engine: mesh data (kept, not drawn).
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Bounds bounds { get; set; }
	}
}
