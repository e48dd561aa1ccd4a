// Part of the stand-in for the Unity engine: holds the mesh a MeshRenderer would draw.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
	}
}
