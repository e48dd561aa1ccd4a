using UnityEngine;
using System.Collections.Generic;
using System.IO;

[ExecuteInEditMode]
public class RenderAvatarIconTexture : MonoBehaviour {

	[System.Serializable]
	public class PathReplace
	{
		public string AvatarPath;
		public string IconPath;
	}
	
	/// <summary>
	/// Pairs of avatar path and icon path, edited in the Inspector.
	/// </summary>
	public List<PathReplace> ReplacePath = new List<PathReplace>();

	public RenderTexture TargetTexture;

	private Camera m_Camera = null;
	
	private Texture2D m_Texture = null;

	// Use this for initialization
	void Start () 
	{
		// Rendering needs a Camera on the same object; without one, RenderIconTexture returns
		// early.
		m_Camera = this.GetComponent(typeof(Camera)) as Camera;
		if (null != TargetTexture)
			m_Texture = new Texture2D(TargetTexture.width, TargetTexture.height, TextureFormat.ARGB32, false);
	}

	/// <summary>
	/// Renders the camera into TargetTexture, copies the pixels to m_Texture and writes them as
	/// PNG. Each null check returns before any state is changed.
	/// </summary>
	void RenderIconTexture()
	{
		if (null == TargetTexture || null == m_Texture)
			return;
		// the save path.
		string sSavePath = null;
		// whether the render camera is exist ?
		if (null == m_Camera)
			return;
		// check the save path.
		if (string.IsNullOrEmpty(sSavePath))
			return;
		// reset the render texture.
		m_Camera.targetTexture = TargetTexture;
		m_Camera.Render();
		// ReadPixels reads from the active render texture, so the previous one is kept and
		// restored afterwards.
		var oldRT = RenderTexture.active; 
		RenderTexture.active = TargetTexture; 
		// read the pixels to texture.
		m_Texture.ReadPixels(new Rect(0, 0, TargetTexture.width, TargetTexture.height), 0, 0);
		m_Texture.Apply();
		// restore the active render texture.
		RenderTexture.active = oldRT;
		// restore the camera's render texture to main window.
		m_Camera.targetTexture = null;
		// get the context of bytes form texture.
		byte[] bytes = m_Texture.EncodeToPNG();
		if (bytes != null)
		{
			// save the pixel to icon file.
			File.WriteAllBytes(sSavePath,bytes);
		}
	}
	
	void OnGUI()
	{
		// The button takes 15% of the screen width and 9% of the height, pinned to the
		// bottom-right corner.
		float width = Screen.width * 0.15f;
		float height = Screen.height * 0.09f;
		//the render btn.
		if (GUI.Button(new Rect(Screen.width - width, Screen.height - height, width, height), "Render"))
		{
			RenderIconTexture();
		
		}
	
	}
}
