// Part of the stand-in for the Unity engine: one finger on the screen.
namespace UnityEngine
{
	public struct Touch
	{
		public int fingerId { get; set; }

		public Vector2 position { get; set; }

		public TouchPhase phase { get; set; }
	}
}
