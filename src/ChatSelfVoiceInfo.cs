/*
 * Binds a self-voice chat message view to named parts of a UI hierarchy and exposes null-guarded
 * accessors for them. Init makes the root active, collects every UIProgramData under it, and
 * compares each export entry's VariableName with the fixed name strings below. A match stores
 * either the GameObject carrying that UIProgramData or the entry's component, cast to the expected
 * type. Each lazy property returns the bound part, or else caches and returns what DefaultUIData
 * supplies, and the _Active, _enabled, _Text and similar wrappers forward through those
 * properties. Init should run before the wrappers are used, and Delete releases IconDisplay and
 * destroys the root.
 */
using UnityEngine;
using System;

public class ChatSelfVoiceInfo
{
	/// <summary>
	/// Owned by this view: Init hands it the photo texture as its last step, and Delete tears it
	/// down first.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	/// <summary>
	/// Each *_Name string must equal, with ordinal == comparison, the VariableName exported in the
	/// hierarchy. If a string is renamed on only one side, that part silently stays on the default
	/// object.
	/// </summary>
	string SelfVoiceInfo_Name = "SelfVoiceInfo";
	GameObject _SelfVoiceInfo;
	public GameObject SelfVoiceInfo { 
		get {
			// Unity's overloaded == also treats a destroyed object as null, so a part destroyed
			// elsewhere is replaced by the default on the next read. The default is then cached,
			// but a later Init still overwrites it because Init writes the backing field directly.
			if (null == _SelfVoiceInfo) {
				_SelfVoiceInfo = DefaultUIData.GetDefaultObject();
			}
			return _SelfVoiceInfo;
		}
	}
	
	string SV_ChannelTagLabel_Name = "SV_ChannelTagLabel";
	UILabel _SV_ChannelTagLabel;
	public UILabel SV_ChannelTagLabel { 
		get {
			if (null == _SV_ChannelTagLabel) {
				// Component parts use the generic overload, so the fallback has the same type as
				// the expected component.
				_SV_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SV_ChannelTagLabel;
		}
	}
	
	string SV_MsgClickObject_Name = "SV_MsgClickObject";
	GameObject _SV_MsgClickObject;
	public GameObject SV_MsgClickObject { 
		get {
			if (null == _SV_MsgClickObject) {
				_SV_MsgClickObject = DefaultUIData.GetDefaultObject();
			}
			return _SV_MsgClickObject;
		}
	}
	
	string SV_MsgDragPanel_Name = "SV_MsgDragPanel";
	UIDragPanelContents _SV_MsgDragPanel;
	public UIDragPanelContents SV_MsgDragPanel { 
		get {
			if (null == _SV_MsgDragPanel) {
				_SV_MsgDragPanel = DefaultUIData.GetDefaultObject<UIDragPanelContents>();
			}
			return _SV_MsgDragPanel;
		}
	}
	
	string SV_PhotoTexture_Name = "SV_PhotoTexture";
	UITexture _SV_PhotoTexture;
	public UITexture SV_PhotoTexture { 
		get {
			if (null == _SV_PhotoTexture) {
				_SV_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _SV_PhotoTexture;
		}
	}
	
	string SV_VipHeadScript_Name = "SV_VipHeadScript";
	VipHeadIcon _SV_VipHeadScript;
	public VipHeadIcon SV_VipHeadScript { 
		get {
			if (null == _SV_VipHeadScript) {
				_SV_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _SV_VipHeadScript;
		}
	}
	
	string SV_VoiceBackGroundSprite_Name = "SV_VoiceBackGroundSprite";
	UISlicedSprite _SV_VoiceBackGroundSprite;
	public UISlicedSprite SV_VoiceBackGroundSprite { 
		get {
			if (null == _SV_VoiceBackGroundSprite) {
				_SV_VoiceBackGroundSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _SV_VoiceBackGroundSprite;
		}
	}
	
	string SV_VoiceFinishFlag_Name = "SV_VoiceFinishFlag";
	GameObject _SV_VoiceFinishFlag;
	public GameObject SV_VoiceFinishFlag { 
		get {
			if (null == _SV_VoiceFinishFlag) {
				_SV_VoiceFinishFlag = DefaultUIData.GetDefaultObject();
			}
			return _SV_VoiceFinishFlag;
		}
	}
	
	string SV_VoiceMsgObject_Name = "SV_VoiceMsgObject";
	GameObject _SV_VoiceMsgObject;
	public GameObject SV_VoiceMsgObject { 
		get {
			if (null == _SV_VoiceMsgObject) {
				_SV_VoiceMsgObject = DefaultUIData.GetDefaultObject();
			}
			return _SV_VoiceMsgObject;
		}
	}
	
	string SV_VoiceNewMsgFlag_Name = "SV_VoiceNewMsgFlag";
	GameObject _SV_VoiceNewMsgFlag;
	public GameObject SV_VoiceNewMsgFlag { 
		get {
			if (null == _SV_VoiceNewMsgFlag) {
				_SV_VoiceNewMsgFlag = DefaultUIData.GetDefaultObject();
			}
			return _SV_VoiceNewMsgFlag;
		}
	}
	
	string SV_VoiceSpeakerAnim_Name = "SV_VoiceSpeakerAnim";
	UISpriteAnimation _SV_VoiceSpeakerAnim;
	public UISpriteAnimation SV_VoiceSpeakerAnim { 
		get {
			if (null == _SV_VoiceSpeakerAnim) {
				_SV_VoiceSpeakerAnim = DefaultUIData.GetDefaultObject<UISpriteAnimation>();
			}
			return _SV_VoiceSpeakerAnim;
		}
	}
	
	string SV_VoiceTimeLenLabel_Name = "SV_VoiceTimeLenLabel";
	UILabel _SV_VoiceTimeLenLabel;
	public UILabel SV_VoiceTimeLenLabel { 
		get {
			if (null == _SV_VoiceTimeLenLabel) {
				_SV_VoiceTimeLenLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SV_VoiceTimeLenLabel;
		}
	}
	
	string SV_VoiceVipChatBG_Name = "SV_VoiceVipChatBG";
	VipChatFacade _SV_VoiceVipChatBG;
	public VipChatFacade SV_VoiceVipChatBG { 
		get {
			if (null == _SV_VoiceVipChatBG) {
				_SV_VoiceVipChatBG = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _SV_VoiceVipChatBG;
		}
	}
	
	string SV_WhisperLabel_Name = "SV_WhisperLabel";
	UILabel _SV_WhisperLabel;
	public UILabel SV_WhisperLabel { 
		get {
			if (null == _SV_WhisperLabel) {
				_SV_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SV_WhisperLabel;
		}
	}
	
	
	/// <summary>
	/// Any match overwrites the earlier one, so if two entries share a name, the one scanned last
	/// wins. Names that match none of the checks are ignored.
	/// </summary>
	public void Init (GameObject InRoot)
	{
		// A null root leaves every part unbound, so all accessors fall through to defaults, and
		// IconDisplay is not initialized.
		if (null == InRoot) {
			return;
		}
		// The root is activated before the early returns below, so it stays active even when
		// nothing is found.
		InRoot.SetActive(true);

		// Passing true includes inactive children, and the root itself if it carries
		// UIProgramData, so parts hidden in the prefab are still bound.
		UIProgramData[] UIProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, the method returns before IconDisplay.Init runs.
		if (null == UIProgramDataList || UIProgramDataList.Length < 1) {
			return ;
		}
		
		for (int ProgramIndex = 0; ProgramIndex < UIProgramDataList.Length; ProgramIndex++) {
			UIProgramData ThisProgramData = UIProgramDataList[ProgramIndex];
			// A UIProgramData with no export entries contributes nothing.
			if (null == ThisProgramData.ExportData || ThisProgramData.ExportData.Length <= 0) {
				continue;
			}
			
			for (int ExportData_Index = 0; ExportData_Index < ThisProgramData.ExportData.Length; ExportData_Index++) {
				UIExportData ExportDataItem = ThisProgramData.ExportData[ExportData_Index];
				if (null == ExportDataItem) {
					continue;
				}
				
				// GameObject-type parts take the object that owns the UIProgramData, not
				// ExportDataItem.UIComponent.
				if (SelfVoiceInfo_Name == ExportDataItem.VariableName) {
					_SelfVoiceInfo = ThisProgramData.gameObject;
					// The continue ensures each entry binds at most one part.
					continue;
				}

				if (SV_ChannelTagLabel_Name == ExportDataItem.VariableName) {
					// The as cast yields null when the exported component has a different type.
					// The getter then falls back to the default instead of failing here.
					_SV_ChannelTagLabel = ExportDataItem.UIComponent as UILabel;
					continue;
				}

				if (SV_MsgClickObject_Name == ExportDataItem.VariableName) {
					_SV_MsgClickObject = ThisProgramData.gameObject;
					continue;
				}

				if (SV_MsgDragPanel_Name == ExportDataItem.VariableName) {
					_SV_MsgDragPanel = ExportDataItem.UIComponent as UIDragPanelContents;
					continue;
				}

				if (SV_PhotoTexture_Name == ExportDataItem.VariableName) {
					_SV_PhotoTexture = ExportDataItem.UIComponent as UITexture;
					continue;
				}

				if (SV_VipHeadScript_Name == ExportDataItem.VariableName) {
					_SV_VipHeadScript = ExportDataItem.UIComponent as VipHeadIcon;
					continue;
				}

				if (SV_VoiceBackGroundSprite_Name == ExportDataItem.VariableName) {
					_SV_VoiceBackGroundSprite = ExportDataItem.UIComponent as UISlicedSprite;
					continue;
				}

				if (SV_VoiceFinishFlag_Name == ExportDataItem.VariableName) {
					_SV_VoiceFinishFlag = ThisProgramData.gameObject;
					continue;
				}

				if (SV_VoiceMsgObject_Name == ExportDataItem.VariableName) {
					_SV_VoiceMsgObject = ThisProgramData.gameObject;
					continue;
				}

				if (SV_VoiceNewMsgFlag_Name == ExportDataItem.VariableName) {
					_SV_VoiceNewMsgFlag = ThisProgramData.gameObject;
					continue;
				}

				if (SV_VoiceSpeakerAnim_Name == ExportDataItem.VariableName) {
					_SV_VoiceSpeakerAnim = ExportDataItem.UIComponent as UISpriteAnimation;
					continue;
				}

				if (SV_VoiceTimeLenLabel_Name == ExportDataItem.VariableName) {
					_SV_VoiceTimeLenLabel = ExportDataItem.UIComponent as UILabel;
					continue;
				}

				if (SV_VoiceVipChatBG_Name == ExportDataItem.VariableName) {
					_SV_VoiceVipChatBG = ExportDataItem.UIComponent as VipChatFacade;
					continue;
				}

				if (SV_WhisperLabel_Name == ExportDataItem.VariableName) {
					_SV_WhisperLabel = ExportDataItem.UIComponent as UILabel;
					continue;
				}

			} // Export Data Loop.
			
		
		} // UIProgramDataList Loop.

		// This goes through the property, not the field, so when no photo texture was exported,
		// IconDisplay receives the default UITexture.
		IconDisplay.Init(SV_PhotoTexture);
		
	}

	/// <summary>
	/// Parts that are not children of the root are not destroyed here, and the backing fields are
	/// not cleared.
	/// </summary>
	public void Delete ()
	{
		IconDisplay.Delete();
		// Reading the property can itself fetch and cache the default object when no root was
		// bound. The inequality check below keeps that shared default from being destroyed.
		if (null != this.SelfVoiceInfo) {
			if (DefaultUIData.GetDefaultObject() != this.SelfVoiceInfo) {
				// DestroyImmediate removes the root and its children at once, so the parts bound
				// under it read as null afterwards and fall back to defaults.
				UnityEngine.Object.DestroyImmediate(this.SelfVoiceInfo);
			}
		}

	}
	
	/// <summary>
	/// The _Active getters read activeSelf, the object's own flag, so they can return true while a
	/// parent is inactive. Setters do nothing when the part is null.
	/// </summary>
	public bool SelfVoiceInfo_Active {
		get {
			return null != this.SelfVoiceInfo && this.SelfVoiceInfo.activeSelf;
		}
		set {
			if (null != this.SelfVoiceInfo) {
				this.SelfVoiceInfo.SetActive(value);
			}
			
		}
		
	}

	public bool SV_ChannelTagLabel_Active {
		get {
			return null != this.SV_ChannelTagLabel && this.SV_ChannelTagLabel.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_ChannelTagLabel) {
				this.SV_ChannelTagLabel.gameObject.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// The _enabled pair toggles only the component and leaves its GameObject active, unlike
	/// _Active, which hides the whole object.
	/// </summary>
	public bool SV_ChannelTagLabel_enabled {
		get {
			return null != this.SV_ChannelTagLabel && this.SV_ChannelTagLabel.enabled;
		}
		set {
			if (null != this.SV_ChannelTagLabel) {
				this.SV_ChannelTagLabel.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// Returns an empty string instead of null when no label exists, so callers can use the result
	/// without a null check.
	/// </summary>
	public string SV_ChannelTagLabel_Text {
		get {
			if (null != this.SV_ChannelTagLabel) {
				return this.SV_ChannelTagLabel.text;
			}
			
			return string.Empty;
		}
		set {
			if (null != this.SV_ChannelTagLabel) {
				this.SV_ChannelTagLabel.text = value;
			}
			
		}
		
	}

	/// <summary>
	/// Returns 0 when the label is absent. Otherwise the value is read from and written to the
	/// label's own MsgId.
	/// </summary>
	public int SV_ChannelTagLabel_MsgId {
		get {
			if (null != this.SV_ChannelTagLabel) {
				return this.SV_ChannelTagLabel.MsgId;
			}
			
			return 0;
		}
		set {
			if (null != this.SV_ChannelTagLabel) {
				this.SV_ChannelTagLabel.MsgId = value;
			}
			
		}
		
	}

	/// <summary>
	/// This part is bound as a plain GameObject, so it has only an _Active pair and no _enabled
	/// pair.
	/// </summary>
	public bool SV_MsgClickObject_Active {
		get {
			return null != this.SV_MsgClickObject && this.SV_MsgClickObject.activeSelf;
		}
		set {
			if (null != this.SV_MsgClickObject) {
				this.SV_MsgClickObject.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// Toggles the drag panel's whole GameObject, unlike the _enabled pair below.
	/// </summary>
	public bool SV_MsgDragPanel_Active {
		get {
			return null != this.SV_MsgDragPanel && this.SV_MsgDragPanel.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_MsgDragPanel) {
				this.SV_MsgDragPanel.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_MsgDragPanel_enabled {
		get {
			return null != this.SV_MsgDragPanel && this.SV_MsgDragPanel.enabled;
		}
		set {
			if (null != this.SV_MsgDragPanel) {
				this.SV_MsgDragPanel.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// This is the same UITexture that IconDisplay received in Init, so changing it here also
	/// changes what IconDisplay works with.
	/// </summary>
	public bool SV_PhotoTexture_Active {
		get {
			return null != this.SV_PhotoTexture && this.SV_PhotoTexture.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_PhotoTexture) {
				this.SV_PhotoTexture.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_PhotoTexture_enabled {
		get {
			return null != this.SV_PhotoTexture && this.SV_PhotoTexture.enabled;
		}
		set {
			if (null != this.SV_PhotoTexture) {
				this.SV_PhotoTexture.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// Returns null, not a placeholder texture, when the photo texture is missing.
	/// </summary>
	public Texture SV_PhotoTexture_mainTexture {
		get {
			if (null != this.SV_PhotoTexture) {
				return this.SV_PhotoTexture.mainTexture;
			}
			
			return null;
		}
		set {
			if (null != this.SV_PhotoTexture) {
				this.SV_PhotoTexture.mainTexture = value;
			}
			
		}
		
	}

	/// <summary>
	/// Forwards to the texture's separate alpha texture and has the same null fallback as
	/// mainTexture.
	/// </summary>
	public Texture SV_PhotoTexture_mainTextureAlpha {
		get {
			if (null != this.SV_PhotoTexture) {
				return this.SV_PhotoTexture.mainTextureAlpha;
			}
			
			return null;
		}
		set {
			if (null != this.SV_PhotoTexture) {
				this.SV_PhotoTexture.mainTextureAlpha = value;
			}
			
		}
		
	}

	/// <summary>
	/// Hides or shows the whole object carrying the head icon component.
	/// </summary>
	public bool SV_VipHeadScript_Active {
		get {
			return null != this.SV_VipHeadScript && this.SV_VipHeadScript.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_VipHeadScript) {
				this.SV_VipHeadScript.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_VipHeadScript_enabled {
		get {
			return null != this.SV_VipHeadScript && this.SV_VipHeadScript.enabled;
		}
		set {
			if (null != this.SV_VipHeadScript) {
				this.SV_VipHeadScript.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// _Active hides the background's GameObject, while _enabled below only stops this sprite
	/// component.
	/// </summary>
	public bool SV_VoiceBackGroundSprite_Active {
		get {
			return null != this.SV_VoiceBackGroundSprite && this.SV_VoiceBackGroundSprite.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_VoiceBackGroundSprite) {
				this.SV_VoiceBackGroundSprite.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_VoiceBackGroundSprite_enabled {
		get {
			return null != this.SV_VoiceBackGroundSprite && this.SV_VoiceBackGroundSprite.enabled;
		}
		set {
			if (null != this.SV_VoiceBackGroundSprite) {
				this.SV_VoiceBackGroundSprite.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// An empty string is returned when no sprite is bound. Assigning a name forwards it unchanged
	/// to the sprite.
	/// </summary>
	public string SV_VoiceBackGroundSprite_spriteName {
		get {
			if (null != this.SV_VoiceBackGroundSprite) {
				return this.SV_VoiceBackGroundSprite.spriteName;
			}
			
			return string.Empty;
		}
		set {
			if (null != this.SV_VoiceBackGroundSprite) {
				this.SV_VoiceBackGroundSprite.spriteName = value;
			}
			
		}
		
	}

	/// <summary>
	/// Bound as a plain GameObject, so visibility is the only state exposed.
	/// </summary>
	public bool SV_VoiceFinishFlag_Active {
		get {
			return null != this.SV_VoiceFinishFlag && this.SV_VoiceFinishFlag.activeSelf;
		}
		set {
			if (null != this.SV_VoiceFinishFlag) {
				this.SV_VoiceFinishFlag.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// Bound to the GameObject of the UIProgramData exported under this name.
	/// </summary>
	public bool SV_VoiceMsgObject_Active {
		get {
			return null != this.SV_VoiceMsgObject && this.SV_VoiceMsgObject.activeSelf;
		}
		set {
			if (null != this.SV_VoiceMsgObject) {
				this.SV_VoiceMsgObject.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// Like the other flag objects, this only toggles activeSelf on the bound GameObject.
	/// </summary>
	public bool SV_VoiceNewMsgFlag_Active {
		get {
			return null != this.SV_VoiceNewMsgFlag && this.SV_VoiceNewMsgFlag.activeSelf;
		}
		set {
			if (null != this.SV_VoiceNewMsgFlag) {
				this.SV_VoiceNewMsgFlag.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// Deactivating the GameObject hides the animation, while the _enabled pair below only toggles
	/// the animation component.
	/// </summary>
	public bool SV_VoiceSpeakerAnim_Active {
		get {
			return null != this.SV_VoiceSpeakerAnim && this.SV_VoiceSpeakerAnim.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_VoiceSpeakerAnim) {
				this.SV_VoiceSpeakerAnim.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_VoiceSpeakerAnim_enabled {
		get {
			return null != this.SV_VoiceSpeakerAnim && this.SV_VoiceSpeakerAnim.enabled;
		}
		set {
			if (null != this.SV_VoiceSpeakerAnim) {
				this.SV_VoiceSpeakerAnim.enabled = value;
			}
			
		}
		
	}

	public bool SV_VoiceTimeLenLabel_Active {
		get {
			return null != this.SV_VoiceTimeLenLabel && this.SV_VoiceTimeLenLabel.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_VoiceTimeLenLabel) {
				this.SV_VoiceTimeLenLabel.gameObject.SetActive(value);
			}
			
		}
		
	}

	/// <summary>
	/// Turning this off disables the label component but leaves its GameObject active.
	/// </summary>
	public bool SV_VoiceTimeLenLabel_enabled {
		get {
			return null != this.SV_VoiceTimeLenLabel && this.SV_VoiceTimeLenLabel.enabled;
		}
		set {
			if (null != this.SV_VoiceTimeLenLabel) {
				this.SV_VoiceTimeLenLabel.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// Same empty-string fallback as the channel tag label.
	/// </summary>
	public string SV_VoiceTimeLenLabel_Text {
		get {
			if (null != this.SV_VoiceTimeLenLabel) {
				return this.SV_VoiceTimeLenLabel.text;
			}
			
			return string.Empty;
		}
		set {
			if (null != this.SV_VoiceTimeLenLabel) {
				this.SV_VoiceTimeLenLabel.text = value;
			}
			
		}
		
	}

	/// <summary>
	/// Falls back to 0 like the other MsgId accessors.
	/// </summary>
	public int SV_VoiceTimeLenLabel_MsgId {
		get {
			if (null != this.SV_VoiceTimeLenLabel) {
				return this.SV_VoiceTimeLenLabel.MsgId;
			}
			
			return 0;
		}
		set {
			if (null != this.SV_VoiceTimeLenLabel) {
				this.SV_VoiceTimeLenLabel.MsgId = value;
			}
			
		}
		
	}

	/// <summary>
	/// Shows or hides the GameObject that carries the VipChatFacade.
	/// </summary>
	public bool SV_VoiceVipChatBG_Active {
		get {
			return null != this.SV_VoiceVipChatBG && this.SV_VoiceVipChatBG.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_VoiceVipChatBG) {
				this.SV_VoiceVipChatBG.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_VoiceVipChatBG_enabled {
		get {
			return null != this.SV_VoiceVipChatBG && this.SV_VoiceVipChatBG.enabled;
		}
		set {
			if (null != this.SV_VoiceVipChatBG) {
				this.SV_VoiceVipChatBG.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// Toggles the whisper label's whole GameObject.
	/// </summary>
	public bool SV_WhisperLabel_Active {
		get {
			return null != this.SV_WhisperLabel && this.SV_WhisperLabel.gameObject.activeSelf;
		}
		set {
			if (null != this.SV_WhisperLabel) {
				this.SV_WhisperLabel.gameObject.SetActive(value);
			}
			
		}
		
	}

	public bool SV_WhisperLabel_enabled {
		get {
			return null != this.SV_WhisperLabel && this.SV_WhisperLabel.enabled;
		}
		set {
			if (null != this.SV_WhisperLabel) {
				this.SV_WhisperLabel.enabled = value;
			}
			
		}
		
	}

	/// <summary>
	/// Same empty-string fallback as the other label text accessors.
	/// </summary>
	public string SV_WhisperLabel_Text {
		get {
			if (null != this.SV_WhisperLabel) {
				return this.SV_WhisperLabel.text;
			}
			
			return string.Empty;
		}
		set {
			if (null != this.SV_WhisperLabel) {
				this.SV_WhisperLabel.text = value;
			}
			
		}
		
	}

	/// <summary>
	/// Falls back to 0 when the whisper label is absent.
	/// </summary>
	public int SV_WhisperLabel_MsgId {
		get {
			if (null != this.SV_WhisperLabel) {
				return this.SV_WhisperLabel.MsgId;
			}
			
			return 0;
		}
		set {
			if (null != this.SV_WhisperLabel) {
				this.SV_WhisperLabel.MsgId = value;
			}
			
		}
		
	}

}
