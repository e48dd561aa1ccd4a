// Part of the stand-in for the Unity engine: a collider (state only; Physics hits nothing).
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		bool m_IsTrigger;

		public bool isTrigger { get { return m_IsTrigger; } set { m_IsTrigger = value; } }

		public virtual Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}
	}
}
