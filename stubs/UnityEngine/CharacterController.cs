// Part of the stand-in for the Unity engine: moves its object by the motion given; nothing blocks it.
namespace UnityEngine
{
	public class CharacterController : Collider
	{
		public float height { get; set; } = 2f;

		public CollisionFlags Move(Vector3 motion)
		{
			transform.position += motion;
			return CollisionFlags.None;
		}
	}

	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
}
