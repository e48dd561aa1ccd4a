// Part of the stand-in for the Unity engine: PNG/JPG decoding into Texture2D pixels and encoding back
// (StbImageSharp, StbImageWriteSharp). Unity's rows run bottom-up, image files' top-down.
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
	internal static class ImageCodec
	{
		// A texture of the image's size and pixels, or null when the bytes are no image.
		internal static Texture2D Decode(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
				return null;
			ImageResult img;
			try
			{
				img = ImageResult.FromMemory(bytes, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			}
			catch (System.Exception)
			{
				return null;
			}
			Texture2D tex = new Texture2D(img.Width, img.Height, TextureFormat.RGBA32, false);
			for (int y = 0; y < img.Height; y++)
				for (int x = 0; x < img.Width; x++)
				{
					int i = ((img.Height - 1 - y) * img.Width + x) * 4;
					tex.m_Pixels[y * img.Width + x] = new Color32(img.Data[i], img.Data[i + 1], img.Data[i + 2], img.Data[i + 3]);
				}
			return tex;
		}

		static byte[] Rgba(Texture2D tex)
		{
			int w = tex.width, h = tex.height;
			byte[] data = new byte[w * h * 4];
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
				{
					Color32 c = tex.m_Pixels[y * w + x];
					int i = ((h - 1 - y) * w + x) * 4;
					data[i] = c.r;
					data[i + 1] = c.g;
					data[i + 2] = c.b;
					data[i + 3] = c.a;
				}
			return data;
		}

		internal static byte[] EncodePng(Texture2D tex)
		{
			MemoryStream ms = new MemoryStream();
			new ImageWriter().WritePng(Rgba(tex), tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
			return ms.ToArray();
		}

		internal static byte[] EncodeJpg(Texture2D tex)
		{
			return EncodeJpg(tex, 75);
		}

		// quality 1 (smallest) to 100 (best).
		internal static byte[] EncodeJpg(Texture2D tex, int quality)
		{
			MemoryStream ms = new MemoryStream();
			new ImageWriter().WriteJpg(Rgba(tex), tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, Mathf.Clamp(quality, 1, 100));
			return ms.ToArray();
		}
	}
}
