/*
 * Creates one square render texture shared by every ScreenToObject instance, lazily when a visible
 * renderer with a material is about to draw. It binds that texture to the material's _MainTex and
 * hands it, with two timing values, to a ScreenToTexture on the main camera. A static count of
 * enabled instances decides teardown, so the texture is destroyed only once that count drops to
 * zero.
 */
using UnityEngine;
using System;

[AddComponentMenu("FX/Screen To Object")]
[ExecuteInEditMode]
public class ScreenToObject : MonoBehaviour {
	public	int		m_TextureSize;
	public	float	m_UpdateTime1;
	public	float	m_UpdateTime2;
	
	/// <summary>
	/// Static, so all instances share one texture; UseScreenTexture reads it through
	/// GetRenderTexture.
	/// </summary>
	static	RenderTexture	m_RenderTarget;
	static	int				m_OldRenderTargetSize;
	/// <summary>
	/// Incremented per OnEnable, decremented per OnDisable and clamped at zero.
	/// </summary>
	static	int				m_EnabledCount;
	
	Renderer	TheRender;
	
	public static RenderTexture GetRenderTexture()
	{
		return m_RenderTarget; 
	}
	
	void Start()
	{
		TheRender = GetComponent<Renderer>();
	}
	
	public	void OnWillRenderObject() {
		if( false == enabled ) return;
		
		if( null == TheRender ) return;
		
		if( null == TheRender.sharedMaterial || false == TheRender.enabled ) return;
		
		CreateRenderTarget();
	}

	void OnEnable() {
		m_EnabledCount++;
	}

	void OnDisable() {
		m_EnabledCount--;
		if( m_EnabledCount <= 0 ) {
			m_EnabledCount = 0;
			DestroyRenderTarget();
		}
	}
	
	void OnDestroy() {
		if( m_EnabledCount <= 0 ) {
			DestroyRenderTarget();
		}
	}

	void CreateRenderTarget() {
		// Rebuilds only when the size changed or no texture exists. m_TextureSize is rounded
		// before it is stored as the old size, so 300 becomes 512 on the first pass and then
		// matches.
		if( m_OldRenderTargetSize != m_TextureSize || null == m_RenderTarget ) {
			if( false == Mathf.IsPowerOfTwo( m_TextureSize ) ) {
				m_TextureSize = Mathf.NextPowerOfTwo( m_TextureSize );
			}
			
			if( m_RenderTarget ) {
				m_RenderTarget.Release();
				DestroyImmediate(m_RenderTarget);
			}
			
			m_RenderTarget = new RenderTexture(m_TextureSize, m_TextureSize, 0);
			m_RenderTarget.name = "__SceneTexture" + GetInstanceID();
			
			m_RenderTarget.isPowerOfTwo		= true;
			m_RenderTarget.hideFlags		= HideFlags.DontSave;
			
			m_OldRenderTargetSize = m_TextureSize;
			
			GameObject MainCamera = null != Camera.main ? Camera.main.gameObject : null;
			
			if( null != MainCamera ) {
				ScreenToTexture StoT = MainCamera.GetComponent<ScreenToTexture>();
				
				if( null != StoT ) {
					StoT.SetParam( gameObject, m_RenderTarget, m_UpdateTime1, m_UpdateTime2 );
				}
			}
			
			if( TheRender.sharedMaterial.HasProperty("_MainTex") ) {
				TheRender.sharedMaterial.SetTexture("_MainTex", m_RenderTarget);
			}
		}
	}
	
	void DestroyRenderTarget() {
		if( null != m_RenderTarget ) {
			m_RenderTarget.Release();
			DestroyImmediate( m_RenderTarget );
			m_RenderTarget = null;
			
			GameObject MainCamera = null != Camera.main ? Camera.main.gameObject : null;
			
			if( null != MainCamera ) {
				ScreenToTexture	StoT = MainCamera.GetComponent<ScreenToTexture>();
				
				if( null != StoT ) {
					StoT.SetParam( null, null, m_UpdateTime1, m_UpdateTime2 );
				}
			}
		}
	}
		
}
