/*
 * Binds one row of a friend gift list to its UI widgets and fills that row from friend data. Init
 * walks the UIProgramData components under a root object and stores each exported component whose
 * VariableName matches one of the *_Name strings. The lazy getters return a DefaultUIData default
 * object when Init bound nothing for a slot, and the *_Active, *_enabled and value wrappers act
 * through those getters. OnSetCellData picks either a social-platform avatar and name or an
 * in-game player title, passes the friend data to the three event components, and then shows the
 * one action widget that matches the two action states. OnSetInitShow and OnDelete reset the row
 * and release its icons, and Delete destroys the row root. Init has to run before the other calls
 * so that they reach the real widgets rather than the defaults.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using IxbeLix;
public class presItem_UIData : CommonListItemCopy
{
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void OnDelete() 
    {        
        // Teardown order: release the social avatar, delete the in-game icon if one was ever
        // created, then destroy the row root through Delete.
        mFBIcon.ReleaseResources();

        if (mIcon != null)
        {
            mIcon.Delete();
        }

        Delete();
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void OnHideList() 
    {
        // Only hides the row root. Icons, text and the bound data are left in place, unlike
        // OnDelete.
        m_presItemCopyGo_Active = false;
    }


    /// <summary>
    /// Created once with the row and reused on every bind for social-platform head icons. mIcon is
    /// created lazily, only on the in-game title branch, and is bound to m_preHeadIconNew once.
    /// </summary>
    FBHeadIconPanel mFBIcon = new FBHeadIconPanel();
    BaseIconDisplay mIcon = null;

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void OnSetCellData(Thrift.Protocol.TBase pData) 
    {
        // The root is shown before the type check. If the data is not an FBFriendBaseInfo, the row
        // is visible but its widgets keep whatever they showed before.
        m_presItemCopyGo_Active = true;

        // `as` yields null for any other TBase subtype, and the method then returns before
        // touching any widget.
        IxbeLix.FBFriendBaseInfo _info = pData as IxbeLix.FBFriendBaseInfo;

        if (_info == null)
            return;

        // The global flag decides the row layout: the social name label and avatar when it is
        // true, or the in-game player title and head icon when it is false.
        if (FBMgr.GetInstance().IsShowFBHeadIcon)
        {
            preitemPlayer_Active = false;
            m_preFBName_Active = true;

            // Starts as an empty, non-null object. If socialType is neither fb nor zalo, this
            // empty object survives, so the name and icon branch below still runs using its
            // default fields.
            var fbInfo = new RalvilorFacebookFriendInfo();
            if(FBMgr.GetInstance().socialType == SocialType.fb)
            {
                // Facebook lookups are keyed by FbId and Zalo lookups by ZaloId. A lookup that
                // returns null falls through to the unknown-icon texture.
                fbInfo = FBMgr.GetInstance().getFBPlayerInfo(_info.FriendBaseInfo.FbId);
            }
            if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                fbInfo = FBMgr.GetInstance().getFBPlayerInfo(_info.FriendBaseInfo.ZaloId);
            }
            
            if (fbInfo != null)
            {
                m_preFBName_Text = fbInfo.ralvilor_fb_name;
    			// The avatar is drawn into the shared head-icon texture from the URI and id of the
    			// looked-up player.
    			mFBIcon.SetHeadIcon(m_preHeadIconNew, fbInfo.ralvilor_fb_icon_uri, fbInfo.ralvilor_fbid);

            	ClientLog.Instance.LogEx("gift Icon:" + fbInfo.ralvilor_fb_icon_uri);
            }
            else
            {
                if (null != m_preHeadIconNew)
                {
                    // With no player info, the avatar texture is replaced with the generic unknown
                    // icon, so a recycled row does not keep a previous friend's picture.
                    m_preHeadIconNew.mainTexture = PlayerControl.GetInstance().GetUnknownIconTex();
                }
            }        
        }
        else
        {    
            preitemPlayer_Active = true;
            m_preFBName_Active = false;
            // The in-game title widget is filled from the same FriendBaseInfo that supplies the
            // head icon below.
            preitemPlayer.ResetInfo(_info.FriendBaseInfo);

            // mIcon is built and bound to the head texture once per row. Later binds reuse it.
            if (mIcon == null)
            {
                mIcon = new BaseIconDisplay();
                mIcon.Init(m_preHeadIconNew);
            }
            // On every bind the icon is first set to null and then set to this friend's HeadIcon.
            // This includes rows whose mIcon already showed an earlier friend.
            mIcon.SetIcon(null);
            mIcon.SetIcon(_info.FriendBaseInfo.HeadIcon);
        }

        // All three action widgets are hidden first, so after the branches below at most one of
        // them is visible, whatever the row showed before.
        m_presItemBtn_Active = false;
        ItemSendBtn_Active = false;
        ItemFinishTag_Active = false;

        // The same _info is given to each of the three event components. Each call is skipped if
        // its getter yields null.
        if (null != m_presItemMono)
        {
            m_presItemMono.SetProgramParam1(_info);
        }

        if (null != ItemSendMono)
        {
            ItemSendMono.SetProgramParam1(_info);
        }

        if (null != m_presItemCopyMono)
        {            
            m_presItemCopyMono.SetProgramParam1(_info);
        }


        // Decision table, worked through. FriendToOwn DRAW with OwnToFriend NONE shows the send
        // button. DRAW with any other OwnToFriend value shows the finish tag. FriendToOwn
        // BE_PRESEND shows m_presItemBtn, whatever OwnToFriend is. Both NONE shows the send
        // button. Any other pair, for example FriendToOwn NONE with OwnToFriend set, leaves all
        // three hidden.
        if( _info.FriendToOwnAction == FBAwardActionType.DRAW)
        {
            if (_info.OwnToFriendAction == FBAwardActionType.NONE)
            {
                ItemSendBtn_Active = true;
            }
            else
            {
                ItemFinishTag_Active = true;
            }
        }
        else
        {
            if( _info.FriendToOwnAction == FBAwardActionType.BE_PRESEND)
            {
                m_presItemBtn_Active = true;
            }        
            else if( _info.FriendToOwnAction == FBAwardActionType.NONE && _info.OwnToFriendAction == FBAwardActionType.NONE)
            {
                ItemSendBtn_Active = true;
            }
        }

    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void OnSetInitShow(bool bClearIcon)
    {
        // With bClearIcon this releases the icons in the same way as OnDelete, but the row root is
        // not destroyed.
        if (bClearIcon)
        {
            mFBIcon.ReleaseResources();
            if (mIcon != null)
            {
                mIcon.Delete();
            }
        }

        // Hides both the name and the title layouts and clears the name text. The head texture
        // itself is not reset here.
        m_preFBName_Active = false;
        preitemPlayer_Active = false;

        ItemSendBtn_Active = false;
        ItemFinishTag_Active = false;
        m_preFBName_Text = string.Empty;

        m_presItemBtn_Active = false;
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void UnSelectWedding()
    {

    }


    #region Variables

    /// <summary>
    /// Each *_Name string is the VariableName key that Init matches. The backing field holds the
    /// component Init found for that key.
    /// </summary>
    private string GiftHandIconMono_Name = "GiftHandIcon";
    private MonoToScriptNoParamEvent _GiftHandIconMono;
    public MonoToScriptNoParamEvent GiftHandIconMono
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GiftHandIconMono)
            {
                // If Init found no matching export, a default object of the requested type from
                // DefaultUIData is cached and returned instead.
                _GiftHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _GiftHandIconMono;
        }
    }

    private string ItemFinishTag_Name = "ItemFinishTag";
    private GameObject _ItemFinishTag;
    public GameObject ItemFinishTag
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemFinishTag)
            {
                // GameObject slots use the untyped default object as their fallback.
                _ItemFinishTag = DefaultUIData.GetDefaultObject();
            }
            return _ItemFinishTag;
        }
    }

    private string ItemSendBtn_Name = "ItemSendBtn";
    private GameObject _ItemSendBtn;
    public GameObject ItemSendBtn
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemSendBtn)
            {
                _ItemSendBtn = DefaultUIData.GetDefaultObject();
            }
            return _ItemSendBtn;
        }
    }

    private string ItemSendMono_Name = "ItemSendMono";
    private MonoToScriptNoParamEvent _ItemSendMono;
    public MonoToScriptNoParamEvent ItemSendMono
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemSendMono)
            {
                _ItemSendMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _ItemSendMono;
        }
    }

    private string m_preFBName_Name = "m_preFBName";
    private UILabel _m_preFBName;
    public UILabel m_preFBName
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_preFBName)
            {
                _m_preFBName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_preFBName;
        }
    }

    private string m_preHeadIconNew_Name = "m_preHeadIconNew";
    private UITexture _m_preHeadIconNew;
    public UITexture m_preHeadIconNew
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_preHeadIconNew)
            {
                _m_preHeadIconNew = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _m_preHeadIconNew;
        }
    }

    private string m_presItemBtn_Name = "m_presItemBtn";
    private GameObject _m_presItemBtn;
    public GameObject m_presItemBtn
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemBtn)
            {
                _m_presItemBtn = DefaultUIData.GetDefaultObject();
            }
            return _m_presItemBtn;
        }
    }

    private string m_presItemCopyGo_Name = "m_presItemCopyGo";
    private GameObject _m_presItemCopyGo;
    public GameObject m_presItemCopyGo
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemCopyGo)
            {
                _m_presItemCopyGo = DefaultUIData.GetDefaultObject();
            }
            return _m_presItemCopyGo;
        }
    }

    private string m_presItemCopyMono_Name = "m_presItemCopyMono";
    private MonoToScriptNoParamEvent _m_presItemCopyMono;
    public MonoToScriptNoParamEvent m_presItemCopyMono
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemCopyMono)
            {
                _m_presItemCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_presItemCopyMono;
        }
    }

    private string m_presItemMono_Name = "m_presItemMono";
    private MonoToScriptNoParamEvent _m_presItemMono;
    public MonoToScriptNoParamEvent m_presItemMono
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemMono)
            {
                _m_presItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_presItemMono;
        }
    }

    private string preitemPlayer_Name = "preitemPlayer";
    private UIPlayerTitle _preitemPlayer;
    public UIPlayerTitle preitemPlayer
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _preitemPlayer)
            {
                _preitemPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _preitemPlayer;
        }
    }

    #endregion
    #region Scripts

    /// <summary>
    /// Binding pass. It must run before the getters are first read, or they cache the defaults.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
		{ if (null == InRoot) { return; } }
        // The root is activated before the search. GetComponentsInChildren(true) below also
        // includes inactive children.
        InRoot.SetActive(true);

        UIProgramData[] allProgramDatalist = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, every field stays null and the getters will fall back to
        // the defaults.
        if (null == allProgramDatalist || allProgramDatalist.Length < 1)
        {
            return;
        }

        for (int i = 0; i < allProgramDatalist.Length; ++i)
        {
            UIProgramData programData = allProgramDatalist[i];
			{ if (null == programData.ExportData || programData.ExportData.Length <= 0) { continue; } }


            // A UIProgramData can export several variables, so each one of its entries is checked
            // against every name.
            int exportDataCount = programData.ExportData.Length;
            for ( int j = 0; j < exportDataCount; ++j )
            {
                UIExportData exportData = programData.ExportData[j];
                { if (null == exportData) { continue; } }

                // Each match ends with continue, so one export fills at most one field. If two
                // exports share a name, the later one overwrites the earlier.
                if (m_presItemCopyMono_Name == exportData.VariableName)
                {
                    // `as` leaves the field null when the exported component has a different type.
                    // The getter then falls back to a default object.
                    _m_presItemCopyMono = exportData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (m_presItemMono_Name == exportData.VariableName)
                {
                    _m_presItemMono = exportData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (preitemPlayer_Name == exportData.VariableName)
                {
                    _preitemPlayer = exportData.UIComponent as UIPlayerTitle;
                    continue;
                }
                	
				{
					if (GiftHandIconMono_Name == exportData.VariableName)
					{
						_GiftHandIconMono = exportData.UIComponent as MonoToScriptNoParamEvent;
					
						{ continue; }
					}
					
					if (ItemFinishTag_Name == exportData.VariableName)
					{
						// For GameObject slots, the field stores the UIProgramData's own
						// gameObject, not the exported UIComponent.
						_ItemFinishTag = programData.gameObject;						
						{ continue; }
					}
					
					if (ItemSendBtn_Name == exportData.VariableName)
					{
						_ItemSendBtn = programData.gameObject;						
						{ continue; }
					}
					
					if (ItemSendMono_Name == exportData.VariableName)
					{
						_ItemSendMono = exportData.UIComponent as MonoToScriptNoParamEvent;
					
						{ continue; }
					}
					
					if (m_preFBName_Name == exportData.VariableName)
					{
						_m_preFBName = exportData.UIComponent as UILabel;
					
						{ continue; }
					}
					
					if (m_preHeadIconNew_Name == exportData.VariableName)
					{
						_m_preHeadIconNew = exportData.UIComponent as UITexture;
					
						{ continue; }
					}
					
					if (m_presItemBtn_Name == exportData.VariableName)
					{
						_m_presItemBtn = programData.gameObject;						
						{ continue; }
					}
					
					if (m_presItemCopyGo_Name == exportData.VariableName)
					{
						_m_presItemCopyGo = programData.gameObject;						
						{ continue; }
					}
				}
				
            }
        }
    }
    #endregion

    /// <summary>
    /// Destroys the row root only when it is a bound object. A null root, or the shared default
    /// object that the getter falls back to, returns early, so the shared default is not destroyed.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void Delete()
    {
		{ if (null != m_presItemCopyGo) { } else { return; } }
		
		{ if (DefaultUIData.GetDefaultObject() != m_presItemCopyGo) { } else { return; } }
		
        // DestroyImmediate removes the object at once rather than at the end of the frame.
        UnityEngine.Object.DestroyImmediate(m_presItemCopyGo);
    }

    #region Properties
    /// <summary>
    /// Each wrapper reads through the lazy getter and does nothing when the getter yields null. The
    /// _Active wrappers toggle the GameObject, and the _enabled wrappers toggle the component.
    /// </summary>
    public bool GiftHandIconMono_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != GiftHandIconMono && GiftHandIconMono.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GiftHandIconMono)
            {
                GiftHandIconMono.gameObject.SetActive(value);
            }
        }
    }

    public bool GiftHandIconMono_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != GiftHandIconMono && GiftHandIconMono.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GiftHandIconMono)
            {
                GiftHandIconMono.enabled = value;
            }
        }
    }

    public bool ItemFinishTag_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            // Reports false when the tag is missing, otherwise its own activeSelf flag, not its
            // visibility in the hierarchy.
            return null != ItemFinishTag && ItemFinishTag.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemFinishTag)
            {
                ItemFinishTag.SetActive(value);
            }
        }
    }

    public bool ItemSendBtn_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemSendBtn && ItemSendBtn.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemSendBtn)
            {
                ItemSendBtn.SetActive(value);
            }
        }
    }

    public bool ItemSendMono_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemSendMono && ItemSendMono.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemSendMono)
            {
                ItemSendMono.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemSendMono_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != ItemSendMono && ItemSendMono.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemSendMono)
            {
                ItemSendMono.enabled = value;
            }
        }
    }

    public bool m_preFBName_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_preFBName && m_preFBName.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preFBName)
            {
                m_preFBName.gameObject.SetActive(value);
            }
        }
    }

    public bool m_preFBName_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_preFBName && m_preFBName.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preFBName)
            {
                m_preFBName.enabled = value;
            }
        }
    }

    public string m_preFBName_Text
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_preFBName)
            {
                return m_preFBName.text;
            }
            // Without a label, the text reads as an empty string, and writes are dropped.
            return string.Empty;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preFBName)
            {
                m_preFBName.text = value;
            }
        }
    }

    public int m_preFBName_MsgId
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_preFBName)
            {
                return m_preFBName.MsgId;
            }
            // Without a label, MsgId reads as 0.
            return default(int);
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preFBName)
            {
                m_preFBName.MsgId = value;
            }
        }
    }

    public bool m_preHeadIconNew_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_preHeadIconNew && m_preHeadIconNew.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preHeadIconNew)
            {
                m_preHeadIconNew.gameObject.SetActive(value);
            }
        }
    }

    public bool m_preHeadIconNew_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_preHeadIconNew && m_preHeadIconNew.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preHeadIconNew)
            {
                m_preHeadIconNew.enabled = value;
            }
        }
    }

    public Texture m_preHeadIconNew_mainTexture
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_preHeadIconNew)
            {
                return m_preHeadIconNew.mainTexture;
            }
            // Without a texture widget, both the main and alpha texture wrappers read null, and
            // writes are ignored.
            return null;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preHeadIconNew)
            {
                m_preHeadIconNew.mainTexture = value;
            }
        }
    }

    public Texture m_preHeadIconNew_mainTextureAlpha
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_preHeadIconNew)
            {
                return m_preHeadIconNew.mainTextureAlpha;
            }
            return null;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_preHeadIconNew)
            {
                m_preHeadIconNew.mainTextureAlpha = value;
            }
        }
    }

    public bool m_presItemBtn_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemBtn && m_presItemBtn.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemBtn)
            {
                m_presItemBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The row root's visibility. OnSetCellData turns it on and OnHideList turns it off.
    /// </summary>
    public bool m_presItemCopyGo_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemCopyGo && m_presItemCopyGo.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemCopyGo)
            {
                m_presItemCopyGo.SetActive(value);
            }
        }
    }

    public bool m_presItemCopyMono_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemCopyMono && m_presItemCopyMono.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemCopyMono)
            {
                m_presItemCopyMono.gameObject.SetActive(value);
            }
        }
    }

    public bool m_presItemCopyMono_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemCopyMono && m_presItemCopyMono.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemCopyMono)
            {
                m_presItemCopyMono.enabled = value;
            }
        }
    }

    public bool m_presItemMono_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemMono && m_presItemMono.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemMono)
            {
                m_presItemMono.gameObject.SetActive(value);
            }
        }
    }

    public bool m_presItemMono_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_presItemMono && m_presItemMono.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_presItemMono)
            {
                m_presItemMono.enabled = value;
            }
        }
    }

    /// <summary>
    /// Toggled opposite to m_preFBName_Active by OnSetCellData, depending on the head-icon mode.
    /// </summary>
    public bool preitemPlayer_Active
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != preitemPlayer && preitemPlayer.gameObject.activeSelf;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != preitemPlayer)
            {
                preitemPlayer.gameObject.SetActive(value);
            }
        }
    }

    public bool preitemPlayer_enabled
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        get
        {
            return null != preitemPlayer && preitemPlayer.enabled;
        }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        set
        {
            if (null != preitemPlayer)
            {
                preitemPlayer.enabled = value;
            }
        }
    }

    #endregion
}
