// Part of the stand-in for the Unity engine: a mesh collider (state only).
namespace UnityEngine
{
	public class MeshCollider : Collider
	{
	}
}
