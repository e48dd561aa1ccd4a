/*
 * Binds named widgets under a UI root to typed fields and wraps them in null-guarded properties.
 * Init walks every UIProgramData below the root and matches each export entry's VariableName
 * against five fixed strings: the two labels take the exported component cast to UILabel, while
 * the button, item and tag take the GameObject carrying the UIProgramData. A field still unset
 * when its property is read is filled from DefaultUIData.GetDefaultObject, and that object is kept
 * from then on. The wrapper properties still guard against null, falling back to false,
 * string.Empty or 0, and Delete destroys only the item object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class LoverNickNameCopy_UIData {
	/// <summary>
	/// Each name string is compared with VariableName using string ==, an exact, case-sensitive
	/// match, so an export spelled "LoverNickname" would never bind.
	/// </summary>
	private string LoverNickName_Name = "LoverNickName";
	private UILabel _LoverNickName;
	private string loverNickNameApplyBtn_Name = "loverNickNameApplyBtn";
	private GameObject _loverNickNameApplyBtn;
	private string loverNickNameItemGO_Name = "loverNickNameItemGO";
	private GameObject _loverNickNameItemGO;
	private string loverNickNameLevel_Name = "loverNickNameLevel";
	private UILabel _loverNickNameLevel;
	private string LoverNickNameUsingTag_Name = "LoverNickNameUsingTag";
	private GameObject _LoverNickNameUsingTag;

	public UILabel LoverNickName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The fallback runs only on a read while the field is null. For example, if Init found
			// no "LoverNickName" entry, the first read stores the default UILabel and every later
			// read returns that same stored object.
			if (null == _LoverNickName)
			{
				_LoverNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LoverNickName;
		}
	}
	public GameObject loverNickNameApplyBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// GameObject uses UnityEngine.Object's overloaded ==, so a destroyed object also
			// counts as null here and is replaced by the default object on the next read.
			if (null == _loverNickNameApplyBtn)
			{
				_loverNickNameApplyBtn = DefaultUIData.GetDefaultObject();
			}
			return _loverNickNameApplyBtn;
		}
	}
	public GameObject loverNickNameItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverNickNameItemGO)
			{
				_loverNickNameItemGO = DefaultUIData.GetDefaultObject();
			}
			return _loverNickNameItemGO;
		}
	}
	public UILabel loverNickNameLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverNickNameLevel)
			{
				_loverNickNameLevel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverNickNameLevel;
		}
	}
	public GameObject LoverNickNameUsingTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoverNickNameUsingTag)
			{
				_LoverNickNameUsingTag = DefaultUIData.GetDefaultObject();
			}
			return _LoverNickNameUsingTag;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null != InRoot)
		{
			// The root is left active after Init even if it was inactive before the call.
			InRoot.SetActive(true);
			// Passing true includes inactive children, so widgets hidden in the hierarchy are
			// still bound.
			UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if (componentsInChildren != null && 0 < componentsInChildren.Length)
			{
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					UIProgramData uIProgramData = componentsInChildren[i];
					if (uIProgramData.ExportData != null && 0 < uIProgramData.ExportData.Length)
					{
						for (int j = 0; j < uIProgramData.ExportData.Length; j++)
						{
							UIExportData uIExportData = uIProgramData.ExportData[j];
							if (uIExportData != null)
							{
								// Entries are checked in traversal order, so if two exports share
								// a name, the later one overwrites the field set by the earlier
								// one.
								if (LoverNickName_Name == uIExportData.VariableName)
								{
									// The as cast yields null when the exported component is not a
									// UILabel, and the getter then swaps in the default label.
									_LoverNickName = uIExportData.UIComponent as UILabel;
								}
								else if (loverNickNameApplyBtn_Name == uIExportData.VariableName)
								{
									// The exported UIComponent is ignored for this entry. The
									// field takes the whole GameObject that holds the
									// UIProgramData.
									_loverNickNameApplyBtn = uIProgramData.gameObject;
								}
								else if (loverNickNameItemGO_Name == uIExportData.VariableName)
								{
									_loverNickNameItemGO = uIProgramData.gameObject;
								}
								else if (loverNickNameLevel_Name == uIExportData.VariableName)
								{
									_loverNickNameLevel = uIExportData.UIComponent as UILabel;
								}
								else if (LoverNickNameUsingTag_Name == uIExportData.VariableName)
								{
									_LoverNickNameUsingTag = uIProgramData.gameObject;
								}
							}
						}
					}
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading loverNickNameItemGO may itself assign the default object, and the inequality
		// check keeps the object GetDefaultObject returns from being destroyed.
		if (null != loverNickNameItemGO && DefaultUIData.GetDefaultObject() != loverNickNameItemGO)
		{
			// DestroyImmediate removes the object at once. Afterwards the field compares equal to
			// null, so the next read stores the default object.
			UnityEngine.Object.DestroyImmediate(loverNickNameItemGO);
		}
	}

	public bool LoverNickName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf is the object's own flag, so this can be true while a parent is inactive.
			// The empty branch means true is returned only when both checks pass.
			if (null != LoverNickName && LoverNickName.gameObject.activeSelf)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverNickName)
			{
				LoverNickName.gameObject.SetActive(value);
			}
		}
	}
	public bool LoverNickName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// This reads the component's enabled flag, which is separate from the GameObject's
			// active state handled by LoverNickName_Active.
			if (null != LoverNickName && LoverNickName.enabled)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverNickName)
			{
				LoverNickName.enabled = value;
			}
		}
	}
	public string LoverNickName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LoverNickName)
			{
				return LoverNickName.text;
			}
			// With no label the getter gives string.Empty instead of null, and the setter below
			// silently drops the value.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverNickName)
			{
				LoverNickName.text = value;
			}
		}
	}
	public int LoverNickName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LoverNickName)
			{
				return LoverNickName.MsgId;
			}
			// 0 is returned when no label is bound, so callers cannot tell it apart from a stored
			// 0.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverNickName)
			{
				LoverNickName.MsgId = value;
			}
		}
	}
	public bool loverNickNameApplyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The button's active state is read from the GameObject itself, not from a component
			// on it.
			if (null != loverNickNameApplyBtn && loverNickNameApplyBtn.activeSelf)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameApplyBtn)
			{
				loverNickNameApplyBtn.SetActive(value);
			}
		}
	}
	public bool loverNickNameItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickNameItemGO && loverNickNameItemGO.activeSelf)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameItemGO)
			{
				loverNickNameItemGO.SetActive(value);
			}
		}
	}
	public bool loverNickNameLevel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The level label is shown or hidden through its GameObject, unlike
			// loverNickNameLevel_enabled, which toggles only the component.
			if (null != loverNickNameLevel && loverNickNameLevel.gameObject.activeSelf)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameLevel)
			{
				loverNickNameLevel.gameObject.SetActive(value);
			}
		}
	}
	public bool loverNickNameLevel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickNameLevel && loverNickNameLevel.enabled)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameLevel)
			{
				loverNickNameLevel.enabled = value;
			}
		}
	}
	public string loverNickNameLevel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickNameLevel)
			{
				return loverNickNameLevel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameLevel)
			{
				loverNickNameLevel.text = value;
			}
		}
	}
	public int loverNickNameLevel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != loverNickNameLevel)
			{
				return loverNickNameLevel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverNickNameLevel)
			{
				loverNickNameLevel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// The tag is toggled by SetActive on the GameObject bound in Init, or on the default object if
	/// none was bound.
	/// </summary>
	public bool LoverNickNameUsingTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LoverNickNameUsingTag && LoverNickNameUsingTag.activeSelf)
			{
			}
			else
			{
				return false;
			}
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverNickNameUsingTag)
			{
				LoverNickNameUsingTag.SetActive(value);
			}
		}
	}
}
