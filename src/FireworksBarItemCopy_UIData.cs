/*
 * Binds the parts of a fireworks bar item UI to typed fields by scanning the UIProgramData
 * components under a root object. It matches each export entry's variable name against stored
 * names. Getters fall back to a shared placeholder from DefaultUIData whenever a field is still
 * null, and cache that placeholder in the field. The wrapper properties forward active state,
 * enabled flag, sprite name, text or MsgId through those getters, and do nothing when a getter
 * yields null. Call Init first, because reading a getter earlier caches the placeholder until Init
 * overwrites the field.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class FireworksBarItemCopy_UIData
{
	private string fwBarItemGO_Name = "fwBarItemGO";

	private GameObject _fwBarItemGO;

	private string fwBarItemIcon_Name = "fwBarItemIcon";

	private UISprite _fwBarItemIcon;

	/// <summary>
	/// No value is assigned here or elsewhere in this file, unlike the two names above.
	/// </summary>
	private string fwMoneyCount_Name;

	private UILabel _fwMoneyCount;

	private string fwMoneyIcon_Name;

	private UISlicedSprite _fwMoneyIcon;

	public GameObject fwBarItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// This uses Unity's overloaded equality, so a destroyed object also counts as null and
			// is replaced by the placeholder.
			if (null == _fwBarItemGO)
			{
				_fwBarItemGO = DefaultUIData.GetDefaultObject();
			}
			return _fwBarItemGO;
		}
	}

	public UISprite fwBarItemIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _fwBarItemIcon)
			{
				_fwBarItemIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _fwBarItemIcon;
		}
	}

	public UILabel fwMoneyCount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _fwMoneyCount)
			{
				_fwMoneyCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _fwMoneyCount;
		}
	}

	public UISlicedSprite fwMoneyIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _fwMoneyIcon)
			{
				_fwMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _fwMoneyIcon;
		}
	}

	/// <summary>
	/// Stops silently on a null root or when no UIProgramData is found, leaving every field as it
	/// was. When the same variable name appears more than once, the last match in traversal order
	/// wins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// Passing true includes inactive descendants, so elements that start hidden are still
		// found.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				if (uIExportData != null)
				{
					if (fwBarItemGO_Name == uIExportData.VariableName)
					{
						// This stores the GameObject that carries the UIProgramData, not the
						// exported component.
						_fwBarItemGO = uIProgramData.gameObject;
					}
					else if (fwBarItemIcon_Name == uIExportData.VariableName)
					{
						// The as cast yields null when the component is another type, so the
						// getter later falls back to the placeholder.
						_fwBarItemIcon = (uIExportData.UIComponent as UISprite);
					}
					else if (fwMoneyCount_Name == uIExportData.VariableName)
					{
						_fwMoneyCount = (uIExportData.UIComponent as UILabel);
					}
					else if (fwMoneyIcon_Name == uIExportData.VariableName)
					{
						_fwMoneyIcon = (uIExportData.UIComponent as UISlicedSprite);
					}
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Comparing against the placeholder keeps the shared default object from being destroyed
		// when Init never bound this field. Only the bar item object is destroyed; its children go
		// with it as part of its hierarchy.
		if (null != fwBarItemGO && DefaultUIData.GetDefaultObject() != fwBarItemGO)
		{
			UnityEngine.Object.DestroyImmediate(fwBarItemGO);
		}
	}

	public bool fwBarItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads activeSelf, so this reports the object's own flag even when a parent is
			// inactive.
			return null != fwBarItemGO && fwBarItemGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemGO)
			{
				fwBarItemGO.SetActive(value);
			}
		}
	}

	public bool fwBarItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// These toggle the icon's whole GameObject, whereas the enabled property below only
			// switches the component.
			return null != fwBarItemIcon && fwBarItemIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool fwBarItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwBarItemIcon && fwBarItemIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.enabled = value;
			}
		}
	}

	public string fwBarItemIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwBarItemIcon)
			{
				return fwBarItemIcon.spriteName;
			}
			// Returns an empty string rather than null when no icon is available, so callers can
			// compare or concatenate without checking.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.spriteName = value;
			}
		}
	}

	public bool fwMoneyCount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyCount && fwMoneyCount.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.gameObject.SetActive(value);
			}
		}
	}

	public bool fwMoneyCount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyCount && fwMoneyCount.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.enabled = value;
			}
		}
	}

	public string fwMoneyCount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyCount)
			{
				return fwMoneyCount.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the label getter yields null.
	/// </summary>
	public int fwMoneyCount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyCount)
			{
				return fwMoneyCount.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.MsgId = value;
			}
		}
	}

	public bool fwMoneyIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyIcon && fwMoneyIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Setting this changes only the UISlicedSprite component, not its GameObject, so
	/// fwMoneyIcon_Active is unchanged.
	/// </summary>
	public bool fwMoneyIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyIcon && fwMoneyIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.enabled = value;
			}
		}
	}

	public string fwMoneyIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyIcon)
			{
				return fwMoneyIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.spriteName = value;
			}
		}
	}
}
