// Part of the stand-in for the Unity engine: a light (state only).
namespace UnityEngine
{
	public class Light : Behaviour
	{
	}
}
