// Part of the stand-in for the Unity engine: a mesh renderer (state only).
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
