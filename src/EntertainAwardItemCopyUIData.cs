/*
 * Resolves the pieces of one limited-award item copy under a UI root: a MonoToScriptParam1Event, a
 * UIItemContent and the copy's own GameObject. Init scans every UIProgramData below the root,
 * including inactive ones, and stores whichever export entry's VariableName equals a stored name.
 * The getters fill any still-null field with the DefaultUIData default, so the _Active and
 * _enabled wrappers can act without further checks. Delete destroys the copy GameObject unless it
 * is the default object. Call Init before reading the properties, or they return defaults.
 */
using UnityEngine;
public class EntertainAwardItemCopyUIData
{
	private string awardLimitItemMono_Name = "awardLimitItemMono";

	private MonoToScriptParam1Event _awardLimitItemMono;

	private string firstLimitItemContent_Name = "firstLimitItemContent";

	private UIItemContent _firstLimitItemContent;

	private string mLimitItemCopy_Name = "mLimitItemCopy";

	private GameObject _mLimitItemCopy;

	public MonoToScriptParam1Event awardLimitItemMono
	{
		get
		{
			if (null == _awardLimitItemMono)
			{
				// The fallback is written into the field, so the default stays in place unless
				// Init later finds a match.
				_awardLimitItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _awardLimitItemMono;
		}
	}

	public UIItemContent firstLimitItemContent
	{
		get
		{
			if (null == _firstLimitItemContent)
			{
				_firstLimitItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _firstLimitItemContent;
		}
	}

	public GameObject mLimitItemCopy
	{
		get
		{
			if (null == _mLimitItemCopy)
			{
				_mLimitItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mLimitItemCopy;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// Activating the root is a side effect of Init, and it stays active after the scan.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null)
		{
			return;
		}
		if (componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// UIProgramData with null or empty ExportData contribute nothing and are skipped.
			if (uIProgramData.ExportData != null)
			{
				if (uIProgramData.ExportData.Length > 0)
				{
					for (int j = 0; j < uIProgramData.ExportData.Length; j++)
					{
						UIExportData uIExportData = uIProgramData.ExportData[j];
						if (uIExportData != null)
						{
							// The names are tested in this order, and one entry can bind at most
							// one field.
							if (awardLimitItemMono_Name == uIExportData.VariableName)
							{
								// A component of the wrong type becomes null here, and the getter
								// then hands out the default.
								_awardLimitItemMono = (uIExportData.UIComponent as MonoToScriptParam1Event);
							}
							else if (firstLimitItemContent_Name == uIExportData.VariableName)
							{
								_firstLimitItemContent = (uIExportData.UIComponent as UIItemContent);
							}
							else if (mLimitItemCopy_Name == uIExportData.VariableName)
							{
								// The owning GameObject is taken, whatever UIComponent the entry
								// carries.
								_mLimitItemCopy = uIProgramData.gameObject;
							}
						}
					}
				}
			}
		}
	}

	public void Delete()
	{
		// Because the getter replaces null with the default, the second test is what keeps an
		// unbound copy from destroying the shared default object.
		if (null != mLimitItemCopy && DefaultUIData.GetDefaultObject() != mLimitItemCopy)
		{
			Object.DestroyImmediate(mLimitItemCopy);
		}
	}

	public bool awardLimitItemMono_Active
	{
		get
		{
			// activeSelf ignores the parents, so true here does not mean the item is visible on
			// screen.
			return null != awardLimitItemMono && awardLimitItemMono.gameObject.activeSelf;
		}
		set
		{
			if (null != awardLimitItemMono)
			{
				awardLimitItemMono.gameObject.SetActive(value);
			}
		}
	}

	public bool awardLimitItemMono_enabled
	{
		get
		{
			// This checks the component's enabled flag only, separate from whether its GameObject
			// is active.
			return null != awardLimitItemMono && awardLimitItemMono.enabled;
		}
		set
		{
			if (null != awardLimitItemMono)
			{
				awardLimitItemMono.enabled = value;
			}
		}
	}

	public bool firstLimitItemContent_Active
	{
		get
		{
			return null != firstLimitItemContent && firstLimitItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != firstLimitItemContent)
			{
				firstLimitItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool firstLimitItemContent_enabled
	{
		get
		{
			return null != firstLimitItemContent && firstLimitItemContent.enabled;
		}
		set
		{
			if (null != firstLimitItemContent)
			{
				firstLimitItemContent.enabled = value;
			}
		}
	}

	public bool mLimitItemCopy_Active
	{
		get
		{
			// The copy's own GameObject is toggled, which also hides or shows its children.
			return null != mLimitItemCopy && mLimitItemCopy.activeSelf;
		}
		set
		{
			if (null != mLimitItemCopy)
			{
				mLimitItemCopy.SetActive(value);
			}
		}
	}
}
