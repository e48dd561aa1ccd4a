// Part of the stand-in for the Unity engine: a text or binary asset read from a file or a bundle.
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		internal byte[] m_Bytes = new byte[0];

		public byte[] bytes
		{
			get { return m_Bytes; }
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(m_Bytes); }
		}

		public override string ToString()
		{
			return text;
		}
	}
}
