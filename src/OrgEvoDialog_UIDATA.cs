/*
 * Binds scripts to named pieces of two UI hierarchies. Each Init scans the UIProgramData markers
 * under a root, matches every export entry's VariableName against fixed name strings, and caches
 * either the marker's GameObject or its exported component. When nothing was bound, the getters
 * fall back to an object from DefaultUIData. The _Active, _enabled, text, message-id and texture
 * wrappers forward to those cached objects behind null guards. Init is expected to run before the
 * other members, and Delete destroys the bound copy object unless it is the shared default.
 */
using UnityEngine;

public class EvoAvtItem_UIData
{
	/// <summary>
	/// Each name string pairs with the private field below it and must equal the VariableName set
	/// on the matching UIExportData, or that field stays unbound.
	/// </summary>
	private string canEvoTag_Name = "canEvoTag";

	private GameObject _canEvoTag;

	private string evoAvtItemContent_Name = "evoAvtItemContent";

	private UIItemContent _evoAvtItemContent;

	private string evoAvtItemCopyGO_Name = "evoAvtItemCopyGO";

	private GameObject _evoAvtItemCopyGO;

	private string evoAvtItemParamEvt_Name = "evoAvtItemParamEvt";

	private MonoToScriptNoParamEvent _evoAvtItemParamEvt;

	public GameObject canEvoTag
	{
		get
		{
			// Unity's overloaded null test also treats a destroyed object as null. A missing or
			// destroyed tag is therefore swapped for the default object, and the getter hands back
			// a usable reference instead of null.
			if (null == this._canEvoTag)
			{
				this._canEvoTag = DefaultUIData.GetDefaultObject();
			}
			return this._canEvoTag;
		}
	}

	public UIItemContent evoAvtItemContent
	{
		get
		{
			if (null == this._evoAvtItemContent)
			{
				this._evoAvtItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return this._evoAvtItemContent;
		}
	}

	public GameObject evoAvtItemCopyGO
	{
		get
		{
			if (null == this._evoAvtItemCopyGO)
			{
				this._evoAvtItemCopyGO = DefaultUIData.GetDefaultObject();
			}
			return this._evoAvtItemCopyGO;
		}
	}

	public MonoToScriptNoParamEvent evoAvtItemParamEvt
	{
		get
		{
			if (null == this._evoAvtItemParamEvt)
			{
				this._evoAvtItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return this._evoAvtItemParamEvt;
		}
	}

	/// <summary>
	/// Can be called again on another root; fields matched in the new scan are overwritten, and
	/// fields not matched keep their old values.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (!(null == InRoot))
		{
			// The root is switched on before the scan, so the whole item ends up active after
			// Init, whatever state it had before.
			InRoot.SetActive(true);
			// The true argument includes inactive children, so markers on hidden objects (such as
			// a tag switched off in the prefab) are still found.
			UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if (componentsInChildren == null || componentsInChildren.Length < 1)
			{
				return;
			}
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				UIProgramData uIProgramData = componentsInChildren[i];
				if (uIProgramData.ExportData != null && uIProgramData.ExportData.Length > 0)
				{
					for (int j = 0; j < uIProgramData.ExportData.Length; j++)
					{
						UIExportData uIExportData = uIProgramData.ExportData[j];
						if (uIExportData == null)
						{
							continue;
						}
						// Matching is exact, case-sensitive string equality. If two entries share
						// a name, the one visited last wins, because each match simply reassigns
						// the field.
						if (this.canEvoTag_Name == uIExportData.VariableName)
						{
							// GameObject-typed fields take the marker's own GameObject, not the
							// exported component.
							this._canEvoTag = uIProgramData.gameObject;
							continue;
						}
						if (this.evoAvtItemContent_Name == uIExportData.VariableName)
						{
							// The as cast yields null when the exported component is of another
							// type. The getter then falls back to the default object rather than
							// failing.
							this._evoAvtItemContent = (uIExportData.UIComponent as UIItemContent);
							continue;
						}
						if (this.evoAvtItemCopyGO_Name == uIExportData.VariableName)
						{
							this._evoAvtItemCopyGO = uIProgramData.gameObject;
							continue;
						}
						if (this.evoAvtItemParamEvt_Name == uIExportData.VariableName)
						{
							this._evoAvtItemParamEvt = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Only the copy object is destroyed; the other cached references are left as they are.
	/// </summary>
	public void Delete()
	{
		if (null != this.evoAvtItemCopyGO)
		{
			// The getter can return the shared default when Init bound nothing. This comparison
			// keeps Delete from destroying that shared object.
			if (DefaultUIData.GetDefaultObject() != this.evoAvtItemCopyGO)
			{
				// DestroyImmediate removes the object at once instead of at the end of the frame.
				// After this call, Unity's null test on the field is true, so a later read gets
				// the default again.
				Object.DestroyImmediate(this.evoAvtItemCopyGO);
			}
		}
	}

	public bool canEvoTag_Active
	{
		get
		{
			// Reads false when the object is missing and does not report whether a parent is
			// hidden, since activeSelf ignores the hierarchy.
			return null != this.canEvoTag && this.canEvoTag.activeSelf;
		}
		set
		{
			// Setting has no effect when the object is missing, so callers cannot tell whether the
			// change was applied.
			if (null != this.canEvoTag)
			{
				this.canEvoTag.SetActive(value);
			}
		}
	}

	public bool evoAvtItemContent_Active
	{
		get
		{
			// Active tests the component's GameObject, while the _enabled property below tests the
			// component itself; the two states can differ.
			return null != this.evoAvtItemContent && this.evoAvtItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != this.evoAvtItemContent)
			{
				this.evoAvtItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool evoAvtItemContent_enabled
	{
		get
		{
			return null != this.evoAvtItemContent && this.evoAvtItemContent.enabled;
		}
		set
		{
			if (null != this.evoAvtItemContent)
			{
				this.evoAvtItemContent.enabled = value;
			}
		}
	}

	public bool evoAvtItemCopyGO_Active
	{
		get
		{
			return null != this.evoAvtItemCopyGO && this.evoAvtItemCopyGO.activeSelf;
		}
		set
		{
			if (null != this.evoAvtItemCopyGO)
			{
				this.evoAvtItemCopyGO.SetActive(value);
			}
		}
	}

	public bool evoAvtItemParamEvt_Active
	{
		get
		{
			return null != this.evoAvtItemParamEvt && this.evoAvtItemParamEvt.gameObject.activeSelf;
		}
		set
		{
			if (null != this.evoAvtItemParamEvt)
			{
				this.evoAvtItemParamEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool evoAvtItemParamEvt_enabled
	{
		get
		{
			return null != this.evoAvtItemParamEvt && this.evoAvtItemParamEvt.enabled;
		}
		set
		{
			if (null != this.evoAvtItemParamEvt)
			{
				this.evoAvtItemParamEvt.enabled = value;
			}
		}
	}
}
/// <summary>
/// Works like EvoAvtItem_UIData but adds a label, a texture and an icon helper that is set up after
/// binding and torn down before the copy is destroyed.
/// </summary>
public class EvoEffectItem_UIData
{
	/// <summary>
	/// Created with the instance and reused across Init and Delete, so each instance owns one icon
	/// helper.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	private string evoeffectitem_newTag_Name = "evoeffectitem_newTag";

	private GameObject _evoeffectitem_newTag;

	private string evoEffectItemCopy_Name = "evoEffectItemCopy";

	private GameObject _evoEffectItemCopy;

	private string evoEffectItemIcon_Name = "evoEffectItemIcon";

	private UITexture _evoEffectItemIcon;

	private string evoEffectItemNameLabel_Name = "evoEffectItemNameLabel";

	private UILabel _evoEffectItemNameLabel;

	private string evoEffectItemParamEvt_Name = "evoEffectItemParamEvt";

	private MonoToScriptNoParamEvent _evoEffectItemParamEvt;

	public GameObject evoeffectitem_newTag
	{
		get
		{
			if (null == this._evoeffectitem_newTag)
			{
				this._evoeffectitem_newTag = DefaultUIData.GetDefaultObject();
			}
			return this._evoeffectitem_newTag;
		}
	}

	public GameObject evoEffectItemCopy
	{
		get
		{
			if (null == this._evoEffectItemCopy)
			{
				this._evoEffectItemCopy = DefaultUIData.GetDefaultObject();
			}
			return this._evoEffectItemCopy;
		}
	}

	public UITexture evoEffectItemIcon
	{
		get
		{
			if (null == this._evoEffectItemIcon)
			{
				this._evoEffectItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return this._evoEffectItemIcon;
		}
	}

	public UILabel evoEffectItemNameLabel
	{
		get
		{
			if (null == this._evoEffectItemNameLabel)
			{
				this._evoEffectItemNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._evoEffectItemNameLabel;
		}
	}

	public MonoToScriptNoParamEvent evoEffectItemParamEvt
	{
		get
		{
			if (null == this._evoEffectItemParamEvt)
			{
				this._evoEffectItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return this._evoEffectItemParamEvt;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (!(null == InRoot))
		{
			InRoot.SetActive(true);
			// Same scan as the other Init: inactive children are included and every export entry
			// is matched by VariableName.
			UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if (componentsInChildren == null || componentsInChildren.Length < 1)
			{
				return;
			}
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				UIProgramData uIProgramData = componentsInChildren[i];
				if (uIProgramData.ExportData != null && uIProgramData.ExportData.Length > 0)
				{
					for (int j = 0; j < uIProgramData.ExportData.Length; j++)
					{
						UIExportData uIExportData = uIProgramData.ExportData[j];
						if (uIExportData == null)
						{
							continue;
						}
						if (this.evoeffectitem_newTag_Name == uIExportData.VariableName)
						{
							this._evoeffectitem_newTag = uIProgramData.gameObject;
							continue;
						}
						if (this.evoEffectItemCopy_Name == uIExportData.VariableName)
						{
							this._evoEffectItemCopy = uIProgramData.gameObject;
							continue;
						}
						if (this.evoEffectItemIcon_Name == uIExportData.VariableName)
						{
							// A component that is not a UITexture gives null here, and IconDisplay
							// is then initialised with the default object instead.
							this._evoEffectItemIcon = (uIExportData.UIComponent as UITexture);
							continue;
						}
						if (this.evoEffectItemNameLabel_Name == uIExportData.VariableName)
						{
							this._evoEffectItemNameLabel = (uIExportData.UIComponent as UILabel);
							continue;
						}
						if (this.evoEffectItemParamEvt_Name == uIExportData.VariableName)
						{
							this._evoEffectItemParamEvt = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
					}
				}
			}
			// Must follow the loop so the helper receives the texture found by the scan. If no
			// icon entry matched, it receives the default object.
			this.IconDisplay.Init(this.evoEffectItemIcon);
		}
	}

	public void Delete()
	{
		// The icon helper is released before its GameObject can be destroyed below.
		this.IconDisplay.Delete();
		if (null != this.evoEffectItemCopy)
		{
			// Same guard as in EvoAvtItem_UIData.Delete: the shared default object is never
			// destroyed.
			if (DefaultUIData.GetDefaultObject() != this.evoEffectItemCopy)
			{
				Object.DestroyImmediate(this.evoEffectItemCopy);
			}
		}
	}

	public bool evoeffectitem_newTag_Active
	{
		get
		{
			return null != this.evoeffectitem_newTag && this.evoeffectitem_newTag.activeSelf;
		}
		set
		{
			if (null != this.evoeffectitem_newTag)
			{
				this.evoeffectitem_newTag.SetActive(value);
			}
		}
	}

	public bool evoEffectItemCopy_Active
	{
		get
		{
			return null != this.evoEffectItemCopy && this.evoEffectItemCopy.activeSelf;
		}
		set
		{
			if (null != this.evoEffectItemCopy)
			{
				this.evoEffectItemCopy.SetActive(value);
			}
		}
	}

	public bool evoEffectItemIcon_Active
	{
		get
		{
			return null != this.evoEffectItemIcon && this.evoEffectItemIcon.gameObject.activeSelf;
		}
		set
		{
			if (null != this.evoEffectItemIcon)
			{
				this.evoEffectItemIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool evoEffectItemIcon_enabled
	{
		get
		{
			return null != this.evoEffectItemIcon && this.evoEffectItemIcon.enabled;
		}
		set
		{
			if (null != this.evoEffectItemIcon)
			{
				this.evoEffectItemIcon.enabled = value;
			}
		}
	}

	public Texture evoEffectItemIcon_mainTexture
	{
		get
		{
			if (null != this.evoEffectItemIcon)
			{
				return this.evoEffectItemIcon.mainTexture;
			}
			return null;
		}
		set
		{
			if (null != this.evoEffectItemIcon)
			{
				this.evoEffectItemIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Forwards the texture that UITexture keeps as its separate alpha source; reads null when
	/// there is no icon.
	/// </summary>
	public Texture evoEffectItemIcon_mainTextureAlpha
	{
		get
		{
			if (null != this.evoEffectItemIcon)
			{
				return this.evoEffectItemIcon.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if (null != this.evoEffectItemIcon)
			{
				this.evoEffectItemIcon.mainTextureAlpha = value;
			}
		}
	}

	public bool evoEffectItemNameLabel_Active
	{
		get
		{
			return null != this.evoEffectItemNameLabel && this.evoEffectItemNameLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != this.evoEffectItemNameLabel)
			{
				this.evoEffectItemNameLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool evoEffectItemNameLabel_enabled
	{
		get
		{
			return null != this.evoEffectItemNameLabel && this.evoEffectItemNameLabel.enabled;
		}
		set
		{
			if (null != this.evoEffectItemNameLabel)
			{
				this.evoEffectItemNameLabel.enabled = value;
			}
		}
	}

	public string evoEffectItemNameLabel_Text
	{
		get
		{
			if (null != this.evoEffectItemNameLabel)
			{
				return this.evoEffectItemNameLabel.text;
			}
			// A missing label reads as an empty string, so callers cannot tell it apart from a
			// label with no text.
			return string.Empty;
		}
		set
		{
			if (null != this.evoEffectItemNameLabel)
			{
				this.evoEffectItemNameLabel.text = value;
			}
		}
	}

	/// <summary>
	/// MsgId belongs to the label type and is only passed through here. A missing label reads as 0,
	/// and writes to it are dropped.
	/// </summary>
	public int evoEffectItemNameLabel_MsgId
	{
		get
		{
			if (null != this.evoEffectItemNameLabel)
			{
				return this.evoEffectItemNameLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != this.evoEffectItemNameLabel)
			{
				this.evoEffectItemNameLabel.MsgId = value;
			}
		}
	}

	public bool evoEffectItemParamEvt_Active
	{
		get
		{
			return null != this.evoEffectItemParamEvt && this.evoEffectItemParamEvt.gameObject.activeSelf;
		}
		set
		{
			if (null != this.evoEffectItemParamEvt)
			{
				this.evoEffectItemParamEvt.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Like the other _enabled wrappers, this toggles only the component and leaves its
	/// GameObject's active state untouched.
	/// </summary>
	public bool evoEffectItemParamEvt_enabled
	{
		get
		{
			return null != this.evoEffectItemParamEvt && this.evoEffectItemParamEvt.enabled;
		}
		set
		{
			if (null != this.evoEffectItemParamEvt)
			{
				this.evoEffectItemParamEvt.enabled = value;
			}
		}
	}
}
