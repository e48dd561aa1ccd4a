/*
 * Renders a source texture into a new RGB24 Texture2D of a chosen size by drawing one textured
 * quad with an attached camera. Each public method sets the shared quad corners, offset and
 * rotation fields, then calls DoRender. DoRender points the disabled camera at a temporary render
 * texture and renders once, so OnPostRender draws the quad with those fields; it then reads the
 * pixels back.
 */
using UnityEngine;

[AddComponentMenu("welroro/PhotoPicker/TextureTrandformRender")]
public class TextureTrandformRender
	:MonoBehaviour
{
	Camera m_RenderCamera;
	public Material ColorMaterial;

	Vector2 m_Pos0 = Vector2.zero;
	Vector2 m_Pos1 = Vector2.one;
	float m_Rotate = 0.0f;
	Vector2 m_Offset = Vector2.zero;

	// Use this for initialization
	void Start ()
	{
		// The camera is disabled so that it renders only when DoRender calls Render.
		m_RenderCamera = gameObject.GetComponent<Camera>();
		m_RenderCamera.enabled = false;
	}
	
	public Texture2D TransformTexture2D(Texture texSrc, int destWidth, int destHeight)
	{
		// The corners give a unit quad centred on the translation point; with a zero offset it
		// fills the 0..1 orthographic view.
		m_Pos0.x = -0.5f;
		m_Pos0.y = -0.5f;
		m_Pos1.x = 0.5f;
		m_Pos1.y = 0.5f;
		m_Rotate = 0f;
		return DoRender(texSrc, destWidth, destHeight);
	}

	public Texture2D TransformTexture2DStretch(Texture2D texSrc, Vector2 vTextureSize,Vector4 clipRange,bool isRotate, float fRotate,int destWidth, int destHeight)
	{
		if(isRotate)
		{
			// Positions are the texture size in clip units. For example, size (200,100) and clip
			// (20,0,100,100) give offset (-0.2,0) and corners (-1,-0.5) to (1,0.5). When rotating,
			// the width and height are swapped.
			m_Offset.x = -clipRange.x / clipRange.z;
			m_Offset.y = -clipRange.y / clipRange.w;
			m_Pos0.x = -vTextureSize.y * 0.5f/clipRange.w;
			m_Pos0.y = -vTextureSize.x * 0.5f/clipRange.z;
			float textureWidth = vTextureSize.x/clipRange.z;
			float textureHeight = vTextureSize.y/clipRange.w;
			m_Pos1.x = m_Pos0.x + textureHeight;
			m_Pos1.y = m_Pos0.y + textureWidth;
		}
		else
		{
			m_Offset.x = -clipRange.x / clipRange.z;
			m_Offset.y = -clipRange.y / clipRange.w;
			m_Pos0.x = -vTextureSize.x * 0.5f/clipRange.z;
			m_Pos0.y = -vTextureSize.y * 0.5f/clipRange.w;
			float textureWidth = vTextureSize.x/clipRange.z;
			float textureHeight = vTextureSize.y/clipRange.w;
			m_Pos1.x = m_Pos0.x + textureWidth;
			m_Pos1.y = m_Pos0.y + textureHeight;
		}
		m_Rotate = fRotate;
		return DoRender(texSrc, destWidth, destHeight);
	}
	Texture2D DoRender(Texture texSrc, int destWidth, int destHeight)
	{
		if(null == texSrc || null == m_RenderCamera || null == ColorMaterial)
		{
			return null;
		}
		// If the render texture cannot be created, it is released and the method returns null.
		RenderTexture renderTex = RenderTexture.GetTemporary(destWidth, destHeight);
		if(false == renderTex.Create())
		{
			RenderTexture.ReleaseTemporary(renderTex);
			return null;
		}
		Texture2D returnTex = new Texture2D(destWidth, destHeight, TextureFormat.RGB24, false);	

		if(null == returnTex)
		{
			RenderTexture.ReleaseTemporary(renderTex);
			return null;
		}
		
		ColorMaterial.SetTexture("_MainTex", texSrc);
		
		//Start Render
		m_RenderCamera.enabled = true;
		m_RenderCamera.targetTexture = renderTex;

		m_RenderCamera.Render();

		// ReadPixels copies from RenderTexture.active, so the active target is swapped here and
		// restored afterwards.
		RenderTexture oldRT = RenderTexture.active;	
		RenderTexture.active = renderTex;
		returnTex.ReadPixels(new Rect(0f, 0f, destWidth, destHeight), 0, 0);
		returnTex.Apply();
		
		//Relese
		RenderTexture.active = oldRT;
		m_RenderCamera.targetTexture = null;
		m_RenderCamera.enabled = false;
		RenderTexture.ReleaseTemporary(renderTex);

		return returnTex;

	}

	/// <summary>
	/// Runs after the camera renders. It translates to (0.5 plus the offset) in orthographic space
	/// and rotates m_Rotate degrees about z. It then draws the quad once per material pass, mapping
	/// the whole source texture onto it.
	/// </summary>
	void OnPostRender()
	{
		GL.PushMatrix();
		GL.LoadOrtho();

		GL.PushMatrix();
		GL.LoadIdentity();
		
		Matrix4x4 mx = new Matrix4x4();
		mx.SetTRS(new Vector3(0.5f + m_Offset.x, 0.5f + m_Offset.y, 0), Quaternion.Euler(0,0,m_Rotate), Vector3.one);
		
		GL.MultMatrix(mx);

		for(int pass=0; pass<ColorMaterial.passCount; ++pass)
		{
			ColorMaterial.SetPass(pass);
			
			GL.Begin(GL.QUADS);
		
			GL.TexCoord2(0f, 0f); GL.Vertex3(m_Pos0.x, m_Pos0.y, 0);
			// Left-Bottom
			GL.TexCoord2(0f, 1f); GL.Vertex3(m_Pos0.x, m_Pos1.y, 0);		//Left-Top
			GL.TexCoord2(1f, 1f); GL.Vertex3(m_Pos1.x, m_Pos1.y, 0);		//Right-Top
			GL.TexCoord2(1f, 0f); GL.Vertex3(m_Pos1.x, m_Pos0.y, 0);		//Right-Bottom
			GL.End();	
		}

		GL.PopMatrix();		
		GL.PopMatrix();

	}
}
