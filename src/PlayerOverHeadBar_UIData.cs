/*
 * Holds references to the named parts of one player's overhead bar and exposes null-guarded
 * accessors for them. Init walks every UIProgramData under a root and matches each export entry's
 * VariableName against the private *_Name strings. On a match it stores either the GameObject
 * carrying that UIProgramData or the exported component in a backing field. Each public getter
 * returns that field, or, while it is null, a fallback from DefaultUIData that it caches. The
 * wrapper properties at the end read and write active state, enabled flags, text, message ids,
 * sprite names and fill through those getters. After the scan, Init passes the chat parts to the
 * text and voice chat controllers and initializes both.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DataTable;

using StringMap = System.Collections.Generic.Dictionary<string, string>;
using StringList = System.Collections.Generic.List<string>;


/***************************/
/* Programmer Data Classes */
/***************************/
public class PlayerOverHeadBar_UIData 
{
	//ignore default build in
	public GameObject	           ObjectRoot;
	/// <summary>
	/// Created together with this object and reused across Init calls. Each Init that gets past the
	/// scan overwrites its five part references (label, background, vip facade, font color, root)
	/// and then calls its Init(true).
	/// </summary>
	public UIChatMsgCtrlNew        textChatMsgCtrl = new UIChatMsgCtrlNew();
	/// <summary>
	/// Also created with this object. After each completed scan, Init gives it seven voice parts
	/// through their public getters and then calls its parameterless Init, so the controller sees
	/// whatever Init bound last or the DefaultUIData fallbacks.
	/// </summary>
	public UIVoiceCtrlNew          voiceChatCtrl = new UIVoiceCtrlNew();
	
	/// <summary>
	/// Init compares this string to each export entry's VariableName with C#'s ordinal,
	/// case-sensitive string equality. If this text or the name set on the exported UI data differ
	/// by even one character, nothing binds, and the getter below silently falls back to
	/// DefaultUIData.
	/// </summary>
	private string AgreeLoverBtn_Name = "AgreeLoverBtn";
	/// <summary>
	/// Stays null until Init finds a matching entry or the getter below fills it with the fallback
	/// object. Init writes this field directly and never goes through the getter.
	/// </summary>
	private GameObject _AgreeLoverBtn;
	public GameObject AgreeLoverBtn
	{
		// NoInlining keeps this accessor a real method call rather than letting the JIT inline it;
		// every accessor in this class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Comparing a UnityEngine.Object to null uses Unity's overloaded equality, so a
			// GameObject that has been destroyed also counts as null here and gets replaced by the
			// fallback.
			if (null == _AgreeLoverBtn)
			{
				// The fallback is cached in the backing field, so later reads return the same
				// object without calling DefaultUIData again. A later Init that finds the entry
				// overwrites this cached fallback with the real part.
				_AgreeLoverBtn = DefaultUIData.GetDefaultObject();
			}
			return _AgreeLoverBtn;
		}
	}

	/// <summary>
	/// The button's GameObject and its event component come from two separate export entries.
	/// Either can be missing without the other, and each then falls back on its own.
	/// </summary>
	private string AgreeLoverBtnEvt_Name = "AgreeLoverBtnEvt";
	private MonoToScriptNoParamEvent _AgreeLoverBtnEvt;
	public MonoToScriptNoParamEvent AgreeLoverBtnEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AgreeLoverBtnEvt)
			{
				// Component-typed parts use the generic fallback, so the cached default has the
				// same type as the property and callers can use it without casting.
				_AgreeLoverBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _AgreeLoverBtnEvt;
		}
	}

	private string DisagreeLoverBtn_Name = "DisagreeLoverBtn";
	private GameObject _DisagreeLoverBtn;
	public GameObject DisagreeLoverBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DisagreeLoverBtn)
			{
				_DisagreeLoverBtn = DefaultUIData.GetDefaultObject();
			}
			return _DisagreeLoverBtn;
		}
	}

	private string DisagreeLoverBtnEvt_Name = "DisagreeLoverBtnEvt";
	private MonoToScriptNoParamEvent _DisagreeLoverBtnEvt;
	public MonoToScriptNoParamEvent DisagreeLoverBtnEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DisagreeLoverBtnEvt)
			{
				_DisagreeLoverBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _DisagreeLoverBtnEvt;
		}
	}

	/// <summary>
	/// Bound to the GameObject that carries the matching UIProgramData, not to any component listed
	/// in the entry.
	/// </summary>
	private string loadingBarGO_Name = "loadingBarGO";
	private GameObject _loadingBarGO;
	public GameObject loadingBarGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loadingBarGO)
			{
				_loadingBarGO = DefaultUIData.GetDefaultObject();
			}
			return _loadingBarGO;
		}
	}

	private string loadingPerLabel_Name = "loadingPerLabel";
	private UILabel _loadingPerLabel;
	public UILabel loadingPerLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loadingPerLabel)
			{
				_loadingPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loadingPerLabel;
		}
	}

	/// <summary>
	/// Bound to the exported UIFilledSprite. loadingSlider_fillAmount and loadingSlider_spriteName
	/// further down read and write it.
	/// </summary>
	private string loadingSlider_Name = "loadingSlider";
	private UIFilledSprite _loadingSlider;
	public UIFilledSprite loadingSlider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loadingSlider)
			{
				_loadingSlider = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _loadingSlider;
		}
	}

	private string LoverChooseBtnGrid_Name = "LoverChooseBtnGrid";
	/// <summary>
	/// Bound to the exported UIGrid. LoverChooseBtnGrid_Reposition forwards to this grid's
	/// Reposition only when the getter yields an object.
	/// </summary>
	private UIGrid _LoverChooseBtnGrid;
	public UIGrid LoverChooseBtnGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverChooseBtnGrid)
			{
				_LoverChooseBtnGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _LoverChooseBtnGrid;
		}
	}

	private string LoverChooseBtnGroup_Name = "LoverChooseBtnGroup";
	private GameObject _LoverChooseBtnGroup;
	public GameObject LoverChooseBtnGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverChooseBtnGroup)
			{
				_LoverChooseBtnGroup = DefaultUIData.GetDefaultObject();
			}
			return _LoverChooseBtnGroup;
		}
	}

	/// <summary>
	/// The three LoverMode groups are bound independently from three entries. Nothing in this class
	/// keeps them mutually exclusive, so callers must switch them on and off themselves.
	/// </summary>
	private string LoverModeChooseMeGroup_Name = "LoverModeChooseMeGroup";
	private GameObject _LoverModeChooseMeGroup;
	public GameObject LoverModeChooseMeGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverModeChooseMeGroup)
			{
				_LoverModeChooseMeGroup = DefaultUIData.GetDefaultObject();
			}
			return _LoverModeChooseMeGroup;
		}
	}

	private string LoverModeChooseTaGroup_Name = "LoverModeChooseTaGroup";
	private GameObject _LoverModeChooseTaGroup;
	public GameObject LoverModeChooseTaGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverModeChooseTaGroup)
			{
				_LoverModeChooseTaGroup = DefaultUIData.GetDefaultObject();
			}
			return _LoverModeChooseTaGroup;
		}
	}

	private string LoverModeRandomToMeGroup_Name = "LoverModeRandomToMeGroup";
	private GameObject _LoverModeRandomToMeGroup;
	public GameObject LoverModeRandomToMeGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverModeRandomToMeGroup)
			{
				_LoverModeRandomToMeGroup = DefaultUIData.GetDefaultObject();
			}
			return _LoverModeRandomToMeGroup;
		}
	}

	private string ownerTag_Name = "ownerTag";
	private GameObject _ownerTag;
	public GameObject ownerTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ownerTag)
			{
				_ownerTag = DefaultUIData.GetDefaultObject();
			}
			return _ownerTag;
		}
	}

	private string player2DNameGO_Name = "player2DNameGO";
	private GameObject _player2DNameGO;
	public GameObject player2DNameGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _player2DNameGO)
			{
				_player2DNameGO = DefaultUIData.GetDefaultObject();
			}
			return _player2DNameGO;
		}
	}

	private string player3DGroundRoom_Name = "player3DGroundRoom";
	private GameObject _player3DGroundRoom;
	public GameObject player3DGroundRoom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _player3DGroundRoom)
			{
				_player3DGroundRoom = DefaultUIData.GetDefaultObject();
			}
			return _player3DGroundRoom;
		}
	}

	private string PlayerNameBack_Name = "PlayerNameBack";
	private GameObject _PlayerNameBack;
	public GameObject PlayerNameBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameBack)
			{
				_PlayerNameBack = DefaultUIData.GetDefaultObject();
			}
			return _PlayerNameBack;
		}
	}

	private string PlayerNameBackGroundRoom_Name = "PlayerNameBackGroundRoom";
	private GameObject _PlayerNameBackGroundRoom;
	public GameObject PlayerNameBackGroundRoom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameBackGroundRoom)
			{
				_PlayerNameBackGroundRoom = DefaultUIData.GetDefaultObject();
			}
			return _PlayerNameBackGroundRoom;
		}
	}

	/// <summary>
	/// The name background has a plain variant and a GroundRoom variant, each with its own
	/// GameObject, UIParams and (for GroundRoom) sprite and label entries. Each variant binds
	/// separately.
	/// </summary>
	private string PlayerNameBackUIParams_Name = "PlayerNameBackUIParams";
	private UIParams _PlayerNameBackUIParams;
	public UIParams PlayerNameBackUIParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameBackUIParams)
			{
				_PlayerNameBackUIParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _PlayerNameBackUIParams;
		}
	}

	private string PlayerNameBackUIParamsGroundRoom_Name = "PlayerNameBackUIParamsGroundRoom";
	private UIParams _PlayerNameBackUIParamsGroundRoom;
	public UIParams PlayerNameBackUIParamsGroundRoom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameBackUIParamsGroundRoom)
			{
				_PlayerNameBackUIParamsGroundRoom = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _PlayerNameBackUIParamsGroundRoom;
		}
	}

	private string PlayerNameGroundRoomSprite_Name = "PlayerNameGroundRoomSprite";
	private UISlicedSprite _PlayerNameGroundRoomSprite;
	public UISlicedSprite PlayerNameGroundRoomSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameGroundRoomSprite)
			{
				_PlayerNameGroundRoomSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _PlayerNameGroundRoomSprite;
		}
	}

	private string PlayerNameLabel_Name = "PlayerNameLabel";
	private UILabel _PlayerNameLabel;
	public UILabel PlayerNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameLabel)
			{
				_PlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _PlayerNameLabel;
		}
	}

	private string PlayerNameLabelGroundRoom_Name = "PlayerNameLabelGroundRoom";
	private UILabel _PlayerNameLabelGroundRoom;
	public UILabel PlayerNameLabelGroundRoom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerNameLabelGroundRoom)
			{
				_PlayerNameLabelGroundRoom = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _PlayerNameLabelGroundRoom;
		}
	}

	/// <summary>
	/// readyTag, waitingTag and ownerTag are separate GameObject entries with no link between them
	/// in this class.
	/// </summary>
	private string readyTag_Name = "readyTag";

	private GameObject _readyTag;
	public GameObject readyTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _readyTag)
			{
				_readyTag = DefaultUIData.GetDefaultObject();
			}
			return _readyTag;
		}
	}

	private string SelectLoverBtn_Name = "SelectLoverBtn";
	private GameObject _SelectLoverBtn;
	public GameObject SelectLoverBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SelectLoverBtn)
			{
				_SelectLoverBtn = DefaultUIData.GetDefaultObject();
			}
			return _SelectLoverBtn;
		}
	}

	private string SelectLoverBtnEvt_Name = "SelectLoverBtnEvt";
	private MonoToScriptNoParamEvent _SelectLoverBtnEvt;
	public MonoToScriptNoParamEvent SelectLoverBtnEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SelectLoverBtnEvt)
			{
				_SelectLoverBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _SelectLoverBtnEvt;
		}
	}

	private string textChatBgSprite_Name = "textChatBgSprite";
	private UISlicedSprite _textChatBgSprite;
	public UISlicedSprite textChatBgSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _textChatBgSprite)
			{
				_textChatBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _textChatBgSprite;
		}
	}

	private string textChatLabel_Name = "textChatLabel";
	private UILabel _textChatLabel;
	public UILabel textChatLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _textChatLabel)
			{
				_textChatLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _textChatLabel;
		}
	}

	private string textChatMsgGO_Name = "textChatMsgGO";
	private GameObject _textChatMsgGO;
	public GameObject textChatMsgGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _textChatMsgGO)
			{
				_textChatMsgGO = DefaultUIData.GetDefaultObject();
			}
			return _textChatMsgGO;
		}
	}

	/// <summary>
	/// textChatMsgParams is not passed to textChatMsgCtrl in Init. It can be reached only through
	/// the accessors below.
	/// </summary>
	private string textChatMsgParams_Name = "textChatMsgParams";
	private UIParams _textChatMsgParams;
	public UIParams textChatMsgParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _textChatMsgParams)
			{
				_textChatMsgParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _textChatMsgParams;
		}
	}

	private string textChatPanelGO_Name = "textChatPanelGO";
	private GameObject _textChatPanelGO;
	public GameObject textChatPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _textChatPanelGO)
			{
				_textChatPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _textChatPanelGO;
		}
	}

	/// <summary>
	/// There are two VipChatFacade entries. This one goes to textChatMsgCtrl.ScriptVipChat and the
	/// voice one to voiceChatCtrl.VipChatBG, so swapping their names in the UI data would cross the
	/// two controllers.
	/// </summary>
	private string vipChatBg_TextChat_Name = "vipChatBg_TextChat";
	private VipChatFacade _vipChatBg_TextChat;
	public VipChatFacade vipChatBg_TextChat
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _vipChatBg_TextChat)
			{
				_vipChatBg_TextChat = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _vipChatBg_TextChat;
		}
	}

	private string vipChatBg_VoiceChat_Name = "vipChatBg_VoiceChat";
	private VipChatFacade _vipChatBg_VoiceChat;
	public VipChatFacade vipChatBg_VoiceChat
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _vipChatBg_VoiceChat)
			{
				_vipChatBg_VoiceChat = DefaultUIData.GetDefaultObject<VipChatFacade>();
			}
			return _vipChatBg_VoiceChat;
		}
	}

	/// <summary>
	/// Only the text chat gets a font color part. Init passes it to textChatMsgCtrl.VipChatFont,
	/// and the voice controller has no counterpart.
	/// </summary>
	private string vipChatFontColor_TextChat_Name = "vipChatFontColor_TextChat";
	private VipChatFontColor _vipChatFontColor_TextChat;
	public VipChatFontColor vipChatFontColor_TextChat
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _vipChatFontColor_TextChat)
			{
				_vipChatFontColor_TextChat = DefaultUIData.GetDefaultObject<VipChatFontColor>();
			}
			return _vipChatFontColor_TextChat;
		}
	}

	private string voiceChatBgSprite_Name = "voiceChatBgSprite";
	private UISlicedSprite _voiceChatBgSprite;
	public UISlicedSprite voiceChatBgSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceChatBgSprite)
			{
				_voiceChatBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _voiceChatBgSprite;
		}
	}

	private string voiceChatFinishTag_Name = "voiceChatFinishTag";
	private GameObject _voiceChatFinishTag;
	public GameObject voiceChatFinishTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceChatFinishTag)
			{
				_voiceChatFinishTag = DefaultUIData.GetDefaultObject();
			}
			return _voiceChatFinishTag;
		}
	}

	private string voiceChatLenLabel_Name = "voiceChatLenLabel";
	private UILabel _voiceChatLenLabel;
	public UILabel voiceChatLenLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceChatLenLabel)
			{
				_voiceChatLenLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _voiceChatLenLabel;
		}
	}

	private string voiceChatNewTag_Name = "voiceChatNewTag";
	private GameObject _voiceChatNewTag;
	public GameObject voiceChatNewTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceChatNewTag)
			{
				_voiceChatNewTag = DefaultUIData.GetDefaultObject();
			}
			return _voiceChatNewTag;
		}
	}

	private string voiceChatPanel_Name = "voiceChatPanel";
	private GameObject _voiceChatPanel;
	public GameObject voiceChatPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceChatPanel)
			{
				_voiceChatPanel = DefaultUIData.GetDefaultObject();
			}
			return _voiceChatPanel;
		}
	}

	private string voiceMsgGO_Name = "voiceMsgGO";
	private GameObject _voiceMsgGO;
	public GameObject voiceMsgGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceMsgGO)
			{
				_voiceMsgGO = DefaultUIData.GetDefaultObject();
			}
			return _voiceMsgGO;
		}
	}

	/// <summary>
	/// Like textChatMsgParams, voiceMsgParams is bound here but never handed to voiceChatCtrl.
	/// </summary>
	private string voiceMsgParams_Name = "voiceMsgParams";
	private UIParams _voiceMsgParams;
	public UIParams voiceMsgParams
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceMsgParams)
			{
				_voiceMsgParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _voiceMsgParams;
		}
	}

	/// <summary>
	/// Init passes this to voiceChatCtrl.SpeakerAnim. voiceSpeakerAnim_enabled toggles only the
	/// animation component and leaves its GameObject active.
	/// </summary>
	private string voiceSpeakerAnim_Name = "voiceSpeakerAnim";
	private UISpriteAnimation _voiceSpeakerAnim;
	public UISpriteAnimation voiceSpeakerAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _voiceSpeakerAnim)
			{
				_voiceSpeakerAnim = DefaultUIData.GetDefaultObject<UISpriteAnimation>();
			}
			return _voiceSpeakerAnim;
		}
	}

	private string waitingTag_Name = "waitingTag";
	private GameObject _waitingTag;
	public GameObject waitingTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _waitingTag)
			{
				_waitingTag = DefaultUIData.GetDefaultObject();
			}
			return _waitingTag;
		}
	}

	/// <summary>
	/// Binds every named part under InRoot and then wires the text and voice chat controllers.
	/// textChatMsgCtrl and voiceChatCtrl are created with this object. Calling Init again rescans
	/// the tree; any part found again is rebound, and any part not found keeps its earlier binding.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot) 
	{ 			
		// ObjectRoot is assigned before the null check. Init(null) therefore clears ObjectRoot but
		// keeps every earlier part binding and leaves both controllers untouched.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on before the scan and is not switched back off. It stays active
		// after Init returns, even when the early return just below is taken.
		InRoot.SetActive(true);
		// Passing true includes UIProgramData on inactive descendants, so parts under hidden
		// children still bind. Unity's GetComponentsInChildren also checks the root itself.
		UIProgramData[] dataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result ends Init here. The controller wiring below is then skipped, so both
		// controllers keep whatever parts an earlier Init gave them and are not re-initialized.
		if (null == dataArray || dataArray.Length < 1)
		{
			return;
		}
		for (int i = 0; i < dataArray.Length; i++)
		{
			UIProgramData data = dataArray[i];
			// A UIProgramData with a null or empty ExportData array has nothing to bind, so the
			// loop moves to the next one.
			if (null == data.ExportData || data.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < data.ExportData.Length; j++)
			{
				UIExportData exportData = data.ExportData[j];
				// Null slots in ExportData are skipped rather than dereferenced.
				if (null == exportData)
				{
					continue;
				}
				// Each entry is tested against the names in this fixed order, and the first match
				// ends the checks through continue. If two entries anywhere in the tree share a
				// name, the one later in the scan overwrites the earlier. For example, two
				// "readyTag" entries on objects A then B leave _readyTag set to B.
				if (AgreeLoverBtn_Name == (exportData.VariableName))
				{
					// GameObject-kind parts take data.gameObject, the object holding the
					// UIProgramData. The entry's UIComponent is ignored for these, so several
					// GameObject entries on one UIProgramData all resolve to the same object.
					_AgreeLoverBtn = data.gameObject;
					continue;
				}
				if (AgreeLoverBtnEvt_Name == (exportData.VariableName))
				{
					// The as cast yields null when UIComponent is missing or of another type. That
					// null overwrites any earlier binding, and the getter then falls back to
					// DefaultUIData.
					_AgreeLoverBtnEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (DisagreeLoverBtn_Name == (exportData.VariableName))
				{
					_DisagreeLoverBtn = data.gameObject;
					continue;
				}
				if (DisagreeLoverBtnEvt_Name == (exportData.VariableName))
				{
					_DisagreeLoverBtnEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (loadingBarGO_Name == (exportData.VariableName))
				{
					_loadingBarGO = data.gameObject;
					continue;
				}
				if (loadingPerLabel_Name == (exportData.VariableName))
				{
					// A label exported under this name but attached as a different component type
					// binds to null here, not to the label.
					_loadingPerLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if (loadingSlider_Name == (exportData.VariableName))
				{
					_loadingSlider = exportData.UIComponent as UIFilledSprite;
					continue;
				}
				if (LoverChooseBtnGrid_Name == (exportData.VariableName))
				{
					_LoverChooseBtnGrid = exportData.UIComponent as UIGrid;
					continue;
				}
				if (LoverChooseBtnGroup_Name == (exportData.VariableName))
				{
					_LoverChooseBtnGroup = data.gameObject;
					continue;
				}
				if (LoverModeChooseMeGroup_Name == (exportData.VariableName))
				{
					_LoverModeChooseMeGroup = data.gameObject;
					continue;
				}
				if (LoverModeChooseTaGroup_Name == (exportData.VariableName))
				{
					_LoverModeChooseTaGroup = data.gameObject;
					continue;
				}
				if (LoverModeRandomToMeGroup_Name == (exportData.VariableName))
				{
					_LoverModeRandomToMeGroup = data.gameObject;
					continue;
				}
				if (ownerTag_Name == (exportData.VariableName))
				{
					_ownerTag = data.gameObject;
					continue;
				}
				if (player2DNameGO_Name == (exportData.VariableName))
				{
					_player2DNameGO = data.gameObject;
					continue;
				}
				if (player3DGroundRoom_Name == (exportData.VariableName))
				{
					// This and player2DNameGO are independent GameObjects. Activating one does not
					// touch the other.
					_player3DGroundRoom = data.gameObject;
					continue;
				}
				if (PlayerNameBack_Name == (exportData.VariableName))
				{
					_PlayerNameBack = data.gameObject;
					continue;
				}
				if (PlayerNameBackGroundRoom_Name == (exportData.VariableName))
				{
					_PlayerNameBackGroundRoom = data.gameObject;
					continue;
				}
				if (PlayerNameBackUIParams_Name == (exportData.VariableName))
				{
					// Both UIParams entries use the same cast pattern. A mismatched type leaves
					// the field null, and the getter then substitutes the default UIParams.
					_PlayerNameBackUIParams = exportData.UIComponent as UIParams;
					continue;
				}
				if (PlayerNameBackUIParamsGroundRoom_Name == (exportData.VariableName))
				{
					_PlayerNameBackUIParamsGroundRoom = exportData.UIComponent as UIParams;
					continue;
				}
				if (PlayerNameGroundRoomSprite_Name == (exportData.VariableName))
				{
					_PlayerNameGroundRoomSprite = exportData.UIComponent as UISlicedSprite;
					continue;
				}
				if (PlayerNameLabel_Name == (exportData.VariableName))
				{
					_PlayerNameLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if (PlayerNameLabelGroundRoom_Name == (exportData.VariableName))
				{
					_PlayerNameLabelGroundRoom = exportData.UIComponent as UILabel;
					continue;
				}
				if (readyTag_Name == (exportData.VariableName))
				{
					_readyTag = data.gameObject;
					continue;
				}
				if (SelectLoverBtn_Name == (exportData.VariableName))
				{
					_SelectLoverBtn = data.gameObject;
					continue;
				}
				if (SelectLoverBtnEvt_Name == (exportData.VariableName))
				{
					_SelectLoverBtnEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (textChatBgSprite_Name == (exportData.VariableName))
				{
					_textChatBgSprite = exportData.UIComponent as UISlicedSprite;
					continue;
				}
				if (textChatLabel_Name == (exportData.VariableName))
				{
					_textChatLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if (textChatMsgGO_Name == (exportData.VariableName))
				{
					// This GameObject later becomes textChatMsgCtrl.RootObject, so the same object
					// is driven both by the controller and by textChatMsgGO_Active.
					_textChatMsgGO = data.gameObject;
					continue;
				}
				if (textChatMsgParams_Name == (exportData.VariableName))
				{
					_textChatMsgParams = exportData.UIComponent as UIParams;
					continue;
				}
				if (textChatPanelGO_Name == (exportData.VariableName))
				{
					_textChatPanelGO = data.gameObject;
					continue;
				}
				if (vipChatBg_TextChat_Name == (exportData.VariableName))
				{
					_vipChatBg_TextChat = exportData.UIComponent as VipChatFacade;
					continue;
				}
				if (vipChatBg_VoiceChat_Name == (exportData.VariableName))
				{
					_vipChatBg_VoiceChat = exportData.UIComponent as VipChatFacade;
					continue;
				}
				if (vipChatFontColor_TextChat_Name == (exportData.VariableName))
				{
					_vipChatFontColor_TextChat = exportData.UIComponent as VipChatFontColor;
					continue;
				}
				if (voiceChatBgSprite_Name == (exportData.VariableName))
				{
					_voiceChatBgSprite = exportData.UIComponent as UISlicedSprite;
					continue;
				}
				if (voiceChatFinishTag_Name == (exportData.VariableName))
				{
					_voiceChatFinishTag = data.gameObject;
					continue;
				}
				if (voiceChatLenLabel_Name == (exportData.VariableName))
				{
					_voiceChatLenLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if (voiceChatNewTag_Name == (exportData.VariableName))
				{
					_voiceChatNewTag = data.gameObject;
					continue;
				}
				if (voiceChatPanel_Name == (exportData.VariableName))
				{
					_voiceChatPanel = data.gameObject;
					continue;
				}
				if (voiceMsgGO_Name == (exportData.VariableName))
				{
					// This GameObject later becomes voiceChatCtrl.RootObject, and
					// voiceMsgGO_Active toggles that same object.
					_voiceMsgGO = data.gameObject;
					continue;
				}
				if (voiceMsgParams_Name == (exportData.VariableName))
				{
					_voiceMsgParams = exportData.UIComponent as UIParams;
					continue;
				}
				if (voiceSpeakerAnim_Name == (exportData.VariableName))
				{
					_voiceSpeakerAnim = exportData.UIComponent as UISpriteAnimation;
					continue;
				}
				if (waitingTag_Name == (exportData.VariableName))
				{
					// This is the last name in the chain, so no continue is needed. An entry that
					// matches none of the names falls through and is ignored.
					_waitingTag = data.gameObject;
				}
			}
		}

		// The wiring reads the public getters, not the backing fields, so any part the scan did
		// not find reaches the controller as a DefaultUIData fallback rather than null. It has to
		// run after the scan so the controller gets the freshly bound parts.
		textChatMsgCtrl.MsgLabel = textChatLabel; 
		textChatMsgCtrl.MsgBack = textChatBgSprite;
		textChatMsgCtrl.ScriptVipChat = vipChatBg_TextChat;
		textChatMsgCtrl.VipChatFont = vipChatFontColor_TextChat;
		textChatMsgCtrl.RootObject = textChatMsgGO;
		// textChatMsgCtrl.Init(true) runs only after all five references are assigned, so the
		// controller's own Init can use them.
		textChatMsgCtrl.Init(true);

		// The voice controller gets its root, length label, background sprite, new and finish
		// flags and speaker animation from the matching getters, in the same read-through-getter
		// way as the text controller.
		voiceChatCtrl.RootObject   = voiceMsgGO;
		voiceChatCtrl.TimeLenLabel = voiceChatLenLabel;
		voiceChatCtrl.BackGroundSprite = voiceChatBgSprite;
		voiceChatCtrl.NewMsgFlag   = voiceChatNewTag;
		voiceChatCtrl.FinishFlag   = voiceChatFinishTag;
		voiceChatCtrl.SpeakerAnim  = voiceSpeakerAnim;
		
		// The vip background is assigned before voiceChatCtrl.Init so it is in place when that
		// Init runs.
		voiceChatCtrl.VipChatBG    = vipChatBg_VoiceChat;
		
		// voiceChatCtrl.Init is called again on every Init that gets past the scan, on the same
		// controller instance created with this object.
		voiceChatCtrl.Init();
	}

	/// <summary>
	/// Reads activeSelf, the object's own flag. It returns true even while a parent such as
	/// ObjectRoot is inactive. For example, if the button's flag is on but its parent is off, this
	/// returns true although nothing shows.
	/// </summary>
	public bool AgreeLoverBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != AgreeLoverBtn && AgreeLoverBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The setter does nothing when the getter yields null, so a missing part fails
			// silently instead of throwing.
			if (null != AgreeLoverBtn)
			{
				AgreeLoverBtn.SetActive(value);
			}
		}
	}

	
	public bool AgreeLoverBtnEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For component-typed parts, _Active switches the whole GameObject that carries the
			// component. This also hides its children and every other component on that object.
			return null!= AgreeLoverBtnEvt && AgreeLoverBtnEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != AgreeLoverBtnEvt)
			{
				AgreeLoverBtnEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool AgreeLoverBtnEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// _enabled touches only the component's enabled flag and leaves its GameObject active.
			// Disabling the event component this way keeps the button visible.
			return null!= AgreeLoverBtnEvt && AgreeLoverBtnEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AgreeLoverBtnEvt)
			{
				AgreeLoverBtnEvt.enabled = value;
			}
		}
	}

	public bool DisagreeLoverBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DisagreeLoverBtn && DisagreeLoverBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DisagreeLoverBtn)
			{
				DisagreeLoverBtn.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Same pattern as AgreeLoverBtnEvt_Active: it goes through the getter, so an unbound event
	/// yields the DefaultUIData object, and the toggle applies to that fallback's GameObject.
	/// </summary>
	public bool DisagreeLoverBtnEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= DisagreeLoverBtnEvt && DisagreeLoverBtnEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DisagreeLoverBtnEvt)
			{
				DisagreeLoverBtnEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool DisagreeLoverBtnEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= DisagreeLoverBtnEvt && DisagreeLoverBtnEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != DisagreeLoverBtnEvt)
			{
				DisagreeLoverBtnEvt.enabled = value;
			}
		}
	}

	public bool loadingBarGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != loadingBarGO && loadingBarGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingBarGO)
			{
				loadingBarGO.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Toggles the label's GameObject. loadingPerLabel_enabled below switches only the label
	/// component.
	/// </summary>
	public bool loadingPerLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= loadingPerLabel && loadingPerLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingPerLabel)
			{
				loadingPerLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool loadingPerLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= loadingPerLabel && loadingPerLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != loadingPerLabel)
			{
				loadingPerLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the getter yields null. A caller therefore cannot tell a missing
	/// label from a label that holds empty text.
	/// </summary>
	public string loadingPerLabel_Text
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loadingPerLabel)
			{
				return loadingPerLabel.text;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingPerLabel)
			{
				loadingPerLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the getter yields null. The setter only stores the id on the label, and any
	/// effect it has is up to UILabel.
	/// </summary>
	public int loadingPerLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loadingPerLabel)
			{
				return loadingPerLabel.MsgId;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingPerLabel)
			{
				loadingPerLabel.MsgId = value;
			}
		}
	}

	
	public bool loadingSlider_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= loadingSlider && loadingSlider.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingSlider)
			{
				loadingSlider.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches only the UIFilledSprite component. The slider's GameObject keeps its own active
	/// state.
	/// </summary>
	public bool loadingSlider_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= loadingSlider && loadingSlider.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != loadingSlider)
			{
				loadingSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Yields string.Empty when the getter yields null. The setter passes the name to the sprite
	/// unchanged.
	/// </summary>
	public string loadingSlider_spriteName
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loadingSlider)
			{
				return loadingSlider.spriteName;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingSlider)
			{
				loadingSlider.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the getter yields null, which reads the same as an empty bar. The setter
	/// passes the value through as given, and no clamping happens in this wrapper. For example,
	/// 0.25 stores 0.25 and 1.5 stores 1.5.
	/// </summary>
	public float loadingSlider_fillAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loadingSlider)
			{
				return loadingSlider.fillAmount;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loadingSlider)
			{
				loadingSlider.fillAmount = value;
			}
		}
	}

	
	public bool LoverChooseBtnGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= LoverChooseBtnGrid && LoverChooseBtnGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverChooseBtnGrid)
			{
				LoverChooseBtnGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool LoverChooseBtnGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= LoverChooseBtnGrid && LoverChooseBtnGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LoverChooseBtnGrid)
			{
				LoverChooseBtnGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition only when the getter yields a grid. Nothing in this class
	/// calls it, so callers decide when the layout is recomputed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoverChooseBtnGrid_Reposition()
	{
		if(null!= LoverChooseBtnGrid)
		{
			LoverChooseBtnGrid.Reposition();
		}
	}

	
	/// <summary>
	/// Switches the whole button group object. LoverChooseBtnGrid_Active switches only the grid's
	/// own GameObject, which may be a different object.
	/// </summary>
	public bool LoverChooseBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverChooseBtnGroup && LoverChooseBtnGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverChooseBtnGroup)
			{
				LoverChooseBtnGroup.SetActive(value);
			}
		}
	}

	
	public bool LoverModeChooseMeGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverModeChooseMeGroup && LoverModeChooseMeGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverModeChooseMeGroup)
			{
				LoverModeChooseMeGroup.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Same as the other mode groups: its own flag only, with no effect on LoverModeChooseMeGroup
	/// or LoverModeRandomToMeGroup.
	/// </summary>
	public bool LoverModeChooseTaGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverModeChooseTaGroup && LoverModeChooseTaGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverModeChooseTaGroup)
			{
				LoverModeChooseTaGroup.SetActive(value);
			}
		}
	}

	
	public bool LoverModeRandomToMeGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverModeRandomToMeGroup && LoverModeRandomToMeGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverModeRandomToMeGroup)
			{
				LoverModeRandomToMeGroup.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// ownerTag's own active flag. A parent that is off still hides it even when this reads true.
	/// </summary>
	public bool ownerTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ownerTag && ownerTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ownerTag)
			{
				ownerTag.SetActive(value);
			}
		}
	}

	
	public bool player2DNameGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != player2DNameGO && player2DNameGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != player2DNameGO)
			{
				player2DNameGO.SetActive(value);
			}
		}
	}

	
	public bool player3DGroundRoom_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != player3DGroundRoom && player3DGroundRoom.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != player3DGroundRoom)
			{
				player3DGroundRoom.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Toggles the plain name background's GameObject. The GroundRoom variant below is untouched.
	/// </summary>
	public bool PlayerNameBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PlayerNameBack && PlayerNameBack.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameBack)
			{
				PlayerNameBack.SetActive(value);
			}
		}
	}

	
	public bool PlayerNameBackGroundRoom_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PlayerNameBackGroundRoom && PlayerNameBackGroundRoom.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameBackGroundRoom)
			{
				PlayerNameBackGroundRoom.SetActive(value);
			}
		}
	}

	
	public bool PlayerNameBackUIParams_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameBackUIParams && PlayerNameBackUIParams.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameBackUIParams)
			{
				PlayerNameBackUIParams.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches only the UIParams component's enabled flag. The GameObject it sits on stays as it
	/// is.
	/// </summary>
	public bool PlayerNameBackUIParams_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameBackUIParams && PlayerNameBackUIParams.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PlayerNameBackUIParams)
			{
				PlayerNameBackUIParams.enabled = value;
			}
		}
	}

	
	public bool PlayerNameBackUIParamsGroundRoom_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameBackUIParamsGroundRoom && PlayerNameBackUIParamsGroundRoom.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameBackUIParamsGroundRoom)
			{
				PlayerNameBackUIParamsGroundRoom.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerNameBackUIParamsGroundRoom_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameBackUIParamsGroundRoom && PlayerNameBackUIParamsGroundRoom.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PlayerNameBackUIParamsGroundRoom)
			{
				PlayerNameBackUIParamsGroundRoom.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// The GroundRoom sprite has separate Active, enabled and spriteName wrappers. Setting
	/// spriteName has no effect on whether the sprite is shown.
	/// </summary>
	public bool PlayerNameGroundRoomSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameGroundRoomSprite && PlayerNameGroundRoomSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameGroundRoomSprite)
			{
				PlayerNameGroundRoomSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerNameGroundRoomSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameGroundRoomSprite && PlayerNameGroundRoomSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PlayerNameGroundRoomSprite)
			{
				PlayerNameGroundRoomSprite.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the getter yields null, so an empty result can mean either no
	/// sprite part or an empty name.
	/// </summary>
	public string PlayerNameGroundRoomSprite_spriteName
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PlayerNameGroundRoomSprite)
			{
				return PlayerNameGroundRoomSprite.spriteName;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameGroundRoomSprite)
			{
				PlayerNameGroundRoomSprite.spriteName = value;
			}
		}
	}
	
	public bool PlayerNameLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameLabel && PlayerNameLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabel)
			{
				PlayerNameLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerNameLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameLabel && PlayerNameLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PlayerNameLabel)
			{
				PlayerNameLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// The plain name label and the GroundRoom name label are separate parts. Writing one does not
	/// update the other, so callers that show both must set both.
	/// </summary>
	public string PlayerNameLabel_Text
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PlayerNameLabel)
			{
				return PlayerNameLabel.text;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabel)
			{
				PlayerNameLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the getter yields null. The id sits on the label alongside its text, and this
	/// class does not relate the two.
	/// </summary>
	public int PlayerNameLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PlayerNameLabel)
			{
				return PlayerNameLabel.MsgId;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabel)
			{
				PlayerNameLabel.MsgId = value;
			}
		}
	}

	
	public bool PlayerNameLabelGroundRoom_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameLabelGroundRoom && PlayerNameLabelGroundRoom.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabelGroundRoom)
			{
				PlayerNameLabelGroundRoom.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerNameLabelGroundRoom_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= PlayerNameLabelGroundRoom && PlayerNameLabelGroundRoom.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PlayerNameLabelGroundRoom)
			{
				PlayerNameLabelGroundRoom.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same fallback rule as PlayerNameLabel_Text: string.Empty on read when the getter yields
	/// null, and a silent no-op on write.
	/// </summary>
	public string PlayerNameLabelGroundRoom_Text
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PlayerNameLabelGroundRoom)
			{
				return PlayerNameLabelGroundRoom.text;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabelGroundRoom)
			{
				PlayerNameLabelGroundRoom.text = value;
			}
		}
	}

	public int PlayerNameLabelGroundRoom_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PlayerNameLabelGroundRoom)
			{
				return PlayerNameLabelGroundRoom.MsgId;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerNameLabelGroundRoom)
			{
				PlayerNameLabelGroundRoom.MsgId = value;
			}
		}
	}

	
	/// <summary>
	/// readyTag's own flag. Nothing here keeps it exclusive with waitingTag.
	/// </summary>
	public bool readyTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != readyTag && readyTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != readyTag)
			{
				readyTag.SetActive(value);
			}
		}
	}

	
	public bool SelectLoverBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != SelectLoverBtn && SelectLoverBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != SelectLoverBtn)
			{
				SelectLoverBtn.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Toggles the GameObject that carries the event component, which may also be SelectLoverBtn's
	/// object if both were exported from the same UIProgramData.
	/// </summary>
	public bool SelectLoverBtnEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= SelectLoverBtnEvt && SelectLoverBtnEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != SelectLoverBtnEvt)
			{
				SelectLoverBtnEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool SelectLoverBtnEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= SelectLoverBtnEvt && SelectLoverBtnEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != SelectLoverBtnEvt)
			{
				SelectLoverBtnEvt.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// This sprite is also textChatMsgCtrl.MsgBack. Changing it here acts on the same object the
	/// controller holds.
	/// </summary>
	public bool textChatBgSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatBgSprite && textChatBgSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatBgSprite)
			{
				textChatBgSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool textChatBgSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatBgSprite && textChatBgSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != textChatBgSprite)
			{
				textChatBgSprite.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same empty-string fallback as the other spriteName wrappers.
	/// </summary>
	public string textChatBgSprite_spriteName
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != textChatBgSprite)
			{
				return textChatBgSprite.spriteName;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatBgSprite)
			{
				textChatBgSprite.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// This label is also textChatMsgCtrl.MsgLabel, so its active state can be changed both here
	/// and by the controller.
	/// </summary>
	public bool textChatLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatLabel && textChatLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatLabel)
			{
				textChatLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool textChatLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatLabel && textChatLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != textChatLabel)
			{
				textChatLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Writes straight to the shared label that textChatMsgCtrl also holds. The controller is not
	/// called on this path.
	/// </summary>
	public string textChatLabel_Text
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != textChatLabel)
			{
				return textChatLabel.text;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatLabel)
			{
				textChatLabel.text = value;
			}
		}
	}

	public int textChatLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != textChatLabel)
			{
				return textChatLabel.MsgId;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatLabel)
			{
				textChatLabel.MsgId = value;
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also textChatMsgCtrl.RootObject.
	/// </summary>
	public bool textChatMsgGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != textChatMsgGO && textChatMsgGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatMsgGO)
			{
				textChatMsgGO.SetActive(value);
			}
		}
	}

	
	public bool textChatMsgParams_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatMsgParams && textChatMsgParams.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatMsgParams)
			{
				textChatMsgParams.gameObject.SetActive(value);
			}
		}
	}

	public bool textChatMsgParams_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= textChatMsgParams && textChatMsgParams.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != textChatMsgParams)
			{
				textChatMsgParams.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// textChatPanelGO is not passed to textChatMsgCtrl. Only this wrapper and the getter reach it.
	/// </summary>
	public bool textChatPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != textChatPanelGO && textChatPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != textChatPanelGO)
			{
				textChatPanelGO.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also textChatMsgCtrl.ScriptVipChat.
	/// </summary>
	public bool vipChatBg_TextChat_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatBg_TextChat && vipChatBg_TextChat.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != vipChatBg_TextChat)
			{
				vipChatBg_TextChat.gameObject.SetActive(value);
			}
		}
	}

	public bool vipChatBg_TextChat_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatBg_TextChat && vipChatBg_TextChat.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != vipChatBg_TextChat)
			{
				vipChatBg_TextChat.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also voiceChatCtrl.VipChatBG.
	/// </summary>
	public bool vipChatBg_VoiceChat_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatBg_VoiceChat && vipChatBg_VoiceChat.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != vipChatBg_VoiceChat)
			{
				vipChatBg_VoiceChat.gameObject.SetActive(value);
			}
		}
	}

	public bool vipChatBg_VoiceChat_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatBg_VoiceChat && vipChatBg_VoiceChat.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != vipChatBg_VoiceChat)
			{
				vipChatBg_VoiceChat.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also textChatMsgCtrl.VipChatFont.
	/// </summary>
	public bool vipChatFontColor_TextChat_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatFontColor_TextChat && vipChatFontColor_TextChat.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != vipChatFontColor_TextChat)
			{
				vipChatFontColor_TextChat.gameObject.SetActive(value);
			}
		}
	}

	public bool vipChatFontColor_TextChat_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= vipChatFontColor_TextChat && vipChatFontColor_TextChat.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != vipChatFontColor_TextChat)
			{
				vipChatFontColor_TextChat.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// This sprite is also voiceChatCtrl.BackGroundSprite.
	/// </summary>
	public bool voiceChatBgSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceChatBgSprite && voiceChatBgSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatBgSprite)
			{
				voiceChatBgSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool voiceChatBgSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceChatBgSprite && voiceChatBgSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != voiceChatBgSprite)
			{
				voiceChatBgSprite.enabled = value;
			}
		}
	}
	/// <summary>
	/// The name is passed through as given. When the getter yields null, the getter returns
	/// string.Empty and the setter does nothing.
	/// </summary>
	public string voiceChatBgSprite_spriteName
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != voiceChatBgSprite)
			{
				return voiceChatBgSprite.spriteName;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatBgSprite)
			{
				voiceChatBgSprite.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Toggles the object that is also voiceChatCtrl.FinishFlag. Setting it here goes around the
	/// controller.
	/// </summary>
	public bool voiceChatFinishTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != voiceChatFinishTag && voiceChatFinishTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatFinishTag)
			{
				voiceChatFinishTag.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// This label is also voiceChatCtrl.TimeLenLabel.
	/// </summary>
	public bool voiceChatLenLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceChatLenLabel && voiceChatLenLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatLenLabel)
			{
				voiceChatLenLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool voiceChatLenLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceChatLenLabel && voiceChatLenLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != voiceChatLenLabel)
			{
				voiceChatLenLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Writes straight to the same label the voice controller holds as TimeLenLabel. Returns
	/// string.Empty when the getter yields null.
	/// </summary>
	public string voiceChatLenLabel_Text
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != voiceChatLenLabel)
			{
				return voiceChatLenLabel.text;
			}

			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatLenLabel)
			{
				voiceChatLenLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the getter yields null, the same default as the other MsgId wrappers.
	/// </summary>
	public int voiceChatLenLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != voiceChatLenLabel)
			{
				return voiceChatLenLabel.MsgId;
			}

			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatLenLabel)
			{
				voiceChatLenLabel.MsgId = value;
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also voiceChatCtrl.NewMsgFlag. This flag and voiceChatFinishTag
	/// are independent here.
	/// </summary>
	public bool voiceChatNewTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != voiceChatNewTag && voiceChatNewTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatNewTag)
			{
				voiceChatNewTag.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// voiceChatPanel is not passed to voiceChatCtrl. This wrapper and the getter are its only
	/// handles in this class.
	/// </summary>
	public bool voiceChatPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != voiceChatPanel && voiceChatPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceChatPanel)
			{
				voiceChatPanel.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Toggles the object that is also voiceChatCtrl.RootObject.
	/// </summary>
	public bool voiceMsgGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != voiceMsgGO && voiceMsgGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceMsgGO)
			{
				voiceMsgGO.SetActive(value);
			}
		}
	}

	
	/// <summary>
	/// Switches the GameObject carrying voiceMsgParams. voiceMsgParams_enabled below switches only
	/// the component.
	/// </summary>
	public bool voiceMsgParams_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceMsgParams && voiceMsgParams.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceMsgParams)
			{
				voiceMsgParams.gameObject.SetActive(value);
			}
		}
	}

	public bool voiceMsgParams_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceMsgParams && voiceMsgParams.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != voiceMsgParams)
			{
				voiceMsgParams.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// Switches the animation's whole GameObject. voiceSpeakerAnim_enabled switches only the
	/// component, which keeps the object visible.
	/// </summary>
	public bool voiceSpeakerAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceSpeakerAnim && voiceSpeakerAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != voiceSpeakerAnim)
			{
				voiceSpeakerAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool voiceSpeakerAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!= voiceSpeakerAnim && voiceSpeakerAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != voiceSpeakerAnim)
			{
				voiceSpeakerAnim.enabled = value;
			}
		}
	}

	
	/// <summary>
	/// waitingTag's own active flag. Like every _Active getter here, it returns false both when the
	/// flag is off and when the getter yields null.
	/// </summary>
	public bool waitingTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != waitingTag && waitingTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != waitingTag)
			{
				waitingTag.SetActive(value);
			}
		}
	}

}
