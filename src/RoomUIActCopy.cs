/*
 * Binds the widgets of one UI element to typed fields by matching the export names found under a
 * root object. It then offers null-guarded accessors for visibility, enabled state, sprite name,
 * text and message id. Init must run first: it scans every UIProgramData in the hierarchy,
 * including inactive ones. For each export whose VariableName equals one of the five name strings,
 * it stores the matching object or component. Each accessor lazily falls back to an object from
 * DefaultUIData while its field is null. Delete destroys the bound copy object unless it is that
 * default.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class RoomUIActCopy
{
	/// <summary>
	/// These strings must equal the VariableName values set on the exports. A mismatch leaves the
	/// field unbound, and its accessors then work on the default object.
	/// </summary>
	private string ActCopyObject_Name = "ActCopyObject";

	private GameObject _ActCopyObject;

	private string ActIcon_Name = "ActIcon";

	private UISprite _ActIcon;

	private string ActLabelName_Name = "ActLabelName";

	private UILabel _ActLabelName;

	private string ActLock_Name = "ActLock";

	private GameObject _ActLock;

	private string ActMonoEvent_Name = "ActMonoEvent";

	private MonoToScriptNoParamEvent _ActMonoEvent;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field null, so all accessors use the defaults.
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// Passing true includes inactive children, so hidden widgets are still bound.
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
			for (int num2 = 0; num2 < uIProgramData.ExportData.Length; num2++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[num2];
				if (uIExportData == null)
				{
					continue;
				}
				// If two exports share a name, the one visited later overwrites the earlier. For
				// this entry and ActLock, the GameObject that carries the UIProgramData is stored,
				// not the export's UIComponent.
				if (ActCopyObject_Name == uIExportData.VariableName)
				{
					_ActCopyObject = uIProgramData.gameObject;
				}
				else if (ActIcon_Name == uIExportData.VariableName)
				{
					// The as cast yields null when the component is another type. The field then
					// stays null, and ActIcon falls back to the default sprite.
					_ActIcon = uIExportData.UIComponent as UISprite;
				}
				else if (ActLabelName_Name == uIExportData.VariableName)
				{
					_ActLabelName = uIExportData.UIComponent as UILabel;
				}
				else if (ActLock_Name == uIExportData.VariableName)
				{
					_ActLock = uIProgramData.gameObject;
				}
				else if (ActMonoEvent_Name == uIExportData.VariableName)
				{
					_ActMonoEvent = uIExportData.UIComponent as MonoToScriptNoParamEvent;
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading ActCopyObject stores the default object in the field if the field is null. The
		// inequality check keeps that default from being destroyed when nothing was bound.
		if (null != ActCopyObject && DefaultUIData.GetDefaultObject() != ActCopyObject)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame. The
			// field is not cleared here.
			Object.DestroyImmediate(ActCopyObject);
		}
	}

	public GameObject ActCopyObject
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Unity's == also reports destroyed objects as null. A binding destroyed by Delete is
			// therefore replaced by the default here, and the default stays cached in the field.
			if (null == _ActCopyObject)
			{
				_ActCopyObject = DefaultUIData.GetDefaultObject();
			}
			return _ActCopyObject;
		}
	}

	public bool ActCopyObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reports false when no object is available, instead of throwing.
			return (null != ActCopyObject) && ActCopyObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActCopyObject)
			{
				ActCopyObject.SetActive(value);
			}
		}
	}

	public UISprite ActIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ActIcon)
			{
				// The generic overload supplies a default of the component type, which is cached
				// just like the GameObject default.
				_ActIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _ActIcon;
		}
	}

	public bool ActIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActIcon)
			{
				return ActIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActIcon)
			{
				ActIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool ActIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActIcon)
			{
				return ActIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActIcon)
			{
				ActIcon.enabled = value;
			}
		}
	}

	public string ActIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActIcon)
			{
				return ActIcon.spriteName;
			}
			// Returns an empty string, not null, when there is no sprite.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActIcon)
			{
				ActIcon.spriteName = value;
			}
		}
	}

	public UILabel ActLabelName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ActLabelName)
			{
				_ActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ActLabelName;
		}
	}

	public bool ActLabelName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActLabelName)
			{
				return ActLabelName.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActLabelName)
			{
				ActLabelName.gameObject.SetActive(value);
			}
		}
	}

	public bool ActLabelName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActLabelName)
			{
				return ActLabelName.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActLabelName)
			{
				ActLabelName.enabled = value;
			}
		}
	}

	public string ActLabelName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActLabelName)
			{
				// Reads and writes here go straight to the UILabel.
				return ActLabelName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActLabelName)
			{
				ActLabelName.text = value;
			}
		}
	}

	public int ActLabelName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActLabelName)
			{
				return ActLabelName.MsgId;
			}
			// Returns 0 when there is no label.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActLabelName)
			{
				ActLabelName.MsgId = value;
			}
		}
	}

	public GameObject ActLock
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ActLock)
			{
				// ActLock shares the same GameObject default as ActCopyObject when neither is
				// bound.
				_ActLock = DefaultUIData.GetDefaultObject();
			}
			return _ActLock;
		}
	}

	public bool ActLock_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != ActLock) && ActLock.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActLock)
			{
				ActLock.SetActive(value);
			}
		}
	}

	public MonoToScriptNoParamEvent ActMonoEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ActMonoEvent)
			{
				// Without a bound event component, the returned default is the one that gets
				// enabled or shown below.
				_ActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _ActMonoEvent;
		}
	}

	public bool ActMonoEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActMonoEvent)
			{
				return ActMonoEvent.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActMonoEvent)
			{
				ActMonoEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool ActMonoEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ActMonoEvent)
			{
				return ActMonoEvent.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ActMonoEvent)
			{
				// Sets the component's own enabled flag, which is separate from the gameObject
				// active state set by ActMonoEvent_Active.
				ActMonoEvent.enabled = value;
			}
		}
	}
}
