/*
 * Binds a set of named chat-row UI elements found under a root object to typed fields, and exposes
 * null-guarded wrappers for their visibility, enabled state, text, message ids, sprite and
 * textures. Init must run first: it scans every UIProgramData under the root, matches each export
 * entry's VariableName against the name strings held here, and stores either the owning GameObject
 * or the exported component. Each element getter substitutes an object from DefaultUIData while
 * its field is unset, so wrappers called before Init, or for elements the root lacks, act on that
 * fallback instead of failing. After binding, Init hands the photo texture to IconDisplay; Delete
 * tears IconDisplay down and destroys the bound root object.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class ChatSelfTextInfo
{
	/// <summary>
	/// Owns the icon handling for the photo texture; it is initialised at the end of Init and
	/// deleted at the start of Delete, so its lifetime follows this object's binding.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
	
	/// <summary>
	/// Each *_Name string is the key Init compares, by ordinal string equality, with
	/// UIExportData.VariableName; changing one without the matching export name in the hierarchy
	/// leaves that field unbound, and its getter stays on the fallback.
	/// </summary>
	string SelfTextInfo_Name = "SelfTextInfo";
	/// <summary>
	/// Backing fields start null and are filled only by Init or, on first read, by the fallback in
	/// the matching getter.
	/// </summary>
	GameObject _SelfTextInfo;
	string ST_ChannelTagLabel_Name = "ST-ChannelTagLabel";
	UILabel _ST_ChannelTagLabel;
	string ST_ChatMsgBack_Name = "ST-ChatMsgBack";
	UISlicedSprite _ST_ChatMsgBack;
	string ST_ChatMsgLabel_Name = "ST-ChatMsgLabel";
	UILabel _ST_ChatMsgLabel;
	string ST_ChatMsgObject_Name = "ST-ChatMsgObject";
	GameObject _ST_ChatMsgObject;
	string ST_ChatMsgVipChatFont_Name = "ST-ChatMsgVipChatFont";
	VipChatFontColor _ST_ChatMsgVipChatFont;
	string ST_ChatMsgVipChatScript_Name = "ST-ChatMsgVipChatScript";
	VipChatFacade _ST_ChatMsgVipChatScript;
	string ST_MsgClickObject_Name = "ST-MsgClickObject";
	GameObject _ST_MsgClickObject;
	string ST_PhotoTexture_Name = "ST-PhotoTexture";
	UITexture _ST_PhotoTexture;
	string ST_VipHeadScript_Name = "ST-VipHeadScript";
	VipHeadIcon _ST_VipHeadScript;
	string ST_WhisperLabel_Name = "ST-WhisperLabel";
	UILabel _ST_WhisperLabel;

	public GameObject SelfTextInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// Unity's overloaded equality makes a destroyed object compare equal to null, so after
			// the object is destroyed this getter swaps in the default object rather than
			// returning a dead reference. The substitute is stored in the field, so it remains
			// until Init finds a matching export and overwrites it.
			if (null == _SelfTextInfo)
			    _SelfTextInfo = DefaultUIData.GetDefaultObject();
			return _SelfTextInfo;
		}
	}
	public UILabel ST_ChannelTagLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChannelTagLabel)
			    _ST_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _ST_ChannelTagLabel;
		}
	}
	public UISlicedSprite ST_ChatMsgBack {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChatMsgBack)
			    _ST_ChatMsgBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			return _ST_ChatMsgBack;
		}
	}
	public UILabel ST_ChatMsgLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChatMsgLabel)
			    _ST_ChatMsgLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _ST_ChatMsgLabel;
		}
	}
	/// <summary>
	/// GameObject-typed elements are bound to the GameObject that carries the UIProgramData rather
	/// than to a component, so their fallback is the untyped default object.
	/// </summary>
	public GameObject ST_ChatMsgObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChatMsgObject)
			    _ST_ChatMsgObject = DefaultUIData.GetDefaultObject();
			return _ST_ChatMsgObject;
		}
	}
	public VipChatFontColor ST_ChatMsgVipChatFont {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChatMsgVipChatFont)
			    _ST_ChatMsgVipChatFont = DefaultUIData.GetDefaultObject<VipChatFontColor>();
			return _ST_ChatMsgVipChatFont;
		}
	}
	public VipChatFacade ST_ChatMsgVipChatScript {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_ChatMsgVipChatScript)
			    _ST_ChatMsgVipChatScript = DefaultUIData.GetDefaultObject<VipChatFacade>();
			return _ST_ChatMsgVipChatScript;
		}
	}
	public GameObject ST_MsgClickObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_MsgClickObject)
			    _ST_MsgClickObject = DefaultUIData.GetDefaultObject();
			return _ST_MsgClickObject;
		}
	}
	public UITexture ST_PhotoTexture {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_PhotoTexture)
			    _ST_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			return _ST_PhotoTexture;
		}
	}
	public VipHeadIcon ST_VipHeadScript {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_VipHeadScript)
			    _ST_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			return _ST_VipHeadScript;
		}
	}
	public UILabel ST_WhisperLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ST_WhisperLabel)
			    _ST_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _ST_WhisperLabel;
		}
	}

	/// <summary>
	/// Binds fields from the hierarchy under InRoot. Calling it again rescans and overwrites only
	/// the fields whose names are found, keeping earlier values for the rest.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field as it was and also skips IconDisplay.Init.
		if (null == InRoot)
		    return ;
		// The root is switched on before anything else and stays on even when the early return
		// below is taken.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so elements hidden in the
		// hierarchy are still bound.
		UIProgramData[] array = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found the method returns before IconDisplay.Init is reached.
		if (null == array || array.Length < 1)
		    return ;
		UIProgramData uIProgramData;
		int i = 0;
		int len = array.Length;
		while (i < len) {
			uIProgramData = array[i];
			// One UIProgramData may carry several export entries; a null or empty list is skipped.
			if (null != uIProgramData.ExportData && uIProgramData.ExportData.Length > 0) {
				UIExportData uIExportData;
				int j = 0;
				int len_jj = uIProgramData.ExportData.Length;
				while (j < len_jj) {
					uIExportData = uIProgramData.ExportData[j];
					// Null entries are stepped over; j has to be advanced here because continue
					// bypasses the increment at the bottom of the loop.
					if (null == uIExportData) {
					    j++;
						continue ;
					}
					// The else-if chain assigns each entry to at most one field, and unknown names
					// fall through unused. When two entries share a name, the one met last in
					// traversal order wins.
					if (SelfTextInfo_Name == uIExportData.VariableName) {
						_SelfTextInfo = uIProgramData.gameObject;
					}
					else if (ST_ChannelTagLabel_Name == uIExportData.VariableName) {
						// The as cast yields null if the exported component is of another type;
						// the field is then set to null and the getter later falls back to the
						// default.
						_ST_ChannelTagLabel = uIExportData.UIComponent as UILabel;
					}
					else if (ST_ChatMsgBack_Name == uIExportData.VariableName) {
						_ST_ChatMsgBack = uIExportData.UIComponent as UISlicedSprite;
					}
					else if (ST_ChatMsgLabel_Name == uIExportData.VariableName) {
						_ST_ChatMsgLabel = uIExportData.UIComponent as UILabel;
					}
					else if (ST_ChatMsgObject_Name == uIExportData.VariableName) {
						// For this name the owning GameObject is stored and UIComponent is not
						// read.
						_ST_ChatMsgObject = uIProgramData.gameObject;
					}
					else if (ST_ChatMsgVipChatFont_Name == uIExportData.VariableName) {
						_ST_ChatMsgVipChatFont = uIExportData.UIComponent as VipChatFontColor;
					}
					else if (ST_ChatMsgVipChatScript_Name == uIExportData.VariableName) {
						_ST_ChatMsgVipChatScript = uIExportData.UIComponent as VipChatFacade;
					}
					else if (ST_MsgClickObject_Name == uIExportData.VariableName) {
						_ST_MsgClickObject = uIProgramData.gameObject;
					}
					else if (ST_PhotoTexture_Name == uIExportData.VariableName) {
						_ST_PhotoTexture = uIExportData.UIComponent as UITexture;
					}
					else if (ST_VipHeadScript_Name == uIExportData.VariableName) {
						_ST_VipHeadScript = uIExportData.UIComponent as VipHeadIcon;
					}
					else if (ST_WhisperLabel_Name == uIExportData.VariableName) {
						_ST_WhisperLabel = uIExportData.UIComponent as UILabel;
					}
					j++;
				}
			}
			i++;
		}
		
		// Runs after the loop so IconDisplay receives the bound texture, or, through the getter,
		// the default UITexture when none was exported.
		IconDisplay.Init(ST_PhotoTexture);
	}
	
	/// <summary>
	/// Releases IconDisplay first, then destroys the object bound as SelfTextInfo together with its
	/// children.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		IconDisplay.Delete();
		if (null != SelfTextInfo) {
			// Reading SelfTextInfo can itself install the default object when the field is unset;
			// this comparison keeps that fallback from being destroyed.
			if (DefaultUIData.GetDefaultObject() != SelfTextInfo) {
				// Fields are not cleared here; any bound element destroyed with this object then
				// reads as null under Unity's equality, and its getter returns the default
				// instead.
				GameObject.DestroyImmediate(SelfTextInfo);
			}
		}
	}

	/// <summary>
	/// The *_Active wrappers toggle the whole GameObject, while the *_enabled wrappers toggle only
	/// the component, leaving the object and its other components running.
	/// </summary>
	public bool SelfTextInfo_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// activeSelf is the object's own flag, so this can be true while a parent is inactive
			// and the element is not actually shown.
			return null != SelfTextInfo && SelfTextInfo.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != SelfTextInfo) {
				SelfTextInfo.SetActive(value);
			}
		}
	}
	public bool ST_ChannelTagLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChannelTagLabel && ST_ChannelTagLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChannelTagLabel) {
				ST_ChannelTagLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_ChannelTagLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChannelTagLabel && ST_ChannelTagLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChannelTagLabel) {
				ST_ChannelTagLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes go through the lazy getter, so before Init, or for an unbound label, they
	/// touch the default label's text.
	/// </summary>
	public string ST_ChannelTagLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_ChannelTagLabel)
			    return ST_ChannelTagLabel.text;
			// Reached only when the getter itself yields null; an unbound label instead returns
			// whatever text the fallback holds.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChannelTagLabel) {
				ST_ChannelTagLabel.text = value;
			}
		}
	}
	/// <summary>
	/// 0 stands in when no label object is available at all, mirroring the empty-string result of
	/// the text wrappers.
	/// </summary>
	public int ST_ChannelTagLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_ChannelTagLabel)
			    return ST_ChannelTagLabel.MsgId;
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChannelTagLabel) {
				ST_ChannelTagLabel.MsgId = value;
			}
		}
	}
	public bool ST_ChatMsgBack_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgBack && ST_ChatMsgBack.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgBack) {
				ST_ChatMsgBack.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_ChatMsgBack_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgBack && ST_ChatMsgBack.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgBack) {
				ST_ChatMsgBack.enabled = value;
			}
		}
	}
	/// <summary>
	/// With no bound sprite the write lands on the fallback sprite, so the visible background does
	/// not change.
	/// </summary>
	public string ST_ChatMsgBack_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_ChatMsgBack)
			    return ST_ChatMsgBack.spriteName;
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgBack) {
				ST_ChatMsgBack.spriteName = value;
			}
		}
	}
	public bool ST_ChatMsgLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgLabel && ST_ChatMsgLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgLabel) {
				ST_ChatMsgLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_ChatMsgLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgLabel && ST_ChatMsgLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgLabel) {
				ST_ChatMsgLabel.enabled = value;
			}
		}
	}
	public string ST_ChatMsgLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_ChatMsgLabel)
			    return ST_ChatMsgLabel.text;
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgLabel) {
				ST_ChatMsgLabel.text = value;
			}
		}
	}
	public int ST_ChatMsgLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_ChatMsgLabel)
			    return ST_ChatMsgLabel.MsgId;
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgLabel) {
				ST_ChatMsgLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject elements have only an _Active wrapper, since there is no component whose enabled
	/// flag could be toggled.
	/// </summary>
	public bool ST_ChatMsgObject_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgObject && ST_ChatMsgObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgObject) {
				ST_ChatMsgObject.SetActive(value);
			}
		}
	}
	public bool ST_ChatMsgVipChatFont_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgVipChatFont && ST_ChatMsgVipChatFont.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgVipChatFont) {
				ST_ChatMsgVipChatFont.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_ChatMsgVipChatFont_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgVipChatFont && ST_ChatMsgVipChatFont.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgVipChatFont) {
				ST_ChatMsgVipChatFont.enabled = value;
			}
		}
	}
	public bool ST_ChatMsgVipChatScript_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgVipChatScript && ST_ChatMsgVipChatScript.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgVipChatScript) {
				ST_ChatMsgVipChatScript.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_ChatMsgVipChatScript_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_ChatMsgVipChatScript && ST_ChatMsgVipChatScript.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_ChatMsgVipChatScript) {
				ST_ChatMsgVipChatScript.enabled = value;
			}
		}
	}
	public bool ST_MsgClickObject_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_MsgClickObject && ST_MsgClickObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_MsgClickObject) {
				ST_MsgClickObject.SetActive(value);
			}
		}
	}
	public bool ST_PhotoTexture_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_PhotoTexture && ST_PhotoTexture.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_PhotoTexture) {
				ST_PhotoTexture.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_PhotoTexture_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_PhotoTexture && ST_PhotoTexture.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_PhotoTexture) {
				ST_PhotoTexture.enabled = value;
			}
		}
	}
	/// <summary>
	/// The main and alpha textures are forwarded separately; null is returned only when no texture
	/// component is available.
	/// </summary>
	public Texture ST_PhotoTexture_mainTexture {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_PhotoTexture)
			    return ST_PhotoTexture.mainTexture;
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_PhotoTexture) {
				ST_PhotoTexture.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Forwarded as-is to the UITexture's alpha texture, with the same null result as mainTexture
	/// when no component is available.
	/// </summary>
	public Texture ST_PhotoTexture_mainTextureAlpha {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_PhotoTexture)
			    return ST_PhotoTexture.mainTextureAlpha;
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_PhotoTexture) {
				ST_PhotoTexture.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// _Active hides the whole object, while _enabled below stops only the VipHeadIcon component.
	/// </summary>
	public bool ST_VipHeadScript_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_VipHeadScript && ST_VipHeadScript.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_VipHeadScript) {
				ST_VipHeadScript.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_VipHeadScript_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_VipHeadScript && ST_VipHeadScript.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_VipHeadScript) {
				ST_VipHeadScript.enabled = value;
			}
		}
	}
	public bool ST_WhisperLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_WhisperLabel && ST_WhisperLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_WhisperLabel) {
				ST_WhisperLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool ST_WhisperLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return null != ST_WhisperLabel && ST_WhisperLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_WhisperLabel) {
				ST_WhisperLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same fallback rules as the other text wrappers: empty string only without any label,
	/// otherwise the bound or default label's text.
	/// </summary>
	public string ST_WhisperLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_WhisperLabel)
			    return ST_WhisperLabel.text;
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_WhisperLabel) {
				ST_WhisperLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Writing before Init stores the id on the fallback label, so it is not carried over once Init
	/// binds the real one.
	/// </summary>
	public int ST_WhisperLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null != ST_WhisperLabel)
			    return ST_WhisperLabel.MsgId;
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (null != ST_WhisperLabel) {
				ST_WhisperLabel.MsgId = value;
			}
		}
	}
}
