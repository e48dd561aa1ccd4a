// Part of the stand-in for the Unity engine: a texture; it keeps its size and settings, nothing is drawn.
namespace UnityEngine
{
	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public virtual int width { get { return m_Width; } set { m_Width = value; } }

		public virtual int height { get { return m_Height; } set { m_Height = value; } }

		public TextureWrapMode wrapMode { get; set; }
	}
}
