// Part of the stand-in for the Unity engine: a texture with pixels kept in memory.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		internal Color[] m_Pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width;
			m_Height = height;
			m_Pixels = new Color[width * height];
		}

		public Color GetPixel(int x, int y)
		{
			if (m_Width == 0 || m_Height == 0)
				return Color.clear;
			// Out-of-range coordinates are always clamped here and wrapMode is ignored. Unity
			// clamps or repeats them according to the texture's wrap mode.
			x = Mathf.Clamp(x, 0, m_Width - 1);
			y = Mathf.Clamp(y, 0, m_Height - 1);
			return m_Pixels[y * m_Width + x];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
				m_Pixels[y * m_Width + x] = color;
		}

		public void SetPixels(Color[] colors)
		{
			// An array of the wrong size is copied only as far as the shorter length. Unity
			// reports a size mismatch instead.
			System.Array.Copy(colors, m_Pixels, System.Math.Min(colors.Length, m_Pixels.Length));
		}

		public bool Resize(int width, int height)
		{
			m_Width = width;
			m_Height = height;
			m_Pixels = new Color[width * height];
			return true;
		}

		public void Apply()
		{
		}

		public void Compress(bool highQuality)
		{
		}

		// Copies from the screen: the stand-in's screen is black.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			ReadPixels(source, destX, destY, true);
		}

		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++)
					SetPixel(destX + x, destY + y, Color.black);
		}

		public byte[] EncodeToPNG()
		{
			return ImageCodec.EncodePng(this);
		}

		public byte[] EncodeToJPG()
		{
			return ImageCodec.EncodeJpg(this);
		}

		public byte[] EncodeToJPG(int quality)
		{
			return ImageCodec.EncodeJpg(this, quality);
		}

		internal override Object CloneAsset()
		{
			Texture2D copy = (Texture2D)base.CloneAsset();
			copy.m_Pixels = (Color[])m_Pixels.Clone();
			return copy;
		}
	}
}
