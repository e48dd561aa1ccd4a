// Part of the stand-in for the Unity engine: a skinned mesh renderer (state only).
namespace UnityEngine
{
	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];

		public Transform rootBone { get; set; }

		public Mesh sharedMesh { get; set; }

		public SkinQuality quality { get; set; }
	}
}
