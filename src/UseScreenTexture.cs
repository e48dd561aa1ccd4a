/*
 * Points its own renderer's shared material _MainTex at the static texture from ScreenToObject
 * just before drawing, and clears it when that texture is gone.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("FX/Use Screen Texture")]
public class UseScreenTexture : MonoBehaviour {
	RenderTexture m_RenderTarget;
	
	Renderer TheRender;
	
	void Start()
	{
		TheRender = GetComponent<Renderer>();
	}
	
	public void OnWillRenderObject() 
	{
		if( false == enabled ) return;
	    
		if( null == TheRender || null == TheRender.sharedMaterial || false == TheRender.enabled ) return;
		
		if( null != ScreenToObject.GetRenderTexture() ) {
			// Reassigns only when the texture reference changed, for example after ScreenToObject
			// rebuilt it for a new size, so the material is not set every frame.
			if( null == m_RenderTarget || ScreenToObject.GetRenderTexture() != m_RenderTarget ) {
				m_RenderTarget = ScreenToObject.GetRenderTexture();
				
				if( TheRender.sharedMaterial.HasProperty("_MainTex") ) {
					TheRender.sharedMaterial.SetTexture("_MainTex", m_RenderTarget);
				}		
			}
		} else {
			if( null != m_RenderTarget ) {
				m_RenderTarget = null;
				
				if( TheRender.sharedMaterial.HasProperty("_MainTex") ) {
					TheRender.sharedMaterial.SetTexture("_MainTex", null);
				}		
			}
		}
	}
}
