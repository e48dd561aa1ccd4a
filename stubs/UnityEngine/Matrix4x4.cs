// Part of the stand-in for the Unity engine: a 4x4 transform matrix.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		float m00, m01, m02, m03;
		float m10, m11, m12, m13;
		float m20, m21, m22, m23;
		float m30, m31, m32, m33;

		public void SetTRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 x = q * new Vector3(s.x, 0f, 0f), y = q * new Vector3(0f, s.y, 0f), z = q * new Vector3(0f, 0f, s.z);
			m00 = x.x; m01 = y.x; m02 = z.x; m03 = pos.x;
			m10 = x.y; m11 = y.y; m12 = z.y; m13 = pos.y;
			m20 = x.z; m21 = y.z; m22 = z.z; m23 = pos.z;
			m30 = 0f; m31 = 0f; m32 = 0f; m33 = 1f;
		}
	}
}
