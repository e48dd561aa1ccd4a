/*
 * Binds named parts of a chat message row to typed fields, so callers can drive the row through
 * simple properties. Init scans the UIProgramData components under a root, matches each export
 * entry's VariableName against the name strings below, and stores either the exported component or
 * the GameObject that carries it. Any part still unbound when first read is filled with a
 * placeholder from DefaultUIData, and that placeholder is cached in the backing field. The wrapper
 * properties at the bottom guard every access with a null check and return a neutral value (false,
 * empty string, 0 or null) when the part is missing. Delete releases IconDisplay and destroys the
 * row object unless it is the shared placeholder.
 */
using UnityEngine;

public class ChatOtherTextInfo
{
	/// <summary>
	/// Created with the instance and bound to the photo texture at the end of Init, so Init must
	/// run before IconDisplay is used for this row; Delete releases it again.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
	
	/// <summary>
	/// Each "_Name" string is the key that Init compares with an export entry's VariableName; the
	/// field after it stays null until Init finds that key or the property getter caches a
	/// placeholder.
	/// </summary>
	private string OT_ChannelTagLabel_Name = "AllString_Label_Label";
	private UILabel _OT_ChannelTagLabel;
	
	private string OT_ChatMsgBack_Name = "ChatMsgBack";
	private UISlicedSprite _OT_ChatMsgBack;
	
	private string OT_ChatMsgLabel_Name = "ChatMsgLabel";
	private UILabel _OT_ChatMsgLabel;
	
	private string OT_ChatMsgObject_Name = "ChatMsgObject";
	private GameObject _OT_ChatMsgObject;
	
	private string OT_ChatMsgVipChatFont_Name = "ChatMsgVipChatFont";
	private VipChatFontColor _OT_ChatMsgVipChatFont;
	
	private string OT_ChatMsgVipChatScript_Name = "ChatMsgVipChatScript";
	private VipChatFacade _OT_ChatMsgVipChatScript;
	
	private string OT_MsgClickObject_Name = "MsgClickObject";
	private GameObject _OT_MsgClickObject;
	
	private string OT_MsgDragPanel_Name = "MsgDragPanel";
	private UIDragPanelContents _OT_MsgDragPanel;
	
	private string OT_PhotoOffset_Name = "PhotoOffset";
	private GameObject _OT_PhotoOffset;
	
	private string OT_PhotoTexture_Name = "PhotoTexture";
	private UITexture _OT_PhotoTexture;
	
	private string OT_PlayerTitle_Name = "PlayerTitle";
	private UIPlayerTitle _OT_PlayerTitle;
	
	private string OT_PopubMenuPos_Name = "PopubMenuPos";
	private GameObject _OT_PopubMenuPos;
	
	private string OT_VipHeadScript_Name = "VipHeadScript";
	private VipHeadIcon _OT_VipHeadScript;
	
	private string OT_WhisperLabel_Name = "WhisperLabel";
	private UILabel _OT_WhisperLabel;
	
	/// <summary>
	/// This key marks the row's own GameObject, the one Delete destroys and OtherTextInfo_Active
	/// shows or hides.
	/// </summary>
	private string OtherTextInfo_Name = "Other_TextInfo";
	private GameObject _OtherTextInfo;
	
	
	/// <summary>
	/// If Init did not bind the label, the getter returns the shared default UILabel and keeps it
	/// in the field, so later reads return the same placeholder until a new Init replaces it.
	/// </summary>
	public UILabel OT_ChannelTagLabel
    {
		get
        {
			// For UnityEngine.Object types this comparison also counts a destroyed object as null,
			// so a destroyed part is quietly replaced by the placeholder on the next read.
			if (null == _OT_ChannelTagLabel)
				_OT_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _OT_ChannelTagLabel;
		}
	}
	
	public UISlicedSprite OT_ChatMsgBack
    {
		get
        {
			if (null == _OT_ChatMsgBack)
				_OT_ChatMsgBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			return _OT_ChatMsgBack;
		}
	}
	
	public UILabel OT_ChatMsgLabel
    {
		get
        {
			if (null == _OT_ChatMsgLabel)
				_OT_ChatMsgLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _OT_ChatMsgLabel;
		}
	}
	
	/// <summary>
	/// GameObject parts use the non-generic GetDefaultObject, so every unbound GameObject property
	/// can hand back the same default object.
	/// </summary>
	public GameObject OT_ChatMsgObject
    {
		get
        {
			if (null == _OT_ChatMsgObject)
				_OT_ChatMsgObject = DefaultUIData.GetDefaultObject();
			return _OT_ChatMsgObject;
		}
	}
	
	public VipChatFontColor OT_ChatMsgVipChatFont
    {
		get
        {
			if (null == _OT_ChatMsgVipChatFont)
				_OT_ChatMsgVipChatFont = DefaultUIData.GetDefaultObject<VipChatFontColor>();
			return _OT_ChatMsgVipChatFont;
		}
	}
	
	public VipChatFacade OT_ChatMsgVipChatScript
    {
		get
        {
			if (null == _OT_ChatMsgVipChatScript)
				_OT_ChatMsgVipChatScript = DefaultUIData.GetDefaultObject<VipChatFacade>();
			return _OT_ChatMsgVipChatScript;
		}
	}
	
	public GameObject OT_MsgClickObject
    {
		get
        {
			if (null == _OT_MsgClickObject)
				_OT_MsgClickObject = DefaultUIData.GetDefaultObject();
			return _OT_MsgClickObject;
		}
	}
	
	public UIDragPanelContents OT_MsgDragPanel
    {
		get
        {
			if (null == _OT_MsgDragPanel)
				_OT_MsgDragPanel = DefaultUIData.GetDefaultObject<UIDragPanelContents>();
			return _OT_MsgDragPanel;
		}
	}
	
	public GameObject OT_PhotoOffset
    {
		get
        {
			if (null == _OT_PhotoOffset)
				_OT_PhotoOffset = DefaultUIData.GetDefaultObject();
			return _OT_PhotoOffset;
		}
	}
	
	public UITexture OT_PhotoTexture
    {
		get
        {
			if (null == _OT_PhotoTexture)
				_OT_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			return _OT_PhotoTexture;
		}
	}
	
	public UIPlayerTitle OT_PlayerTitle
    {
		get
        {
			if (null == _OT_PlayerTitle)
				_OT_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			return _OT_PlayerTitle;
		}
	}
	
	public GameObject OT_PopubMenuPos
    {
		get
        {
			if (null == _OT_PopubMenuPos)
				_OT_PopubMenuPos = DefaultUIData.GetDefaultObject();
			return _OT_PopubMenuPos;
		}
	}
	
	public VipHeadIcon OT_VipHeadScript
    {
		get
        {
			if (null == _OT_VipHeadScript)
				_OT_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			return _OT_VipHeadScript;
		}
	}
	
	public UILabel OT_WhisperLabel
    {
		get
        {
			if (null == _OT_WhisperLabel)
				_OT_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _OT_WhisperLabel;
		}
	}
	
	public GameObject OtherTextInfo
    {
		get
        {
			if (null == _OtherTextInfo)
				_OtherTextInfo = DefaultUIData.GetDefaultObject();
			return _OtherTextInfo;
		}
	}
	
	/// <summary>
	/// Repeated calls rebind only the keys found; fields for keys not found keep whatever they held
	/// before, placeholder or earlier binding.
	/// </summary>
	public void Init(GameObject InRoot)
    {
		// A null root leaves every field and IconDisplay untouched, and IconDisplay is not
		// initialised.
		if(null == InRoot)
			return;
		 
		// The root stays active even if the lookup below finds nothing.
		InRoot.SetActive(true);
         
        // Passing true also collects UIProgramData on inactive children, so hidden parts of the
        // row can still be bound.
        var ChildObjectArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Returning here skips IconDisplay.Init, so the photo display stays uninitialised for a
        // root with no UIProgramData.
        if (ChildObjectArray == null || ChildObjectArray.Length < 1)
            return;
        
        foreach(var cell in ChildObjectArray)
        {
        	var pd  = cell;
        	// A cell with no export entries adds nothing, but its GameObject can still be bound by
        	// an entry on another cell only if that cell exports the matching name.
        	if (pd.ExportData == null || pd.ExportData.Length <= 0)
        		continue;
        	var exdataArray = pd.ExportData;
        	foreach(var var in exdataArray)
            {
                // Null export entries are skipped rather than ending the scan.
                if(null == var)
                    continue;
                    
                // Each entry matches at most one key in this chain. If two entries share a key,
                // the later one overwrites the earlier. The "as" casts give null when the exported
                // component has another type, and that null later makes the getter fall back to
                // the placeholder.
                if(OT_ChannelTagLabel_Name == var.VariableName)
            	    _OT_ChannelTagLabel = var.UIComponent as UILabel;
            	else
                if(OT_ChatMsgBack_Name == var.VariableName)
            	    _OT_ChatMsgBack = var.UIComponent as UISlicedSprite;
            	else
                if(OT_ChatMsgLabel_Name == var.VariableName)
            	    _OT_ChatMsgLabel = var.UIComponent as UILabel;
            	else
                if(OT_ChatMsgObject_Name == var.VariableName)
            	    _OT_ChatMsgObject= cell.gameObject;
            	else
                if(OT_ChatMsgVipChatFont_Name == var.VariableName)
            	    _OT_ChatMsgVipChatFont = var.UIComponent as VipChatFontColor;
            	else
                if(OT_ChatMsgVipChatScript_Name == var.VariableName)
            	    _OT_ChatMsgVipChatScript = var.UIComponent as VipChatFacade;
            	else
                if(OT_MsgClickObject_Name == var.VariableName)
            	    _OT_MsgClickObject= cell.gameObject;
            	else
                if(OT_MsgDragPanel_Name == var.VariableName)
            	    _OT_MsgDragPanel = var.UIComponent as UIDragPanelContents;
            	else
                if(OT_PhotoOffset_Name == var.VariableName)
            	    _OT_PhotoOffset= cell.gameObject;
            	else
                if(OT_PhotoTexture_Name == var.VariableName)
            	    _OT_PhotoTexture = var.UIComponent as UITexture;
            	else
                if(OT_PlayerTitle_Name == var.VariableName)
            	    _OT_PlayerTitle = var.UIComponent as UIPlayerTitle;
            	else
                if(OT_PopubMenuPos_Name == var.VariableName)
            	    _OT_PopubMenuPos= cell.gameObject;
            	else
                if(OT_VipHeadScript_Name == var.VariableName)
            	    _OT_VipHeadScript = var.UIComponent as VipHeadIcon;
            	else
                if(OT_WhisperLabel_Name == var.VariableName)
            	    _OT_WhisperLabel = var.UIComponent as UILabel;
            	else
                if(OtherTextInfo_Name == var.VariableName)
            	    _OtherTextInfo= cell.gameObject;
        	}
        }
        // Goes through the property, so when no PhotoTexture entry was found IconDisplay is bound
        // to the default UITexture placeholder.
        IconDisplay.Init(OT_PhotoTexture);
	}
	
	/// <summary>
	/// IconDisplay is released first, then the row object is destroyed immediately, which also
	/// destroys its children and any parts bound under it.
	/// </summary>
	public void Delete()
    {
		IconDisplay.Delete();
		// Reading OtherTextInfo may itself cache the placeholder, and the comparison keeps that
		// shared default object from being destroyed, since every other fallback reuses it.
		if(null != OtherTextInfo && (DefaultUIData.GetDefaultObject() != OtherTextInfo))
			GameObject.DestroyImmediate(OtherTextInfo);
	}
	
	
	/// <summary>
	/// _Active toggles the whole GameObject of the part, while the matching _enabled property
	/// toggles only the component.
	/// </summary>
	public bool OT_ChannelTagLabel_Active
    {
		get
        {
			// activeSelf reports the object's own flag, so this can be true while an inactive
			// parent still hides the label.
			return null != OT_ChannelTagLabel && OT_ChannelTagLabel.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_ChannelTagLabel)
				OT_ChannelTagLabel.gameObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// Disabling the component leaves its GameObject and children active, unlike the _Active
	/// setter.
	/// </summary>
	public bool OT_ChannelTagLabel_enabled
    {
		get
        {
			return null != OT_ChannelTagLabel && OT_ChannelTagLabel.enabled;
		}
		set
        {
			if(null != OT_ChannelTagLabel)
				OT_ChannelTagLabel.enabled = value;
		}
	}
	/// <summary>
	/// Returns string.Empty when no label is reachable; the setter silently drops the value in that
	/// case.
	/// </summary>
	public string OT_ChannelTagLabel_Text
    {
		get
        {
			if(null != OT_ChannelTagLabel)
				return OT_ChannelTagLabel.text;
			else
				return	string.Empty;
		}
		set
        {
			if(null != OT_ChannelTagLabel)
				OT_ChannelTagLabel.text = value;
		}
	}
	/// <summary>
	/// Reads and writes the label's MsgId, which is separate from its text. The getter returns 0
	/// when the label is missing.
	/// </summary>
	public int	OT_ChannelTagLabel_MsgId
    {
		get
        {
			if(null != OT_ChannelTagLabel)
				return OT_ChannelTagLabel.MsgId;
			else
				return	0;
		}
		set
        {
			if(null != OT_ChannelTagLabel)
				OT_ChannelTagLabel.MsgId = value;
		}
	}
	
	public bool OT_ChatMsgBack_Active
    {
		get
        {
			return null != OT_ChatMsgBack && OT_ChatMsgBack.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_ChatMsgBack)
				OT_ChatMsgBack.gameObject.SetActive(value);
		}
	}
	
	public bool OT_ChatMsgBack_enabled
    {
		get
        {
			return null != OT_ChatMsgBack && OT_ChatMsgBack.enabled;
		}
		set
        {
			if(null != OT_ChatMsgBack)
				OT_ChatMsgBack.enabled = value;
		}
	}
	/// <summary>
	/// Empty string when the sprite is missing. Setting a name only changes which sprite is drawn;
	/// the sprite object itself stays the same.
	/// </summary>
	public string OT_ChatMsgBack_spriteName
    {
		get
        {
			if(null != OT_ChatMsgBack)
				return OT_ChatMsgBack.spriteName;
			else
				return	string.Empty;
		}
		set
        {
			if(null != OT_ChatMsgBack)
				OT_ChatMsgBack.spriteName = value;
		}
	}
	
	public bool OT_ChatMsgLabel_Active
    {
		get
        {
			return null != OT_ChatMsgLabel && OT_ChatMsgLabel.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_ChatMsgLabel)
				OT_ChatMsgLabel.gameObject.SetActive(value);
		}
	}
	
	public bool OT_ChatMsgLabel_enabled
    {
		get
        {
			return null != OT_ChatMsgLabel && OT_ChatMsgLabel.enabled;
		}
		set
        {
			if(null != OT_ChatMsgLabel)
				OT_ChatMsgLabel.enabled = value;
		}
	}
	public string OT_ChatMsgLabel_Text
    {
		get
        {
			if(null != OT_ChatMsgLabel)
				return OT_ChatMsgLabel.text;
			else
				return	string.Empty;
		}
		set
        {
			if(null != OT_ChatMsgLabel)
				OT_ChatMsgLabel.text = value;
		}
	}
	public int	OT_ChatMsgLabel_MsgId
    {
		get
        {
			if(null != OT_ChatMsgLabel)
				return OT_ChatMsgLabel.MsgId;
			else
				return	0;
		}
		set
        {
			if(null != OT_ChatMsgLabel)
				OT_ChatMsgLabel.MsgId = value;
		}
	}
	
	/// <summary>
	/// ChatMsgObject is the GameObject carrying the UIProgramData whose entry matched, so toggling
	/// it shows or hides everything under that object.
	/// </summary>
	public bool OT_ChatMsgObject_Active
    {
		get
        {
			return null != OT_ChatMsgObject && OT_ChatMsgObject.activeSelf;
		}
		set
        {
			if(null != OT_ChatMsgObject)
				OT_ChatMsgObject.SetActive(value);
		}
	}
	
	public bool OT_ChatMsgVipChatFont_Active
    {
		get
        {
			return null != OT_ChatMsgVipChatFont && OT_ChatMsgVipChatFont.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_ChatMsgVipChatFont)
				OT_ChatMsgVipChatFont.gameObject.SetActive(value);
		}
	}
	
	public bool OT_ChatMsgVipChatFont_enabled
    {
		get
        {
			return null != OT_ChatMsgVipChatFont && OT_ChatMsgVipChatFont.enabled;
		}
		set
        {
			if(null != OT_ChatMsgVipChatFont)
				OT_ChatMsgVipChatFont.enabled = value;
		}
	}
	
	public bool OT_ChatMsgVipChatScript_Active
    {
		get
        {
			return null != OT_ChatMsgVipChatScript && OT_ChatMsgVipChatScript.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_ChatMsgVipChatScript)
				OT_ChatMsgVipChatScript.gameObject.SetActive(value);
		}
	}
	
	public bool OT_ChatMsgVipChatScript_enabled
    {
		get
        {
			return null != OT_ChatMsgVipChatScript && OT_ChatMsgVipChatScript.enabled;
		}
		set
        {
			if(null != OT_ChatMsgVipChatScript)
				OT_ChatMsgVipChatScript.enabled = value;
		}
	}
	
	/// <summary>
	/// Works on the object holding the MsgClickObject entry; hiding it also hides its children.
	/// </summary>
	public bool OT_MsgClickObject_Active
    {
		get
        {
			return null != OT_MsgClickObject && OT_MsgClickObject.activeSelf;
		}
		set
        {
			if(null != OT_MsgClickObject)
				OT_MsgClickObject.SetActive(value);
		}
	}
	
	public bool OT_MsgDragPanel_Active
    {
		get
        {
			return null != OT_MsgDragPanel && OT_MsgDragPanel.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_MsgDragPanel)
				OT_MsgDragPanel.gameObject.SetActive(value);
		}
	}
	
	public bool OT_MsgDragPanel_enabled
    {
		get
        {
			return null != OT_MsgDragPanel && OT_MsgDragPanel.enabled;
		}
		set
        {
			if(null != OT_MsgDragPanel)
				OT_MsgDragPanel.enabled = value;
		}
	}
	
	/// <summary>
	/// Toggles the object that carries the PhotoOffset entry, which may also hold other bound
	/// parts.
	/// </summary>
	public bool OT_PhotoOffset_Active
    {
		get
        {
			return null != OT_PhotoOffset && OT_PhotoOffset.activeSelf;
		}
		set
        {
			if(null != OT_PhotoOffset)
				OT_PhotoOffset.SetActive(value);
		}
	}
	
	public bool OT_PhotoTexture_Active
    {
		get
        {
			return null != OT_PhotoTexture && OT_PhotoTexture.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_PhotoTexture)
				OT_PhotoTexture.gameObject.SetActive(value);
		}
	}
	
	public bool OT_PhotoTexture_enabled
    {
		get
        {
			return null != OT_PhotoTexture && OT_PhotoTexture.enabled;
		}
		set
        {
			if(null != OT_PhotoTexture)
				OT_PhotoTexture.enabled = value;
		}
	}
	/// <summary>
	/// Returns null when the texture part is missing, so callers must check for null before using
	/// the result.
	/// </summary>
	public Texture OT_PhotoTexture_mainTexture
    {
		get
        {
			if(null != OT_PhotoTexture)
				return OT_PhotoTexture.mainTexture;
			else
				return	null;
		}
		set
        {
			if(null != OT_PhotoTexture)
				OT_PhotoTexture.mainTexture = value;
		}
	}
	/// <summary>
	/// Separate alpha texture on the same UITexture. Setting it does not touch mainTexture, and it
	/// is null when the part is missing.
	/// </summary>
	public Texture OT_PhotoTexture_mainTextureAlpha
    {
		get
        {
			if(null != OT_PhotoTexture)
				return OT_PhotoTexture.mainTextureAlpha;
			else
				return	null;
		}
		set
        {
			if(null != OT_PhotoTexture)
				OT_PhotoTexture.mainTextureAlpha = value;
		}
	}
	
	public bool OT_PlayerTitle_Active
    {
		get
        {
			return null != OT_PlayerTitle && OT_PlayerTitle.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_PlayerTitle)
				OT_PlayerTitle.gameObject.SetActive(value);
		}
	}
	
	public bool OT_PlayerTitle_enabled
    {
		get
        {
			return null != OT_PlayerTitle && OT_PlayerTitle.enabled;
		}
		set
        {
			if(null != OT_PlayerTitle)
				OT_PlayerTitle.enabled = value;
		}
	}
	
	/// <summary>
	/// Only shows or hides the PopubMenuPos object; nothing here reads its position.
	/// </summary>
	public bool OT_PopubMenuPos_Active
    {
		get
        {
			return null != OT_PopubMenuPos && OT_PopubMenuPos.activeSelf;
		}
		set
        {
			if(null != OT_PopubMenuPos)
				OT_PopubMenuPos.SetActive(value);
		}
	}
	
	public bool OT_VipHeadScript_Active
    {
		get
        {
			return null != OT_VipHeadScript && OT_VipHeadScript.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_VipHeadScript)
				OT_VipHeadScript.gameObject.SetActive(value);
		}
	}
	
	public bool OT_VipHeadScript_enabled
    {
		get
        {
			return null != OT_VipHeadScript && OT_VipHeadScript.enabled;
		}
		set
        {
			if(null != OT_VipHeadScript)
				OT_VipHeadScript.enabled = value;
		}
	}
	
	public bool OT_WhisperLabel_Active
    {
		get
        {
			return null != OT_WhisperLabel && OT_WhisperLabel.gameObject.activeSelf;
		}
		set
        {
			if(null != OT_WhisperLabel)
				OT_WhisperLabel.gameObject.SetActive(value);
		}
	}
	
	public bool OT_WhisperLabel_enabled
    {
		get
        {
			return null != OT_WhisperLabel && OT_WhisperLabel.enabled;
		}
		set
        {
			if(null != OT_WhisperLabel)
				OT_WhisperLabel.enabled = value;
		}
	}
	/// <summary>
	/// Same pattern as the channel tag text: empty string when missing, and writes are ignored if
	/// the label cannot be reached.
	/// </summary>
	public string OT_WhisperLabel_Text
    {
		get
        {
			if(null != OT_WhisperLabel)
				return OT_WhisperLabel.text;
			else
				return	string.Empty;
		}
		set
        {
			if(null != OT_WhisperLabel)
				OT_WhisperLabel.text = value;
		}
	}
	/// <summary>
	/// Returns 0 when the whisper label is missing. The value is stored on the label, not in this
	/// class.
	/// </summary>
	public int	OT_WhisperLabel_MsgId
    {
		get
        {
			if(null != OT_WhisperLabel)
				return OT_WhisperLabel.MsgId;
			else
				return	0;
		}
		set
        {
			if(null != OT_WhisperLabel)
				OT_WhisperLabel.MsgId = value;
		}
	}
	
	/// <summary>
	/// Deactivating the row object also hides its children in the scene, yet each part's own
	/// _Active getter still reports only its own activeSelf flag.
	/// </summary>
	public bool OtherTextInfo_Active
    {
		get
        {
			return null != OtherTextInfo && OtherTextInfo.activeSelf;
		}
		set
        {
			if(null != OtherTextInfo)
				OtherTextInfo.SetActive(value);
		}
	}
	
	
	
}//end class
