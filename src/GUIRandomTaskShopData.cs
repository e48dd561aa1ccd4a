/*
 * Wraps four views of a UI hierarchy (a grid, a panel object, a coupon label and an avatar body
 * control), which Init finds by their exported variable names. Init must run first. Until it binds
 * a view, that view's property getter swaps in a default object from DefaultUIData and caches it
 * in the backing field. The _Active, _enabled, _Text and Reposition members all go through those
 * getters, so they act on the placeholder rather than failing when a view is missing.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class GUIRandomTaskShopData
{
	public GameObject ObjectRoot;

	/// <summary>
	/// These lookup keys are compared with UIExportData.VariableName in Init. Renaming one breaks
	/// its binding without any error and leaves the view on its placeholder.
	/// </summary>
	private string mGrid_Name = "mGrid";

	private UIGrid _mGrid;

	private string mPanelCopy_Name = "mPanelCopy";

	private GameObject _mPanelCopy;

	private string mPerfCouponLabel_Name = "mPerfCouponLabel";

	private UILabel _mPerfCouponLabel;

	private string mPlayerAvatarBodyCtrl_Name = "mPlayerAvatarBodyCtrl";

	private PlayerAvatarBodyCtrl _mPlayerAvatarBodyCtrl;

	/// <summary>
	/// Binds the views exported under InRoot by their variable names, as the other UI data classes
	/// do; a view that is not found keeps serving its placeholder.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// Stored before the null check, so Init(null) sets ObjectRoot to null but leaves any views
		// bound by an earlier Init in place.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// Passing true also searches inactive children, so views that are hidden when Init runs
		// still bind.
		UIProgramData[] findProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == findProgramDataArray)
		{
			return;
		}
		for (int pIdx = 0; pIdx < findProgramDataArray.Length; ++pIdx)
		{
			UIProgramData pUIProgramData = findProgramDataArray[pIdx];
			if (null == pUIProgramData.ExportData)
			{
				continue;
			}
			// A name found more than once overwrites the earlier match, so the last match in
			// traversal order wins. Fields whose names never appear keep whatever they held
			// before, because Init does not reset them.
			for (int eIdx = 0; eIdx < pUIProgramData.ExportData.Length; ++eIdx)
			{
				UIExportData pUIExportData = pUIProgramData.ExportData[eIdx];
				if (null == pUIExportData)
				{
					continue;
				}
				if (mGrid_Name == pUIExportData.VariableName)
				{
					// The as-cast yields null when the exported component has a different type,
					// and the getter then replaces it with a default.
					_mGrid = pUIExportData.UIComponent as UIGrid;
				}
				else if (mPanelCopy_Name == pUIExportData.VariableName)
				{
					// Unlike the other names, this one binds the GameObject that carries the
					// UIProgramData, not the exported component.
					_mPanelCopy = pUIProgramData.gameObject;
				}
				else if (mPerfCouponLabel_Name == pUIExportData.VariableName)
				{
					_mPerfCouponLabel = pUIExportData.UIComponent as UILabel;
				}
				else if (mPlayerAvatarBodyCtrl_Name == pUIExportData.VariableName)
				{
					_mPlayerAvatarBodyCtrl = pUIExportData.UIComponent as PlayerAvatarBodyCtrl;
				}
			}
		}
	}

	public UIGrid mGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Once a default is cached here, it stays until a later Init finds the real grid.
			if (null == _mGrid)
			{
				_mGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mGrid;
		}
	}

	public GameObject mPanelCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPanelCopy)
			{
				_mPanelCopy = DefaultUIData.GetDefaultObject();
			}
			return _mPanelCopy;
		}
	}

	public UILabel mPerfCouponLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPerfCouponLabel)
			{
				_mPerfCouponLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mPerfCouponLabel;
		}
	}

	public PlayerAvatarBodyCtrl mPlayerAvatarBodyCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPlayerAvatarBodyCtrl)
			{
				_mPlayerAvatarBodyCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _mPlayerAvatarBodyCtrl;
		}
	}

	public bool mGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reads only the object's own flag, so this can be true while an inactive
			// parent keeps the grid hidden.
			return null != mGrid && mGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGrid)
			{
				mGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool mGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mGrid && mGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGrid)
			{
				mGrid.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mGrid_Reposition()
	{
		if (null != mGrid)
		{
			mGrid.Reposition();
		}
	}

	public bool mPanelCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPanelCopy && mPanelCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPanelCopy)
			{
				mPanelCopy.SetActive(value);
			}
		}
	}

	public bool mPerfCouponLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPerfCouponLabel && mPerfCouponLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPerfCouponLabel)
			{
				mPerfCouponLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool mPerfCouponLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPerfCouponLabel && mPerfCouponLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPerfCouponLabel)
			{
				mPerfCouponLabel.enabled = value;
			}
		}
	}

	public string mPerfCouponLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The empty string is returned only if the getter itself yields null.
			if (null != mPerfCouponLabel)
			{
				return mPerfCouponLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPerfCouponLabel)
			{
				mPerfCouponLabel.text = value;
			}
		}
	}

	public bool mPlayerAvatarBodyCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPlayerAvatarBodyCtrl)
			{
				mPlayerAvatarBodyCtrl.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// This toggles only the component, while the _Active setter shows or hides the whole
	/// GameObject.
	/// </summary>
	public bool mPlayerAvatarBodyCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPlayerAvatarBodyCtrl)
			{
				mPlayerAvatarBodyCtrl.enabled = value;
			}
		}
	}
}
