/*
 * Binds named UI elements of one panel prefab to typed fields and exposes them through
 * null-guarded wrappers. Init walks every UIProgramData under a root, matches each export entry's
 * VariableName against the *_Name fields, and stores either the exported component or the holder's
 * GameObject. Element getters fill any unbound or destroyed slot with an object from
 * DefaultUIData, so the _Active, _enabled, _Text, _MsgId and texture wrappers act on that object
 * instead of throwing. Init must run before the wrappers reach real elements, and Delete destroys
 * the bound LoveLicenseObj.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public class LoveLicensePanel
{
	/// <summary>
	/// Each *_Name string is the key Init compares with UIExportData.VariableName; the field after
	/// it is the slot that a match fills. The pairing is by position in Init's if/else chain, so a
	/// new element needs a name field, a slot, a getter and a branch there.
	/// </summary>
	private string BackgroundSprite_Name;

	/// <summary>
	/// Stays null until Init finds a matching entry whose component is a UITexture, or until the
	/// getter stores a default object in it.
	/// </summary>
	private UITexture _BackgroundSprite;

	private string EditBtn_Name;

	/// <summary>
	/// GameObject slots hold the GameObject of the UIProgramData that carries the entry, not the
	/// exported component.
	/// </summary>
	private GameObject _EditBtn;

	private string EffectRoot_Name;

	private GameObject _EffectRoot;

	private string FriendOffLine_Name;

	private GameObject _FriendOffLine;

	private string FriendTextMessage_Name;

	private UILabel _FriendTextMessage;

	private string LicenceBtn_Name;

	private GameObject _LicenceBtn;

	private string Love_Self_VipHead_Name;

	private VipHeadIcon _Love_Self_VipHead;

	private string Love_VipHead_Name;

	private VipHeadIcon _Love_VipHead;

	private string LoveLicenseObj_Name;

	/// <summary>
	/// Delete destroys the object bound here, so this slot owns the panel's lifetime.
	/// </summary>
	private GameObject _LoveLicenseObj;

	private string loverHeadIcon_Name;

	private UITexture _loverHeadIcon;

	private string loverInfoGroup_Name;

	private GameObject _loverInfoGroup;

	private string loverNickName_Name;

	private UILabel _loverNickName;

	private string loverPlayerTitle_Name;

	private UIPlayerTitle _loverPlayerTitle;

	private string loverVoiceCtrl_Name;

	private UIVoiceCtrl _loverVoiceCtrl;

	private string MarryAnniversaryDate_Name;

	private UILabel _MarryAnniversaryDate;

	private string MarryCardNumber_Name;

	private UILabel _MarryCardNumber;

	private string MarryLevel_Name;

	private UILabel _MarryLevel;

	private string MarryLevelTitle_Name;

	private UILabel _MarryLevelTitle;

	private string MarryValue_Name;

	private UILabel _MarryValue;

	private string myHeadIcon_Name;

	private UITexture _myHeadIcon;

	private string myNickName_Name;

	private UILabel _myNickName;

	private string myPlayerTitle_Name;

	private UIPlayerTitle _myPlayerTitle;

	private string MyTextMessage_Name;

	private UILabel _MyTextMessage;

	private string myVoiceCtrl_Name;

	private UIVoiceCtrl _myVoiceCtrl;

	private string NumberPkgRoot_Name;

	private GameObject _NumberPkgRoot;

	private string ringIcon_Name;

	private UITexture _ringIcon;

	/// <summary>
	/// Lazy accessor. The first read after an unbound slot stores DefaultUIData's UITexture in the
	/// field, and later reads return that stored object without asking again.
	/// </summary>
	public UITexture BackgroundSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// UITexture is a Unity component, so this comparison uses Unity's overloaded equality.
			// A component destroyed after binding also tests as null and is replaced by the
			// default object.
			if (null == _BackgroundSprite)
			{
				_BackgroundSprite = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _BackgroundSprite;
		}
	}

	/// <summary>
	/// GameObject slots use the non-generic GetDefaultObject overload; the component slots use the
	/// generic one for their own type.
	/// </summary>
	public GameObject EditBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A GameObject destroyed after Init compares equal to null here, so the slot falls
			// back to the default object on the next read.
			if (null == _EditBtn)
			{
				_EditBtn = DefaultUIData.GetDefaultObject();
			}
			return _EditBtn;
		}
	}

	public GameObject EffectRoot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _EffectRoot)
			{
				_EffectRoot = DefaultUIData.GetDefaultObject();
			}
			return _EffectRoot;
		}
	}

	public GameObject FriendOffLine
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendOffLine)
			{
				_FriendOffLine = DefaultUIData.GetDefaultObject();
			}
			return _FriendOffLine;
		}
	}

	/// <summary>
	/// Text wrappers further down read and write this label through this getter, so they also reach
	/// the default label when nothing is bound.
	/// </summary>
	public UILabel FriendTextMessage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FriendTextMessage)
			{
				_FriendTextMessage = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FriendTextMessage;
		}
	}

	public GameObject LicenceBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LicenceBtn)
			{
				_LicenceBtn = DefaultUIData.GetDefaultObject();
			}
			return _LicenceBtn;
		}
	}

	/// <summary>
	/// Unlike the UITexture and UILabel slots, the fallback here is requested as VipHeadIcon. The
	/// rest of the pattern is the same: a null slot is filled once and then kept.
	/// </summary>
	public VipHeadIcon Love_Self_VipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Love_Self_VipHead)
			{
				_Love_Self_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Love_Self_VipHead;
		}
	}

	public VipHeadIcon Love_VipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Love_VipHead)
			{
				_Love_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Love_VipHead;
		}
	}

	/// <summary>
	/// Delete reads this getter. Once the slot is unbound or destroyed, the getter returns the
	/// default object, and Delete compares against that object to skip it.
	/// </summary>
	public GameObject LoveLicenseObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoveLicenseObj)
			{
				_LoveLicenseObj = DefaultUIData.GetDefaultObject();
			}
			return _LoveLicenseObj;
		}
	}

	/// <summary>
	/// Same lazy fallback as BackgroundSprite. The head-icon texture wrappers below depend on it.
	/// </summary>
	public UITexture loverHeadIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverHeadIcon)
			{
				_loverHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _loverHeadIcon;
		}
	}

	public GameObject loverInfoGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverInfoGroup)
			{
				_loverInfoGroup = DefaultUIData.GetDefaultObject();
			}
			return _loverInfoGroup;
		}
	}

	public UILabel loverNickName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverNickName)
			{
				_loverNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverNickName;
		}
	}

	/// <summary>
	/// Falls back to the default UIPlayerTitle. The _Active and _enabled wrappers for this element
	/// go through here.
	/// </summary>
	public UIPlayerTitle loverPlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverPlayerTitle)
			{
				_loverPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _loverPlayerTitle;
		}
	}

	/// <summary>
	/// Voice control slot. It gets no text or texture wrappers, only activation and enabled flags.
	/// </summary>
	public UIVoiceCtrl loverVoiceCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverVoiceCtrl)
			{
				_loverVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _loverVoiceCtrl;
		}
	}

	/// <summary>
	/// One of the label slots that has full _Active, _enabled, _Text and _MsgId wrappers below.
	/// </summary>
	public UILabel MarryAnniversaryDate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MarryAnniversaryDate)
			{
				_MarryAnniversaryDate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MarryAnniversaryDate;
		}
	}

	public UILabel MarryCardNumber
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MarryCardNumber)
			{
				_MarryCardNumber = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MarryCardNumber;
		}
	}

	public UILabel MarryLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MarryLevel)
			{
				_MarryLevel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MarryLevel;
		}
	}

	public UILabel MarryLevelTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MarryLevelTitle)
			{
				_MarryLevelTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MarryLevelTitle;
		}
	}

	public UILabel MarryValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MarryValue)
			{
				_MarryValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MarryValue;
		}
	}

	/// <summary>
	/// Same fallback as loverHeadIcon. The two head icons are independent slots and are bound by
	/// different name fields.
	/// </summary>
	public UITexture myHeadIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _myHeadIcon)
			{
				_myHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _myHeadIcon;
		}
	}

	public UILabel myNickName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _myNickName)
			{
				_myNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _myNickName;
		}
	}

	public UIPlayerTitle myPlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _myPlayerTitle)
			{
				_myPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _myPlayerTitle;
		}
	}

	public UILabel MyTextMessage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MyTextMessage)
			{
				_MyTextMessage = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MyTextMessage;
		}
	}

	public UIVoiceCtrl myVoiceCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _myVoiceCtrl)
			{
				_myVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _myVoiceCtrl;
		}
	}

	/// <summary>
	/// GameObject slot. Its only wrapper is NumberPkgRoot_Active.
	/// </summary>
	public GameObject NumberPkgRoot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _NumberPkgRoot)
			{
				_NumberPkgRoot = DefaultUIData.GetDefaultObject();
			}
			return _NumberPkgRoot;
		}
	}

	/// <summary>
	/// This is the last lazy slot. Its wrappers close the file.
	/// </summary>
	public UITexture ringIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ringIcon)
			{
				_ringIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _ringIcon;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root returns at once. Every slot keeps its previous value, and InRoot is not
		// activated.
		if (null == InRoot)
		{
			return;
		}
		// Activation comes before every early return, so the root is left active even when no
		// UIProgramData or no matching entry is found.
		InRoot.SetActive(true);
		// Passing true includes components on inactive descendants, so elements hidden in the
		// prefab still get bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result returns without changes; the per-holder loop never runs.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// A holder with no export array adds nothing. Scanning moves on to the next holder.
			if (uIProgramData.ExportData == null)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				// One holder can carry several entries. Each entry is matched on its own, and a
				// single holder can fill more than one slot.
				UIExportData uIExportData = uIProgramData.ExportData[j];
				// Null elements inside ExportData are skipped instead of dereferenced.
				if (uIExportData == null)
				{
					continue;
				}
				// Only the first name field in this chain that equals VariableName takes the
				// entry, so two name fields with the same value leave the later slot unbound. When
				// entries in different holders share a name, the last one scanned overwrites the
				// slot. For example, if the second and fifth holders both match MarryLevel_Name,
				// the fifth holder's label is kept.
				if (BackgroundSprite_Name == uIExportData.VariableName)
				{
					// The as cast yields null when the exported component is not a UITexture. The
					// slot then stays null, and the getter substitutes the default object on first
					// read.
					_BackgroundSprite = uIExportData.UIComponent as UITexture;
				}
				else if (EditBtn_Name == uIExportData.VariableName)
				{
					// For GameObject slots the entry's UIComponent is ignored; the holder's own
					// gameObject is stored.
					_EditBtn = uIProgramData.gameObject;
				}
				else if (EffectRoot_Name == uIExportData.VariableName)
				{
					_EffectRoot = uIProgramData.gameObject;
				}
				else if (FriendOffLine_Name == uIExportData.VariableName)
				{
					_FriendOffLine = uIProgramData.gameObject;
				}
				else if (FriendTextMessage_Name == uIExportData.VariableName)
				{
					// Label slots keep the component only when it is a UILabel. Otherwise the cast
					// leaves the slot null.
					_FriendTextMessage = uIExportData.UIComponent as UILabel;
				}
				else if (LicenceBtn_Name == uIExportData.VariableName)
				{
					_LicenceBtn = uIProgramData.gameObject;
				}
				else if (Love_Self_VipHead_Name == uIExportData.VariableName)
				{
					// Both VIP head slots are filled by casting the entry's component. Each has
					// its own name field, so the two stay separate even if they share a holder.
					_Love_Self_VipHead = uIExportData.UIComponent as VipHeadIcon;
				}
				else if (Love_VipHead_Name == uIExportData.VariableName)
				{
					_Love_VipHead = uIExportData.UIComponent as VipHeadIcon;
				}
				else if (LoveLicenseObj_Name == uIExportData.VariableName)
				{
					// This binding is the object Delete later destroys.
					_LoveLicenseObj = uIProgramData.gameObject;
				}
				else if (loverHeadIcon_Name == uIExportData.VariableName)
				{
					_loverHeadIcon = uIExportData.UIComponent as UITexture;
				}
				else if (loverInfoGroup_Name == uIExportData.VariableName)
				{
					_loverInfoGroup = uIProgramData.gameObject;
				}
				else if (loverNickName_Name == uIExportData.VariableName)
				{
					_loverNickName = uIExportData.UIComponent as UILabel;
				}
				else if (loverPlayerTitle_Name == uIExportData.VariableName)
				{
					// A component that is not a UIPlayerTitle leaves this slot null, which the
					// getter then turns into the default object.
					_loverPlayerTitle = uIExportData.UIComponent as UIPlayerTitle;
				}
				else if (loverVoiceCtrl_Name == uIExportData.VariableName)
				{
					_loverVoiceCtrl = uIExportData.UIComponent as UIVoiceCtrl;
				}
				else if (MarryAnniversaryDate_Name == uIExportData.VariableName)
				{
					_MarryAnniversaryDate = uIExportData.UIComponent as UILabel;
				}
				else if (MarryCardNumber_Name == uIExportData.VariableName)
				{
					_MarryCardNumber = uIExportData.UIComponent as UILabel;
				}
				else if (MarryLevel_Name == uIExportData.VariableName)
				{
					_MarryLevel = uIExportData.UIComponent as UILabel;
				}
				else if (MarryLevelTitle_Name == uIExportData.VariableName)
				{
					_MarryLevelTitle = uIExportData.UIComponent as UILabel;
				}
				else if (MarryValue_Name == uIExportData.VariableName)
				{
					_MarryValue = uIExportData.UIComponent as UILabel;
				}
				else if (myHeadIcon_Name == uIExportData.VariableName)
				{
					_myHeadIcon = uIExportData.UIComponent as UITexture;
				}
				else if (myNickName_Name == uIExportData.VariableName)
				{
					_myNickName = uIExportData.UIComponent as UILabel;
				}
				else if (myPlayerTitle_Name == uIExportData.VariableName)
				{
					_myPlayerTitle = uIExportData.UIComponent as UIPlayerTitle;
				}
				else if (MyTextMessage_Name == uIExportData.VariableName)
				{
					_MyTextMessage = uIExportData.UIComponent as UILabel;
				}
				else if (myVoiceCtrl_Name == uIExportData.VariableName)
				{
					_myVoiceCtrl = uIExportData.UIComponent as UIVoiceCtrl;
				}
				else if (NumberPkgRoot_Name == uIExportData.VariableName)
				{
					// Bound to the holder's GameObject, the same as EditBtn, EffectRoot,
					// FriendOffLine, LicenceBtn, LoveLicenseObj and loverInfoGroup.
					_NumberPkgRoot = uIProgramData.gameObject;
				}
				else if (ringIcon_Name == uIExportData.VariableName)
				{
					// An entry whose name matches none of the fields falls through the whole chain
					// and is dropped without effect.
					_ringIcon = uIExportData.UIComponent as UITexture;
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Both checks read the getter, which may already have swapped an unbound slot for the
		// default object. The second comparison keeps that fallback object from being destroyed
		// when Init never bound LoveLicenseObj.
		if (null != LoveLicenseObj && DefaultUIData.GetDefaultObject() != LoveLicenseObj)
		{
			// DestroyImmediate removes the object within this call instead of at the end of the
			// frame. The next read of LoveLicenseObj therefore finds the slot equal to null and
			// returns the default object.
			UnityEngine.Object.DestroyImmediate(LoveLicenseObj);
		}
	}

	/// <summary>
	/// Reads activeSelf, the object's own flag, not activeInHierarchy. It can return true while a
	/// parent such as LoveLicenseObj is inactive and the element is not shown.
	/// </summary>
	public bool BackgroundSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The check goes through the lazy getter, so the false branch is reached only when
			// both the slot and the default lookup give null.
			if (null != BackgroundSprite)
			{
				return BackgroundSprite.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// When no texture was bound, this toggles the default object that the getter returned,
			// not an element of this panel.
			if (null != BackgroundSprite)
			{
				BackgroundSprite.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the UITexture component. Its GameObject and children keep their active state,
	/// which is different from BackgroundSprite_Active.
	/// </summary>
	public bool BackgroundSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != BackgroundSprite)
			{
				return BackgroundSprite.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != BackgroundSprite)
			{
				BackgroundSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// Passes the main texture through to the bound UITexture. A null result comes back only when
	/// the getter itself yields null.
	/// </summary>
	public Texture BackgroundSprite_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != BackgroundSprite)
			{
				return BackgroundSprite.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != BackgroundSprite)
			{
				BackgroundSprite.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Same guard as mainTexture, applied to the separate alpha texture property.
	/// </summary>
	public Texture BackgroundSprite_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != BackgroundSprite)
			{
				return BackgroundSprite.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != BackgroundSprite)
			{
				BackgroundSprite.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// GameObject slots have only an _Active wrapper, and it calls SetActive on the bound object
	/// itself.
	/// </summary>
	public bool EditBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != EditBtn)
			{
				return EditBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != EditBtn)
			{
				EditBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// SetActive(false) here also hides everything parented under the effect root. Their own
	/// activeSelf flags stay unchanged.
	/// </summary>
	public bool EffectRoot_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != EffectRoot)
			{
				return EffectRoot.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != EffectRoot)
			{
				EffectRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Reads and writes the FriendOffLine object's own flag only. Its parent chain is not checked.
	/// </summary>
	public bool FriendOffLine_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendOffLine)
			{
				return FriendOffLine.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendOffLine)
			{
				FriendOffLine.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hides or shows the label's whole GameObject. FriendTextMessage_enabled below switches off
	/// only the UILabel component.
	/// </summary>
	public bool FriendTextMessage_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendTextMessage)
			{
				return FriendTextMessage.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendTextMessage)
			{
				FriendTextMessage.gameObject.SetActive(value);
			}
		}
	}

	public bool FriendTextMessage_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendTextMessage)
			{
				return FriendTextMessage.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendTextMessage)
			{
				FriendTextMessage.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty, never null, when no label is available. The setter passes the value
	/// straight to the label, including null.
	/// </summary>
	public string FriendTextMessage_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendTextMessage)
			{
				return FriendTextMessage.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendTextMessage)
			{
				FriendTextMessage.text = value;
			}
		}
	}

	/// <summary>
	/// Falls back to 0 when the label getter yields null. The setter forwards the id unchanged to
	/// the bound label.
	/// </summary>
	public int FriendTextMessage_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != FriendTextMessage)
			{
				return FriendTextMessage.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != FriendTextMessage)
			{
				FriendTextMessage.MsgId = value;
			}
		}
	}

	public bool LicenceBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LicenceBtn)
			{
				return LicenceBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LicenceBtn)
			{
				LicenceBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The VIP head wrappers offer activation and enabled flags only. Any other change has to go
	/// through the Love_Self_VipHead getter.
	/// </summary>
	public bool Love_Self_VipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Love_Self_VipHead)
			{
				return Love_Self_VipHead.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Love_Self_VipHead)
			{
				Love_Self_VipHead.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches the VipHeadIcon component only. Its GameObject keeps its active state.
	/// </summary>
	public bool Love_Self_VipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Love_Self_VipHead)
			{
				return Love_Self_VipHead.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Love_Self_VipHead)
			{
				Love_Self_VipHead.enabled = value;
			}
		}
	}

	public bool Love_VipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Love_VipHead)
			{
				return Love_VipHead.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Love_VipHead)
			{
				Love_VipHead.gameObject.SetActive(value);
			}
		}
	}

	public bool Love_VipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Love_VipHead)
			{
				return Love_VipHead.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Love_VipHead)
			{
				Love_VipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// Deactivating this object hides every element parented under it. The element _Active getters
	/// keep reporting their own flags because they read activeSelf.
	/// </summary>
	public bool LoveLicenseObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LoveLicenseObj)
			{
				return LoveLicenseObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoveLicenseObj)
			{
				LoveLicenseObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Acts on the GameObject that carries the lover head texture. It falls back to the default
	/// UITexture's object when the slot is unbound.
	/// </summary>
	public bool loverHeadIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverHeadIcon)
			{
				return loverHeadIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverHeadIcon)
			{
				loverHeadIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool loverHeadIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverHeadIcon)
			{
				return loverHeadIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverHeadIcon)
			{
				loverHeadIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Assigning here replaces the UITexture's main texture. Reading returns null only in the
	/// unbound-and-no-default case.
	/// </summary>
	public Texture loverHeadIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverHeadIcon)
			{
				return loverHeadIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverHeadIcon)
			{
				loverHeadIcon.mainTexture = value;
			}
		}
	}

	public Texture loverHeadIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverHeadIcon)
			{
				return loverHeadIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverHeadIcon)
			{
				loverHeadIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Toggles the group object bound from its holder. The labels and icons inside keep their own
	/// active flags.
	/// </summary>
	public bool loverInfoGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverInfoGroup)
			{
				return loverInfoGroup.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverInfoGroup)
			{
				loverInfoGroup.SetActive(value);
			}
		}
	}

	public bool loverNickName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickName)
			{
				loverNickName.gameObject.SetActive(value);
			}
		}
	}

	public bool loverNickName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickName)
			{
				loverNickName.enabled = value;
			}
		}
	}

	/// <summary>
	/// The lover nickname text follows the same rule: string.Empty when no label is available, any
	/// value written as given.
	/// </summary>
	public string loverNickName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickName)
			{
				loverNickName.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available. Otherwise it passes the label's own MsgId through.
	/// </summary>
	public int loverNickName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickName)
			{
				loverNickName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Activation of the lover title's GameObject. loverPlayerTitle_enabled below switches only the
	/// component.
	/// </summary>
	public bool loverPlayerTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverPlayerTitle)
			{
				return loverPlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverPlayerTitle)
			{
				loverPlayerTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool loverPlayerTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverPlayerTitle)
			{
				return loverPlayerTitle.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverPlayerTitle)
			{
				loverPlayerTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// Shows or hides the voice control's GameObject. It works through the lazy getter like the
	/// other wrappers.
	/// </summary>
	public bool loverVoiceCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverVoiceCtrl)
			{
				return loverVoiceCtrl.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverVoiceCtrl)
			{
				loverVoiceCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool loverVoiceCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverVoiceCtrl)
			{
				return loverVoiceCtrl.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverVoiceCtrl)
			{
				loverVoiceCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// The anniversary label has the full set of four label wrappers. Each one guards on the getter
	/// before touching the label.
	/// </summary>
	public bool MarryAnniversaryDate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.gameObject.SetActive(value);
			}
		}
	}

	public bool MarryAnniversaryDate_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text fallback is string.Empty, so code reading this wrapper never receives null from the
	/// unbound case.
	/// </summary>
	public string MarryAnniversaryDate_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.text = value;
			}
		}
	}

	public int MarryAnniversaryDate_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Card number label wrappers follow the label pattern: _Active acts on the GameObject,
	/// _enabled on the component.
	/// </summary>
	public bool MarryCardNumber_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.gameObject.SetActive(value);
			}
		}
	}

	public bool MarryCardNumber_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.enabled = value;
			}
		}
	}

	/// <summary>
	/// Writes the card number text to the bound label as given, without formatting or checks.
	/// </summary>
	public string MarryCardNumber_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.text = value;
			}
		}
	}

	public int MarryCardNumber_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Level label activation. It reads activeSelf, so it says nothing about whether a parent is
	/// active.
	/// </summary>
	public bool MarryLevel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.gameObject.SetActive(value);
			}
		}
	}

	public bool MarryLevel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Level text wrapper. An empty string comes back only when no label is available.
	/// </summary>
	public string MarryLevel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.text = value;
			}
		}
	}

	public int MarryLevel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Level title label activation, kept independent of the MarryLevel label's activation.
	/// </summary>
	public bool MarryLevelTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool MarryLevelTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.enabled = value;
			}
		}
	}

	public string MarryLevelTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.text = value;
			}
		}
	}

	/// <summary>
	/// MsgId for the level title. It reads 0 when no label is available and otherwise passes
	/// through the label's value.
	/// </summary>
	public int MarryLevelTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Activation of the label bound from MarryValue_Name.
	/// </summary>
	public bool MarryValue_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryValue)
			{
				MarryValue.gameObject.SetActive(value);
			}
		}
	}

	public bool MarryValue_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryValue)
			{
				MarryValue.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text of that label, with the same string.Empty fallback as the other text wrappers.
	/// </summary>
	public string MarryValue_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryValue)
			{
				MarryValue.text = value;
			}
		}
	}

	public int MarryValue_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MarryValue)
			{
				MarryValue.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Own-head icon activation. It is independent of loverHeadIcon_Active even when both use the
	/// default fallback.
	/// </summary>
	public bool myHeadIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myHeadIcon)
			{
				return myHeadIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool myHeadIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myHeadIcon)
			{
				return myHeadIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Main texture of the own-head icon. It mirrors the lover head texture wrapper on a separate
	/// slot.
	/// </summary>
	public Texture myHeadIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myHeadIcon)
			{
				return myHeadIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Alpha texture of the own-head icon, guarded like the other texture wrappers.
	/// </summary>
	public Texture myHeadIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myHeadIcon)
			{
				return myHeadIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Own nickname label activation. Its GameObject is toggled, not the UILabel.
	/// </summary>
	public bool myNickName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myNickName)
			{
				return myNickName.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myNickName)
			{
				myNickName.gameObject.SetActive(value);
			}
		}
	}

	public bool myNickName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myNickName)
			{
				return myNickName.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myNickName)
			{
				myNickName.enabled = value;
			}
		}
	}

	/// <summary>
	/// Own nickname text. An unbound slot reads as string.Empty.
	/// </summary>
	public string myNickName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myNickName)
			{
				return myNickName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myNickName)
			{
				myNickName.text = value;
			}
		}
	}

	public int myNickName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myNickName)
			{
				return myNickName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myNickName)
			{
				myNickName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Own title activation. myPlayerTitle_enabled below switches the component alone.
	/// </summary>
	public bool myPlayerTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myPlayerTitle)
			{
				return myPlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myPlayerTitle)
			{
				myPlayerTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool myPlayerTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myPlayerTitle)
			{
				return myPlayerTitle.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myPlayerTitle)
			{
				myPlayerTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// Activation of the label bound from MyTextMessage_Name, separate from
	/// FriendTextMessage_Active.
	/// </summary>
	public bool MyTextMessage_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyTextMessage)
			{
				return MyTextMessage.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyTextMessage)
			{
				MyTextMessage.gameObject.SetActive(value);
			}
		}
	}

	public bool MyTextMessage_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyTextMessage)
			{
				return MyTextMessage.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyTextMessage)
			{
				MyTextMessage.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text of that label. Writes pass through unchanged, and reads fall back to string.Empty.
	/// </summary>
	public string MyTextMessage_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyTextMessage)
			{
				return MyTextMessage.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyTextMessage)
			{
				MyTextMessage.text = value;
			}
		}
	}

	public int MyTextMessage_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyTextMessage)
			{
				return MyTextMessage.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyTextMessage)
			{
				MyTextMessage.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Own voice control activation, separate from the lover voice control.
	/// </summary>
	public bool myVoiceCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myVoiceCtrl)
			{
				return myVoiceCtrl.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myVoiceCtrl)
			{
				myVoiceCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool myVoiceCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myVoiceCtrl)
			{
				return myVoiceCtrl.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myVoiceCtrl)
			{
				myVoiceCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// The only wrapper for NumberPkgRoot. It toggles the holder GameObject bound in Init.
	/// </summary>
	public bool NumberPkgRoot_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != NumberPkgRoot)
			{
				return NumberPkgRoot.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != NumberPkgRoot)
			{
				NumberPkgRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Ring icon activation. Its GameObject is shown or hidden.
	/// </summary>
	public bool ringIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ringIcon)
			{
				return ringIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ringIcon)
			{
				ringIcon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches only the ring icon's UITexture component. Its GameObject's active flag is left
	/// alone.
	/// </summary>
	public bool ringIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ringIcon)
			{
				return ringIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ringIcon)
			{
				ringIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Main texture of the ring icon. Null is returned only when the getter gives no texture.
	/// </summary>
	public Texture ringIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ringIcon)
			{
				return ringIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ringIcon)
			{
				ringIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Alpha texture of the ring icon. It follows the same guard as the other three UITexture
	/// slots.
	/// </summary>
	public Texture ringIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ringIcon)
			{
				return ringIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ringIcon)
			{
				ringIcon.mainTextureAlpha = value;
			}
		}
	}
}
