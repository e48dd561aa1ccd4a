// Part of the stand-in for the Unity engine: a 4x4 transform matrix.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		/// <summary>
		/// These entries are private here, whereas Unity exposes m00 to m33 as public fields, so
		/// game code cannot read or set a single entry of this matrix.
		/// </summary>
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

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Matrix4x4 m = new Matrix4x4();
			m.SetTRS(pos, q, s);
			return m;
		}

		// The inverse of TRS(pos, q, s): unscale, unrotate and move back.
		internal static Matrix4x4 InverseTRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Quaternion r = Quaternion.Inverse(q);
			Vector3 x = r * new Vector3(1f, 0f, 0f), y = r * new Vector3(0f, 1f, 0f), z = r * new Vector3(0f, 0f, 1f);
			Matrix4x4 m = new Matrix4x4();
			m.m00 = x.x / s.x; m.m01 = y.x / s.x; m.m02 = z.x / s.x;
			m.m10 = x.y / s.y; m.m11 = y.y / s.y; m.m12 = z.y / s.y;
			m.m20 = x.z / s.z; m.m21 = y.z / s.z; m.m22 = z.z / s.z;
			m.m03 = -(m.m00 * pos.x + m.m01 * pos.y + m.m02 * pos.z);
			m.m13 = -(m.m10 * pos.x + m.m11 * pos.y + m.m12 * pos.z);
			m.m23 = -(m.m20 * pos.x + m.m21 * pos.y + m.m22 * pos.z);
			m.m33 = 1f;
			return m;
		}

		float this[int r, int c]
		{
			get
			{
				// Any index outside 0 to 14, negative ones included, reads or writes m33 here,
				// whereas Unity throws IndexOutOfRangeException.
				switch (r * 4 + c)
				{
					case 0: return m00; case 1: return m01; case 2: return m02; case 3: return m03;
					case 4: return m10; case 5: return m11; case 6: return m12; case 7: return m13;
					case 8: return m20; case 9: return m21; case 10: return m22; case 11: return m23;
					case 12: return m30; case 13: return m31; case 14: return m32; default: return m33;
				}
			}
			set
			{
				switch (r * 4 + c)
				{
					case 0: m00 = value; break; case 1: m01 = value; break; case 2: m02 = value; break; case 3: m03 = value; break;
					case 4: m10 = value; break; case 5: m11 = value; break; case 6: m12 = value; break; case 7: m13 = value; break;
					case 8: m20 = value; break; case 9: m21 = value; break; case 10: m22 = value; break; case 11: m23 = value; break;
					case 12: m30 = value; break; case 13: m31 = value; break; case 14: m32 = value; break; default: m33 = value; break;
				}
			}
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			Matrix4x4 m = new Matrix4x4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					m[r, c] = a[r, 0] * b[0, c] + a[r, 1] * b[1, c] + a[r, 2] * b[2, c] + a[r, 3] * b[3, c];
			return m;
		}
	}
}
