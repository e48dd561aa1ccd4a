/*
 * Binds named widgets of one UI prefab instance to typed fields and wraps their visibility,
 * enabled state, sprite, text and message id in null-guarded properties. Init must run first, on
 * the instance root: it walks every UIProgramData beneath it and fills each backing field whose
 * name string equals an export entry's VariableName. A field left unbound falls back through its
 * getter to a DefaultUIData placeholder, so the wrapper properties then read and write that
 * placeholder. Delete destroys the bound root object.
 */
using UnityEngine;
public class GroundUIDoubleActCopy
{
	/// <summary>
	/// Each *_Name string is compared with == (ordinal and case-sensitive) against
	/// UIExportData.VariableName in Init, so a field binds only if the exported name matches
	/// exactly.
	/// </summary>
	private string DoubleActCopyObject_Name = "DoubleActCopyObject";
	private GameObject _DoubleActCopyObject;
	private string DoubleActIcon_Name = "DoubleActIcon";
	private UISprite _DoubleActIcon;
	private string DoubleActLabelName_Name = "DoubleActLabelName";
	private UILabel _DoubleActLabelName;
	private string DoubleActLock_Name = "DoubleActLock";
	private GameObject _DoubleActLock;
	private string DoubleActMonoEvent_Name = "DoubleActMonoEvent";
	private MonoToScriptNoParamEvent _DoubleActMonoEvent;
	private string DoubleActMonoEvent2_Name = "DoubleActMonoEvent2";
	private MonoToScriptNoParamEvent _DoubleActMonoEvent2;
	/// <summary>
	/// Until Init binds a real object, or after the bound one is destroyed (Unity's == treats a
	/// destroyed object as null), the getter caches and returns the placeholder. The typed getters
	/// below do the same.
	/// </summary>
	public GameObject DoubleActCopyObject
	{
		get
		{
			if (null == _DoubleActCopyObject)
			{
				_DoubleActCopyObject = DefaultUIData.GetDefaultObject();
			}
			return _DoubleActCopyObject;
		}
	}
	public UISprite DoubleActIcon
	{
		get
		{
			if (null == _DoubleActIcon)
			{
				_DoubleActIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _DoubleActIcon;
		}
	}
	public UILabel DoubleActLabelName
	{
		get
		{
			if (null == _DoubleActLabelName)
			{
				_DoubleActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _DoubleActLabelName;
		}
	}
	public GameObject DoubleActLock
	{
		get
		{
			if (null == _DoubleActLock)
			{
				_DoubleActLock = DefaultUIData.GetDefaultObject();
			}
			return _DoubleActLock;
		}
	}
	public MonoToScriptNoParamEvent DoubleActMonoEvent
	{
		get
		{
			if (null == _DoubleActMonoEvent)
			{
				_DoubleActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _DoubleActMonoEvent;
		}
	}
	public MonoToScriptNoParamEvent DoubleActMonoEvent2
	{
		get
		{
			if (null == _DoubleActMonoEvent2)
			{
				_DoubleActMonoEvent2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _DoubleActMonoEvent2;
		}
	}
	/// <summary>
	/// A null root, or one with no UIProgramData, returns early and leaves every field as it was.
	/// The root is activated first, and passing true also searches inactive children.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// A null or empty export list has nothing to bind.
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				if (uIExportData == null)
				{
					continue;
				}
				// Because this is an if/else chain, one entry binds at most one field, and if
				// several entries share a name, the last one found wins. GameObject fields take
				// the owning UIProgramData's gameObject. Component fields cast UIComponent with
				// as, so a wrong type binds null and the getter later substitutes the placeholder.
				if (DoubleActCopyObject_Name == uIExportData.VariableName)
				{
					_DoubleActCopyObject = uIProgramData.gameObject;
				}
				else if (DoubleActIcon_Name == uIExportData.VariableName)
				{
					_DoubleActIcon = uIExportData.UIComponent as UISprite;
				}
				else if (DoubleActLabelName_Name == uIExportData.VariableName)
				{
					_DoubleActLabelName = uIExportData.UIComponent as UILabel;
				}
				else if (DoubleActLock_Name == uIExportData.VariableName)
				{
					_DoubleActLock = uIProgramData.gameObject;
				}
				else if (DoubleActMonoEvent_Name == uIExportData.VariableName)
				{
					_DoubleActMonoEvent = uIExportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (DoubleActMonoEvent2_Name == uIExportData.VariableName)
				{
					_DoubleActMonoEvent2 = uIExportData.UIComponent as MonoToScriptNoParamEvent;
				}
			}
		}
	}
	/// <summary>
	/// With a bound root, one pass runs: after DestroyImmediate the field compares equal to null,
	/// the getter swaps in the placeholder, and the placeholder check ends the loop. Unbound, the
	/// getter already yields the placeholder, so nothing is destroyed.
	/// </summary>
	public void Delete()
	{
		while (null != DoubleActCopyObject && DefaultUIData.GetDefaultObject() != DoubleActCopyObject)
		{
			Object.DestroyImmediate(DoubleActCopyObject);
		}
	}
	/// <summary>
	/// activeSelf reads only the object's own flag, so this can be true while a parent is inactive.
	/// </summary>
	public bool DoubleActCopyObject_Active
	{
		get
		{
			if (null != DoubleActCopyObject && DoubleActCopyObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActCopyObject)
			{
				DoubleActCopyObject.SetActive(value);
			}
		}
	}
	public bool DoubleActIcon_Active
	{
		get
		{
			if (null != DoubleActIcon && DoubleActIcon.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActIcon)
			{
				DoubleActIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the UISprite component; its GameObject stays active, unlike
	/// DoubleActIcon_Active.
	/// </summary>
	public bool DoubleActIcon_enabled
	{
		get
		{
			if (null != DoubleActIcon && DoubleActIcon.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActIcon)
			{
				DoubleActIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads give string.Empty rather than null when no sprite is available; writes are then
	/// dropped.
	/// </summary>
	public string DoubleActIcon_spriteName
	{
		get
		{
			if (null != DoubleActIcon)
			{
				return DoubleActIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != DoubleActIcon)
			{
				DoubleActIcon.spriteName = value;
			}
		}
	}
	public bool DoubleActLabelName_Active
	{
		get
		{
			if (null != DoubleActLabelName && DoubleActLabelName.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActLabelName)
			{
				DoubleActLabelName.gameObject.SetActive(value);
			}
		}
	}
	public bool DoubleActLabelName_enabled
	{
		get
		{
			if (null != DoubleActLabelName && DoubleActLabelName.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActLabelName)
			{
				DoubleActLabelName.enabled = value;
			}
		}
	}
	public string DoubleActLabelName_Text
	{
		get
		{
			if (null != DoubleActLabelName)
			{
				return DoubleActLabelName.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != DoubleActLabelName)
			{
				DoubleActLabelName.text = value;
			}
		}
	}
	/// <summary>
	/// Reads 0 when no label is available, and the setter does nothing then.
	/// </summary>
	public int DoubleActLabelName_MsgId
	{
		get
		{
			if (null != DoubleActLabelName)
			{
				return DoubleActLabelName.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != DoubleActLabelName)
			{
				DoubleActLabelName.MsgId = value;
			}
		}
	}
	/// <summary>
	/// DoubleActLock is bound to a UIProgramData's own gameObject, so this toggles that whole
	/// object.
	/// </summary>
	public bool DoubleActLock_Active
	{
		get
		{
			if (null != DoubleActLock && DoubleActLock.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActLock)
			{
				DoubleActLock.SetActive(value);
			}
		}
	}
	public bool DoubleActMonoEvent_Active
	{
		get
		{
			if (null != DoubleActMonoEvent && DoubleActMonoEvent.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActMonoEvent)
			{
				DoubleActMonoEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool DoubleActMonoEvent_enabled
	{
		get
		{
			if (null != DoubleActMonoEvent && DoubleActMonoEvent.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActMonoEvent)
			{
				DoubleActMonoEvent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Behaves like DoubleActMonoEvent_Active; only the exported entry Init binds differs.
	/// </summary>
	public bool DoubleActMonoEvent2_Active
	{
		get
		{
			if (null != DoubleActMonoEvent2 && DoubleActMonoEvent2.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActMonoEvent2)
			{
				DoubleActMonoEvent2.gameObject.SetActive(value);
			}
		}
	}
	public bool DoubleActMonoEvent2_enabled
	{
		get
		{
			if (null != DoubleActMonoEvent2 && DoubleActMonoEvent2.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != DoubleActMonoEvent2)
			{
				DoubleActMonoEvent2.enabled = value;
			}
		}
	}

}
