/*
 * Binds one row of a ranking list to its UI components and fills that row from a RankInfo record.
 * Init scans a prefab for exported components and stores each one by the name it was exported
 * under. Lazy getters fall back to a default object from DefaultUIData when Init found nothing,
 * and the wrapper properties skip any component that is null. OnSetCellData shows the rank as a
 * sprite or as a number, then shows the score and a sprite chosen by FBRankLogic, then either a
 * social friend's name and avatar or the player title and head icon. OnSetInitShow, OnHideList and
 * OnDelete reset, hide or tear down the row, and Init must run before a fill or the getters return
 * default objects.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using Thrift.Protocol;

public class RankItem_UIData : CommonListItemCopy
{
    #region FB和HeadIcon的初始化
    /// <summary>
    /// mFBIcon is created with the row and released in OnDelete and OnSetInitShow; mIcon stays null
    /// until the non-social branch of OnSetCellData first needs it.
    /// </summary>
    private FBHeadIconPanel mFBIcon = new FBHeadIconPanel();
    private BaseIconDisplay mIcon;
    #endregion

	/// <summary>
	/// 删除
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
	public override void OnDelete( )
	{
        // Both icon holders are released before Delete destroys the row's GameObject; mIcon is
        // only non-null if a non-social fill has run.
        mFBIcon.ReleaseResources();
        if (mIcon != null) mIcon.Delete();
		Delete( );
	}
    
    /// <summary>
    /// 设置不显示
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHideList()
    {
        // Only the root object is hidden; labels, sprites and icons keep their content, and the
        // next OnSetCellData switches the root back on.
        m_rankItemCopyGo_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSetCellData(TBase pData)
    {
        // The root is activated before the type check, so data that is not a RankInfo leaves the
        // row visible with whatever it showed before.
        m_rankItemCopyGo_Active = true;

        // A null pData or any other TBase subtype makes the cast yield null and ends the fill
        // here.
        IxbeLix.RankInfo tInfoObj = pData as IxbeLix.RankInfo;
        if (tInfoObj == null)
        {
            return;
        }

        // The getter substitutes a default object when Init found nothing, so this check only
        // skips the call if that fallback is null too.
        if (m_rankItemCopyMono != null)
        {
            //把数据赋值到Sprite Mono上
            m_rankItemCopyMono.SetProgramParam1(tInfoObj);
        }

        if (RankHandIconMono != null)
        {
            RankHandIconMono.SetProgramParam1(tInfoObj);
        }

        // Ranks 1 to 4 are shown as a sprite and every other value, including 0 and negatives, as
        // a text label; for example PoseId 3 selects "Common-3rdIcon" and PoseId 7 sets the label
        // to "7".
        if (tInfoObj.PoseId <= 4 && tInfoObj.PoseId > 0)
        {
            m_lblRank_Active = false;
            m_lblRankSprite_Active = true;
            // Each case builds the sprite name from the PoseId plus its own suffix, so the atlas
            // needs a sprite under each of the four resulting names.
            int tShowIndex = tInfoObj.PoseId;
            switch (tShowIndex)
            {
                case 1:
                    m_lblRankSprite_spriteName = "Common-" + tInfoObj.PoseId + "thIcon";
                    break;
                case 2:
                    m_lblRankSprite_spriteName = "Common-" + tInfoObj.PoseId + "ndIcon";
                    break;
                case 3:
                    m_lblRankSprite_spriteName = "Common-" + tInfoObj.PoseId + "rdIcon";
                    break;
                case 4:
                    m_lblRankSprite_spriteName = "Common-" + tInfoObj.PoseId + "thIcon";
                    break;
                default:
                    break;
            }
        }
        else
        {
            m_lblRank_Active = true;
            m_lblRankSprite_Active = false;
            int tShowIndex = tInfoObj.PoseId;
            m_lblRank_Text = tShowIndex.ToString();
        }

        // Score is a long and is written with plain ToString, with no grouping or abbreviation.
        long tScoreVal = tInfoObj.Score;
        m_value_Text = tScoreVal.ToString();

        // This sprite name comes from the FBRankLogic singleton at fill time and not from the
        // row's RankInfo.
        m_rankSprite_spriteName = FBRankLogic.Instance.getSpriteName();

        // The display mode is read from FBMgr on each fill. In social mode the player title is
        // hidden and the friend name is shown; otherwise the reverse.
        if (FBMgr.GetInstance().IsShowFBHeadIcon)
        {
            RankItemPlayerTitle_Active = false;
            m_friendName_Active = true;
            if (tInfoObj.PlayerBaseInfos != null)
            {
                if (tInfoObj.PlayerBaseInfos.Count > 0 && tInfoObj.PlayerBaseInfos[0] != null)
                {
                    // The friend record is looked up by FbId or by ZaloId, depending on the
                    // current socialType; any other social type leaves tPlayerInfo null and the
                    // avatar falls back to the unknown icon.
                    RalvilorFacebookFriendInfo tPlayerInfo = null;

                    if (FBMgr.GetInstance().socialType == SocialType.facebook)
                    {
                        tPlayerInfo = FBMgr.GetInstance().getFBPlayerInfo(tInfoObj.PlayerBaseInfos[0].FbId);
                    }
                    else if (FBMgr.GetInstance().socialType == SocialType.zalo)
                    {
                        tPlayerInfo = FBMgr.GetInstance().getFBPlayerInfo(tInfoObj.PlayerBaseInfos[0].ZaloId);
                    }

                    // A matched friend supplies the name label and an icon URI, which mFBIcon
                    // loads into m_rankHeadIcon. Without a match, the texture is set to the
                    // placeholder from PlayerControl.
                    if (tPlayerInfo != null)
                    {                        
                        m_friendName_Text = tPlayerInfo.ralvilor_fb_name;
                        mFBIcon.SetHeadIcon(m_rankHeadIcon, tPlayerInfo.ralvilor_fb_icon_uri, tPlayerInfo.ralvilor_fbid);
						ClientLog.Instance.LogEx("gift Icon:" + tPlayerInfo.ralvilor_fb_icon_uri);
                    }
                    else
                    {
                        if ( null != m_rankHeadIcon )
                        {
                            m_rankHeadIcon.mainTexture = PlayerControl.GetInstance().GetUnknownIconTex();
                        }
                    }
                }
            }
        }
        else
        {
            RankItemPlayerTitle_Active = true;
            m_friendName_Active = false;

            // Only the first entry of PlayerBaseInfos is used, and the list must be non-null,
            // non-empty and start with a non-null entry.
            if (tInfoObj.PlayerBaseInfos != null && tInfoObj.PlayerBaseInfos.Count > 0 && tInfoObj.PlayerBaseInfos[0] != null)
            {
                RankItemPlayerTitle.ResetInfo(tInfoObj.PlayerBaseInfos[0]);

                // The icon display is built once and bound to m_rankHeadIcon, then reused for
                // every later fill of this row.
                if (mIcon == null)
                {
                    mIcon = new BaseIconDisplay();
                    mIcon.Init(m_rankHeadIcon);
                }

                // SetIcon is called with null and then with the first player's HeadIcon on every
                // fill, including when mIcon already shows an icon from an earlier row.
                mIcon.SetIcon(null);
                mIcon.SetIcon(tInfoObj.PlayerBaseInfos[0].HeadIcon);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSetInitShow(bool bClearIcon)
    {
        // When bClearIcon is set, both icon holders release their resources. mIcon keeps its
        // reference, so the next non-social fill reuses it without calling Init again.
        if (bClearIcon)
        {
            if (mFBIcon != null)
            {
                mFBIcon.ReleaseResources();
            }

            if (mIcon != null)
            {
                mIcon.Delete();
            }
        }

        // These four elements are hidden whether or not icons were cleared, and OnSetCellData
        // turns back on the ones its mode needs; the root object is left as it is.
        RankItemPlayerTitle_Active = false;
        m_friendName_Active = false;
        m_lblRank_Active = false;
        m_lblRankSprite_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UnSelectWedding()
    {
    }

#region Members_Property

    /// <summary>
    /// Each getter returns the component stored by Init. If none was stored, it caches a default
    /// object from DefaultUIData so callers get a non-null fallback, and a later Init that finds
    /// the component overwrites that cache.
    /// </summary>
    public UILabel m_friendName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_friendName)
            {
                _m_friendName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_friendName;
        }
    }

    public UILabel m_lblRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_lblRank)
            {
                _m_lblRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_lblRank;
        }
    }

    public UISprite m_lblRankSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_lblRankSprite)
            {
                _m_lblRankSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _m_lblRankSprite;
        }
    }

    public UITexture m_rankHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_rankHeadIcon)
            {
                _m_rankHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _m_rankHeadIcon;
        }
    }

    /// <summary>
    /// The root object's fallback is the untyped default GameObject. Delete compares against that
    /// same object so it never destroys it.
    /// </summary>
    public UnityEngine.GameObject m_rankItemCopyGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_rankItemCopyGo)
            {
                _m_rankItemCopyGo = DefaultUIData.GetDefaultObject();
            }
            return _m_rankItemCopyGo;
        }
    }

    public MonoToScriptNoParamEvent m_rankItemCopyMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_rankItemCopyMono)
            {
                _m_rankItemCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_rankItemCopyMono;
        }
    }

    public UISlicedSprite m_rankSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_rankSprite)
            {
                _m_rankSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _m_rankSprite;
        }
    }

    public UILabel m_value
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _m_value)
            {
                _m_value = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_value;
        }
    }

    public MonoToScriptNoParamEvent RankHandIconMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _RankHandIconMono)
            {
                _RankHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _RankHandIconMono;
        }
    }

    public UIPlayerTitle RankItemPlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(null == _RankItemPlayerTitle)
            {
                _RankItemPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _RankItemPlayerTitle;
        }
    }

	/// <summary>
	/// Each name string is paired with the backing field below it. Init compares these strings with
	/// exportData.VariableName, so a string must match the name exported in the prefab or its field
	/// stays unset.
	/// </summary>
	string m_friendName_Name = "m_friendName";
	UILabel _m_friendName;

	string m_lblRank_Name = "m_lblRank";
	UILabel _m_lblRank;

	string m_lblRankSprite_Name = "m_lblRankSprite";
	UISprite _m_lblRankSprite;

	string m_rankHeadIcon_Name = "m_rankHeadIcon";
	UITexture _m_rankHeadIcon;

	string m_rankItemCopyGo_Name = "m_rankItemCopyGo";
	UnityEngine.GameObject _m_rankItemCopyGo;

	string m_rankItemCopyMono_Name = "m_rankItemCopyMono";
	MonoToScriptNoParamEvent _m_rankItemCopyMono;

	string m_rankSprite_Name = "m_rankSprite";
	UISlicedSprite _m_rankSprite;

	string m_value_Name = "m_value";
	UILabel _m_value;

	string RankHandIconMono_Name = "RankHandIconMono";
	MonoToScriptNoParamEvent _RankHandIconMono;

	string RankItemPlayerTitle_Name = "RankItemPlayerTitle";
	UIPlayerTitle _RankItemPlayerTitle;

	/// <summary>
	/// 初始化函数，查找出所有的变量
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
	public void Init( GameObject InRoot )
	{
		// With a null root, every backing field stays null and the getters will hand out default
		// objects.
		if( null == InRoot )
		{
			return;
		}
		
		// The root is activated before the search. GetComponentsInChildren is called with true, so
		// inactive children are found either way.
		InRoot.SetActive( true );
		UIProgramData[] UIData = InRoot.GetComponentsInChildren<UIProgramData>( true );
		if( null == UIData || UIData.Length < 1 )
		{
			return;
		}

		// Every UIProgramData in the hierarchy is scanned, and each export entry is assigned to at
		// most one field through continue. If two entries carry the same name, the later one wins.
		for( int i = 0; i < UIData.Length; ++i )
		{
			UIProgramData programData = UIData[i];
			if( null == programData.ExportData || programData.ExportData.Length <= 0 )
			{
				continue;
			}

			for( int j = 0; j < programData.ExportData.Length; ++j )
			{
				UIExportData exportData = programData.ExportData[j];
				if( null == exportData )
				{
					continue;
				}

				if ( m_friendName_Name == exportData.VariableName )
				{
					// The as cast stores null when the exported component has a different type,
					// and the getter then falls back to a default object.
					_m_friendName = exportData.UIComponent as UILabel;
					continue;
				}
				if ( m_lblRank_Name == exportData.VariableName )
				{
					_m_lblRank = exportData.UIComponent as UILabel;
					continue;
				}
				if ( m_lblRankSprite_Name == exportData.VariableName )
				{
					_m_lblRankSprite = exportData.UIComponent as UISprite;
					continue;
				}
				if ( m_rankHeadIcon_Name == exportData.VariableName )
				{
					_m_rankHeadIcon = exportData.UIComponent as UITexture;
					continue;
				}
				// For the root entry, the stored object is the GameObject that carries the
				// UIProgramData, not exportData.UIComponent.
				if ( m_rankItemCopyGo_Name == exportData.VariableName )
				{
                    _m_rankItemCopyGo = programData.gameObject;
					continue;
				}
				if ( m_rankItemCopyMono_Name == exportData.VariableName )
				{
					_m_rankItemCopyMono = exportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if ( m_rankSprite_Name == exportData.VariableName )
				{
					_m_rankSprite = exportData.UIComponent as UISlicedSprite;
					continue;
				}
				if ( m_value_Name == exportData.VariableName )
				{
					_m_value = exportData.UIComponent as UILabel;
					continue;
				}
				if ( RankHandIconMono_Name == exportData.VariableName )
				{
					_RankHandIconMono = exportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if ( RankItemPlayerTitle_Name == exportData.VariableName )
				{
					_RankItemPlayerTitle = exportData.UIComponent as UIPlayerTitle;
					continue;
				}
			}
		}
	}

	[MethodImpl( MethodImplOptions.NoInlining )]
	public void Delete( )
	{
		// The row's GameObject is destroyed immediately unless it is the shared default object.
		// For example, if Init never ran, the getter returns the default object and nothing is
		// destroyed.
		if( null != m_rankItemCopyGo )
		{
			if( DefaultUIData.GetDefaultObject() != m_rankItemCopyGo )
			{
				UnityEngine.Object.DestroyImmediate( m_rankItemCopyGo );
				return;
			}
		}
	}

	/// <summary>
	/// Each _Active property reads the component's own activeSelf flag, not whether it is active in
	/// the hierarchy, and returns false when the component is null. Its setter does nothing when
	/// the component is null.
	/// </summary>
	public bool m_friendName_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_friendName && m_friendName.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_friendName )
			{
				m_friendName.gameObject.SetActive( value );
			}
		}
	}
	
	/// <summary>
	/// The _enabled properties switch the component itself on or off and leave its GameObject's
	/// active state as it is.
	/// </summary>
	public bool m_friendName_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_friendName && m_friendName.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_friendName )
			{
				m_friendName.enabled = value;
			}
		}
	}
		
	/// <summary>
	/// The text getter returns an empty string when no label is available, and the setter ignores
	/// writes in that case.
	/// </summary>
	public string m_friendName_Text
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_friendName )
				return m_friendName.text;
			return string.Empty;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_friendName )
				m_friendName.text = value;
		}
	}

	/// <summary>
	/// The getter returns 0 when no label is available, and the setter ignores writes in that case.
	/// </summary>
	public int m_friendName_MsgId
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_friendName )
				return m_friendName.MsgId;
			return 0;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_friendName )
				m_friendName.MsgId = value;
		}
	}	
	/// <summary>
	/// Shown only for ranks outside 1 to 4, and hidden by OnSetInitShow.
	/// </summary>
	public bool m_lblRank_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_lblRank && m_lblRank.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_lblRank )
			{
				m_lblRank.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_lblRank_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_lblRank && m_lblRank.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_lblRank )
			{
				m_lblRank.enabled = value;
			}
		}
	}
		
	public string m_lblRank_Text
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_lblRank )
				return m_lblRank.text;
			return string.Empty;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_lblRank )
				m_lblRank.text = value;
		}
	}

	public int m_lblRank_MsgId
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_lblRank )
				return m_lblRank.MsgId;
			return 0;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_lblRank )
				m_lblRank.MsgId = value;
		}
	}	
	/// <summary>
	/// Shown only for ranks 1 to 4; its sprite name is chosen in the PoseId switch.
	/// </summary>
	public bool m_lblRankSprite_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_lblRankSprite && m_lblRankSprite.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_lblRankSprite )
			{
				m_lblRankSprite.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_lblRankSprite_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_lblRankSprite && m_lblRankSprite.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_lblRankSprite )
			{
				m_lblRankSprite.enabled = value;
			}
		}
	}
		
	/// <summary>
	/// Returns an empty string when the sprite is missing, so a caller can't tell a missing sprite
	/// from one with an empty name.
	/// </summary>
	public string m_lblRankSprite_spriteName
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_lblRankSprite )
				return m_lblRankSprite.spriteName;
			return string.Empty;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_lblRankSprite )
				m_lblRankSprite.spriteName = value;
		}
	}	
	/// <summary>
	/// Toggles the GameObject of the head icon texture, which is the target of both mFBIcon and
	/// mIcon.
	/// </summary>
	public bool m_rankHeadIcon_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankHeadIcon && m_rankHeadIcon.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankHeadIcon )
			{
				m_rankHeadIcon.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_rankHeadIcon_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankHeadIcon && m_rankHeadIcon.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankHeadIcon )
			{
				m_rankHeadIcon.enabled = value;
			}
		}
	}
		
	/// <summary>
	/// Written directly only with the unknown-icon placeholder in OnSetCellData; the icon helpers
	/// otherwise drive this texture.
	/// </summary>
	public UnityEngine.Texture m_rankHeadIcon_mainTexture
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_rankHeadIcon )
				return m_rankHeadIcon.mainTexture;
			return null;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_rankHeadIcon )
				m_rankHeadIcon.mainTexture = value;
		}
	}
	
	/// <summary>
	/// Reads and writes the texture's separate alpha texture, and returns null when the texture
	/// component is missing.
	/// </summary>
	public UnityEngine.Texture m_rankHeadIcon_mainTextureAlpha
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_rankHeadIcon )
				return m_rankHeadIcon.mainTextureAlpha;
			return null;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_rankHeadIcon )
				m_rankHeadIcon.mainTextureAlpha = value;
		}
	}
	
	/// <summary>
	/// Drives the row's root object: OnHideList clears it and OnSetCellData sets it at the start of
	/// every fill.
	/// </summary>
	public bool m_rankItemCopyGo_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankItemCopyGo && m_rankItemCopyGo.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankItemCopyGo )
			{
				m_rankItemCopyGo.SetActive( value );
			}
		}
	}
	
	/// <summary>
	/// Toggles the GameObject of the component that receives the RankInfo through SetProgramParam1.
	/// </summary>
	public bool m_rankItemCopyMono_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankItemCopyMono && m_rankItemCopyMono.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankItemCopyMono )
			{
				m_rankItemCopyMono.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_rankItemCopyMono_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankItemCopyMono && m_rankItemCopyMono.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankItemCopyMono )
			{
				m_rankItemCopyMono.enabled = value;
			}
		}
	}
	
	public bool m_rankSprite_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankSprite && m_rankSprite.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankSprite )
			{
				m_rankSprite.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_rankSprite_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_rankSprite && m_rankSprite.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_rankSprite )
			{
				m_rankSprite.enabled = value;
			}
		}
	}
		
	/// <summary>
	/// Set on every fill from FBRankLogic and, unlike the other fields, not touched by
	/// OnSetInitShow.
	/// </summary>
	public string m_rankSprite_spriteName
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_rankSprite )
				return m_rankSprite.spriteName;
			return string.Empty;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_rankSprite )
				m_rankSprite.spriteName = value;
		}
	}	
	/// <summary>
	/// The score label is never hidden by OnSetInitShow, so it keeps its last value until the next
	/// fill.
	/// </summary>
	public bool m_value_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_value && m_value.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_value )
			{
				m_value.gameObject.SetActive( value );
			}
		}
	}
	
	public bool m_value_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != m_value && m_value.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != m_value )
			{
				m_value.enabled = value;
			}
		}
	}
		
	public string m_value_Text
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_value )
				return m_value.text;
			return string.Empty;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_value )
				m_value.text = value;
		}
	}

	public int m_value_MsgId
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			if( null != m_value )
				return m_value.MsgId;
			return 0;
		}
		[MethodImpl( MethodImplOptions.NoInlining )]
		set
		{
			if( null != m_value )
				m_value.MsgId = value;
		}
	}	
	/// <summary>
	/// This component also receives the RankInfo on every fill; nothing in the row changes its
	/// active state.
	/// </summary>
	public bool RankHandIconMono_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != RankHandIconMono && RankHandIconMono.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != RankHandIconMono )
			{
				RankHandIconMono.gameObject.SetActive( value );
			}
		}
	}
	
	public bool RankHandIconMono_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != RankHandIconMono && RankHandIconMono.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != RankHandIconMono )
			{
				RankHandIconMono.enabled = value;
			}
		}
	}
	/// <summary>
	/// Hidden in social mode and shown otherwise. OnSetInitShow hides it until the next fill picks
	/// a mode.
	/// </summary>
	public bool RankItemPlayerTitle_Active
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != RankItemPlayerTitle && RankItemPlayerTitle.gameObject.activeSelf ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != RankItemPlayerTitle )
			{
				RankItemPlayerTitle.gameObject.SetActive( value );
			}
		}
	}
	
	public bool RankItemPlayerTitle_enabled
	{ 
		[MethodImpl( MethodImplOptions.NoInlining )]
		get
		{
			return ( null != RankItemPlayerTitle && RankItemPlayerTitle.enabled ); 
		}
		[MethodImpl( MethodImplOptions.NoInlining )] 
		set
		{
			if( null != RankItemPlayerTitle )
			{
				RankItemPlayerTitle.enabled = value;
			}
		}

	}
#endregion
}
