// Part of the stand-in for the Unity engine: moves its object by the motion given; a fall stops on the top of a solid
// collider under it (nothing else blocks it). As the physics
// step does, a move that takes the object's position into or out of the box of an enabled trigger collider of an
// active object sends OnTriggerEnter or OnTriggerExit (with that collider) to the object.
using System.Collections.Generic;

namespace UnityEngine
{
	public class CharacterController : Collider
	{
		readonly List<Collider> m_Inside = new List<Collider>();

		public float height { get; set; } = 2f;

		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 from = transform.position;
			Vector3 to = from + motion;
			CollisionFlags flags = CollisionFlags.None;
			// A fall stops on the top of a solid collider under the controller (the ground), as the engine's does.
			foreach (GameObject go in GameObject.s_All.ToArray())
			{
				foreach (Collider c in go.GetComponents<Collider>())
				{
					Bounds b = c.bounds;
					if (c != this && !c.isTrigger && c.enabled && go.activeInHierarchy && from.y >= b.max.y && to.y < b.max.y
						&& to.x >= b.min.x && to.x <= b.max.x && to.z >= b.min.z && to.z <= b.max.z)
					{
						to.y = b.max.y;
						flags = CollisionFlags.Below;
					}
				}
			}
			transform.position = to;
			foreach (GameObject go in GameObject.s_All.ToArray())
			{
				foreach (Collider c in go.GetComponents<Collider>())
				{
					if (c == this || !c.isTrigger)
						continue;
					bool inside = go.activeInHierarchy && c.enabled && c.bounds.Contains(transform.position);
					if (inside && !m_Inside.Contains(c))
					{
						m_Inside.Add(c);
						gameObject.SendMessage("OnTriggerEnter", c, SendMessageOptions.DontRequireReceiver);
					}
					else if (!inside && m_Inside.Remove(c))
					{
						gameObject.SendMessage("OnTriggerExit", c, SendMessageOptions.DontRequireReceiver);
					}
				}
			}
			return flags;
		}
	}

	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
}
