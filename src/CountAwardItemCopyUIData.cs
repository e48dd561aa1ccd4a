/*
 * Binds the parts of one count-award item copy inside a UI hierarchy to typed fields and exposes
 * them with show/hide and enable toggles. Init walks every UIProgramData under a root and fills
 * the cached fields from export entries whose VariableName equals one of the stored names. Until a
 * field is bound, its getter caches and returns the object from DefaultUIData.GetDefaultObject, so
 * callers always get something to call into. Delete destroys the bound copy GameObject unless it
 * is that default object. Init never clears fields, so a second Init keeps earlier bindings for
 * names it does not find.
 */
using UnityEngine;
public class CountAwardItemCopyUIData
{
	private string mCountAwardItemContent_Name = "mCountAwardItemContent";

	private UIItemContent _mCountAwardItemContent;

	private string mCountAwardItemCopy_Name = "mCountAwardItemCopy";

	private GameObject _mCountAwardItemCopy;

	private string mCountAwardItemMono_Name = "mCountAwardItemMono";

	private MonoToScriptParam1Event _mCountAwardItemMono;

	public UIItemContent mCountAwardItemContent
	{
		get
		{
			if (null == _mCountAwardItemContent)
			{
				// The default object is cached in the field, so every later read returns it until
				// Init assigns the field directly.
				_mCountAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _mCountAwardItemContent;
		}
	}

	public GameObject mCountAwardItemCopy
	{
		get
		{
			if (null == _mCountAwardItemCopy)
			{
				_mCountAwardItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mCountAwardItemCopy;
		}
	}

	public MonoToScriptParam1Event mCountAwardItemMono
	{
		get
		{
			if (null == _mCountAwardItemMono)
			{
				_mCountAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _mCountAwardItemMono;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is activated before the search, and passing true also collects components on
		// inactive children.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null || componentsInChildren.Length < 1)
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
				if (uIExportData != null)
				{
					// Matching entries assign rather than add, so if a name appears more than
					// once, the last one visited wins.
					if (mCountAwardItemContent_Name == uIExportData.VariableName)
					{
						// The as cast gives null when the exported component is another type, so
						// the getter falls back to the default again.
						_mCountAwardItemContent = (uIExportData.UIComponent as UIItemContent);
					}
					else if (mCountAwardItemCopy_Name == uIExportData.VariableName)
					{
						// The copy binds to the GameObject that holds this UIProgramData, not to
						// the entry's UIComponent.
						_mCountAwardItemCopy = uIProgramData.gameObject;
					}
					else if (mCountAwardItemMono_Name == uIExportData.VariableName)
					{
						_mCountAwardItemMono = (uIExportData.UIComponent as MonoToScriptParam1Event);
					}
				}
			}
		}
	}

	public void Delete()
	{
		// Reading through the property turns an unbound copy into the default object, which this
		// comparison then keeps from being destroyed; DestroyImmediate removes the object at once,
		// not at the end of the frame.
		if (null != mCountAwardItemCopy && DefaultUIData.GetDefaultObject() != mCountAwardItemCopy)
		{
			Object.DestroyImmediate(mCountAwardItemCopy);
		}
	}

	public bool mCountAwardItemContent_Active
	{
		get
		{
			// This reads activeSelf, so a component under an inactive parent can still report true
			// here.
			return null != mCountAwardItemContent && mCountAwardItemContent.gameObject.activeSelf;
		}
		set
		{
			// The getter never gives null unless the default lookup does, so this guard only
			// covers that case.
			if (null != mCountAwardItemContent)
			{
				mCountAwardItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool mCountAwardItemContent_enabled
	{
		get
		{
			// This flag switches only the component; its GameObject's active state is left alone.
			return null != mCountAwardItemContent && mCountAwardItemContent.enabled;
		}
		set
		{
			if (null != mCountAwardItemContent)
			{
				mCountAwardItemContent.enabled = value;
			}
		}
	}

	public bool mCountAwardItemCopy_Active
	{
		get
		{
			return null != mCountAwardItemCopy && mCountAwardItemCopy.activeSelf;
		}
		set
		{
			if (null != mCountAwardItemCopy)
			{
				mCountAwardItemCopy.SetActive(value);
			}
		}
	}

	public bool mCountAwardItemMono_Active
	{
		get
		{
			return null != mCountAwardItemMono && mCountAwardItemMono.gameObject.activeSelf;
		}
		set
		{
			if (null != mCountAwardItemMono)
			{
				mCountAwardItemMono.gameObject.SetActive(value);
			}
		}
	}

	public bool mCountAwardItemMono_enabled
	{
		get
		{
			return null != mCountAwardItemMono && mCountAwardItemMono.enabled;
		}
		set
		{
			if (null != mCountAwardItemMono)
			{
				mCountAwardItemMono.enabled = value;
			}
		}
	}
}
