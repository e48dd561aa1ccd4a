/*
 * When the Render! button is clicked, renders the attached camera into a 1024-pixel cubemap with
 * every scene MirrorReflection disabled during the capture, then restores each mirror's previous
 * enabled state. Each of the six faces is flipped vertically, copied into a texture of the same
 * size and encoded as PNG. Both temporary textures are destroyed afterwards.
 */
using UnityEngine;
[ExecuteInEditMode]
public class RenderCameraToCubeMap : MonoBehaviour 
{
	private int iTextureSize = 1024;

	void OnGUI () 
	{
		if (!GUI.Button(new Rect(100, 100, 80, 40), "Render!"))
			return;
		Camera camera = this.GetComponent(typeof(Camera)) as Camera;
		if (null != camera) {
			Cubemap cubemap = new Cubemap (iTextureSize, TextureFormat.RGB24, false); 
			cubemap.hideFlags = HideFlags.HideAndDontSave;

			Texture2D cubeTexture = new Texture2D(iTextureSize, iTextureSize, TextureFormat.RGB24, false); 
			cubeTexture.hideFlags = HideFlags.HideAndDontSave;
			
			MirrorReflection[] MirrList = UnityEngine.Object.FindSceneObjectsOfType(typeof(MirrorReflection)) as MirrorReflection[];
			// The array has at least one slot, so it exists even when no mirrors are found. Slot i
			// holds the enabled flag that MirrList[i] had before the capture.
			bool[] MirrStatus = new bool[(null == MirrList || MirrList.Length <= 0)? 1: MirrList.Length];
			if (null != MirrList && MirrList.Length > 0) {
				for (int i = 0; i < MirrList.Length; i++) {
					MirrStatus [i] = MirrList [i].enabled;
					MirrList [i].enabled = false;
				}
			}
			
			camera.RenderToCubemap (cubemap);
			
			if (null != MirrList && MirrList.Length > 0) {
				for (int i = 0; i < MirrList.Length; i++) {
					MirrList [i].enabled = MirrStatus [i];
				}
			}
			
			for(int nTemp = 0; nTemp < 6; nTemp ++)
			{
				CubemapFace tempface = CubemapFace.PositiveX;
				switch(nTemp)
				{
				case 0:
					tempface = CubemapFace.NegativeX;
					break;
				case 1:
					tempface = CubemapFace.NegativeY;
					break;
				case 2:
					tempface = CubemapFace.NegativeZ;
					break;
				case 3:
					tempface = CubemapFace.PositiveX;
					break;
				case 4:
					tempface = CubemapFace.PositiveY;
					break;
				case 5:
					tempface = CubemapFace.PositiveZ;
					break;
				}
				Color[] facePixels = cubemap.GetPixels(tempface);
				int w = iTextureSize / 2;
				for(int nTemp1 = 0; nTemp1 < iTextureSize; nTemp1 ++)
				{
					// Pixels are row-major at x + y*size, so this swaps row nTemp2 with row
					// size-1-nTemp2 in column nTemp1. With a size of 1024, row 0 pairs with row
					// 1023, and only rows 0 to 511 are walked, so each pair swaps once.
					for(int nTemp2 = 0, nTemp3 = iTextureSize - 1; nTemp2 < w; nTemp2 ++, nTemp3 --)
					{
						Color temp = facePixels[nTemp1 + nTemp2 * iTextureSize];
						facePixels[nTemp1 + nTemp2 * iTextureSize] = facePixels[nTemp1 + nTemp3 * iTextureSize];
						facePixels[nTemp1 + nTemp3 * iTextureSize] = temp;
					}
				}
				cubeTexture.SetPixels(facePixels);
				byte[] bytes = cubeTexture.EncodeToPNG();
			}
			DestroyImmediate(cubemap);
			DestroyImmediate(cubeTexture);
		}
	}
}
