public partial class ChatUIData
{
	/// <summary>
	/// Returns _OT_ChatMsgObject and fills it on first need: if the field is null it is set from
	/// DefaultUIData.GetDefaultObject(), and later reads return that same reference without calling
	/// DefaultUIData again for as long as the field stays non-null.
	/// </summary>
	public UnityEngine.GameObject OT_ChatMsgObject {
		// NoInlining stops the JIT from inlining this getter, so every read of the property runs
		// as a real call to it; every getter in this class carries the same attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// The getter only tests for null. Any non-null value already in the field, including
			// one assigned elsewhere in the class, is returned unchanged and the default is never
			// requested.
			if (null == _OT_ChatMsgObject) {
				_OT_ChatMsgObject = DefaultUIData.GetDefaultObject();
			}
			return _OT_ChatMsgObject;
		}
	}

	/// <summary>
	/// Follows the same lazy pattern, but the generic overload
	/// GetDefaultObject&lt;VipChatFontColor&gt;() supplies a value of the property's own type, so
	/// callers get a typed reference instead of a GameObject.
	/// </summary>
	public VipChatFontColor OT_ChatMsgVipChatFont {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_ChatMsgVipChatFont) {
				// If GetDefaultObject<VipChatFontColor>() itself returns null, the field stays
				// null and the next read repeats this call; the getter adds no check or exception
				// of its own.
				_OT_ChatMsgVipChatFont = DefaultUIData.GetDefaultObject<VipChatFontColor>();
			}
			return _OT_ChatMsgVipChatFont;
		}
	}

	/// <summary>
	/// Has its own backing field, separate from OT_ChatMsgVipChatFont, so reading one of the two
	/// never fills the other.
	/// </summary>
	public VipChatFacade OT_ChatMsgVipChatScript {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_ChatMsgVipChatScript) {
				_OT_ChatMsgVipChatScript = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _OT_ChatMsgVipChatScript;
		}
	}

	/// <summary>
	/// Only a getter is declared, so code outside this class cannot assign the property; it can
	/// only read the field or the default that replaces a null field.
	/// </summary>
	public UnityEngine.GameObject OT_MsgClickObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_MsgClickObject) {
				_OT_MsgClickObject = DefaultUIData.GetDefaultObject();
			}
			return _OT_MsgClickObject;
		}
	}

	/// <summary>
	/// Because the property is typed UIDragPanelContents, its default comes from the generic
	/// overload; once the field is filled, each read costs only a reference comparison and a
	/// return.
	/// </summary>
	public UIDragPanelContents OT_MsgDragPanel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_MsgDragPanel) {
				_OT_MsgDragPanel = DefaultUIData.GetDefaultObject<UIDragPanelContents>();
			}
			return _OT_MsgDragPanel;
		}
	}

	/// <summary>
	/// A plain GameObject slot handled like OT_ChatMsgObject: the non-generic GetDefaultObject()
	/// fills it when it is null.
	/// </summary>
	public UnityEngine.GameObject OT_PhotoOffset {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_PhotoOffset) {
				// The default is written into the field before it is returned, so two reads in a
				// row give the same reference unless something else in the class resets
				// _OT_PhotoOffset to null.
				_OT_PhotoOffset = DefaultUIData.GetDefaultObject();
			}
			return _OT_PhotoOffset;
		}
	}

	/// <summary>
	/// Typed UITexture. A null field is filled from GetDefaultObject&lt;UITexture&gt;(), and a
	/// non-null field is returned as it is.
	/// </summary>
	public UITexture OT_PhotoTexture {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_PhotoTexture) {
				_OT_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _OT_PhotoTexture;
		}
	}

	/// <summary>
	/// Typed UIPlayerTitle. OV_PlayerTitle, ShowT_PlayerTitle and ShowV_PlayerTitle follow the same
	/// pattern, each with its own backing field, so each is filled on its own first null read.
	/// </summary>
	public UIPlayerTitle OT_PlayerTitle {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_PlayerTitle) {
				_OT_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _OT_PlayerTitle;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null; its name is spelled differently
	/// from OV_PopupMenuPos, and the two properties use separate fields.
	/// </summary>
	public UnityEngine.GameObject OT_PopubMenuPos {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_PopubMenuPos) {
				_OT_PopubMenuPos = DefaultUIData.GetDefaultObject();
			}
			return _OT_PopubMenuPos;
		}
	}

	/// <summary>
	/// Same lazy pattern typed as VipHeadIcon; OV_VipHeadScript uses an independent field of the
	/// same type.
	/// </summary>
	public VipHeadIcon OT_VipHeadScript {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	    get {
	        // When the field is null, the generic overload is called with VipHeadIcon, so the
	        // value stored here has the field's declared component type.
	        if (null == _OT_VipHeadScript) {
	            _OT_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
	        }
	        return _OT_VipHeadScript;
	    }
	}

	/// <summary>
	/// Typed UILabel and filled from GetDefaultObject&lt;UILabel&gt;() when null. Several other
	/// UILabel properties below use the same call, but each stores its result in its own field.
	/// </summary>
	public UILabel OT_WhisperLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OT_WhisperLabel) {
				_OT_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OT_WhisperLabel;
		}
	}

	/// <summary>
	/// Together with OtherVoiceInfo, SelfTextInfo and SelfVoiceInfo, this is one of four GameObject
	/// slots, each lazily filled from GetDefaultObject().
	/// </summary>
	public UnityEngine.GameObject OtherTextInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// A null check followed by an assignment, without locking; reads are expected on a
			// single thread, and concurrent first reads could each call GetDefaultObject().
			if (null == _OtherTextInfo) {
				_OtherTextInfo = DefaultUIData.GetDefaultObject();
			}
			return _OtherTextInfo;
		}
	}

	/// <summary>
	/// Same as OtherTextInfo, but with its own backing field, so filling one does not fill the
	/// other.
	/// </summary>
	public UnityEngine.GameObject OtherVoiceInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OtherVoiceInfo) {
				_OtherVoiceInfo = DefaultUIData.GetDefaultObject();
			}
			return _OtherVoiceInfo;
		}
	}

	/// <summary>
	/// The first of the OV_ properties. They mirror the OT_ group with separate backing fields, so
	/// reads in one group never fill fields in the other.
	/// </summary>
	public UILabel OV_ChannelTagLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_ChannelTagLabel) {
				_OV_ChannelTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OV_ChannelTagLabel;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null; it is separate from
	/// OT_MsgClickObject and ShowV_MsgClickObject.
	/// </summary>
	public UnityEngine.GameObject OV_MsgClickObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_MsgClickObject) {
				_OV_MsgClickObject = DefaultUIData.GetDefaultObject();
			}
			return _OV_MsgClickObject;
		}
	}

	/// <summary>
	/// Typed UIDragPanelContents, like OT_MsgDragPanel, but backed by _OV_MsgDragPanel.
	/// </summary>
	public UIDragPanelContents OV_MsgDragPanel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_MsgDragPanel) {
				_OV_MsgDragPanel = DefaultUIData.GetDefaultObject<UIDragPanelContents>();
			}
			return _OV_MsgDragPanel;
		}
	}

	/// <summary>
	/// A GameObject slot that follows the OT_PhotoOffset pattern with its own field.
	/// </summary>
	public UnityEngine.GameObject OV_PhotoOffset {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_PhotoOffset) {
				_OV_PhotoOffset = DefaultUIData.GetDefaultObject();
			}
			return _OV_PhotoOffset;
		}
	}

	/// <summary>
	/// Typed UITexture and filled from the generic overload when null.
	/// </summary>
	public UITexture OV_PhotoTexture {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_PhotoTexture) {
				_OV_PhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _OV_PhotoTexture;
		}
	}

	/// <summary>
	/// Typed UIPlayerTitle; the null check runs on every read, but the default is fetched only
	/// while the field is null.
	/// </summary>
	public UIPlayerTitle OV_PlayerTitle {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_PlayerTitle) {
				_OV_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _OV_PlayerTitle;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject OV_PopupMenuPos {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_PopupMenuPos) {
				_OV_PopupMenuPos = DefaultUIData.GetDefaultObject();
			}
			return _OV_PopupMenuPos;
		}
	}

	/// <summary>
	/// Typed VipHeadIcon; it follows the same steps as OT_VipHeadScript.
	/// </summary>
	public VipHeadIcon OV_VipHeadScript {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	    get {
	        if (null == _OV_VipHeadScript) {
	            _OV_VipHeadScript = DefaultUIData.GetDefaultObject<VipHeadIcon>();
	        }
	        return _OV_VipHeadScript;
	    }
	}

	/// <summary>
	/// Typed UISlicedSprite. ShowT_VoiceBackGroundSprite and Speaker1HornBack share the type but
	/// use separate fields.
	/// </summary>
	public UISlicedSprite OV_VoiceBackGroundSprite {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceBackGroundSprite) {
				_OV_VoiceBackGroundSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _OV_VoiceBackGroundSprite;
		}
	}

	/// <summary>
	/// A GameObject slot. The getter only supplies a reference and does not change the object's
	/// active state or any other property.
	/// </summary>
	public UnityEngine.GameObject OV_VoiceFinishFlag {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceFinishFlag) {
				_OV_VoiceFinishFlag = DefaultUIData.GetDefaultObject();
			}
			return _OV_VoiceFinishFlag;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject OV_VoiceMsgObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceMsgObject) {
				_OV_VoiceMsgObject = DefaultUIData.GetDefaultObject();
			}
			return _OV_VoiceMsgObject;
		}
	}

	/// <summary>
	/// A GameObject slot; like the other flags, it is returned as stored and is never replaced
	/// while it is non-null.
	/// </summary>
	public UnityEngine.GameObject OV_VoiceNewMsgFlag {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceNewMsgFlag) {
				_OV_VoiceNewMsgFlag = DefaultUIData.GetDefaultObject();
			}
			return _OV_VoiceNewMsgFlag;
		}
	}

	/// <summary>
	/// Typed UISpriteAnimation. The default comes from GetDefaultObject&lt;UISpriteAnimation&gt;(),
	/// and the getter does not start or stop the animation.
	/// </summary>
	public UISpriteAnimation OV_VoiceSpeakerAnim {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceSpeakerAnim) {
				_OV_VoiceSpeakerAnim = DefaultUIData.GetDefaultObject<UISpriteAnimation>();
			}
			return _OV_VoiceSpeakerAnim;
		}
	}

	/// <summary>
	/// Typed UILabel. The getter returns the label reference only and does not read or write its
	/// text.
	/// </summary>
	public UILabel OV_VoiceTimeLenLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceTimeLenLabel) {
				_OV_VoiceTimeLenLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OV_VoiceTimeLenLabel;
		}
	}

	/// <summary>
	/// Typed VipChatFacade, the same type as OT_ChatMsgVipChatScript and ShowV_VipChatBG, each with
	/// its own field.
	/// </summary>
	public VipChatFacade OV_VoiceVipChatBG {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_VoiceVipChatBG) {
				_OV_VoiceVipChatBG = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _OV_VoiceVipChatBG;
		}
	}

	/// <summary>
	/// Typed UILabel and filled when null from the same generic call as OT_WhisperLabel.
	/// </summary>
	public UILabel OV_WhisperLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _OV_WhisperLabel) {
				_OV_WhisperLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OV_WhisperLabel;
		}
	}

	/// <summary>
	/// The RightButton GameObject properties each come paired with a UITabcrtlContents property
	/// whose name adds TabctlCon. The two members of a pair use separate fields, so reading one
	/// does not fill its partner.
	/// </summary>
	public UnityEngine.GameObject RightButtonAttention {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonAttention) {
				_RightButtonAttention = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonAttention;
		}
	}

	/// <summary>
	/// Typed UITabcrtlContents and filled from GetDefaultObject&lt;UITabcrtlContents&gt;() when
	/// null, without reference to RightButtonAttention.
	/// </summary>
	public UITabcrtlContents RightButtonAttentionTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonAttentionTabctlCon) {
				_RightButtonAttentionTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonAttentionTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject half of a pair, filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject RightButtonCloseFriend {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonCloseFriend) {
				_RightButtonCloseFriend = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonCloseFriend;
		}
	}

	/// <summary>
	/// The UITabcrtlContents half of the CloseFriend pair, lazily filled through the generic
	/// overload.
	/// </summary>
	public UITabcrtlContents RightButtonCloseFriendTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonCloseFriendTabctlCon) {
				_RightButtonCloseFriendTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonCloseFriendTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject RightButtonFriend {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonFriend) {
				_RightButtonFriend = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonFriend;
		}
	}

	/// <summary>
	/// Typed UITabcrtlContents. Its null check and its default are independent of
	/// RightButtonFriend.
	/// </summary>
	public UITabcrtlContents RightButtonFriendTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonFriendTabctlCon) {
				_RightButtonFriendTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonFriendTabctlCon;
		}
	}

	/// <summary>
	/// Typed UIGrid. It is the only UIGrid property here, and the getter does not trigger any
	/// repositioning of the grid.
	/// </summary>
	public UIGrid RightButtonGrid {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonGrid) {
				_RightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RightButtonGrid;
		}
	}

	/// <summary>
	/// A GameObject half of the Guild pair; Speaker1Guild is a separate slot with its own field.
	/// </summary>
	public UnityEngine.GameObject RightButtonGuild {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonGuild) {
				_RightButtonGuild = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonGuild;
		}
	}

	/// <summary>
	/// Typed UITabcrtlContents and filled when null.
	/// </summary>
	public UITabcrtlContents RightButtonGuildTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonGuildTabctlCon) {
				_RightButtonGuildTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonGuildTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject RightButtonLover {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonLover) {
				_RightButtonLover = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonLover;
		}
	}

	/// <summary>
	/// The UITabcrtlContents half of the Lover pair.
	/// </summary>
	public UITabcrtlContents RightButtonLoverTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonLoverTabctlCon) {
				_RightButtonLoverTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonLoverTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject RightButtonPartner {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonPartner) {
				_RightButtonPartner = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonPartner;
		}
	}

	/// <summary>
	/// The UITabcrtlContents half of the Partner pair, filled through the generic overload.
	/// </summary>
	public UITabcrtlContents RightButtonPartnerTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonPartnerTabctlCon) {
				_RightButtonPartnerTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonPartnerTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject slot, separate from OT_WhisperLabel and OV_WhisperLabel, which are UILabel
	/// properties with their own fields.
	/// </summary>
	public UnityEngine.GameObject RightButtonWhisper {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonWhisper) {
				_RightButtonWhisper = DefaultUIData.GetDefaultObject();
			}
			return _RightButtonWhisper;
		}
	}

	/// <summary>
	/// The UITabcrtlContents half of the Whisper pair.
	/// </summary>
	public UITabcrtlContents RightButtonWhisperTabctlCon {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _RightButtonWhisperTabctlCon) {
				_RightButtonWhisperTabctlCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _RightButtonWhisperTabctlCon;
		}
	}

	/// <summary>
	/// A GameObject slot that pairs in naming with OtherTextInfo but shares no state with it.
	/// </summary>
	public UnityEngine.GameObject SelfTextInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _SelfTextInfo) {
				_SelfTextInfo = DefaultUIData.GetDefaultObject();
			}
			return _SelfTextInfo;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject SelfVoiceInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _SelfVoiceInfo) {
				_SelfVoiceInfo = DefaultUIData.GetDefaultObject();
			}
			return _SelfVoiceInfo;
		}
	}

	/// <summary>
	/// The Show properties start here and follow the same lazy-default pattern; each of them is
	/// backed by its own underscore-prefixed field.
	/// </summary>
	public UnityEngine.GameObject ShowGroup {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowGroup) {
				_ShowGroup = DefaultUIData.GetDefaultObject();
			}
			return _ShowGroup;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowItem {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowItem) {
				_ShowItem = DefaultUIData.GetDefaultObject();
			}
			return _ShowItem;
		}
	}

	/// <summary>
	/// ShowMiniBGP and ShowNormalBGP are independent GameObject slots. Filling one leaves the other
	/// null until it is read.
	/// </summary>
	public UnityEngine.GameObject ShowMiniBGP {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowMiniBGP) {
				_ShowMiniBGP = DefaultUIData.GetDefaultObject();
			}
			return _ShowMiniBGP;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowNormalBGP {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowNormalBGP) {
				_ShowNormalBGP = DefaultUIData.GetDefaultObject();
			}
			return _ShowNormalBGP;
		}
	}

	/// <summary>
	/// Typed UILabel, backed by _ShowT_ChatMsgLabel.
	/// </summary>
	public UILabel ShowT_ChatMsgLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_ChatMsgLabel) {
				_ShowT_ChatMsgLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ShowT_ChatMsgLabel;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowT_ChatMsgObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_ChatMsgObject) {
				_ShowT_ChatMsgObject = DefaultUIData.GetDefaultObject();
			}
			return _ShowT_ChatMsgObject;
		}
	}

	/// <summary>
	/// Typed VipChatFontColor, like OT_ChatMsgVipChatFont, with a separate field.
	/// </summary>
	public VipChatFontColor ShowT_ChatMsgVipChatFont {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_ChatMsgVipChatFont) {
				_ShowT_ChatMsgVipChatFont = DefaultUIData.GetDefaultObject<VipChatFontColor>();
			}
			return _ShowT_ChatMsgVipChatFont;
		}
	}

	/// <summary>
	/// Typed UIPlayerTitle and filled from the generic overload when null.
	/// </summary>
	public UIPlayerTitle ShowT_PlayerTitle {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_PlayerTitle) {
				_ShowT_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _ShowT_PlayerTitle;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowT_TextInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_TextInfo) {
				_ShowT_TextInfo = DefaultUIData.GetDefaultObject();
			}
			return _ShowT_TextInfo;
		}
	}

	/// <summary>
	/// Typed UISlicedSprite, backed by _ShowT_VoiceBackGroundSprite.
	/// </summary>
	public UISlicedSprite ShowT_VoiceBackGroundSprite {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowT_VoiceBackGroundSprite) {
				_ShowT_VoiceBackGroundSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _ShowT_VoiceBackGroundSprite;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowV_MsgClickObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_MsgClickObject) {
				_ShowV_MsgClickObject = DefaultUIData.GetDefaultObject();
			}
			return _ShowV_MsgClickObject;
		}
	}

	/// <summary>
	/// Typed UIPlayerTitle, the fourth property of this type, each with its own field.
	/// </summary>
	public UIPlayerTitle ShowV_PlayerTitle {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_PlayerTitle) {
				_ShowV_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _ShowV_PlayerTitle;
		}
	}

	/// <summary>
	/// Typed VipChatFacade and filled from GetDefaultObject&lt;VipChatFacade&gt;() when null.
	/// </summary>
	public VipChatFacade ShowV_VipChatBG {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VipChatBG) {
				_ShowV_VipChatBG = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _ShowV_VipChatBG;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowV_VoiceFinishFlag {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceFinishFlag) {
				_ShowV_VoiceFinishFlag = DefaultUIData.GetDefaultObject();
			}
			return _ShowV_VoiceFinishFlag;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowV_VoiceInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceInfo) {
				_ShowV_VoiceInfo = DefaultUIData.GetDefaultObject();
			}
			return _ShowV_VoiceInfo;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowV_VoiceMsgObject {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceMsgObject) {
				_ShowV_VoiceMsgObject = DefaultUIData.GetDefaultObject();
			}
			return _ShowV_VoiceMsgObject;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject ShowV_VoiceNewMsgFlag {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceNewMsgFlag) {
				_ShowV_VoiceNewMsgFlag = DefaultUIData.GetDefaultObject();
			}
			return _ShowV_VoiceNewMsgFlag;
		}
	}

	/// <summary>
	/// Typed UISpriteAnimation, independent of OV_VoiceSpeakerAnim.
	/// </summary>
	public UISpriteAnimation ShowV_VoiceSpeakerAnim {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceSpeakerAnim) {
				_ShowV_VoiceSpeakerAnim = DefaultUIData.GetDefaultObject<UISpriteAnimation>();
			}
			return _ShowV_VoiceSpeakerAnim;
		}
	}

	/// <summary>
	/// Typed UILabel and filled from the generic overload when null.
	/// </summary>
	public UILabel ShowV_VoiceTimeLenLabel {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _ShowV_VoiceTimeLenLabel) {
				_ShowV_VoiceTimeLenLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ShowV_VoiceTimeLenLabel;
		}
	}

	/// <summary>
	/// Typed UITabcrtlContents. It is not part of the RightButton pairs and has its own field.
	/// </summary>
	public UITabcrtlContents SpeakButtonTabCtrl {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _SpeakButtonTabCtrl) {
				_SpeakButtonTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _SpeakButtonTabCtrl;
		}
	}

	/// <summary>
	/// The Speaker1 properties follow the same lazy pattern. This one is a GameObject slot filled
	/// from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject Speaker1Guild {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _Speaker1Guild) {
				_Speaker1Guild = DefaultUIData.GetDefaultObject();
			}
			return _Speaker1Guild;
		}
	}

	/// <summary>
	/// Typed UISlicedSprite and filled from GetDefaultObject&lt;UISlicedSprite&gt;() when null.
	/// </summary>
	public UISlicedSprite Speaker1HornBack {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _Speaker1HornBack) {
				_Speaker1HornBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _Speaker1HornBack;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null.
	/// </summary>
	public UnityEngine.GameObject Speaker1TextInfo {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _Speaker1TextInfo) {
				_Speaker1TextInfo = DefaultUIData.GetDefaultObject();
			}
			return _Speaker1TextInfo;
		}
	}

	/// <summary>
	/// A GameObject slot filled from GetDefaultObject() when null. As with every getter in this
	/// class, a non-null field is returned unchanged, and a null result from the default call
	/// leaves the field null for the next read.
	/// </summary>
	public UnityEngine.GameObject Speaker1TxtChatMsgObj {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (null == _Speaker1TxtChatMsgObj) {
				_Speaker1TxtChatMsgObj = DefaultUIData.GetDefaultObject();
			}
			return _Speaker1TxtChatMsgObj;
		}
	}
}
