/// <summary>
/// A Unity component with a static read-only field of its own type and an empty static constructor
/// that is marked never to be inlined.
/// </summary>
public class CameraMovement4 : UnityEngine.MonoBehaviour
{
	private static readonly CameraMovement4 g_CameraMovement4;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static CameraMovement4()
	{
	}
}
