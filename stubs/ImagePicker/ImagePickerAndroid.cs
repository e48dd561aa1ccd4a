// Plain stand-in for the native image-picker plug-in (album, camera, web cam): there is no device here, so a pick
// answers onCancel and the camera calls do nothing; the photo handed to SaveImage is kept.
using UnityEngine;

public class ImagePickerAndroid : MonoBehaviour
{
	public static bool IsUseWebCam = false;

	public event System.Action<string> onSuccessfulPhoto;
	public event System.Action<string> onCancel;

	Texture2D mSaved;

	public void GetImageFromAlbum(string fileName, int maxWidth, int maxHeight)
	{
		if (onCancel != null) onCancel("no image picker on this platform");
	}

	public void GetImageFromCamera(string fileName, int maxWidth, int maxHeight)
	{
		if (onCancel != null) onCancel("no camera on this platform");
	}

	public void OpenWebCam(int width, int height, UITexture target)
	{
	}

	public void ReOpenWebCam()
	{
	}

	public void Photograph()
	{
	}

	public void ClosePhoto()
	{
	}

	public void SavePhoto()
	{
	}

	public void SaveImage(Texture2D image)
	{
		mSaved = image;
	}
}
