// Part of the stand-in for the Unity engine: PNG/JPG encoding and decoding of Texture2D pixels.
namespace UnityEngine
{
	internal static class ImageCodec
	{
		internal static byte[] EncodePng(Texture2D tex)
		{
			return new byte[0];
		}

		internal static Texture2D Decode(byte[] bytes)
		{
			return null;
		}

		internal static byte[] EncodeJpg(Texture2D tex)
		{
			return new byte[0];
		}
	}
}
