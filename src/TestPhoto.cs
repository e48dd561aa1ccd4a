/*
 * On each click, this (re)creates a webcam texture whenever the requested size or frame rate has
 * changed, then starts it playing. A coroutine renders the current frame to a 128x128 texture
 * through the transform renderer, encodes it as JPEG at quality 10 and writes it to Photo/Test.jpg
 * under streaming assets.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("welroro/PhotoPicker/Test")]
public class TestPhoto
	:MonoBehaviour
{
	WebCamTexture tex;
	public TextureTrandformRender texTranformRender;
	public UITexture showTex;
	public UILabel lblInfo;
	public int nWidth;
	public int nHeight;
	public int nFPS;

	void Start ()
	{
		showTex.mainTexture = tex;
		showTex.gameObject.transform.localScale = new Vector3(nWidth, nHeight, 0f);
	}

	void OnClick()
	{
		// A new WebCamTexture is needed because the requested size and rate are fixed when it is
		// constructed.
		if(null == tex || nWidth != tex.requestedWidth || nHeight != tex.requestedHeight || nFPS != tex.requestedFPS)
		{
			if(null != tex)
			{
				tex.Stop();
			}
			tex = new WebCamTexture(nWidth, nHeight, nFPS);
			showTex.mainTexture = tex;
		}

		if(null != tex && false == tex.isPlaying)
		{
			tex.Play();
		}
		StartCoroutine(OnPick());
	}

	IEnumerator OnPick()
	{
		if(null == tex || false == tex.isPlaying)
		{
			yield break;
		}

		Texture2D photo = texTranformRender.TransformTexture2D(tex, 128, 128);
		JPGEncoder encoder = new JPGEncoder(photo, 10f);
		// Encoding finishes over several frames, so this polls every half second.
		while(false == encoder.isDone)
		{
			yield return new WaitForSeconds(0.5f);
		}
		byte[] bytes = encoder.GetBytes();

		string dir = Application.streamingAssetsPath + "/Photo/";
		if(FileIO.Instance.CheckOrCreateDirectory(dir))
		{
			string filePath = dir + "Test.jpg";
			FileIO.Instance.WriteToFile(filePath, bytes);
		}

		Destroy(photo);
		tex.Play();
	}
}
