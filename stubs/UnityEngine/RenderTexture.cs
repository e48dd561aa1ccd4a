// Part of the stand-in for the Unity engine: a render target; it keeps its size, nothing is drawn.
namespace UnityEngine
{
	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default)
		{
		}

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			m_Width = width;
			m_Height = height;
		}

		public static RenderTexture active { get; set; }

		public bool isPowerOfTwo { get; set; }

		public bool Create()
		{
			return true;
		}

		public void Release()
		{
		}

		public static RenderTexture GetTemporary(int width, int height)
		{
			return new RenderTexture(width, height, 0);
		}

		public static void ReleaseTemporary(RenderTexture temp)
		{
		}
	}
}
