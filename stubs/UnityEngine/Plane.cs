// Part of the stand-in for the Unity engine: a plane (the game only declares variables of it).
namespace UnityEngine
{
	public struct Plane
	{
	}
}
