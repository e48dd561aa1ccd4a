/*
 * Drives an icon UITexture and a set of UILabels, all looked up by child name under a parent
 * GameObject. InitCtrl puts a newly created material on the texture, keeps the old one, and
 * collects the labels it finds. SetIcon passes the icon name to UserHeadIconWidget together with
 * TexLoadCallBack, which runs the per-call callback and reapplies any shader from SetIconShader.
 * Labels are later addressed by their GameObject names through SetLabelText and SetLabelActive,
 * and Delete restores the original material.
 */
using UnityEngine;
using System.Collections.Generic;



//////////////////////////////////////////////////////////////////////////
//IconTexture Common Control

// this script is deprecated, USE BaseIconDisplay.cs please.


public class BaseIconDisplayOld
{
    public delegate void OnLoadCompleteCallBack();

    private bool                            m_bInited = false;
    private UITexture                       m_IconTexture = null;
    private Material                        m_NewMaterial = null;
    private Material                        m_SavedMaterial = null;
    private List<UILabel>                   m_listLabel = new List<UILabel>();

    private UserHeadIconWidget              m_IconWidget = null;
    private string                          m_szReplaceShader = null;
    private string                          m_szIconName = null;
    private OnLoadCompleteCallBack          onHideCallBack = null;



    // Init 
    public void InitCtrl( GameObject Parent, string szIconCtrlName, params string[] szLabelCtrlNames )
    {
        if ( null == Parent )
            return;

        // The flag is set once a parent is given, even if neither the texture nor any label is
        // found, so IsInited only reports that InitCtrl ran.
        m_bInited = true;
        ReleaseIconResource();

        if ( !string.IsNullOrEmpty( szIconCtrlName ) )
        {
            m_IconTexture = NGUITools.FindChildComponent<UITexture>( Parent, szIconCtrlName );
        }

        if ( null != m_IconTexture )
        {
            m_NewMaterial = new Material( Shader.Find( "Unlit/Transparent Colored2" ) );
            m_SavedMaterial = m_IconTexture.material;
            m_IconTexture.material = m_NewMaterial;
        }
         // Names with no matching child are skipped. ReleaseIconResource does not clear this list,
         // so calling InitCtrl again appends to the labels already held.
         if ( null != szLabelCtrlNames )
         {
             for ( int i = 0; i < szLabelCtrlNames.Length; ++i )
             {
                 UILabel label = NGUITools.FindChildComponent<UILabel>( Parent, szLabelCtrlNames[i] );
                 if ( null != label )
                 {
                     m_listLabel.Add( label );
                 }
             }
         }
    }

    // Destroy precedure
    public void Delete()
    {
        ReleaseIconResource();
    }

    public bool IsInited()
    {
        return m_bInited;
    }

    //Set Icon Name 
    public void SetIcon(string szIconName, OnLoadCompleteCallBack in_Callback = null )
    {
        // The callback is replaced before any check, so it is stored even when no texture exists
        // or the request is ignored as a repeat.
        onHideCallBack = in_Callback;

        if ( m_IconTexture == null )
            return;

        if ( ( null != m_IconWidget ) && ( szIconName == m_szIconName ) )
            return;

        m_szIconName = szIconName;

        if ( string.IsNullOrEmpty( szIconName ) )
        {
            m_IconTexture.alpha = 0.0f;             
        }
        else
        {
            // Unlike BaseIconDisplay, the texture becomes fully opaque right away instead of after
            // loading, and the widget change below also runs for an empty name.
            m_IconTexture.alpha = 1.0f;
        }

        m_IconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget( m_IconWidget, szIconName, m_IconTexture, TexLoadCallBack );
    }
    
    //Set Shader for Icon 
    public void SetIconShader(string szShaderName)
    {
        m_szReplaceShader = szShaderName;
        Shader shader = Shader.Find(szShaderName);

        if ( null != m_IconTexture )
        {
            if ( null != shader )
            {
                m_IconTexture.shader = shader;
            }
        }
    }

    //Set Label Text 
    public void SetLabelText( string szLabelName, string szContent )
    {
        int i = 0;
        int iCount = m_listLabel.Count;

        for ( ; i < iCount; ++i )
        {
            // Labels are matched by GameObject name and only the first match is updated; an
            // unknown name changes nothing.
            if ( m_listLabel[i].gameObject.name == szLabelName )
            {
                m_listLabel[i].text = szContent;
                break;
            }
        }
    }

    public void SetLabelActive( string szLabelName, bool bActive )
    {
        int i = 0;
        int iCount = m_listLabel.Count;

        for ( ; i < iCount; ++i )
        {
            if ( m_listLabel[i].gameObject.name == szLabelName )
            {
                m_listLabel[i].gameObject.SetActive( bActive );
                break;
            }
        }
    }


    //-----------------------------------------------------------------------------
    // Function Desc : Callback about after pic loading process
    //-----------------------------------------------------------------------------
    private void TexLoadCallBack( UITexture texWidget, Texture2D tex2D, Texture2D tex2DAlpha )
    {
        // The caller's callback runs first and receives nothing from the load; the loaded textures
        // themselves are not used here.
        if ( onHideCallBack != null )
        {
            onHideCallBack();
        }

        if ( !string.IsNullOrEmpty( m_szReplaceShader ) && ( null != texWidget ) )
        {
            texWidget.shader = Shader.Find( m_szReplaceShader );
        }
    }


    // Release Icon Resource 
    private void ReleaseIconResource()
    {
        if ( null != m_IconTexture )
        {
            // The original material is restored before the created one is destroyed, so the
            // texture never refers to a destroyed material.
            m_IconTexture.material = m_SavedMaterial;
        }

        if ( null != m_NewMaterial )
        {
            GameObject.DestroyImmediate( m_NewMaterial );
        }

        UserHeadIconWidget.ReleaseUserHeadIconWidget( m_IconWidget );

        m_NewMaterial = null;
        m_IconWidget = null;
        m_szIconName = string.Empty;
    }
}
