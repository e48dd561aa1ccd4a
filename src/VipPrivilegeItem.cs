/*
 * Binds a UI item's label and template object by scanning the UIProgramData exports under a root,
 * and wraps them in null-checked accessors. Init should run first to pick up the real objects.
 * Until then, or when an export name is not found, the getters fall back to DefaultUIData's
 * default objects, so the setters below write to those defaults instead. Delete destroys the
 * template only when it is not that shared default.
 */
using System;
using UnityEngine;

public class VipPrivilegeItem
{
	/// <summary>
	/// Compared with each export's VariableName during Init to find the label.
	/// </summary>
	private string PrivilegeLabel_Name = "Item_Label_PrivilegeLabel";

	private UILabel _PrivilegeLabel = null;

	private string VipPrivilegeItemTemplate_Name = "Item_VipPrivilegeItemTemplate";

	private GameObject _VipPrivilegeItemTemplate = null;

	public UILabel PrivilegeLabel
	{
		get
		{
			if (null == _PrivilegeLabel)
			{
				_PrivilegeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _PrivilegeLabel;
		}
	}

	public GameObject VipPrivilegeItemTemplate
	{
		get
		{
			if (null == _VipPrivilegeItemTemplate)
			{
				_VipPrivilegeItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _VipPrivilegeItemTemplate;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(value: true);
		// includeInactive is true, so exports on inactive children are still found.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		if (componentsInChildren == null || componentsInChildren.Length <= 0)
		{
			return;
		}
		for (int num = 0; num < componentsInChildren.Length; num++)
		{
			UIProgramData uIProgramData = componentsInChildren[num];
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int i = 0; i < uIProgramData.ExportData.Length; i++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[i];
				if (uIExportData == null)
				{
					continue;
				}
				// If several exports share a name, the last one scanned wins, because each match
				// overwrites the field.
				if (PrivilegeLabel_Name == uIExportData.VariableName)
				{
					_PrivilegeLabel = uIExportData.UIComponent as UILabel;
				}
				else if (VipPrivilegeItemTemplate_Name == uIExportData.VariableName)
				{
					// Stores the GameObject that carries the UIProgramData, not the exported
					// UIComponent.
					_VipPrivilegeItemTemplate = uIProgramData.gameObject;
				}
			}
		}
	}

	public void Delete()
	{
		// Reading the property here creates the default fallback if Init bound nothing. The
		// inequality check then stops the shared default from being destroyed.
		if (null != VipPrivilegeItemTemplate && DefaultUIData.GetDefaultObject() != VipPrivilegeItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(VipPrivilegeItemTemplate);
		}
	}

	public bool PrivilegeLabel_Active
	{
		get
		{
			if (null != PrivilegeLabel)
			{
				return PrivilegeLabel.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != PrivilegeLabel)
			{
				PrivilegeLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool PrivilegeLabel_enabled
	{
		get
		{
			if (null != PrivilegeLabel)
			{
				return PrivilegeLabel.enabled;
			}
			return false;
		}
		set
		{
			if (null != PrivilegeLabel)
			{
				PrivilegeLabel.enabled = value;
			}
		}
	}

	public string PrivilegeLabel_Text
	{
		get
		{
			if (null != PrivilegeLabel)
			{
				return PrivilegeLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != PrivilegeLabel)
			{
				PrivilegeLabel.text = value;
			}
		}
	}

	public int PrivilegeLabel_MsgId
	{
		get
		{
			if (null != PrivilegeLabel)
			{
				// Returns 0, and the other getters return false or an empty string, only when even
				// the default lookup yields null.
				return PrivilegeLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != PrivilegeLabel)
			{
				PrivilegeLabel.MsgId = value;
			}
		}
	}

	public bool VipPrivilegeItemTemplate_Active
	{
		get
		{
			if (null != VipPrivilegeItemTemplate)
			{
				return VipPrivilegeItemTemplate.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != VipPrivilegeItemTemplate)
			{
				VipPrivilegeItemTemplate.SetActive(value);
			}
		}
	}
}
