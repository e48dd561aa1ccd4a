/*
 * Reads a screen region into one shared RGB24 texture, resizing it only when the needed size
 * changes.
 */
using UnityEngine;

public class ScreenCapture
{
	private static Texture2D tex = null;
	
	public static Texture2D Capture()
	{
		return Capture(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
	}
	
	public static Texture2D Capture(Rect source, int destX, int destY)
	{
		// Size includes the offset; for example, a 100-wide rect with destX 10 needs 110.
		int w = destX + Mathf.RoundToInt(source.width);
		int h = destY + Mathf.RoundToInt(source.height);
		
		if (tex == null)
		{
			tex = new Texture2D(w, h, TextureFormat.RGB24, false);
		}
		else if (tex.width != w || tex.height != h)
		{
			tex.Resize(w, h);
		}
		
		tex.ReadPixels(source, destX, destY, false);
		tex.Apply();
		// Returns the same instance every call, so the next capture overwrites it.
		return tex;
	}
}
