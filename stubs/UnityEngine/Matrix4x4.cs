// Part of the stand-in for the Unity engine: a 4x4 transform matrix.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		public float m00, m01, m02, m03;
		public float m10, m11, m12, m13;
		public float m20, m21, m22, m23;
		public float m30, m31, m32, m33;

		public static Matrix4x4 identity
		{
			get { return new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f }; }
		}

		public void SetTRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 x = q * new Vector3(s.x, 0f, 0f), y = q * new Vector3(0f, s.y, 0f), z = q * new Vector3(0f, 0f, s.z);
			m00 = x.x; m01 = y.x; m02 = z.x; m03 = pos.x;
			m10 = x.y; m11 = y.y; m12 = z.y; m13 = pos.y;
			m20 = x.z; m21 = y.z; m22 = z.z; m23 = pos.z;
			m30 = 0f; m31 = 0f; m32 = 0f; m33 = 1f;
		}

		public Vector3 MultiplyPoint3x4(Vector3 v)
		{
			return new Vector3(m00 * v.x + m01 * v.y + m02 * v.z + m03, m10 * v.x + m11 * v.y + m12 * v.z + m13, m20 * v.x + m21 * v.y + m22 * v.z + m23);
		}
	}
}
