/*
 * Drives a device camera through a WebCamTexture and saves a shot as a JPEG. OpenWebCam requests
 * camera permission, then starts a stream that OnGUI keeps drawing onto the given Renderer's
 * material. Photograph pauses the stream and records whether it was rotated, and ReOpenWebCam
 * resumes it. SavePhoto copies the paused frame into a Texture2D, writes it under the persistent
 * data path's Photo folder and passes it to onFinishedImagePicker. ClosePhoto stops and destroys
 * the stream and raises onCancel.
 */
using UnityEngine;
using System.Collections;

public class ImagePickerIOS : MonoBehaviour
{
    public delegate void FinishedImagePicker(Texture2D tex);
	public delegate void CancelImagePicker();
	public event FinishedImagePicker onFinishedImagePicker;
	public event CancelImagePicker onCancel;
	#region iOS 调用相机
	

	/// <summary>
	/// 是否原图大小
	/// </summary>
	public bool bUseOriginalImageSize = false;
	private int textureWidth = 400; 
	private int textureHeight = 400;
	private bool m_ShowCamera = false;

	/// <summary>
	/// 调用ios相机
	/// </summary>
	public void GetImageFromCamera(string szCreateImageName, int mWidth, int mHeight){

		textureWidth = mWidth;
		textureHeight = mHeight;
		m_ShowCamera = true;

		// Permission is requested asynchronously, so the check runs in a coroutine. The camera UI
		// is created only when access is granted and ImagePickerAndroid.IsUseWebCam is set.
		StartCoroutine( CheckUserAuthorization() );


	}

	IEnumerator CheckUserAuthorization()
	{
		yield return Application.RequestUserAuthorization (UserAuthorization.WebCam);

		if (Application.HasUserAuthorization (UserAuthorization.WebCam))
		{
			if(ImagePickerAndroid.IsUseWebCam)
			{
				DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CameraUI, GUIBase.EUIShowType.Main);
			}
		}

	}
	
	void OnGUI()
	{
		if (tex != null) {
			if(mTex != null&&tex.isPlaying)
			{
				mTex.material.mainTexture = tex;
				// Adds 180 to the reported angle; for example, an angle of 90 gives a Z rotation
				// of 270.
				mTex.transform.localRotation = Quaternion.Euler(0f, 0f, tex.videoRotationAngle+180);
			}
		} 
	}
	
	#endregion

	#region 自定义相机

	private bool IsGUI;
	/// <summary>
	/// ios
	/// </summary>
	/// <param name="iMaxWidth"></param>
	/// <param name="iMaxHeight"></param>
	/// <param name="mUITexture"></param>
	public void OpenWebCam(int iMaxWidth,int iMaxHeight,Renderer mUITexture)
	{
		mFileName = string.Empty;
		IsGUI = true;
		// WebCamPlay reads mWidth and mHeight and OnGUI reads mTex, so these must be stored before
		// the coroutine starts.
		mWidth = iMaxWidth;
		mHeight = iMaxHeight;
		mTex = mUITexture;
		StartCoroutine (WebCamPlay());
	}

	/// <summary>
	/// 拍照
	/// </summary>
	public void Photograph()
	{
		if (tex != null) {
			// Records the rotation at the moment of the shot so that getTexture2d later knows
			// whether to turn the frame 180 degrees.
			IsvideoRotation = tex.videoRotationAngle != 0;
			tex.Pause();
		}
	}

	/// <summary>
	/// 拍完照再进入拍照界面
	/// </summary>
	public void ReOpenWebCam()
	{
		if (tex != null) {
			tex.Play();
		}
	}

	/// <summary>
	/// 关闭相机
	/// </summary>
	public void ClosePhoto()
	{
		if (tex != null) {
			tex.Stop();
			// Setting the field to null afterwards stops OnGUI from drawing the destroyed texture.
			Destroy(tex);
			tex = null;
		}
		if (mTex != null) {
			mTex.material.mainTexture = null;
		}
		ImagePickerCancel();
	}
	


	void OnDestroy()
	{
		if (tex != null) {
			tex.Stop();
			tex = null;
		}
		// Also checks the material, since this can run during teardown.
		if (mTex != null && mTex.material != null) {
			mTex.material.mainTexture = null;
		}
	}

	public void SavePhoto()
	{
		// Runs as a coroutine so the frame is copied only after rendering ends.
		StartCoroutine(getTexture2d());
	}
	#endregion



	private int mWidth;
	private int mHeight;
	/// <summary>
	/// The requested size and frame rate are requests; the device may deliver other values.
	/// </summary>
	private int mrequestedFPS = 15;
	private bool IsvideoRotation;
	private string mFileName;
	private string deviceName;
	private WebCamTexture tex;
	private Renderer mTex;
	/// <summary>
	/// 播放摄像机
	/// </summary>
	IEnumerator WebCamPlay()
	{
		yield return Application.RequestUserAuthorization (UserAuthorization.WebCam);
		if (Application.HasUserAuthorization (UserAuthorization.WebCam))
		{
			WebCamDevice[] devices = WebCamTexture.devices;
			// Takes the first camera listed, so at least one device must exist.
			deviceName = devices[0].name;
			// Replaces any stream left by an earlier call so only one stays alive.
			if (tex != null) {
				tex.Stop();
				Destroy(tex);
			}
			tex = new WebCamTexture (deviceName, mWidth, mHeight, mrequestedFPS);
			tex.Play();
		}
	}

	IEnumerator getTexture2d()
	{

		yield return new WaitForEndOfFrame();
		
		if(tex != null)
		{
			// Sized from the stream's actual dimensions, which may differ from the requested
			// mWidth and mHeight.
			Texture2D mPhotoTexture = new Texture2D (tex.width,tex.height);
			for (int j = 0; j < mPhotoTexture.height; j++) {
				for (int i = 0; i < mPhotoTexture.width; i++) {
					Color color;
					// When the camera reported a nonzero rotation at capture, the frame is read
					// from the opposite corner, turning it 180 degrees; at i=0, j=0 it reads
					// (width - 1, height - 1).
					if(!IsvideoRotation) {
						color = tex.GetPixel(i, j);
					}else{
						color = tex.GetPixel(mPhotoTexture.width - 1 - i, mPhotoTexture.height - 1 - j);
					}
					mPhotoTexture.SetPixel(i, j, color);
				}
			}


			// Apply uploads the pixel changes; the JPEG is encoded before the texture is
			// compressed.
			mPhotoTexture.Apply();
			
			byte[] bytes = mPhotoTexture.EncodeToJPG();
			mPhotoTexture.Compress(false);
			mPhotoTexture.Apply();
			
			string dir = AssetPath.GetInstance().getPersistentDataPath() +"/Photo";
			
			if(!System.IO.Directory.Exists(dir))
			{
				System.IO.Directory.CreateDirectory(dir);
			}
			
			mFileName = dir+"/"+Time.time+".jpg";
			System.IO.File.WriteAllBytes(mFileName, bytes);
			
			Debug.Log(mFileName+':'+mPhotoTexture.width + ","
			          + mPhotoTexture.height +"---"
			          +tex.width + "," + tex.height +"Rotation:"+tex.videoRotationAngle+"Mirrored:"+tex.videoVerticallyMirrored+"FreeMemory:"+PlatformControl.GetFreeMemory());
			// Only stops the stream; tex stays assigned, so ReOpenWebCam can still play it again.
			tex.Stop();
			ImagePickerFinished(mPhotoTexture);
		}else{
			// With no stream, subscribers still get a callback, but with null.
			ImagePickerFinished(null);
		}
		// Clearing the Renderer reference stops OnGUI from updating it.
		mTex = null;
		
	}

	
	
	/// <param name="szCreateImageName">Sz create image name.</param>
	/// <param name="mWidth">M width.</param>
	/// <param name="mHeight">M height.</param>
	public void GetImageFromAlbum(string szCreateImageName, int mWidth, int mHeight)
	{
		textureWidth = mWidth;
		textureHeight = mHeight;
		m_ShowCamera = false;
	}
	
	/// <param name="showMe">Show me.</param>
	public void SaveImage(Texture2D showMe)
	{
		if(null==showMe)
			return;
		// Proceeds only after GetImageFromCamera has set the flag. Resetting the flag makes any
		// repeat call do nothing until the next camera request.
		if(m_ShowCamera)
		{
			m_ShowCamera = false;
			StartCoroutine(SaveToPhotoLibrary(showMe));
		}
	}
	
	IEnumerator SaveToPhotoLibrary(Texture2D showMe)
	{
		yield return new WaitForEndOfFrame();
	}

	void ImagePickerFinished (Texture2D tex)
	{
		// The null check lets the picker finish with no subscriber attached.
		if (onFinishedImagePicker != null) {
			onFinishedImagePicker (tex);
		}
	}

	private void ImagePickerCancel ()
	{
		if (onCancel != null) {
			onCancel ();
		}
	}
}
