// Plain stand-in for the native image-picker plug-in (album, camera, web cam): there is no camera here, so a camera
// pick answers onCancel and the camera calls do nothing; an album pick waits for its user, who chooses a file
// (UserPicksFile): the plug-in copies it under the file name it was given into the cache folder and answers that path
// (onSuccessfulPhoto). The photo handed to SaveImage is kept.
using System.IO;
using UnityEngine;

public class ImagePickerAndroid : MonoBehaviour
{
	public static bool IsUseWebCam = false;

	public event System.Action<string> onSuccessfulPhoto;
	public event System.Action<string> onCancel;

	Texture2D mSaved;

	// The album pick waiting for its user, and the file name it was asked to save as.
	public static ImagePickerAndroid PendingPick;
	string mPickFileName;

	public void GetImageFromAlbum(string fileName, int maxWidth, int maxHeight)
	{
		mPickFileName = fileName;
		PendingPick = this;
	}

	// The user chooses the file at path in the waiting album pick.
	public static void UserPicksFile(string path)
	{
		ImagePickerAndroid picker = PendingPick;
		if (picker == null)
			return;
		PendingPick = null;
		string saved = Path.Combine(Application.temporaryCachePath, picker.mPickFileName);
		File.Copy(path, saved, true);
		if (picker.onSuccessfulPhoto != null) picker.onSuccessfulPhoto(saved);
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
