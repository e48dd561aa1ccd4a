// Replacement for the JPEG encoder the game uploads pictures with, written from the callers in src: Compress writes
// a texture as JPEG into a stream, handing the encoding on to the engine's Texture2D.EncodeToJPG.
using System.IO;
using UnityEngine;

public class Jpeg
{
	public class Parameters
	{
		public int Quality = 75;
	}

	public Parameters CompressionParameters = new Parameters();

	public void Compress(Texture2D texture, Stream output)
	{
		byte[] bytes = texture.EncodeToJPG();
		output.Write(bytes, 0, bytes.Length);
	}
}
