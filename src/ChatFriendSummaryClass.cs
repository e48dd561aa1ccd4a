/*
 * Wraps one contact entry in a chat friend list and binds its child widgets by name. Init scans
 * every UIProgramData under a root and matches each export entry's VariableName against the *_Name
 * fields to cache the widgets, then hands the photo texture to IconDisplay. Each widget getter
 * falls back to an object from DefaultUIData when nothing was bound, and the wrapper properties
 * only touch the widget when that result is not null. SetContactInfo stores a ChatContactInfo and
 * pushes it into the frame, mask, buttons, icon, VIP head and title, while Selected and Online
 * both redraw the frame sprite and offline mask. RockNow and RockStop start and stop the photo
 * tween together with the whisper block, and Delete releases the icon and destroys the bound root.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ChatFriendSummaryClass
{
	/// <summary>
	/// Receives the character id of the entry; OnClick passes CharId, which is 0 while no contact
	/// is stored.
	/// </summary>
	public delegate void OnCtrlClickCallBack(long charId);

	/// <summary>
	/// Must be assigned before Init, Delete or SetContactInfo, since all three call into it without
	/// a null check.
	/// </summary>
	public BaseIconDisplay IconDisplay;

	/// <summary>
	/// Each *_Name string is compared with UIExportData.VariableName in Init, and its paired
	/// underscore field caches the matched widget.
	/// </summary>
	private string ChatFriendCopy_Name;

	private GameObject _ChatFriendCopy;

	private string ChatFriendImageBtn_Name;

	private MonoToScriptNoParamEvent _ChatFriendImageBtn;

	private string FriendCircleSprite_Name;

	private UISlicedSprite _FriendCircleSprite;

	private string FriendMaskSprite_Name;

	private UISlicedSprite _FriendMaskSprite;

	private string FriendPhotoClickBtn_Name;

	private MonoToScriptNoParamEvent _FriendPhotoClickBtn;

	private string FriendPhotoClickObject_Name;

	private GameObject _FriendPhotoClickObject;

	private string FriendPhotoTexture_Name;

	private UITexture _FriendPhotoTexture;

	private string FriendPhotoTween_Name;

	private TweenPosition _FriendPhotoTween;

	private string FriendPlayerGuildName_Name;

	private UILabel _FriendPlayerGuildName;

	private string FriendPlayerNameLabel_Name;

	private UILabel _FriendPlayerNameLabel;

	private string FriendPlayerTagBack_Name;

	private UISlicedSprite _FriendPlayerTagBack;

	private string FriendPlayerTagGroup_Name;

	private GameObject _FriendPlayerTagGroup;

	private string FriendPlayerTagLabel_Name;

	private UILabel _FriendPlayerTagLabel;

	private string FriendPlayerTitle_Name;

	private UIPlayerTitle _FriendPlayerTitle;

	private string FriendPlayerVipLevel_Name;

	private UISprite _FriendPlayerVipLevel;

	private string FriendVipHead_Name;

	private VipHeadIcon _FriendVipHead;

	private string WhisperChatBlock_Name;

	private GameObject _WhisperChatBlock;

	private string WhisperChatBlockBtn_Name;

	private MonoToScriptNoParamEvent _WhisperChatBlockBtn;

	/// <summary>
	/// Holds the selection even while the entry is hidden, so the next Selected or Online write can
	/// draw it.
	/// </summary>
	private bool bSelected;

	/// <summary>
	/// Stays null until SetContactInfo accepts a contact; until then Online reads false, CharId
	/// reads 0 and SetSexBack leaves the frame unchanged.
	/// </summary>
	private ChatContactInfo contactInfo;

	/// <summary>
	/// Invoked by OnClick with the stored character id; it stays null unless a caller assigns it.
	/// </summary>
	public OnCtrlClickCallBack onClickCallBack;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root returns before anything is bound, and IconDisplay is not initialized either.
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on before the scan, so the isActive checks in SetContactInfo pass
		// afterwards unless a caller hides it again.
		InRoot.SetActive(value: true);
		// includeInactive is true, so widgets under disabled children are also found and bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		// With no UIProgramData found, Init returns before IconDisplay.Init and every getter will
		// later fall back to the default objects.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgram = componentsInChildren[i];
			// A component without export entries carries nothing to bind.
			if (uIProgram.ExportData == null || uIProgram.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgram.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgram.ExportData[j];
				// Null entries are skipped so one gap in the array does not stop the remaining
				// bindings.
				if (uIExportData == null)
				{
					continue;
				}
				// Only the first matching name in the chain is used for an entry. If two entries
				// share a name, the later one in scan order overwrites the earlier binding.
				if (ChatFriendCopy_Name == uIExportData.VariableName)
				{
					// GameObject-typed slots take the host object of the UIProgramData rather than
					// UIExportData.UIComponent.
					_ChatFriendCopy = uIProgram.gameObject;
				}
				else if (ChatFriendImageBtn_Name == uIExportData.VariableName)
				{
					// The as cast yields null when the exported component has another type, so the
					// getter will substitute its default instead.
					_ChatFriendImageBtn = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
				}
				else if (FriendCircleSprite_Name == uIExportData.VariableName)
				{
					_FriendCircleSprite = (uIExportData.UIComponent as UISlicedSprite);
				}
				else if (FriendMaskSprite_Name == uIExportData.VariableName)
				{
					_FriendMaskSprite = (uIExportData.UIComponent as UISlicedSprite);
				}
				else if (FriendPhotoClickBtn_Name == uIExportData.VariableName)
				{
					_FriendPhotoClickBtn = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
				}
				else if (FriendPhotoClickObject_Name == uIExportData.VariableName)
				{
					_FriendPhotoClickObject = uIProgram.gameObject;
				}
				else if (FriendPhotoTexture_Name == uIExportData.VariableName)
				{
					_FriendPhotoTexture = (uIExportData.UIComponent as UITexture);
				}
				else if (FriendPhotoTween_Name == uIExportData.VariableName)
				{
					_FriendPhotoTween = (uIExportData.UIComponent as TweenPosition);
				}
				else if (FriendPlayerGuildName_Name == uIExportData.VariableName)
				{
					_FriendPlayerGuildName = (uIExportData.UIComponent as UILabel);
				}
				else if (FriendPlayerNameLabel_Name == uIExportData.VariableName)
				{
					_FriendPlayerNameLabel = (uIExportData.UIComponent as UILabel);
				}
				else if (FriendPlayerTagBack_Name == uIExportData.VariableName)
				{
					_FriendPlayerTagBack = (uIExportData.UIComponent as UISlicedSprite);
				}
				else if (FriendPlayerTagGroup_Name == uIExportData.VariableName)
				{
					_FriendPlayerTagGroup = uIProgram.gameObject;
				}
				else if (FriendPlayerTagLabel_Name == uIExportData.VariableName)
				{
					_FriendPlayerTagLabel = (uIExportData.UIComponent as UILabel);
				}
				else if (FriendPlayerTitle_Name == uIExportData.VariableName)
				{
					_FriendPlayerTitle = (uIExportData.UIComponent as UIPlayerTitle);
				}
				else if (FriendPlayerVipLevel_Name == uIExportData.VariableName)
				{
					_FriendPlayerVipLevel = (uIExportData.UIComponent as UISprite);
				}
				else if (FriendVipHead_Name == uIExportData.VariableName)
				{
					_FriendVipHead = (uIExportData.UIComponent as VipHeadIcon);
				}
				else if (WhisperChatBlock_Name == uIExportData.VariableName)
				{
					_WhisperChatBlock = uIProgram.gameObject;
				}
				else if (WhisperChatBlockBtn_Name == uIExportData.VariableName)
				{
					_WhisperChatBlockBtn = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
				}
			}
		}
		// Goes through the FriendPhotoTexture getter, so IconDisplay receives the default
		// UITexture when no photo texture was bound.
		IconDisplay.Init(FriendPhotoTexture);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// The icon is released before the root object is destroyed.
		IconDisplay.Delete();
		// The getter may have substituted the DefaultUIData object for an unbound root; destroying
		// that object would take the fallback away from every getter that returns it.
		if (null != ChatFriendCopy && DefaultUIData.GetDefaultObject() != ChatFriendCopy)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame.
			UnityEngine.Object.DestroyImmediate(ChatFriendCopy);
		}
	}

	/// <summary>
	/// activeSelf ignores parents, so this is true even when an ancestor is disabled;
	/// SetContactInfo gates on it.
	/// </summary>
	private bool isActive
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatFriendCopy && ChatFriendCopy.activeSelf;
		}
	}

	/// <summary>
	/// activeInHierarchy also requires every ancestor to be active; Selected and RockNow draw only
	/// when this holds.
	/// </summary>
	private bool isActiveInHierarchy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatFriendCopy && ChatFriendCopy.activeInHierarchy;
		}
	}

	/// <summary>
	/// Caches the fallback in the field, so the substitution happens once. Because Unity's ==
	/// treats a destroyed object as null, a widget destroyed later is also replaced on the next
	/// access.
	/// </summary>
	public GameObject ChatFriendCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ChatFriendCopy)
			{
				_ChatFriendCopy = DefaultUIData.GetDefaultObject();
			}
			return _ChatFriendCopy;
		}
	}

	/// <summary>
	/// Toggles the whole bound root, which decides both isActive and isActiveInHierarchy.
	/// </summary>
	public bool ChatFriendCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatFriendCopy && ChatFriendCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ChatFriendCopy)
			{
				ChatFriendCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Same lazy fallback as ChatFriendCopy, typed to the button component so SetContactInfo can
	/// set its program parameters.
	/// </summary>
	public MonoToScriptNoParamEvent ChatFriendImageBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ChatFriendImageBtn)
			{
				_ChatFriendImageBtn = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _ChatFriendImageBtn;
		}
	}

	/// <summary>
	/// The _Active wrappers switch the widget's whole GameObject, including its children.
	/// </summary>
	public bool ChatFriendImageBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatFriendImageBtn && ChatFriendImageBtn.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ChatFriendImageBtn)
			{
				ChatFriendImageBtn.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The _enabled wrappers switch only this component; the GameObject and its other components
	/// stay as they are.
	/// </summary>
	public bool ChatFriendImageBtn_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatFriendImageBtn && ChatFriendImageBtn.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ChatFriendImageBtn)
			{
				ChatFriendImageBtn.enabled = value;
			}
		}
	}

	public UISlicedSprite FriendCircleSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendCircleSprite)
			{
				_FriendCircleSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FriendCircleSprite;
		}
	}

	public bool FriendCircleSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendCircleSprite && FriendCircleSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendCircleSprite)
			{
				FriendCircleSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendCircleSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendCircleSprite && FriendCircleSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendCircleSprite)
			{
				FriendCircleSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads string.Empty instead of null when no sprite is available, and writes are dropped in
	/// that case.
	/// </summary>
	public string FriendCircleSprite_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendCircleSprite)
			{
				return FriendCircleSprite.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendCircleSprite)
			{
				FriendCircleSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Its GameObject visibility is driven by Selected, which shows the mask while the contact is
	/// offline.
	/// </summary>
	public UISlicedSprite FriendMaskSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendMaskSprite)
			{
				_FriendMaskSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FriendMaskSprite;
		}
	}

	public bool FriendMaskSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendMaskSprite && FriendMaskSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendMaskSprite)
			{
				FriendMaskSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendMaskSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendMaskSprite && FriendMaskSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendMaskSprite)
			{
				FriendMaskSprite.enabled = value;
			}
		}
	}

	public string FriendMaskSprite_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendMaskSprite)
			{
				return FriendMaskSprite.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendMaskSprite)
			{
				FriendMaskSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// One of three buttons that SetContactInfo tags with the contact's id and name.
	/// </summary>
	public MonoToScriptNoParamEvent FriendPhotoClickBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPhotoClickBtn)
			{
				_FriendPhotoClickBtn = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _FriendPhotoClickBtn;
		}
	}

	public bool FriendPhotoClickBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoClickBtn && FriendPhotoClickBtn.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoClickBtn)
			{
				FriendPhotoClickBtn.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPhotoClickBtn_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoClickBtn && FriendPhotoClickBtn.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoClickBtn)
			{
				FriendPhotoClickBtn.enabled = value;
			}
		}
	}

	public GameObject FriendPhotoClickObject
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPhotoClickObject)
			{
				_FriendPhotoClickObject = DefaultUIData.GetDefaultObject();
			}
			return _FriendPhotoClickObject;
		}
	}

	public bool FriendPhotoClickObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoClickObject && FriendPhotoClickObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoClickObject)
			{
				FriendPhotoClickObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The texture handed to IconDisplay.Init; SetContactInfo later loads the contact photo through
	/// IconDisplay.SetIcon.
	/// </summary>
	public UITexture FriendPhotoTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPhotoTexture)
			{
				_FriendPhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _FriendPhotoTexture;
		}
	}

	public bool FriendPhotoTexture_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoTexture && FriendPhotoTexture.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTexture)
			{
				FriendPhotoTexture.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPhotoTexture_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoTexture && FriendPhotoTexture.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTexture)
			{
				FriendPhotoTexture.enabled = value;
			}
		}
	}

	public Texture FriendPhotoTexture_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPhotoTexture)
			{
				return FriendPhotoTexture.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTexture)
			{
				FriendPhotoTexture.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Reads null when no texture component is available; the alpha texture is set separately from
	/// mainTexture.
	/// </summary>
	public Texture FriendPhotoTexture_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPhotoTexture)
			{
				return FriendPhotoTexture.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTexture)
			{
				FriendPhotoTexture.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// The photo tween that RockNow plays and RockStop resets.
	/// </summary>
	public TweenPosition FriendPhotoTween
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPhotoTween)
			{
				_FriendPhotoTween = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _FriendPhotoTween;
		}
	}

	public bool FriendPhotoTween_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoTween && FriendPhotoTween.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTween)
			{
				FriendPhotoTween.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPhotoTween_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPhotoTween && FriendPhotoTween.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPhotoTween)
			{
				FriendPhotoTween.enabled = value;
			}
		}
	}

	/// <summary>
	/// A no-op when the tween getter yields nothing; RockNow always passes forward as true.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FriendPhotoTween_PlayAndReset(bool forward)
	{
		if (null != FriendPhotoTween)
		{
			FriendPhotoTween.PlayAndReset(forward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FriendPhotoTween_ResetToInit(bool forward)
	{
		// The second argument is fixed to false here; callers choose only the direction.
		if (null != FriendPhotoTween)
		{
			FriendPhotoTween.ResetToInit(forward, false);
		}
	}

	public UILabel FriendPlayerGuildName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerGuildName)
			{
				_FriendPlayerGuildName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FriendPlayerGuildName;
		}
	}

	public bool FriendPlayerGuildName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerGuildName && FriendPlayerGuildName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerGuildName)
			{
				FriendPlayerGuildName.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerGuildName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerGuildName && FriendPlayerGuildName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerGuildName)
			{
				FriendPlayerGuildName.enabled = value;
			}
		}
	}

	public string FriendPlayerGuildName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerGuildName)
			{
				return FriendPlayerGuildName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerGuildName)
			{
				FriendPlayerGuildName.text = value;
			}
		}
	}

	/// <summary>
	/// The _MsgId wrappers read 0 and drop writes when the label is unavailable.
	/// </summary>
	public int FriendPlayerGuildName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerGuildName)
			{
				return FriendPlayerGuildName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerGuildName)
			{
				FriendPlayerGuildName.MsgId = value;
			}
		}
	}

	public UILabel FriendPlayerNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerNameLabel)
			{
				_FriendPlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FriendPlayerNameLabel;
		}
	}

	public bool FriendPlayerNameLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerNameLabel && FriendPlayerNameLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerNameLabel)
			{
				FriendPlayerNameLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerNameLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerNameLabel && FriendPlayerNameLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerNameLabel)
			{
				FriendPlayerNameLabel.enabled = value;
			}
		}
	}

	public string FriendPlayerNameLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerNameLabel)
			{
				return FriendPlayerNameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerNameLabel)
			{
				FriendPlayerNameLabel.text = value;
			}
		}
	}

	public int FriendPlayerNameLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerNameLabel)
			{
				return FriendPlayerNameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerNameLabel)
			{
				FriendPlayerNameLabel.MsgId = value;
			}
		}
	}

	public UISlicedSprite FriendPlayerTagBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerTagBack)
			{
				_FriendPlayerTagBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FriendPlayerTagBack;
		}
	}

	public bool FriendPlayerTagBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTagBack && FriendPlayerTagBack.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagBack)
			{
				FriendPlayerTagBack.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerTagBack_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTagBack && FriendPlayerTagBack.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagBack)
			{
				FriendPlayerTagBack.enabled = value;
			}
		}
	}

	public string FriendPlayerTagBack_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerTagBack)
			{
				return FriendPlayerTagBack.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagBack)
			{
				FriendPlayerTagBack.spriteName = value;
			}
		}
	}

	/// <summary>
	/// A GameObject-only binding, so it has an _Active wrapper but no _enabled or sprite wrappers.
	/// </summary>
	public GameObject FriendPlayerTagGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerTagGroup)
			{
				_FriendPlayerTagGroup = DefaultUIData.GetDefaultObject();
			}
			return _FriendPlayerTagGroup;
		}
	}

	public bool FriendPlayerTagGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTagGroup && FriendPlayerTagGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagGroup)
			{
				FriendPlayerTagGroup.SetActive(value);
			}
		}
	}

	public UILabel FriendPlayerTagLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerTagLabel)
			{
				_FriendPlayerTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FriendPlayerTagLabel;
		}
	}

	public bool FriendPlayerTagLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTagLabel && FriendPlayerTagLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagLabel)
			{
				FriendPlayerTagLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerTagLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTagLabel && FriendPlayerTagLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagLabel)
			{
				FriendPlayerTagLabel.enabled = value;
			}
		}
	}

	public string FriendPlayerTagLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerTagLabel)
			{
				return FriendPlayerTagLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagLabel)
			{
				FriendPlayerTagLabel.text = value;
			}
		}
	}

	public int FriendPlayerTagLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerTagLabel)
			{
				return FriendPlayerTagLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTagLabel)
			{
				FriendPlayerTagLabel.MsgId = value;
			}
		}
	}

	public UIPlayerTitle FriendPlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerTitle)
			{
				_FriendPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _FriendPlayerTitle;
		}
	}

	public bool FriendPlayerTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTitle && FriendPlayerTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTitle)
			{
				FriendPlayerTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerTitle && FriendPlayerTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerTitle)
			{
				FriendPlayerTitle.enabled = value;
			}
		}
	}

	public UISprite FriendPlayerVipLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendPlayerVipLevel)
			{
				_FriendPlayerVipLevel = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _FriendPlayerVipLevel;
		}
	}

	public bool FriendPlayerVipLevel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerVipLevel && FriendPlayerVipLevel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerVipLevel)
			{
				FriendPlayerVipLevel.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendPlayerVipLevel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendPlayerVipLevel && FriendPlayerVipLevel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerVipLevel)
			{
				FriendPlayerVipLevel.enabled = value;
			}
		}
	}

	public string FriendPlayerVipLevel_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendPlayerVipLevel)
			{
				return FriendPlayerVipLevel.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendPlayerVipLevel)
			{
				FriendPlayerVipLevel.spriteName = value;
			}
		}
	}

	public VipHeadIcon FriendVipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendVipHead)
			{
				_FriendVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _FriendVipHead;
		}
	}

	public bool FriendVipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendVipHead && FriendVipHead.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendVipHead)
			{
				FriendVipHead.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendVipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FriendVipHead && FriendVipHead.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendVipHead)
			{
				FriendVipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// Shown by RockNow and hidden by RockStop, alongside the photo tween.
	/// </summary>
	public GameObject WhisperChatBlock
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _WhisperChatBlock)
			{
				_WhisperChatBlock = DefaultUIData.GetDefaultObject();
			}
			return _WhisperChatBlock;
		}
	}

	public bool WhisperChatBlock_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlock && WhisperChatBlock.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlock)
			{
				WhisperChatBlock.SetActive(value);
			}
		}
	}

	public MonoToScriptNoParamEvent WhisperChatBlockBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _WhisperChatBlockBtn)
			{
				_WhisperChatBlockBtn = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _WhisperChatBlockBtn;
		}
	}

	public bool WhisperChatBlockBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlockBtn && WhisperChatBlockBtn.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlockBtn)
			{
				WhisperChatBlockBtn.gameObject.SetActive(value);
			}
		}
	}

	public bool WhisperChatBlockBtn_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlockBtn && WhisperChatBlockBtn.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlockBtn)
			{
				WhisperChatBlockBtn.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads false when no contact is stored.
	/// </summary>
	public bool Online
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != contactInfo && contactInfo.online;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Writes through to the stored ChatContactInfo instance, so the object passed to
			// SetContactInfo sees the change.
			if (contactInfo != null)
			{
				contactInfo.online = value;
			}
			// Re-assigning Selected redraws the frame and the offline mask for the new online
			// state; this runs even when no contact is stored.
			Selected = Selected;
		}
	}

	/// <summary>
	/// Sex 0 picks "Common-FrameBackM002" and any other value picks "Common-FrameBackF002". The
	/// current sprite name is returned so Selected can assign it back, and with no contact the
	/// existing name is returned unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string SetSexBack()
	{
		if (null != contactInfo)
		{
			FriendCircleSprite.spriteName = ((contactInfo.sex == 0) ? "Common-FrameBackM002" : "Common-FrameBackF002");
		}
		return FriendCircleSprite.spriteName;
	}

	public bool Selected
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return bSelected;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The flag is stored before the visibility check, so a selection made while hidden is
			// not lost.
			bSelected = value;
			// Hidden entries skip drawing; the frame and mask are brought up to date by the next
			// Selected or Online write once the entry is visible.
			if (!isActiveInHierarchy)
			{
				return;
			}
			// Selected true gives "Common-FrameBack009". Selected false calls SetSexBack, which
			// sets the frame for the contact's sex and returns that same name to be assigned
			// again.
			FriendCircleSprite.spriteName = ((!bSelected) ? SetSexBack() : "Common-FrameBack009");
			// Reads Online, so the mask is visible exactly when the stored contact is offline or
			// absent.
			FriendMaskSprite_Active = !Online;
		}
	}

	/// <summary>
	/// Reads 0 without a contact, and writes are dropped until one is stored.
	/// </summary>
	public long CharId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (contactInfo == null) ? 0 : contactInfo.charId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (contactInfo != null)
			{
				contactInfo.charId = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetContactInfo(ChatContactInfo info)
	{
		// A null argument keeps the previous contact and changes nothing on screen.
		if (info == null)
		{
			return;
		}
		// When the root is switched off, the info is not stored at all, so CharId and Online keep
		// describing the previous contact.
		if (!isActive)
		{
			return;
		}
		// The instance itself is kept, not a copy, so later Online and CharId writes change the
		// caller's object.
		contactInfo = info;
		// The gender frame goes first; the Online setter then redraws the frame and mask, so a
		// selected entry keeps its selected frame.
		SetSexBack();
		Online = info.online;
		// All three buttons get the same pair, the character id as the first program parameter and
		// the name as the second, so any of them can identify the contact when it fires.
		if (null != FriendPhotoClickBtn)
		{
			FriendPhotoClickBtn.SetProgramParam1(info.charId);
			FriendPhotoClickBtn.SetProgramParam2(info.name);
		}
		if (null != ChatFriendImageBtn)
		{
			ChatFriendImageBtn.SetProgramParam1(info.charId);
			ChatFriendImageBtn.SetProgramParam2(info.name);
		}
		if (null != WhisperChatBlockBtn)
		{
			WhisperChatBlockBtn.SetProgramParam1(info.charId);
			WhisperChatBlockBtn.SetProgramParam2(info.name);
		}
		if (isActive)
		{
			// IconDisplay draws into the texture it was given in Init, so the photo appears only
			// if Init bound that texture first.
			IconDisplay.SetIcon(contactInfo.photo);
			if (null != FriendVipHead)
			{
				// The VIP head and the player title read from the stored contact, not the
				// argument; at this point both are the same object.
				FriendVipHead.Reset(contactInfo.iVipHead);
			}
			if (null != FriendPlayerTitle)
			{
				FriendPlayerTitle.ResetInfo(contactInfo.name, contactInfo.sex, contactInfo.iVipLevel, contactInfo.iTagId, contactInfo.szGuildName, contactInfo.nameColorID);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RockNow()
	{
		// Nothing plays while the entry or any ancestor is hidden, because the tween and whisper
		// block would not be seen.
		if (!isActiveInHierarchy)
		{
			return;
		}
		// PlayAndReset is called with forward true, and the whisper block is shown together with
		// the tween.
		FriendPhotoTween_PlayAndReset(forward: true);
		WhisperChatBlock_Active = true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RockStop()
	{
		// Runs regardless of visibility. The tween is reset to its initial state, and disabling it
		// afterwards keeps it from updating again until RockNow plays it.
		FriendPhotoTween_ResetToInit(forward: true);
		FriendPhotoTween_enabled = false;
		WhisperChatBlock_Active = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InitCtrl()
	{
		// Puts a fresh or reused entry into the stopped state: tween reset and disabled, whisper
		// block hidden.
		RockStop();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnClick()
	{
		// With no subscriber the click is ignored; otherwise the callback receives CharId, which
		// is 0 when no contact is stored.
		if (onClickCallBack != null)
		{
			onClickCallBack(CharId);
		}
	}
}
