/// <summary>
/// Binds the named widgets under a chat entry's root to typed fields and wraps them in accessors
/// that never return null to the caller. Init walks every UIProgramData below the given root,
/// matches each export's VariableName against the *_Name strings, and stores either the carrying
/// GameObject or the exported component; it then hands the photo texture to IconDisplay. Each
/// widget getter replaces a missing binding with an object from DefaultUIData. The _Active,
/// _enabled, _Text and similar wrappers go through those getters, and Delete releases IconDisplay
/// before destroying the bound root. Without Init, every wrapper acts on DefaultUIData objects.
/// </summary>
public class ChatOtherVoiceInfo
{
    #region Variable
    //音声他人情報
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();
    #endregion

    
    #region UI Variable

    /// <summary>
    /// Each *_Name string pairs with the field declared just below it. Init compares it,
    /// case-sensitively, against UIExportData.VariableName. If the string and the exported name
    /// drift apart, the field stays null and its getter falls back to a DefaultUIData object
    /// without any error.
    /// </summary>
    private string OtherVoiceInfo_Name = "OtherVoiceInfo";
    /// <summary>
    /// GameObject-typed fields such as this one receive the GameObject that carries the matching
    /// UIProgramData, not a component taken from the export.
    /// </summary>
    private UnityEngine.GameObject _OtherVoiceInfo = null;
    private string OV_ChannelTagLabel_Name = "OV_ChannelTagLabel";
    /// <summary>
    /// Component-typed fields are filled with an "as" cast of UIExportData.UIComponent. An export
    /// whose component has a different type therefore leaves the field null rather than throwing.
    /// </summary>
    private UILabel _OV_ChannelTagLabel = null;
    private string OV_MsgClickObject_Name = "OV_MsgClickObject";
    private UnityEngine.GameObject _OV_MsgClickObject = null;
    private string OV_MsgDragPanel_Name = "OV_MsgDragPanel";
    private UIDragPanelContents _OV_MsgDragPanel = null;
    private string OV_PhotoOffset_Name = "OV_PhotoOffset";
    private UnityEngine.GameObject _OV_PhotoOffset = null;
    private string OV_PhotoTexture_Name = "OV_PhotoTexture";
    private UITexture _OV_PhotoTexture = null;
    private string OV_PlayerTitle_Name = "OV_PlayerTitle";
    private UIPlayerTitle _OV_PlayerTitle = null;
    private string OV_PopupMenuPos_Name = "OV_PopupMenuPos";
    private UnityEngine.GameObject _OV_PopupMenuPos = null;
    private string OV_VipHeadScript_Name = "OV_VipHeadScript";
    private VipHeadIcon _OV_VipHeadScript = null;
    private string OV_VoiceBackGroundSprite_Name = "OV_VoiceBackGroundSprite";
    private UISlicedSprite _OV_VoiceBackGroundSprite = null;
    private string OV_VoiceFinishFlag_Name = "OV_VoiceFinishFlag";
    private UnityEngine.GameObject _OV_VoiceFinishFlag = null;
    private string OV_VoiceMsgObject_Name = "OV_VoiceMsgObject";
    private UnityEngine.GameObject _OV_VoiceMsgObject = null;
    private string OV_VoiceNewMsgFlag_Name = "OV_VoiceNewMsgFlag";
    private UnityEngine.GameObject _OV_VoiceNewMsgFlag = null;
    private string OV_VoiceSpeakerAnim_Name = "OV_VoiceSpeakerAnim";
    private UISpriteAnimation _OV_VoiceSpeakerAnim = null;
    private string OV_VoiceTimeLenLabel_Name = "OV_VoiceTimeLenLabel";
    private UILabel _OV_VoiceTimeLenLabel = null;
    private string OV_VoiceVipChatBG_Name = "OV_VoiceVipChatBG";
    private VipChatFacade _OV_VoiceVipChatBG = null;
    private string OV_WhisperLabel_Name = "OV_WhisperLabel";
    private UILabel _OV_WhisperLabel = null;

    //[UI]OtherVoiceInfo
    public UnityEngine.GameObject OtherVoiceInfo
    {
        // Every widget getter follows the same lazy pattern: return the field Init bound, or on
        // first access cache a DefaultUIData object in the field and return that from then on.
        get
        {
            if (null == this._OtherVoiceInfo)
            {
                // After this assignment the field is no longer null. A later Init that fails to
                // find the name will not clear it, so the cached default stays in place.
                this._OtherVoiceInfo = DefaultUIData.GetDefaultObject();
            }
            return this._OtherVoiceInfo;
        }
    }
    //[UI]OV_ChannelTagLabel
    public UILabel OV_ChannelTagLabel
    {
        get
        {
            if (null == this._OV_ChannelTagLabel)
            {
                // Example: if the root has no export named "OV_ChannelTagLabel", or its component
                // is not a UILabel, the field is null here. This call then caches the generic
                // default label, and writes through OV_ChannelTagLabel_Text go to that object
                // instead of the chat entry.
                this._OV_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._OV_ChannelTagLabel;
        }
    }
    //[UI]OV_MsgClickObject
    public UnityEngine.GameObject OV_MsgClickObject
    {
        get
        {
            if (null == this._OV_MsgClickObject)
            {
                this._OV_MsgClickObject = DefaultUIData.GetDefaultObject();
            }
            return this._OV_MsgClickObject;
        }
    }
    //[UI]OV_MsgDragPanel
    public UIDragPanelContents OV_MsgDragPanel
    {
        get
        {
            if (null == this._OV_MsgDragPanel)
            {
                // The generic overload is used for every component-typed widget, so the fallback
                // has the same type the callers expect.
                this._OV_MsgDragPanel = DefaultUIData.GetDefaultObject<UIDragPanelContents>();
            }
            return this._OV_MsgDragPanel;
        }
    }
    //[UI]OV_PhotoOffset
    public UnityEngine.GameObject OV_PhotoOffset
    {
        get
        {
            if (null == this._OV_PhotoOffset)
            {
                this._OV_PhotoOffset = DefaultUIData.GetDefaultObject();
            }
            return this._OV_PhotoOffset;
        }
    }
    //[UI]OV_PhotoTexture
    public UITexture OV_PhotoTexture
    {
        get
        {
            if (null == this._OV_PhotoTexture)
            {
                // IconDisplay is given whatever this getter returns at the end of Init, which is a
                // default texture if the photo export was not found.
                this._OV_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return this._OV_PhotoTexture;
        }
    }
    //[UI]OV_PlayerTitle
    public UIPlayerTitle OV_PlayerTitle
    {
        get
        {
            if (null == this._OV_PlayerTitle)
            {
                this._OV_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return this._OV_PlayerTitle;
        }
    }
    //[UI]OV_PopupMenuPos
    public UnityEngine.GameObject OV_PopupMenuPos
    {
        get
        {
            if (null == this._OV_PopupMenuPos)
            {
                this._OV_PopupMenuPos = DefaultUIData.GetDefaultObject();
            }
            return this._OV_PopupMenuPos;
        }
    }
    //[UI]OV_VipHeadScript
    public VipHeadIcon OV_VipHeadScript
    {
        get
        {
            if (null == this._OV_VipHeadScript)
            {
                // The same fallback pattern applies to the VIP head script, so the _Active and
                // _enabled wrappers below can touch it even when the prefab lacks it.
                this._OV_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return this._OV_VipHeadScript;
        }
    }
    //[UI]OV_VoiceBackGroundSprite
    public UISlicedSprite OV_VoiceBackGroundSprite
    {
        get
        {
            if (null == this._OV_VoiceBackGroundSprite)
            {
                this._OV_VoiceBackGroundSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return this._OV_VoiceBackGroundSprite;
        }
    }
    //[UI]OV_VoiceFinishFlag
    public UnityEngine.GameObject OV_VoiceFinishFlag
    {
        get
        {
            if (null == this._OV_VoiceFinishFlag)
            {
                this._OV_VoiceFinishFlag = DefaultUIData.GetDefaultObject();
            }
            return this._OV_VoiceFinishFlag;
        }
    }
    //[UI]OV_VoiceMsgObject
    public UnityEngine.GameObject OV_VoiceMsgObject
    {
        get
        {
            if (null == this._OV_VoiceMsgObject)
            {
                // The non-generic overload supplies the fallback for every plain GameObject
                // widget.
                this._OV_VoiceMsgObject = DefaultUIData.GetDefaultObject();
            }
            return this._OV_VoiceMsgObject;
        }
    }
    //[UI]OV_VoiceNewMsgFlag
    public UnityEngine.GameObject OV_VoiceNewMsgFlag
    {
        get
        {
            if (null == this._OV_VoiceNewMsgFlag)
            {
                this._OV_VoiceNewMsgFlag = DefaultUIData.GetDefaultObject();
            }
            return this._OV_VoiceNewMsgFlag;
        }
    }
    //[UI]OV_VoiceSpeakerAnim
    public UISpriteAnimation OV_VoiceSpeakerAnim
    {
        get
        {
            if (null == this._OV_VoiceSpeakerAnim)
            {
                this._OV_VoiceSpeakerAnim = DefaultUIData.GetDefaultObject<UISpriteAnimation>();
            }
            return this._OV_VoiceSpeakerAnim;
        }
    }
    //[UI]OV_VoiceTimeLenLabel
    public UILabel OV_VoiceTimeLenLabel
    {
        get
        {
            if (null == this._OV_VoiceTimeLenLabel)
            {
                // The time-length label follows the same lazy fallback as the other labels.
                this._OV_VoiceTimeLenLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._OV_VoiceTimeLenLabel;
        }
    }
    //[UI]OV_VoiceVipChatBG
    public VipChatFacade OV_VoiceVipChatBG
    {
        get
        {
            if (null == this._OV_VoiceVipChatBG)
            {
                this._OV_VoiceVipChatBG = DefaultUIData.GetDefaultObject<VipChatFacade>();
            }
            return this._OV_VoiceVipChatBG;
        }
    }
    //[UI]OV_WhisperLabel
    public UILabel OV_WhisperLabel
    {
        get
        {
            if (null == this._OV_WhisperLabel)
            {
                // This is the last getter; all seventeen widgets share the same null-then-default
                // logic.
                this._OV_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._OV_WhisperLabel;
        }
    }

    #endregion


    #region UI Function
    /// <summary>
    /// Scans InRoot once and binds every recognised export. Fields are not reset first, so a second
    /// Init on a different root keeps earlier bindings for any names the new root does not export.
    /// It must run before the wrappers if they are to reach the real widgets.
    /// </summary>
    public void Init(UnityEngine.GameObject InRoot)
    {
        // A null root returns before IconDisplay.Init, so IconDisplay stays uninitialised.
        if (null == InRoot)
        {
            return;
        }
        // The root is switched on before the scan and stays on, even when the early return below
        // fires.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, so widgets hidden in the prefab are still
        // found and bound.
        UIProgramData[] tmpDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData anywhere, the method returns here and also skips IconDisplay.Init.
        if (null == tmpDatas || tmpDatas.Length < 1)
        {
            return;
        }
        // Outer loop over data holders, inner loop over each holder's export list. One holder can
        // export several names.
        for (int i = 0; i < tmpDatas.Length; ++i)
        {
            UIProgramData tmpData = tmpDatas[i];
            // A holder with no export array contributes nothing and is skipped.
            if (null == tmpData.ExportData)
            {
                continue;
            }
            for (int j = 0; j < tmpData.ExportData.Length; ++j)
            {
                UIExportData tmpExport = tmpData.ExportData[j];
				// Null entries inside an export array are tolerated and skipped.
				if (tmpExport == null)
				{
					continue;
				}
                // The chain is if/else, so one export entry binds at most one field. When two
                // entries share a name, the one visited later in GetComponentsInChildren order
                // overwrites the earlier one. Unmatched names are ignored.
                if (OtherVoiceInfo_Name == tmpExport.VariableName)
                {
                    // The entry's UIComponent is not used here. The object holding the data
                    // becomes the bound GameObject.
                    this._OtherVoiceInfo = tmpData.gameObject;
                }
                else if (OV_ChannelTagLabel_Name == tmpExport.VariableName)
                {
                    // Both this label and the other two labels are cast to UILabel; only the
                    // VariableName decides which field receives it.
                    this._OV_ChannelTagLabel = tmpExport.UIComponent as UILabel;
                }
                else if (OV_MsgClickObject_Name == tmpExport.VariableName)
                {
                    this._OV_MsgClickObject = tmpData.gameObject;
                }
                else if (OV_MsgDragPanel_Name == tmpExport.VariableName)
                {
                    this._OV_MsgDragPanel = tmpExport.UIComponent as UIDragPanelContents;
                }
                else if (OV_PhotoOffset_Name == tmpExport.VariableName)
                {
                    this._OV_PhotoOffset = tmpData.gameObject;
                }
                else if (OV_PhotoTexture_Name == tmpExport.VariableName)
                {
                    this._OV_PhotoTexture = tmpExport.UIComponent as UITexture;
                }
                else if (OV_PlayerTitle_Name == tmpExport.VariableName)
                {
                    this._OV_PlayerTitle = tmpExport.UIComponent as UIPlayerTitle;
                }
                else if (OV_PopupMenuPos_Name == tmpExport.VariableName)
                {
                    this._OV_PopupMenuPos = tmpData.gameObject;
                }
                else if (OV_VipHeadScript_Name == tmpExport.VariableName)
                {
                    this._OV_VipHeadScript = tmpExport.UIComponent as VipHeadIcon;
                }
                else if (OV_VoiceBackGroundSprite_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceBackGroundSprite = tmpExport.UIComponent as UISlicedSprite;
                }
                else if (OV_VoiceFinishFlag_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceFinishFlag = tmpData.gameObject;
                }
                else if (OV_VoiceMsgObject_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceMsgObject = tmpData.gameObject;
                }
                else if (OV_VoiceNewMsgFlag_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceNewMsgFlag = tmpData.gameObject;
                }
                else if (OV_VoiceSpeakerAnim_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceSpeakerAnim = tmpExport.UIComponent as UISpriteAnimation;
                }
                else if (OV_VoiceTimeLenLabel_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceTimeLenLabel = tmpExport.UIComponent as UILabel;
                }
                else if (OV_VoiceVipChatBG_Name == tmpExport.VariableName)
                {
                    this._OV_VoiceVipChatBG = tmpExport.UIComponent as VipChatFacade;
                }
                else if (OV_WhisperLabel_Name == tmpExport.VariableName)
                {
                    this._OV_WhisperLabel = tmpExport.UIComponent as UILabel;
                }
            }
        }
        // This goes through the getter rather than the field, so IconDisplay always gets a
        // non-null texture object unless DefaultUIData itself returns null.
        this.IconDisplay.Init(OV_PhotoTexture);
    }
    /// <summary>
    /// Tears down the entry: IconDisplay first, then the bound root object. The other fields are
    /// not cleared.
    /// </summary>
    public void Delete()
    {
        // This runs before the root is destroyed, so IconDisplay still sees its texture while it
        // releases.
        this.IconDisplay.Delete();
        // Reading through the getter means that if Init never bound the root, the check sees the
        // cached default object.
        if (null != this.OtherVoiceInfo)
        {
            // This comparison keeps the DefaultUIData object from being destroyed when no real
            // root was bound.
            if (DefaultUIData.GetDefaultObject() != this.OtherVoiceInfo)
            {
                // After DestroyImmediate, Unity's overloaded null test reports this field as null.
                // The next access to OtherVoiceInfo therefore caches and returns the default
                // object.
                UnityEngine.Object.DestroyImmediate(this.OtherVoiceInfo);
            }
        }
    }

    //[UI]OtherVoiceInfo
    public bool OtherVoiceInfo_Active
    {
        // The _Active getters report the object's own activeSelf flag, so this can be true while a
        // parent is inactive and nothing is visible.
        get
        {
            return null != this.OtherVoiceInfo && this.OtherVoiceInfo.activeSelf;
        }
        // Setting this hides or shows the whole bound root together with its children. The null
        // guard only matters if DefaultUIData returns null.
        set
        {
            if (null != this.OtherVoiceInfo)
            {
                this.OtherVoiceInfo.SetActive(value);
            }
        }
    }

    //[UI]OV_ChannelTagLabel
    public bool OV_ChannelTagLabel_Active
    {
        // For component widgets, _Active acts on the component's GameObject, which also affects
        // the children of that GameObject.
        get
        {
            return null != this.OV_ChannelTagLabel && this.OV_ChannelTagLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_ChannelTagLabel)
            {
                this.OV_ChannelTagLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// _enabled toggles only the UILabel component; the GameObject and its children keep their
    /// active state.
    /// </summary>
    public bool OV_ChannelTagLabel_enabled
    {
        get
        {
            return null != this.OV_ChannelTagLabel && this.OV_ChannelTagLabel.enabled;
        }
        set
        {
            if (null != this.OV_ChannelTagLabel)
            {
                this.OV_ChannelTagLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes the label's text; a missing label reads as an empty string, not null.
    /// </summary>
    public string OV_ChannelTagLabel_Text
    {
        get
        {
            if (null != this.OV_ChannelTagLabel)
            {
                return this.OV_ChannelTagLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != this.OV_ChannelTagLabel)
            {
                this.OV_ChannelTagLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Passes through the label's MsgId. The value 0 is returned when the label is null, so 0
    /// cannot tell a missing label from a stored 0.
    /// </summary>
    public int OV_ChannelTagLabel_MsgId
    {
        get
        {
            if (null != this.OV_ChannelTagLabel)
            {
                return this.OV_ChannelTagLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != this.OV_ChannelTagLabel)
            {
                this.OV_ChannelTagLabel.MsgId = value;
            }
        }
    }
    //[UI]OV_MsgClickObject
    public bool OV_MsgClickObject_Active
    {
        // The click object is bound as a plain GameObject, so it has only an _Active wrapper and
        // no _enabled wrapper.
        get
        {
            return null != this.OV_MsgClickObject && this.OV_MsgClickObject.activeSelf;
        }
        set
        {
            if (null != this.OV_MsgClickObject)
            {
                this.OV_MsgClickObject.SetActive(value);
            }
        }
    }

    //[UI]OV_MsgDragPanel
    public bool OV_MsgDragPanel_Active
    {
        // Shows or hides the GameObject that carries the drag-panel component.
        get
        {
            return null != this.OV_MsgDragPanel && this.OV_MsgDragPanel.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_MsgDragPanel)
            {
                this.OV_MsgDragPanel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Turns the UIDragPanelContents behaviour on or off while its GameObject stays active.
    /// </summary>
    public bool OV_MsgDragPanel_enabled
    {
        get
        {
            return null != this.OV_MsgDragPanel && this.OV_MsgDragPanel.enabled;
        }
        set
        {
            if (null != this.OV_MsgDragPanel)
            {
                this.OV_MsgDragPanel.enabled = value;
            }
        }
    }

    //[UI]OV_PhotoOffset
    public bool OV_PhotoOffset_Active
    {
        // The photo offset is bound as a plain GameObject, so this flag is its only wrapper.
        get
        {
            return null != this.OV_PhotoOffset && this.OV_PhotoOffset.activeSelf;
        }
        set
        {
            if (null != this.OV_PhotoOffset)
            {
                this.OV_PhotoOffset.SetActive(value);
            }
        }
    }

    //[UI]OV_PhotoTexture
    public bool OV_PhotoTexture_Active
    {
        // Hiding this GameObject hides the photo that IconDisplay was given in Init, because both
        // refer to the same texture widget.
        get
        {
            return null != this.OV_PhotoTexture && this.OV_PhotoTexture.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_PhotoTexture)
            {
                this.OV_PhotoTexture.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling the UITexture component leaves its GameObject active; only the component stops.
    /// </summary>
    public bool OV_PhotoTexture_enabled
    {
        get
        {
            return null != this.OV_PhotoTexture && this.OV_PhotoTexture.enabled;
        }
        set
        {
            if (null != this.OV_PhotoTexture)
            {
                this.OV_PhotoTexture.enabled = value;
            }
        }
    }
    /// <summary>
    /// Direct access to the widget's mainTexture. IconDisplay also holds this widget, so writes
    /// here and IconDisplay's own work act on the same object.
    /// </summary>
    public UnityEngine.Texture OV_PhotoTexture_mainTexture
    {
        get
        {
            if (null != this.OV_PhotoTexture)
            {
                return this.OV_PhotoTexture.mainTexture;
            }
            // A null return here comes either from a missing widget or from a widget with no
            // texture assigned.
            return null;
        }
        set
        {
            if (null != this.OV_PhotoTexture)
            {
                this.OV_PhotoTexture.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Same pass-through as mainTexture but for the separate alpha texture slot, with null as the
    /// fallback.
    /// </summary>
    public UnityEngine.Texture OV_PhotoTexture_mainTextureAlpha
    {
        get
        {
            if (null != this.OV_PhotoTexture)
            {
                return this.OV_PhotoTexture.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != this.OV_PhotoTexture)
            {
                this.OV_PhotoTexture.mainTextureAlpha = value;
            }
        }
    }

    //[UI]OV_PlayerTitle
    public bool OV_PlayerTitle_Active
    {
        // Shows or hides the GameObject that carries UIPlayerTitle.
        get
        {
            return null != this.OV_PlayerTitle && this.OV_PlayerTitle.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_PlayerTitle)
            {
                this.OV_PlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enables or disables the UIPlayerTitle component without touching its GameObject.
    /// </summary>
    public bool OV_PlayerTitle_enabled
    {
        get
        {
            return null != this.OV_PlayerTitle && this.OV_PlayerTitle.enabled;
        }
        set
        {
            if (null != this.OV_PlayerTitle)
            {
                this.OV_PlayerTitle.enabled = value;
            }
        }
    }

    //[UI]OV_PopupMenuPos
    public bool OV_PopupMenuPos_Active
    {
        // The popup menu position is bound as a plain GameObject, so only its active flag is
        // wrapped.
        get
        {
            return null != this.OV_PopupMenuPos && this.OV_PopupMenuPos.activeSelf;
        }
        set
        {
            if (null != this.OV_PopupMenuPos)
            {
                this.OV_PopupMenuPos.SetActive(value);
            }
        }
    }

    //[UI]OV_VipHeadScript
    public bool OV_VipHeadScript_Active
    {
        // Shows or hides the GameObject that carries VipHeadIcon.
        get
        {
            return null != this.OV_VipHeadScript && this.OV_VipHeadScript.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VipHeadScript)
            {
                this.OV_VipHeadScript.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the VipHeadIcon behaviour; the GameObject stays as it is.
    /// </summary>
    public bool OV_VipHeadScript_enabled
    {
        get
        {
            return null != this.OV_VipHeadScript && this.OV_VipHeadScript.enabled;
        }
        set
        {
            if (null != this.OV_VipHeadScript)
            {
                this.OV_VipHeadScript.enabled = value;
            }
        }
    }

    //[UI]OV_VoiceBackGroundSprite
    public bool OV_VoiceBackGroundSprite_Active
    {
        // Shows or hides the GameObject of the sliced background sprite.
        get
        {
            return null != this.OV_VoiceBackGroundSprite && this.OV_VoiceBackGroundSprite.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceBackGroundSprite)
            {
                this.OV_VoiceBackGroundSprite.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the UISlicedSprite component.
    /// </summary>
    public bool OV_VoiceBackGroundSprite_enabled
    {
        get
        {
            return null != this.OV_VoiceBackGroundSprite && this.OV_VoiceBackGroundSprite.enabled;
        }
        set
        {
            if (null != this.OV_VoiceBackGroundSprite)
            {
                this.OV_VoiceBackGroundSprite.enabled = value;
            }
        }
    }
    /// <summary>
    /// Passes through the sprite name; a missing sprite reads as an empty string.
    /// </summary>
    public string OV_VoiceBackGroundSprite_spriteName
    {
        get
        {
            if (null != this.OV_VoiceBackGroundSprite)
            {
                return this.OV_VoiceBackGroundSprite.spriteName;
            }
            // Returning string.Empty keeps callers free of null checks, but it also looks the same
            // as a sprite whose name is really empty.
            return string.Empty;
        }
        set
        {
            if (null != this.OV_VoiceBackGroundSprite)
            {
                this.OV_VoiceBackGroundSprite.spriteName = value;
            }
        }
    }

    //[UI]OV_VoiceFinishFlag
    public bool OV_VoiceFinishFlag_Active
    {
        // The finish flag is a plain GameObject, so this active flag is its only wrapper.
        get
        {
            return null != this.OV_VoiceFinishFlag && this.OV_VoiceFinishFlag.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceFinishFlag)
            {
                this.OV_VoiceFinishFlag.SetActive(value);
            }
        }
    }

    //[UI]OV_VoiceMsgObject
    public bool OV_VoiceMsgObject_Active
    {
        // Shows or hides the voice message GameObject.
        get
        {
            return null != this.OV_VoiceMsgObject && this.OV_VoiceMsgObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceMsgObject)
            {
                this.OV_VoiceMsgObject.SetActive(value);
            }
        }
    }

    //[UI]OV_VoiceNewMsgFlag
    public bool OV_VoiceNewMsgFlag_Active
    {
        // Shows or hides the new-message flag GameObject.
        get
        {
            return null != this.OV_VoiceNewMsgFlag && this.OV_VoiceNewMsgFlag.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceNewMsgFlag)
            {
                this.OV_VoiceNewMsgFlag.SetActive(value);
            }
        }
    }

    //[UI]OV_VoiceSpeakerAnim
    public bool OV_VoiceSpeakerAnim_Active
    {
        // Hiding this GameObject stops the UISpriteAnimation from rendering along with its
        // GameObject.
        get
        {
            return null != this.OV_VoiceSpeakerAnim && this.OV_VoiceSpeakerAnim.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceSpeakerAnim)
            {
                this.OV_VoiceSpeakerAnim.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the UISpriteAnimation component while its GameObject stays active.
    /// </summary>
    public bool OV_VoiceSpeakerAnim_enabled
    {
        get
        {
            return null != this.OV_VoiceSpeakerAnim && this.OV_VoiceSpeakerAnim.enabled;
        }
        set
        {
            if (null != this.OV_VoiceSpeakerAnim)
            {
                this.OV_VoiceSpeakerAnim.enabled = value;
            }
        }
    }

    //[UI]OV_VoiceTimeLenLabel
    public bool OV_VoiceTimeLenLabel_Active
    {
        // Shows or hides the time-length label's GameObject.
        get
        {
            return null != this.OV_VoiceTimeLenLabel && this.OV_VoiceTimeLenLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                this.OV_VoiceTimeLenLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the time-length label's UILabel component.
    /// </summary>
    public bool OV_VoiceTimeLenLabel_enabled
    {
        get
        {
            return null != this.OV_VoiceTimeLenLabel && this.OV_VoiceTimeLenLabel.enabled;
        }
        set
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                this.OV_VoiceTimeLenLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes the time-length text, with the same empty-string fallback as the other
    /// labels.
    /// </summary>
    public string OV_VoiceTimeLenLabel_Text
    {
        get
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                return this.OV_VoiceTimeLenLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                this.OV_VoiceTimeLenLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId pass-through for the time-length label; 0 when the label is missing.
    /// </summary>
    public int OV_VoiceTimeLenLabel_MsgId
    {
        get
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                return this.OV_VoiceTimeLenLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != this.OV_VoiceTimeLenLabel)
            {
                this.OV_VoiceTimeLenLabel.MsgId = value;
            }
        }
    }

    //[UI]OV_VoiceVipChatBG
    public bool OV_VoiceVipChatBG_Active
    {
        // Shows or hides the GameObject that carries VipChatFacade.
        get
        {
            return null != this.OV_VoiceVipChatBG && this.OV_VoiceVipChatBG.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_VoiceVipChatBG)
            {
                this.OV_VoiceVipChatBG.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the VipChatFacade behaviour.
    /// </summary>
    public bool OV_VoiceVipChatBG_enabled
    {
        get
        {
            return null != this.OV_VoiceVipChatBG && this.OV_VoiceVipChatBG.enabled;
        }
        set
        {
            if (null != this.OV_VoiceVipChatBG)
            {
                this.OV_VoiceVipChatBG.enabled = value;
            }
        }
    }

    //[UI]OV_WhisperLabel
    public bool OV_WhisperLabel_Active
    {
        // Shows or hides the whisper label's GameObject.
        get
        {
            return null != this.OV_WhisperLabel && this.OV_WhisperLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != this.OV_WhisperLabel)
            {
                this.OV_WhisperLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the whisper label's UILabel component.
    /// </summary>
    public bool OV_WhisperLabel_enabled
    {
        get
        {
            return null != this.OV_WhisperLabel && this.OV_WhisperLabel.enabled;
        }
        set
        {
            if (null != this.OV_WhisperLabel)
            {
                this.OV_WhisperLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes the whisper label's text, returning an empty string when the label is
    /// missing.
    /// </summary>
    public string OV_WhisperLabel_Text
    {
        get
        {
            if (null != this.OV_WhisperLabel)
            {
                return this.OV_WhisperLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != this.OV_WhisperLabel)
            {
                this.OV_WhisperLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId pass-through for the whisper label, with the same 0 fallback as the other two labels.
    /// </summary>
    public int OV_WhisperLabel_MsgId
    {
        get
        {
            if (null != this.OV_WhisperLabel)
            {
                return this.OV_WhisperLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != this.OV_WhisperLabel)
            {
                this.OV_WhisperLabel.MsgId = value;
            }
        }
    }
    #endregion

}
