// Part of the stand-in for the Unity engine: a cube texture with blank faces.
namespace UnityEngine
{
	public class Cubemap : Texture
	{
		public Cubemap(int size, TextureFormat format, bool mipmap)
		{
			m_Width = size;
			m_Height = size;
		}

		public Color[] GetPixels(CubemapFace face)
		{
			return new Color[m_Width * m_Height];
		}
	}

	public enum CubemapFace { PositiveX = 0, NegativeX = 1, PositiveY = 2, NegativeY = 3, PositiveZ = 4, NegativeZ = 5 }
}
