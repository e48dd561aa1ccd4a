// Part of the stand-in for the Unity engine: mesh data (kept, not drawn).
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Bounds bounds { get; set; }

		public int subMeshCount { get; set; } = 1;

		// Keeps only the sub-mesh count of the merge; there is no geometry.
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			subMeshCount = mergeSubMeshes ? 1 : combine.Length;
		}
	}
}
