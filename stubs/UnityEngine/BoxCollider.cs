// Part of the stand-in for the Unity engine: a box collider keeps its centre and size (serialized as m_Center, m_Size).
namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		Vector3 m_Center;

		Vector3 m_Size = Vector3.one;

		public Vector3 center { get { return m_Center; } set { m_Center = value; } }

		public Vector3 size { get { return m_Size; } set { m_Size = value; } }

		public override Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(size, transform.lossyScale);
				return new Bounds(transform.TransformPoint(center), new Vector3(System.Math.Abs(s.x), System.Math.Abs(s.y), System.Math.Abs(s.z)));
			}
		}
	}
}
