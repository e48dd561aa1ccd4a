/*
 * Shows the current background track's name in two auto-moving labels, kept current through the
 * UpdateBGMusicName event. The handler is registered at init and removed at destroy. At init, the
 * current track's name is shown if one is set; otherwise a random track is started when nothing is
 * playing.
 */
using UnityEngine;
using System;

public class GUIMusicPlayer : GUIBase
{    
    UISprite	m_PlaySprite;
    UILabel     m_NameLabel1;
    UILabel     m_NameLabel2;
    
    #region NGUI_Method
    
	public GUIMusicPlayer()
	{
		
	}
	
    /// <summary>
    /// GUI的初始化
    /// </summary>
	public override void OnInitMainUI()
    {
        // Registered before the labels are looked up, so later name updates reach SetMusicName.
        EventMgr.Instance.RegisterEvent( EEventType.UpdateBGMusicName, new HandleEvent( SetMusicName ) );

        GameObject pObj = null;
        pObj = UnityEngine.GameObject.Find(m_strUIRoot + "/Main/Panel/DragObject/MusicName1");
        if ( pObj != null )
        {
            m_NameLabel1 = pObj.GetComponent<UILabel>();
            if ( m_NameLabel1 != null )
                m_NameLabel1.AutoMove = true;
        }

        pObj = UnityEngine.GameObject.Find(m_strUIRoot + "/Main/Panel/DragObject/MusicName2");
        if ( pObj != null )
        {
            m_NameLabel2 = pObj.GetComponent<UILabel>();
            if ( m_NameLabel2 != null )
                m_NameLabel2.AutoMove = true;
        }
        
        if ( MusicPlayerMgr.Instance.CurrMusicData != null )
        {
            // Shows the name of a track that was already chosen before this screen opened.
            SetMusicName( MusicPlayerMgr.Instance.CurrMusicData.M_szName );
        }
        else
        {
            if ( MusicPlayerMgr.Instance.IsPlay == false )
                MusicPlayerMgr.Instance.PlayRandMusic();
        }
    }

    /// <summary>
    /// GUI的销毁
    /// </summary>
	public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent( EEventType.UpdateBGMusicName, new HandleEvent( SetMusicName ) );
    }

    public override void Update()
    {
    }

    public void SetMusicName( object obj )
    {
        // A null name leaves both labels untouched.
        if ( obj == null )
            return;

        if ( m_NameLabel1 != null )
        {
            m_NameLabel1.text = (String)obj;
        }
        
        if ( m_NameLabel2 != null )
        {
            m_NameLabel2.text = (String)obj;
        }
        
        if ( m_NameLabel1 != null )
        {
            // The first copy is reset to x = 0 and y = 0, keeping its z, so the second copy's
            // position below is measured from a known start.
            m_NameLabel1.transform.localPosition = new Vector3( 0.0f, 0.0f, m_NameLabel1.transform.localPosition.z );
        }
        
        if ( m_NameLabel1 != null && m_NameLabel2 != null )
        {
            // The second copy sits after half the first's relative width times its x scale, plus a
            // 10-unit gap. For example, x = 0, relative width 200 and scale 1 give 0 + 200 / 2 * 1
            // + 10 = 110.
            m_NameLabel2.transform.localPosition = new Vector3( m_NameLabel1.transform.localPosition.x + m_NameLabel1.textRelativeSize.x / 2.0f * m_NameLabel1.transform.localScale.x + 10.0f, 0.0f, m_NameLabel1.transform.localPosition.z );
        }                
    }
    
    #endregion
}
