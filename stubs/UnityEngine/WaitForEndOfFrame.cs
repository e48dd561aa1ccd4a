// Part of the stand-in for the Unity engine: a coroutine waits until the end of the frame.
namespace UnityEngine
{
	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}
}
