/*
 * Binds named UI pieces of a guide overlay under one root object and exposes them through
 * null-tolerant accessors. Init scans every UIProgramData component under the root and matches
 * each ExportData entry's VariableName against the private name strings. A match stores either the
 * owning GameObject or the entry's UIComponent cast to UISlicedSprite or UILabel. Each public
 * getter falls back to DefaultUIData.GetDefaultObject when its field is still null and keeps that
 * result. The _Active, _enabled, _spriteName, _Text and _MsgId wrappers read and write through
 * those getters, so callers normally call Init first and then use the wrappers.
 */
using UnityEngine;

/// <summary>
/// Each piece has three parts: a name string compared with export names, a backing field filled by
/// Init, and a getter with a default fallback. Init does not clear fields, so a second Init on
/// another root only replaces names found under that root.
/// </summary>
public class NoviceGuideUIData
{
	//=========================================
	public GameObject ObjectRoot;
	//======================================
	//MemberVariable=========================
	// [mArrowGroupDown]
	private string mArrowGroupDown_Name = "mArrowGroupDown";
	/// <summary>
	/// The _Name string is the only link to the exported VariableName in Init, and the comparison
	/// is an exact, case-sensitive string equality. Changing it without changing the export leaves
	/// this field unbound, and the getter then hands out the default object.
	/// </summary>
	private GameObject _mArrowGroupDown;
	// [mArrowGroupDownLeft]
	private string mArrowGroupDownLeft_Name = "mArrowGroupDownLeft";
	private GameObject _mArrowGroupDownLeft;
	// [mArrowGroupDownRight]
	private string mArrowGroupDownRight_Name = "mArrowGroupDownRight";
	private GameObject _mArrowGroupDownRight;
	// [mArrowGroupUP]
	private string mArrowGroupUP_Name = "mArrowGroupUP";
	private GameObject _mArrowGroupUP;
	// [mArrowGroupUPLeft]
	private string mArrowGroupUPLeft_Name = "mArrowGroupUPLeft";
	private GameObject _mArrowGroupUPLeft;
	// [mArrowGroupUPRight]
	private string mArrowGroupUPRight_Name = "mArrowGroupUPRight";
	private GameObject _mArrowGroupUPRight;
	// [mBGPGroup]
	private string mBGPGroup_Name = "mBGPGroup";
	private GameObject _mBGPGroup;
	// [mBottomHitBg]
	private string mBottomHitBg_Name = "mBottomHitBg";
	private GameObject _mBottomHitBg;
	// [mBottomHitBgSprite]
	private string mBottomHitBgSprite_Name = "mBottomHitBgSprite";
	/// <summary>
	/// Sprite and label fields are bound to the exported UIComponent itself, not to the GameObject
	/// that carries the UIProgramData.
	/// </summary>
	private UISlicedSprite _mBottomHitBgSprite;
	// [mClickMask]
	private string mClickMask_Name = "mClickMask";
	private GameObject _mClickMask;
	// [mHand]
	private string mHand_Name = "mHand";
	private GameObject _mHand;
	// [mHandLeftMsgPos]
	private string mHandLeftMsgPos_Name = "mHandLeftMsgPos";
	private GameObject _mHandLeftMsgPos;
	// [mHandRightMsgPos]
	private string mHandRightMsgPos_Name = "mHandRightMsgPos";
	private GameObject _mHandRightMsgPos;
	// [mLeftHitBg]
	private string mLeftHitBg_Name = "mLeftHitBg";
	private GameObject _mLeftHitBg;
	// [mLeftHitBgSprite]
	private string mLeftHitBgSprite_Name = "mLeftHitBgSprite";
	private UISlicedSprite _mLeftHitBgSprite;
	// [mMaskBg]
	private string mMaskBg_Name = "mMaskBg";
	private GameObject _mMaskBg;
	// [mMaskGroup]
	private string mMaskGroup_Name = "mMaskGroup";
	private GameObject _mMaskGroup;
	// [mMsgGroup]
	private string mMsgGroup_Name = "mMsgGroup";
	private GameObject _mMsgGroup;
	// [mRightHitBg]
	private string mRightHitBg_Name = "mRightHitBg";
	private GameObject _mRightHitBg;
	// [mRightHitBgSprite]
	private string mRightHitBgSprite_Name = "mRightHitBgSprite";
	private UISlicedSprite _mRightHitBgSprite;
	// [mSkipGuideBtn]
	private string mSkipGuideBtn_Name = "mSkipGuideBtn";
	private GameObject _mSkipGuideBtn;
	// [mTopHitBg]
	private string mTopHitBg_Name = "mTopHitBg";
	private GameObject _mTopHitBg;
	// [mTopHitBgSprite]
	private string mTopHitBgSprite_Name = "mTopHitBgSprite";
	private UISlicedSprite _mTopHitBgSprite;
	// [mTopTip]
	private string mTopTip_Name = "mTopTip";
	private GameObject _mTopTip;
	// [mTopTipBg]
	private string mTopTipBg_Name = "mTopTipBg";
	private UISlicedSprite _mTopTipBg;
	// [mTopTipLabel]
	private string mTopTipLabel_Name = "mTopTipLabel";
	/// <summary>
	/// The only label piece, and the only one that also offers text and MsgId wrappers below.
	/// </summary>
	private UILabel _mTopTipLabel;
	//======================================
	//Property===============================
	// [mArrowGroupDown]
	public GameObject mArrowGroupDown
	{
		get
		{
			// GameObject overloads ==, so a bound object that has since been destroyed also counts
			// as null here and is replaced by the default.
			if (null == _mArrowGroupDown)
			{
				// The fallback is stored, so later reads return the same default object until Init
				// finds a real match for this name.
				_mArrowGroupDown = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupDown;
		}
	}
	// [mArrowGroupDownLeft]
	public GameObject mArrowGroupDownLeft
	{
		get
		{
			if (null == _mArrowGroupDownLeft)
			{
				_mArrowGroupDownLeft = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupDownLeft;
		}
	}
	// [mArrowGroupDownRight]
	public GameObject mArrowGroupDownRight
	{
		get
		{
			if (null == _mArrowGroupDownRight)
			{
				_mArrowGroupDownRight = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupDownRight;
		}
	}
	// [mArrowGroupUP]
	public GameObject mArrowGroupUP
	{
		get
		{
			if (null == _mArrowGroupUP)
			{
				_mArrowGroupUP = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupUP;
		}
	}
	// [mArrowGroupUPLeft]
	public GameObject mArrowGroupUPLeft
	{
		get
		{
			if (null == _mArrowGroupUPLeft)
			{
				_mArrowGroupUPLeft = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupUPLeft;
		}
	}
	// [mArrowGroupUPRight]
	public GameObject mArrowGroupUPRight
	{
		get
		{
			if (null == _mArrowGroupUPRight)
			{
				_mArrowGroupUPRight = DefaultUIData.GetDefaultObject();
			}
			return _mArrowGroupUPRight;
		}
	}
	// [mBGPGroup]
	public GameObject mBGPGroup
	{
		get
		{
			if (null == _mBGPGroup)
			{
				_mBGPGroup = DefaultUIData.GetDefaultObject();
			}
			return _mBGPGroup;
		}
	}
	// [mBottomHitBg]
	public GameObject mBottomHitBg
	{
		get
		{
			if (null == _mBottomHitBg)
			{
				_mBottomHitBg = DefaultUIData.GetDefaultObject();
			}
			return _mBottomHitBg;
		}
	}
	// [mBottomHitBgSprite]
	public UISlicedSprite mBottomHitBgSprite
	{
		get
		{
			if (null == _mBottomHitBgSprite)
			{
				// Component-typed pieces use the generic overload so the fallback has the field's
				// type.
				_mBottomHitBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mBottomHitBgSprite;
		}
	}
	// [mClickMask]
	public GameObject mClickMask
	{
		get
		{
			if (null == _mClickMask)
			{
				_mClickMask = DefaultUIData.GetDefaultObject();
			}
			return _mClickMask;
		}
	}
	// [mHand]
	public GameObject mHand
	{
		get
		{
			if (null == _mHand)
			{
				_mHand = DefaultUIData.GetDefaultObject();
			}
			return _mHand;
		}
	}
	// [mHandLeftMsgPos]
	public GameObject mHandLeftMsgPos
	{
		get
		{
			if (null == _mHandLeftMsgPos)
			{
				_mHandLeftMsgPos = DefaultUIData.GetDefaultObject();
			}
			return _mHandLeftMsgPos;
		}
	}
	// [mHandRightMsgPos]
	public GameObject mHandRightMsgPos
	{
		get
		{
			if (null == _mHandRightMsgPos)
			{
				_mHandRightMsgPos = DefaultUIData.GetDefaultObject();
			}
			return _mHandRightMsgPos;
		}
	}
	// [mLeftHitBg]
	public GameObject mLeftHitBg
	{
		get
		{
			if (null == _mLeftHitBg)
			{
				_mLeftHitBg = DefaultUIData.GetDefaultObject();
			}
			return _mLeftHitBg;
		}
	}
	// [mLeftHitBgSprite]
	public UISlicedSprite mLeftHitBgSprite
	{
		get
		{
			if (null == _mLeftHitBgSprite)
			{
				_mLeftHitBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mLeftHitBgSprite;
		}
	}
	// [mMaskBg]
	public GameObject mMaskBg
	{
		get
		{
			if (null == _mMaskBg)
			{
				_mMaskBg = DefaultUIData.GetDefaultObject();
			}
			return _mMaskBg;
		}
	}
	// [mMaskGroup]
	public GameObject mMaskGroup
	{
		get
		{
			if (null == _mMaskGroup)
			{
				_mMaskGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMaskGroup;
		}
	}
	// [mMsgGroup]
	public GameObject mMsgGroup
	{
		get
		{
			if (null == _mMsgGroup)
			{
				_mMsgGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMsgGroup;
		}
	}
	// [mRightHitBg]
	public GameObject mRightHitBg
	{
		get
		{
			if (null == _mRightHitBg)
			{
				_mRightHitBg = DefaultUIData.GetDefaultObject();
			}
			return _mRightHitBg;
		}
	}
	// [mRightHitBgSprite]
	public UISlicedSprite mRightHitBgSprite
	{
		get
		{
			if (null == _mRightHitBgSprite)
			{
				_mRightHitBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mRightHitBgSprite;
		}
	}
	// [mSkipGuideBtn]
	public GameObject mSkipGuideBtn
	{
		get
		{
			if (null == _mSkipGuideBtn)
			{
				_mSkipGuideBtn = DefaultUIData.GetDefaultObject();
			}
			return _mSkipGuideBtn;
		}
	}
	// [mTopHitBg]
	public GameObject mTopHitBg
	{
		get
		{
			if (null == _mTopHitBg)
			{
				_mTopHitBg = DefaultUIData.GetDefaultObject();
			}
			return _mTopHitBg;
		}
	}
	// [mTopHitBgSprite]
	public UISlicedSprite mTopHitBgSprite
	{
		get
		{
			if (null == _mTopHitBgSprite)
			{
				_mTopHitBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mTopHitBgSprite;
		}
	}
	// [mTopTip]
	public GameObject mTopTip
	{
		get
		{
			if (null == _mTopTip)
			{
				_mTopTip = DefaultUIData.GetDefaultObject();
			}
			return _mTopTip;
		}
	}
	// [mTopTipBg]
	public UISlicedSprite mTopTipBg
	{
		get
		{
			if (null == _mTopTipBg)
			{
				_mTopTipBg = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mTopTipBg;
		}
	}
	// [mTopTipLabel]
	public UILabel mTopTipLabel
	{
		get
		{
			if (null == _mTopTipLabel)
			{
				// Same fallback as the sprites, typed as UILabel so the text and MsgId wrappers
				// have something to act on.
				_mTopTipLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mTopTipLabel;
		}
	}
	//======================================
	public void Init(GameObject InRoot)
	{
		// ObjectRoot
		ObjectRoot = InRoot;
		// With a null root, ObjectRoot becomes null but every field keeps whatever an earlier Init
		// or getter put there.
		if (null == InRoot)
		{
			return;
		}
		// The root is left active after Init whether or not it was active before.
		InRoot.SetActive(true);
		// Passing true also returns components on inactive children. Unity's search includes the
		// root's own components.
		var programDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData at all, every field keeps its previous value and the getters
		// supply defaults.
		if (null == programDataArray || programDataArray.Length < 1)
		{
			return;
		}
		for (int i = 0; i < programDataArray.Length; ++i)
		{
			var currentProgramData = programDataArray[i];
			// One UIProgramData can export several names, so each entry is checked, and components
			// with a null or empty ExportData are skipped.
			if (null != currentProgramData.ExportData && currentProgramData.ExportData.Length > 0)
			{
				for (int j = 0; j < currentProgramData.ExportData.Length; j++)
				{
					var exportData = currentProgramData.ExportData[j];
					// Null entries inside an otherwise valid array are skipped.
					if (null == exportData)
					{
						continue;
					}
					// [mArrowGroupDown]
					if (mArrowGroupDown_Name == exportData.VariableName)
					{
						// GameObject pieces take the object that carries the UIProgramData,
						// whatever UIComponent the entry names.
						_mArrowGroupDown = currentProgramData.gameObject;
					}
					// [mArrowGroupDownLeft]
					else if (mArrowGroupDownLeft_Name == exportData.VariableName)
					{
						_mArrowGroupDownLeft = currentProgramData.gameObject;
					}
					// [mArrowGroupDownRight]
					else if (mArrowGroupDownRight_Name == exportData.VariableName)
					{
						_mArrowGroupDownRight = currentProgramData.gameObject;
					}
					// [mArrowGroupUP]
					else if (mArrowGroupUP_Name == exportData.VariableName)
					{
						_mArrowGroupUP = currentProgramData.gameObject;
					}
					// [mArrowGroupUPLeft]
					else if (mArrowGroupUPLeft_Name == exportData.VariableName)
					{
						_mArrowGroupUPLeft = currentProgramData.gameObject;
					}
					// [mArrowGroupUPRight]
					else if (mArrowGroupUPRight_Name == exportData.VariableName)
					{
						_mArrowGroupUPRight = currentProgramData.gameObject;
					}
					// [mBGPGroup]
					else if (mBGPGroup_Name == exportData.VariableName)
					{
						_mBGPGroup = currentProgramData.gameObject;
					}
					// [mBottomHitBg]
					else if (mBottomHitBg_Name == exportData.VariableName)
					{
						_mBottomHitBg = currentProgramData.gameObject;
					}
					// [mBottomHitBgSprite]
					else if (mBottomHitBgSprite_Name == exportData.VariableName)
					{
						// The as-cast yields null when UIComponent is not a UISlicedSprite. That
						// also wipes any earlier match for this name, and the getter then returns
						// the default sprite.
						_mBottomHitBgSprite = exportData.UIComponent as UISlicedSprite;
					}
					// [mClickMask]
					else if (mClickMask_Name == exportData.VariableName)
					{
						_mClickMask = currentProgramData.gameObject;
					}
					// [mHand]
					else if (mHand_Name == exportData.VariableName)
					{
						_mHand = currentProgramData.gameObject;
					}
					// [mHandLeftMsgPos]
					else if (mHandLeftMsgPos_Name == exportData.VariableName)
					{
						_mHandLeftMsgPos = currentProgramData.gameObject;
					}
					// [mHandRightMsgPos]
					else if (mHandRightMsgPos_Name == exportData.VariableName)
					{
						_mHandRightMsgPos = currentProgramData.gameObject;
					}
					// [mLeftHitBg]
					else if (mLeftHitBg_Name == exportData.VariableName)
					{
						_mLeftHitBg = currentProgramData.gameObject;
					}
					// [mLeftHitBgSprite]
					else if (mLeftHitBgSprite_Name == exportData.VariableName)
					{
						_mLeftHitBgSprite = exportData.UIComponent as UISlicedSprite;
					}
					// [mMaskBg]
					else if (mMaskBg_Name == exportData.VariableName)
					{
						_mMaskBg = currentProgramData.gameObject;
					}
					// [mMaskGroup]
					else if (mMaskGroup_Name == exportData.VariableName)
					{
						_mMaskGroup = currentProgramData.gameObject;
					}
					// [mMsgGroup]
					else if (mMsgGroup_Name == exportData.VariableName)
					{
						_mMsgGroup = currentProgramData.gameObject;
					}
					// [mRightHitBg]
					else if (mRightHitBg_Name == exportData.VariableName)
					{
						_mRightHitBg = currentProgramData.gameObject;
					}
					// [mRightHitBgSprite]
					else if (mRightHitBgSprite_Name == exportData.VariableName)
					{
						_mRightHitBgSprite = exportData.UIComponent as UISlicedSprite;
					}
					// [mSkipGuideBtn]
					else if (mSkipGuideBtn_Name == exportData.VariableName)
					{
						_mSkipGuideBtn = currentProgramData.gameObject;
					}
					// [mTopHitBg]
					else if (mTopHitBg_Name == exportData.VariableName)
					{
						_mTopHitBg = currentProgramData.gameObject;
					}
					// [mTopHitBgSprite]
					else if (mTopHitBgSprite_Name == exportData.VariableName)
					{
						_mTopHitBgSprite = exportData.UIComponent as UISlicedSprite;
					}
					// [mTopTip]
					else if (mTopTip_Name == exportData.VariableName)
					{
						_mTopTip = currentProgramData.gameObject;
					}
					// [mTopTipBg]
					else if (mTopTipBg_Name == exportData.VariableName)
					{
						_mTopTipBg = exportData.UIComponent as UISlicedSprite;
					}
					// [mTopTipLabel]
					else if (mTopTipLabel_Name == exportData.VariableName)
					{
						// A non-UILabel component binds null here, so mTopTipLabel later falls
						// back to the default label.
						_mTopTipLabel = exportData.UIComponent as UILabel;
					}
				}
			}
		}
	}

	//=========================================
	public bool mArrowGroupDown_Active
	{
		// Reading goes through the lazy getter, so checking an unbound piece stores the default
		// object as a side effect. activeSelf reflects only this object's own flag, so it can be
		// true while a parent is hidden.
		get
		{
			return (null != mArrowGroupDown) && mArrowGroupDown.activeSelf;
		}
		set
		{
			if (null != mArrowGroupDown)
			{
				// Writing is skipped when the getter yields null, so a missing piece is ignored
				// and no exception is thrown.
				mArrowGroupDown.SetActive(value);
			}
		}
	}
	public bool mArrowGroupDownLeft_Active
	{
		get
		{
			return (null != mArrowGroupDownLeft) && mArrowGroupDownLeft.activeSelf;
		}
		set
		{
			if (null != mArrowGroupDownLeft)
			{
				mArrowGroupDownLeft.SetActive(value);
			}
		}
	}
	public bool mArrowGroupDownRight_Active
	{
		get
		{
			return (null != mArrowGroupDownRight) && mArrowGroupDownRight.activeSelf;
		}
		set
		{
			if (null != mArrowGroupDownRight)
			{
				mArrowGroupDownRight.SetActive(value);
			}
		}
	}
	public bool mArrowGroupUP_Active
	{
		get
		{
			return (null != mArrowGroupUP) && mArrowGroupUP.activeSelf;
		}
		set
		{
			if (null != mArrowGroupUP)
			{
				mArrowGroupUP.SetActive(value);
			}
		}
	}
	public bool mArrowGroupUPLeft_Active
	{
		get
		{
			return (null != mArrowGroupUPLeft) && mArrowGroupUPLeft.activeSelf;
		}
		set
		{
			if (null != mArrowGroupUPLeft)
			{
				mArrowGroupUPLeft.SetActive(value);
			}
		}
	}
	public bool mArrowGroupUPRight_Active
	{
		get
		{
			return (null != mArrowGroupUPRight) && mArrowGroupUPRight.activeSelf;
		}
		set
		{
			if (null != mArrowGroupUPRight)
			{
				mArrowGroupUPRight.SetActive(value);
			}
		}
	}
	public bool mBGPGroup_Active
	{
		get
		{
			return (null != mBGPGroup) && mBGPGroup.activeSelf;
		}
		set
		{
			if (null != mBGPGroup)
			{
				mBGPGroup.SetActive(value);
			}
		}
	}
	public bool mBottomHitBg_Active
	{
		get
		{
			return (null != mBottomHitBg) && mBottomHitBg.activeSelf;
		}
		set
		{
			if (null != mBottomHitBg)
			{
				mBottomHitBg.SetActive(value);
			}
		}
	}
	public bool mBottomHitBgSprite_Active
	{
		get
		{
			// For component pieces, _Active toggles the whole GameObject, hiding its children too.
			// _enabled below only switches the component itself.
			return (null != mBottomHitBgSprite) && mBottomHitBgSprite.gameObject.activeSelf;
		}
		set
		{
			if (null != mBottomHitBgSprite)
			{
				mBottomHitBgSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool mBottomHitBgSprite_enabled
	{
		get
		{
			// The object and its children stay active. Only this sprite component's enabled flag
			// is read or set.
			return (null != mBottomHitBgSprite) && mBottomHitBgSprite.enabled;
		}
		set
		{
			if (null != mBottomHitBgSprite)
			{
				mBottomHitBgSprite.enabled = value;
			}
		}
	}
	public string mBottomHitBgSprite_spriteName
	{
		get
		{
			if (null != mBottomHitBgSprite)
			{
				return mBottomHitBgSprite.spriteName;
			}
			// When no sprite is available, callers get an empty name rather than null.
			return string.Empty;
		}
		set
		{
			if (null != mBottomHitBgSprite)
			{
				// The new name is assigned as given, with no check that it exists.
				mBottomHitBgSprite.spriteName = value;
			}
		}
	}
	public bool mClickMask_Active
	{
		get
		{
			return (null != mClickMask) && mClickMask.activeSelf;
		}
		set
		{
			if (null != mClickMask)
			{
				// Like the other GameObject wrappers, the setter changes only this object's own
				// active flag. Visibility still depends on its parents.
				mClickMask.SetActive(value);
			}
		}
	}
	public bool mHand_Active
	{
		get
		{
			return (null != mHand) && mHand.activeSelf;
		}
		set
		{
			if (null != mHand)
			{
				// The two message-position objects below are toggled independently of the hand, so
				// each must be set on its own.
				mHand.SetActive(value);
			}
		}
	}
	public bool mHandLeftMsgPos_Active
	{
		get
		{
			return (null != mHandLeftMsgPos) && mHandLeftMsgPos.activeSelf;
		}
		set
		{
			if (null != mHandLeftMsgPos)
			{
				mHandLeftMsgPos.SetActive(value);
			}
		}
	}
	public bool mHandRightMsgPos_Active
	{
		get
		{
			return (null != mHandRightMsgPos) && mHandRightMsgPos.activeSelf;
		}
		set
		{
			if (null != mHandRightMsgPos)
			{
				mHandRightMsgPos.SetActive(value);
			}
		}
	}
	public bool mLeftHitBg_Active
	{
		get
		{
			return (null != mLeftHitBg) && mLeftHitBg.activeSelf;
		}
		set
		{
			if (null != mLeftHitBg)
			{
				mLeftHitBg.SetActive(value);
			}
		}
	}
	public bool mLeftHitBgSprite_Active
	{
		get
		{
			return (null != mLeftHitBgSprite) && mLeftHitBgSprite.gameObject.activeSelf;
		}
		set
		{
			if (null != mLeftHitBgSprite)
			{
				mLeftHitBgSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool mLeftHitBgSprite_enabled
	{
		get
		{
			// Returns false both when the component is disabled and when no sprite is available.
			return (null != mLeftHitBgSprite) && mLeftHitBgSprite.enabled;
		}
		set
		{
			if (null != mLeftHitBgSprite)
			{
				mLeftHitBgSprite.enabled = value;
			}
		}
	}
	public string mLeftHitBgSprite_spriteName
	{
		get
		{
			if (null != mLeftHitBgSprite)
			{
				return mLeftHitBgSprite.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != mLeftHitBgSprite)
			{
				mLeftHitBgSprite.spriteName = value;
			}
		}
	}
	public bool mMaskBg_Active
	{
		get
		{
			return (null != mMaskBg) && mMaskBg.activeSelf;
		}
		set
		{
			if (null != mMaskBg)
			{
				// mMaskBg and mMaskGroup are separate bindings. Toggling one does not change the
				// other's activeSelf, though hiding an ancestor hides both on screen.
				mMaskBg.SetActive(value);
			}
		}
	}
	public bool mMaskGroup_Active
	{
		get
		{
			return (null != mMaskGroup) && mMaskGroup.activeSelf;
		}
		set
		{
			if (null != mMaskGroup)
			{
				mMaskGroup.SetActive(value);
			}
		}
	}
	public bool mMsgGroup_Active
	{
		get
		{
			return (null != mMsgGroup) && mMsgGroup.activeSelf;
		}
		set
		{
			if (null != mMsgGroup)
			{
				mMsgGroup.SetActive(value);
			}
		}
	}
	public bool mRightHitBg_Active
	{
		get
		{
			return (null != mRightHitBg) && mRightHitBg.activeSelf;
		}
		set
		{
			if (null != mRightHitBg)
			{
				mRightHitBg.SetActive(value);
			}
		}
	}
	public bool mRightHitBgSprite_Active
	{
		get
		{
			return (null != mRightHitBgSprite) && mRightHitBgSprite.gameObject.activeSelf;
		}
		set
		{
			if (null != mRightHitBgSprite)
			{
				mRightHitBgSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool mRightHitBgSprite_enabled
	{
		get
		{
			return (null != mRightHitBgSprite) && mRightHitBgSprite.enabled;
		}
		set
		{
			if (null != mRightHitBgSprite)
			{
				mRightHitBgSprite.enabled = value;
			}
		}
	}
	public string mRightHitBgSprite_spriteName
	{
		get
		{
			if (null != mRightHitBgSprite)
			{
				return mRightHitBgSprite.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != mRightHitBgSprite)
			{
				mRightHitBgSprite.spriteName = value;
			}
		}
	}
	public bool mSkipGuideBtn_Active
	{
		get
		{
			return (null != mSkipGuideBtn) && mSkipGuideBtn.activeSelf;
		}
		set
		{
			if (null != mSkipGuideBtn)
			{
				// The skip button is a GameObject piece, so only visibility can be changed here.
				// Any click handling has to be wired elsewhere.
				mSkipGuideBtn.SetActive(value);
			}
		}
	}
	public bool mTopHitBg_Active
	{
		get
		{
			return (null != mTopHitBg) && mTopHitBg.activeSelf;
		}
		set
		{
			if (null != mTopHitBg)
			{
				mTopHitBg.SetActive(value);
			}
		}
	}
	public bool mTopHitBgSprite_Active
	{
		get
		{
			return (null != mTopHitBgSprite) && mTopHitBgSprite.gameObject.activeSelf;
		}
		set
		{
			if (null != mTopHitBgSprite)
			{
				mTopHitBgSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool mTopHitBgSprite_enabled
	{
		get
		{
			return (null != mTopHitBgSprite) && mTopHitBgSprite.enabled;
		}
		set
		{
			if (null != mTopHitBgSprite)
			{
				mTopHitBgSprite.enabled = value;
			}
		}
	}
	public string mTopHitBgSprite_spriteName
	{
		get
		{
			if (null != mTopHitBgSprite)
			{
				return mTopHitBgSprite.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != mTopHitBgSprite)
			{
				mTopHitBgSprite.spriteName = value;
			}
		}
	}
	public bool mTopTip_Active
	{
		get
		{
			return (null != mTopTip) && mTopTip.activeSelf;
		}
		set
		{
			if (null != mTopTip)
			{
				// This toggles the tip's own object. The background and label below have separate
				// wrappers bound to their components.
				mTopTip.SetActive(value);
			}
		}
	}
	public bool mTopTipBg_Active
	{
		get
		{
			return (null != mTopTipBg) && mTopTipBg.gameObject.activeSelf;
		}
		set
		{
			if (null != mTopTipBg)
			{
				// This hides the background's object, including any children, unlike
				// mTopTipBg_enabled.
				mTopTipBg.gameObject.SetActive(value);
			}
		}
	}
	public bool mTopTipBg_enabled
	{
		get
		{
			return (null != mTopTipBg) && mTopTipBg.enabled;
		}
		set
		{
			if (null != mTopTipBg)
			{
				mTopTipBg.enabled = value;
			}
		}
	}
	public string mTopTipBg_spriteName
	{
		get
		{
			if (null != mTopTipBg)
			{
				return mTopTipBg.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != mTopTipBg)
			{
				mTopTipBg.spriteName = value;
			}
		}
	}
	public bool mTopTipLabel_Active
	{
		get
		{
			// This reads the label's own GameObject, so it can differ from mTopTip_Active when the
			// label sits on a child object.
			return (null != mTopTipLabel) && mTopTipLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != mTopTipLabel)
			{
				mTopTipLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mTopTipLabel_enabled
	{
		get
		{
			return (null != mTopTipLabel) && mTopTipLabel.enabled;
		}
		set
		{
			if (null != mTopTipLabel)
			{
				mTopTipLabel.enabled = value;
			}
		}
	}
	public string mTopTipLabel_Text
	{
		get
		{
			if (null != mTopTipLabel)
			{
				// Returns the label's current text, or an empty string when no label is available.
				return mTopTipLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mTopTipLabel)
			{
				// Text is written directly with no null or length check. How it interacts with
				// MsgId depends on UILabel.
				mTopTipLabel.text = value;
			}
		}
	}
	public int mTopTipLabel_MsgId
	{
		get
		{
			if (null != mTopTipLabel)
			{
				// When no label is available, 0 is returned.
				return mTopTipLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != mTopTipLabel)
			{
				// MsgId is passed straight to the label. The setter does nothing when no label is
				// available.
				mTopTipLabel.MsgId = value;
			}
		}
	}
	//=========================================
}
