/*
 * Binds the jigsaw award panel's exported widgets, meaning a UIGrid, an item object and the panel
 * object, from a prefab root by export name. Init scans every UIProgramData under the root and
 * keeps the matches. Unbound getters hand back DefaultUIData's placeholder, so the _Active,
 * _enabled and Reposition wrappers never act on null. Delete destroys only the bound panel object,
 * never the placeholder.
 */
using System;
using UnityEngine;

public class jigsawAward_UIData
{
	/// <summary>
	/// Init compares this export name, like the other two *_Name fields, with
	/// UIExportData.VariableName.
	/// </summary>
	private string grid_award_Name = "grid_award";

	private UIGrid _grid_award;

	private string itemGO_award_Name = "itemGO_award";

	private GameObject _itemGO_award;

	private string jigsawAwardGO_Name = "jigsawAwardGO";

	private GameObject _jigsawAwardGO;

	public UIGrid grid_award
	{
		get
		{
			if (null == _grid_award)
			{
				// Falls back to the default UIGrid when Init bound none. It also does so after a
				// destroyed grid, because Unity's null check treats destroyed objects as null.
				_grid_award = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _grid_award;
		}
	}

	public GameObject itemGO_award
	{
		get
		{
			if (null == _itemGO_award)
			{
				_itemGO_award = DefaultUIData.GetDefaultObject();
			}
			return _itemGO_award;
		}
	}

	public GameObject jigsawAwardGO
	{
		get
		{
			if (null == _jigsawAwardGO)
			{
				_jigsawAwardGO = DefaultUIData.GetDefaultObject();
			}
			return _jigsawAwardGO;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(value: true);
		// Inactive children are searched too, so hidden award widgets still bind.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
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
					if (grid_award_Name == uIExportData.VariableName)
					{
						// The as-cast leaves null when the exported component is not a UIGrid, and
						// the getter then supplies the default.
						_grid_award = (uIExportData.UIComponent as UIGrid);
					}
					else if (itemGO_award_Name == uIExportData.VariableName)
					{
						// The item and panel fields take the marker's gameObject. A later matching
						// entry overwrites an earlier one.
						_itemGO_award = uIProgramData.gameObject;
					}
					else if (jigsawAwardGO_Name == uIExportData.VariableName)
					{
						_jigsawAwardGO = uIProgramData.gameObject;
					}
				}
			}
		}
	}

	public void Delete()
	{
		// Comparing against the default object prevents the shared placeholder from being
		// destroyed when the panel was never bound.
		if (null != jigsawAwardGO && DefaultUIData.GetDefaultObject() != jigsawAwardGO)
		{
			UnityEngine.Object.DestroyImmediate(jigsawAwardGO);
		}
	}

	public bool grid_award_Active
	{
		get
		{
			return null != grid_award && grid_award.gameObject.activeSelf;
		}
		set
		{
			if (null != grid_award)
			{
				grid_award.gameObject.SetActive(value);
			}
		}
	}

	public bool grid_award_enabled
	{
		get
		{
			return null != grid_award && grid_award.enabled;
		}
		set
		{
			if (null != grid_award)
			{
				grid_award.enabled = value;
			}
		}
	}

	/// <summary>
	/// Re-lays out the grid's children through NGUI's UIGrid.Reposition. Without a bound grid, this
	/// acts on the placeholder grid.
	/// </summary>
	public void grid_award_Reposition()
	{
		if (null != grid_award)
		{
			grid_award.Reposition();
		}
	}

	public bool itemGO_award_Active
	{
		get
		{
			return null != itemGO_award && itemGO_award.activeSelf;
		}
		set
		{
			if (null != itemGO_award)
			{
				itemGO_award.SetActive(value);
			}
		}
	}

	public bool jigsawAwardGO_Active
	{
		get
		{
			return null != jigsawAwardGO && jigsawAwardGO.activeSelf;
		}
		set
		{
			if (null != jigsawAwardGO)
			{
				jigsawAwardGO.SetActive(value);
			}
		}
	}
}
