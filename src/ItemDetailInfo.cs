/*
 * Binds a handful of labels, one texture and one template object found under a UI root to named
 * fields, then exposes null-guarded properties for reading and changing them. Init scans every
 * UIProgramData under the root and matches each exported entry's VariableName against the stored
 * name strings. Any slot left unbound falls back to a DefaultUIData object the first time its
 * getter runs. IconDisplay is started from the icon texture at the end of Init and stopped in
 * Delete, so Init should run before the display is used and Delete when the view is torn down.
 */
using UnityEngine;

public class ItemDetailInfo
{
	/// <summary>
	/// Created with the instance, but it only gets its texture when Init reaches its last step,
	/// which does not happen if Init returns early.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	/// <summary>
	/// Compared by string equality with UIExportData.VariableName in Init to decide which field an
	/// exported component fills.
	/// </summary>
	private string ItemDetailInfoContent_Name = "ItemDetailInfoContent";

	private UILabel _ItemDetailInfoContent;

	private string ItemDetailInfoDate_Name = "ItemDetailInfoDate";

	private UILabel _ItemDetailInfoDate;

	private string ItemDetailInfoIcon_Name;

	private UITexture _ItemDetailInfoIcon;

	private string ItemDetailInfoTemplate_Name;

	private GameObject _ItemDetailInfoTemplate;

	private string ItemDetailInfoTitle_Name = "ItemDetailInfoTitle";

	private UILabel _ItemDetailInfoTitle;

	private string ItemDetailInfoTitle1_Name;

	private UILabel _ItemDetailInfoTitle1;

	/// <summary>
	/// Lazy fallback: an unbound label is replaced by
	/// DefaultUIData.GetDefaultObject&lt;UILabel&gt;() on first read and kept from then on, so
	/// callers get that object rather than null. The other slot getters below work the same way.
	/// </summary>
	public UILabel ItemDetailInfoContent
	{
		get
		{
			if (null == _ItemDetailInfoContent)
			{
				_ItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoContent;
		}
	}

	public UILabel ItemDetailInfoDate
	{
		get
		{
			if (null == _ItemDetailInfoDate)
			{
				_ItemDetailInfoDate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoDate;
		}
	}

	public UITexture ItemDetailInfoIcon
	{
		get
		{
			if (null == _ItemDetailInfoIcon)
			{
				_ItemDetailInfoIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _ItemDetailInfoIcon;
		}
	}

	public GameObject ItemDetailInfoTemplate
	{
		get
		{
			if (null == _ItemDetailInfoTemplate)
			{
				_ItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
			}
			return _ItemDetailInfoTemplate;
		}
	}

	public UILabel ItemDetailInfoTitle
	{
		get
		{
			if (null == _ItemDetailInfoTitle)
			{
				_ItemDetailInfoTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoTitle;
		}
	}

	public UILabel ItemDetailInfoTitle1
	{
		get
		{
			if (null == _ItemDetailInfoTitle1)
			{
				_ItemDetailInfoTitle1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoTitle1;
		}
	}

	/// <summary>
	/// A null root leaves every field unbound and IconDisplay uninitialised. Calling Init again
	/// rebinds only the names it finds and keeps earlier values for the rest.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// Passing true also returns components on inactive descendants, so hidden parts of the
		// hierarchy are still bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null)
		{
			return;
		}
		if (componentsInChildren.Length >= 1)
		{
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				UIProgramData uIProgramData = componentsInChildren[i];
				// Components with no export list are skipped, so only explicitly exported entries
				// can fill a field.
				if (uIProgramData.ExportData != null && uIProgramData.ExportData.Length > 0)
				{
					for (int j = 0; j < uIProgramData.ExportData.Length; j++)
					{
						UIExportData uIExportData = uIProgramData.ExportData[j];
						if (uIExportData != null)
						{
							// The else-if chain lets each export entry fill at most one field. If
							// several entries share a name, the last one scanned overwrites the
							// earlier ones.
							if (ItemDetailInfoContent_Name == uIExportData.VariableName)
							{
								_ItemDetailInfoContent = uIExportData.UIComponent as UILabel;
							}
							else if (ItemDetailInfoDate_Name == uIExportData.VariableName)
							{
								_ItemDetailInfoDate = uIExportData.UIComponent as UILabel;
							}
							else if (ItemDetailInfoIcon_Name == uIExportData.VariableName)
							{
								_ItemDetailInfoIcon = uIExportData.UIComponent as UITexture;
							}
							else if (ItemDetailInfoTemplate_Name == uIExportData.VariableName)
							{
								// Unlike the other slots, the template stores the GameObject that
								// carries the UIProgramData, not the exported component.
								_ItemDetailInfoTemplate = uIProgramData.gameObject;
							}
							else if (ItemDetailInfoTitle_Name == uIExportData.VariableName)
							{
								_ItemDetailInfoTitle = uIExportData.UIComponent as UILabel;
							}
							else if (ItemDetailInfoTitle1_Name == uIExportData.VariableName)
							{
								_ItemDetailInfoTitle1 = uIExportData.UIComponent as UILabel;
							}
						}
					}
				}
			}
		}
		// Going through the getter means an icon that was not found is replaced by the
		// DefaultUIData texture before IconDisplay receives it.
		IconDisplay.Init(ItemDetailInfoIcon);
	}

	/// <summary>
	/// IconDisplay is released first, then the template object is destroyed right away rather than
	/// at the end of the frame.
	/// </summary>
	public void Delete()
	{
		IconDisplay.Delete();
		// Reading through the getter installs the fallback when nothing was bound. The comparison
		// then skips destroying the object that DefaultUIData.GetDefaultObject() returns, so only
		// a template found by Init is removed.
		if (null != ItemDetailInfoTemplate && DefaultUIData.GetDefaultObject() != ItemDetailInfoTemplate)
		{
			UnityEngine.Object.DestroyImmediate(ItemDetailInfoTemplate);
		}
	}

	/// <summary>
	/// Active works on the label's GameObject and reads activeSelf, the object's own flag. It can
	/// be true while a parent is inactive.
	/// </summary>
	public bool ItemDetailInfoContent_Active
	{
		get
		{
			return null != ItemDetailInfoContent && ItemDetailInfoContent.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoContent)
			{
				ItemDetailInfoContent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// enabled switches only the label component and leaves its GameObject active, unlike the
	/// _Active property above.
	/// </summary>
	public bool ItemDetailInfoContent_enabled
	{
		get
		{
			return null != ItemDetailInfoContent && ItemDetailInfoContent.enabled;
		}
		set
		{
			if (null != ItemDetailInfoContent)
			{
				ItemDetailInfoContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// If the getter yields null, reads return an empty string and writes are ignored rather than
	/// throwing.
	/// </summary>
	public string ItemDetailInfoContent_Text
	{
		get
		{
			if (null != ItemDetailInfoContent)
			{
				return ItemDetailInfoContent.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != ItemDetailInfoContent)
			{
				ItemDetailInfoContent.text = value;
			}
		}
	}

	/// <summary>
	/// If no label is available this reads 0 and ignores writes, so 0 cannot be told apart from a
	/// missing label here.
	/// </summary>
	public int ItemDetailInfoContent_MsgId
	{
		get
		{
			if (null != ItemDetailInfoContent)
			{
				return ItemDetailInfoContent.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != ItemDetailInfoContent)
			{
				ItemDetailInfoContent.MsgId = value;
			}
		}
	}

	public bool ItemDetailInfoDate_Active
	{
		get
		{
			return null != ItemDetailInfoDate && ItemDetailInfoDate.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoDate)
			{
				ItemDetailInfoDate.gameObject.SetActive(value);
			}
		}
	}

	public bool ItemDetailInfoDate_enabled
	{
		get
		{
			return null != ItemDetailInfoDate && ItemDetailInfoDate.enabled;
		}
		set
		{
			if (null != ItemDetailInfoDate)
			{
				ItemDetailInfoDate.enabled = value;
			}
		}
	}

	public string ItemDetailInfoDate_Text
	{
		get
		{
			if (null != ItemDetailInfoDate)
			{
				return ItemDetailInfoDate.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != ItemDetailInfoDate)
			{
				ItemDetailInfoDate.text = value;
			}
		}
	}

	public int ItemDetailInfoDate_MsgId
	{
		get
		{
			if (null != ItemDetailInfoDate)
			{
				return ItemDetailInfoDate.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != ItemDetailInfoDate)
			{
				ItemDetailInfoDate.MsgId = value;
			}
		}
	}

	public bool ItemDetailInfoIcon_Active
	{
		get
		{
			return null != ItemDetailInfoIcon && ItemDetailInfoIcon.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoIcon)
			{
				ItemDetailInfoIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool ItemDetailInfoIcon_enabled
	{
		get
		{
			return null != ItemDetailInfoIcon && ItemDetailInfoIcon.enabled;
		}
		set
		{
			if (null != ItemDetailInfoIcon)
			{
				ItemDetailInfoIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes the icon's main texture. If no texture object is available, reads return
	/// null and writes are dropped.
	/// </summary>
	public Texture ItemDetailInfoIcon_mainTexture
	{
		get
		{
			if (null != ItemDetailInfoIcon)
			{
				return ItemDetailInfoIcon.mainTexture;
			}
			return null;
		}
		set
		{
			if (null != ItemDetailInfoIcon)
			{
				ItemDetailInfoIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Same guard as mainTexture, applied to the separate alpha texture slot of the icon.
	/// </summary>
	public Texture ItemDetailInfoIcon_mainTextureAlpha
	{
		get
		{
			if (null != ItemDetailInfoIcon)
			{
				return ItemDetailInfoIcon.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if (null != ItemDetailInfoIcon)
			{
				ItemDetailInfoIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// The template is itself a GameObject, so this toggles it directly instead of going through a
	/// component's gameObject.
	/// </summary>
	public bool ItemDetailInfoTemplate_Active
	{
		get
		{
			return null != ItemDetailInfoTemplate && ItemDetailInfoTemplate.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoTemplate)
			{
				ItemDetailInfoTemplate.SetActive(value);
			}
		}
	}

	public bool ItemDetailInfoTitle_Active
	{
		get
		{
			return null != ItemDetailInfoTitle && ItemDetailInfoTitle.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoTitle)
			{
				ItemDetailInfoTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool ItemDetailInfoTitle_enabled
	{
		get
		{
			return null != ItemDetailInfoTitle && ItemDetailInfoTitle.enabled;
		}
		set
		{
			if (null != ItemDetailInfoTitle)
			{
				ItemDetailInfoTitle.enabled = value;
			}
		}
	}

	public string ItemDetailInfoTitle_Text
	{
		get
		{
			if (null != ItemDetailInfoTitle)
			{
				return ItemDetailInfoTitle.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != ItemDetailInfoTitle)
			{
				ItemDetailInfoTitle.text = value;
			}
		}
	}

	public int ItemDetailInfoTitle_MsgId
	{
		get
		{
			if (null != ItemDetailInfoTitle)
			{
				return ItemDetailInfoTitle.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != ItemDetailInfoTitle)
			{
				ItemDetailInfoTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Title1 has the same four accessors as Title. They act on their own label slot, bound and
	/// falling back in the same way.
	/// </summary>
	public bool ItemDetailInfoTitle1_Active
	{
		get
		{
			return null != ItemDetailInfoTitle1 && ItemDetailInfoTitle1.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemDetailInfoTitle1)
			{
				ItemDetailInfoTitle1.gameObject.SetActive(value);
			}
		}
	}

	public bool ItemDetailInfoTitle1_enabled
	{
		get
		{
			return null != ItemDetailInfoTitle1 && ItemDetailInfoTitle1.enabled;
		}
		set
		{
			if (null != ItemDetailInfoTitle1)
			{
				ItemDetailInfoTitle1.enabled = value;
			}
		}
	}

	public string ItemDetailInfoTitle1_Text
	{
		get
		{
			if (null != ItemDetailInfoTitle1)
			{
				return ItemDetailInfoTitle1.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != ItemDetailInfoTitle1)
			{
				ItemDetailInfoTitle1.text = value;
			}
		}
	}

	/// <summary>
	/// Like the other MsgId properties, a missing label reads as 0 and a write is silently ignored.
	/// </summary>
	public int ItemDetailInfoTitle1_MsgId
	{
		get
		{
			if (null != ItemDetailInfoTitle1)
			{
				return ItemDetailInfoTitle1.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != ItemDetailInfoTitle1)
			{
				ItemDetailInfoTitle1.MsgId = value;
			}
		}
	}
}
