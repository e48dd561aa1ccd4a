// Part of the stand-in for the Unity engine: a trail renderer (state only).
namespace UnityEngine
{
	public class TrailRenderer : Renderer
	{
	}
}
