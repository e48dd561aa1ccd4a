/*
 * Manages one NGUI UITexture that shows an icon loaded by name. Init puts a newly created material
 * on the texture and remembers the old material and alpha. SetIcon hides the texture and passes
 * the name to UserHeadIconWidget, which later calls TexLoadCallBack. That callback forwards the
 * textures to UserHeadIconLoader, reapplies any shader from SetIconShader, restores the saved
 * alpha and raises Callback. Init must come before SetIcon, and Callback must be assigned after
 * Init because Init clears it.
 */
using UnityEngine;

/// <summary>
/// IconTexture Common Control
/// </summary>
public class BaseIconDisplay
{
    private UITexture                   m_IconTexture;
    private Material                    m_NewMaterial;
    private Material                    m_SavedMaterial;         //Old Material
    private UserHeadIconWidget          m_IconWidget;
    private string                      m_szReplaceShader;
    private bool                        m_bAlphaTexUseMat;
    private float                       m_fSaveAlpha;       
    private string                      m_szIconName            = string.Empty;
    public LoadCompleteCallBack         Callback;
    
    public delegate void LoadCompleteCallBack();

    // Init 
    public void Init( UITexture IconTexture )
    {
        // Releasing first lets Init be called again on the same instance: the previous texture
        // gets its original material back, and the previous material and widget are freed.
        ReleaseIconResource();

        m_IconTexture = IconTexture;

        if ( null != m_IconTexture )
        {
            m_NewMaterial = new Material( Shader.Find( "Unlit/Transparent Colored2" ) );
            m_SavedMaterial = m_IconTexture.material;                    
            m_fSaveAlpha = m_IconTexture.alpha;
            m_IconTexture.material = m_NewMaterial;
        }
    }

    /// <summary>
    /// Get Icon Size
    /// </summary>
    /// <returns></returns>
    public Vector3 GetIconSize()
    {
        if ( null != m_IconTexture )
        {
            return m_IconTexture.gameObject.transform.localScale;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Destroy precedure
    /// </summary>
    public void Delete()
    {
        ReleaseIconResource();
    }


    /// <summary>
    /// Set Icon Name 
    /// </summary>
    /// <param name="szIconName"></param>
    public void SetIcon( string szIconName )
    {
        if ( null == m_IconTexture )
            return;

        // A repeat request for the icon already held by a live widget is ignored, so no second
        // load or alpha reset happens.
        if ( ( null != m_IconWidget ) && ( szIconName == m_szIconName ) )
            return;

        m_szIconName = szIconName;

        if ( string.IsNullOrEmpty( szIconName ) )
        {
            // An empty name only hides the texture; the current widget is kept and no load starts.
            m_IconTexture.alpha = 0.0f;             
        }
        else
        {
            m_IconTexture.alpha = 0.0f;
            m_IconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget( m_IconWidget, szIconName, m_IconTexture, TexLoadCallBack );
        }
    }

    /// <summary>
    /// Set Shader for Icon 
    /// </summary>
    /// <param name="szShaderName"></param>
    public void SetIconShader( string szShaderName )
    {
        // The name is stored even when there is no texture, so TexLoadCallBack can reapply it
        // after each load.
        m_szReplaceShader = szShaderName;

        if ( null == m_IconTexture )
            return;

        Shader shader = Shader.Find( szShaderName );
        if ( null != shader )
        {
            m_IconTexture.shader = shader;
        }
    }

    public void SetAlphaTextureUseOldMaterial()
    {
        m_bAlphaTexUseMat = true;
    }


    /// <summary>
    /// Loading Texture Call back
    /// </summary>
    /// <param name="texWidget"></param>
    /// <param name="tex2D"></param>
    /// <param name="tex2DAlpha"></param>
    private void TexLoadCallBack( UITexture texWidget, Texture2D tex2D, Texture2D tex2DAlpha )
    {
        if ( null == texWidget )
            return;

        if ( null == m_IconTexture )
            return;

        // Once SetAlphaTextureUseOldMaterial has been called, the _MainTexAlpha texture of the
        // material saved at Init replaces the alpha texture from the load, when that material has
        // one.
        if ( m_bAlphaTexUseMat && ( null != m_SavedMaterial ) )
        {
            Texture alphaTex = m_SavedMaterial.GetTexture( "_MainTexAlpha" );
            if ( null != alphaTex )
            {
                tex2DAlpha = alphaTex as Texture2D;
            }
        }

        UserHeadIconLoader.UserPicLoadCallBack( texWidget, tex2D, tex2DAlpha );
        if ( !string.IsNullOrEmpty( m_szReplaceShader ) )
        {
            texWidget.shader = Shader.Find( m_szReplaceShader );
        }

        // The off/on toggle runs only for a widget that is enabled and active in the hierarchy, so
        // hidden or disabled widgets keep their state.
        if ( m_IconTexture.enabled && m_IconTexture.gameObject.activeInHierarchy )
        {
            m_IconTexture.enabled = false;
            m_IconTexture.enabled = true;
        }

        m_IconTexture.alpha = m_fSaveAlpha;

        if ( null != Callback )
        {
            Callback();
        }
    }


    /// <summary>
    /// Release Icon Resource
    /// </summary>
    private void ReleaseIconResource()
    {
        if ( m_IconTexture != null )
        {
            // The original material is put back before the created one is destroyed, so the
            // texture never points at a destroyed material.
            m_IconTexture.material = m_SavedMaterial;
        }

        if ( null != m_NewMaterial )
        {
            GameObject.DestroyImmediate( m_NewMaterial );
        }

        if ( null != m_IconWidget )
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget( m_IconWidget );
        }

        m_NewMaterial = null;    
        m_IconWidget = null;
        m_szIconName = string.Empty;
        // Because Callback is cleared here, callers must assign it again after each Init.
        Callback = null;
    }
}
