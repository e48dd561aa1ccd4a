// Replacement for the JPGEncoder script the game takes photos with, written from the callers in src: the constructor
// encodes the texture at the given quality (handing the work on to the engine's Texture2D.EncodeToJPG), so isDone is
// already true when it returns and GetBytes hands out the file.
using UnityEngine;

public class JPGEncoder
{
	byte[] mBytes;

	public bool isDone { get; private set; }

	public JPGEncoder(Texture2D texture, float quality)
	{
		mBytes = texture.EncodeToJPG((int)quality);
		isDone = true;
	}

	public byte[] GetBytes()
	{
		return mBytes;
	}
}
