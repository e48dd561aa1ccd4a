/*
 * Binds UI components found under a root GameObject to fields and wraps them in null-guarded
 * properties. Init searches every UIProgramData below the root, including inactive children, and
 * matches each export entry's VariableName against the stored name strings. A match stores the
 * exported component, or the owning GameObject for the template. Until a field is bound, its
 * getter returns the object DefaultUIData.GetDefaultObject gives, and the wrapper properties read
 * and write through those getters. Delete destroys the template unless it is that default object.
 */
using UnityEngine;

public class HistorySendItem
{
	/// <summary>
	/// Each *_Name string must equal an exported VariableName exactly, or Init leaves the matching
	/// field unbound.
	/// </summary>
	private string countSendLabel_Name = "countSendLabel";

	private UILabel _countSendLabel;

	private string diamondSendLabel_Name = "diamondSendLabel";

	private UILabel _diamondSendLabel;

	private string HistorySendItemEvt_Name = "HistorySendItemEvt";

	private MonoToScriptParam1Event _HistorySendItemEvt;

	private string HistorySendItemTemplate_Name = "HistorySendItemTemplate";

	private GameObject _HistorySendItemTemplate;

	private string itemPlayer_Name = "itemPlayer";

	private UIPlayerTitle _itemPlayer;

	private string tiemLabel_Name = "tiemLabel";

	private UILabel _tiemLabel;

	/// <summary>
	/// If Init bound nothing here, the getter stores and returns the DefaultUIData object for the
	/// type, so callers see that object rather than null; every component getter below follows this
	/// pattern.
	/// </summary>
	public UILabel countSendLabel
	{
		get
		{
			if (null == _countSendLabel)
			{
				_countSendLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _countSendLabel;
		}
	}

	public UILabel diamondSendLabel
	{
		get
		{
			if (null == _diamondSendLabel)
			{
				_diamondSendLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _diamondSendLabel;
		}
	}

	public MonoToScriptParam1Event HistorySendItemEvt
	{
		get
		{
			if (null == _HistorySendItemEvt)
			{
				_HistorySendItemEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _HistorySendItemEvt;
		}
	}

	public GameObject HistorySendItemTemplate
	{
		get
		{
			if (null == _HistorySendItemTemplate)
			{
				_HistorySendItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _HistorySendItemTemplate;
		}
	}

	public UIPlayerTitle itemPlayer
	{
		get
		{
			if (null == _itemPlayer)
			{
				_itemPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _itemPlayer;
		}
	}

	public UILabel tiemLabel
	{
		get
		{
			if (null == _tiemLabel)
			{
				_tiemLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _tiemLabel;
		}
	}

	/// <summary>
	/// Can be called again on another root, since matches overwrite the fields and unmatched fields
	/// keep their previous values; if two entries share a VariableName, the later one in search
	/// order wins.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is activated before the search; passing true below also returns components on
		// inactive children.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, every field stays as it was and the getters fall back to
		// the defaults.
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
				if (uIExportData == null)
				{
					continue;
				}
				// For example, an entry named "diamondSendLabel" whose UIComponent is a UILabel
				// lands in _diamondSendLabel; if the component is another type, the as-cast stores
				// null and the getter later replaces it with the default.
				if (countSendLabel_Name == uIExportData.VariableName)
				{
					_countSendLabel = uIExportData.UIComponent as UILabel;
				}
				else if (diamondSendLabel_Name == uIExportData.VariableName)
				{
					_diamondSendLabel = uIExportData.UIComponent as UILabel;
				}
				else if (HistorySendItemEvt_Name == uIExportData.VariableName)
				{
					_HistorySendItemEvt = uIExportData.UIComponent as MonoToScriptParam1Event;
				}
				else if (HistorySendItemTemplate_Name == uIExportData.VariableName)
				{
					// The template field stores the GameObject that carries the UIProgramData, not
					// the exported UIComponent.
					_HistorySendItemTemplate = uIProgramData.gameObject;
				}
				else if (itemPlayer_Name == uIExportData.VariableName)
				{
					_itemPlayer = uIExportData.UIComponent as UIPlayerTitle;
				}
				else if (tiemLabel_Name == uIExportData.VariableName)
				{
					_tiemLabel = uIExportData.UIComponent as UILabel;
				}
			}
		}
	}

	/// <summary>
	/// Goes through the getter, so an unbound template resolves to the default object and is
	/// skipped rather than destroyed; the field is not cleared after destruction.
	/// </summary>
	public void Delete()
	{
		if (null != HistorySendItemTemplate && DefaultUIData.GetDefaultObject() != HistorySendItemTemplate)
		{
			Object.DestroyImmediate(HistorySendItemTemplate);
		}
	}

	/// <summary>
	/// The getter reads activeSelf, the object's own flag regardless of its parents; the setter
	/// toggles the whole GameObject, whereas the _enabled property toggles only the component.
	/// </summary>
	public bool countSendLabel_Active
	{
		get
		{
			return null != countSendLabel && countSendLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != countSendLabel)
			{
				countSendLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool countSendLabel_enabled
	{
		get
		{
			return null != countSendLabel && countSendLabel.enabled;
		}
		set
		{
			if (null != countSendLabel)
			{
				countSendLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns an empty string when no label is available; writes are silently dropped in that
	/// case.
	/// </summary>
	public string countSendLabel_Text
	{
		get
		{
			if (null != countSendLabel)
			{
				return countSendLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != countSendLabel)
			{
				countSendLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available, so a caller cannot tell a missing label from one
	/// holding MsgId 0.
	/// </summary>
	public int countSendLabel_MsgId
	{
		get
		{
			if (null != countSendLabel)
			{
				return countSendLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != countSendLabel)
			{
				countSendLabel.MsgId = value;
			}
		}
	}

	public bool diamondSendLabel_Active
	{
		get
		{
			return null != diamondSendLabel && diamondSendLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != diamondSendLabel)
			{
				diamondSendLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool diamondSendLabel_enabled
	{
		get
		{
			return null != diamondSendLabel && diamondSendLabel.enabled;
		}
		set
		{
			if (null != diamondSendLabel)
			{
				diamondSendLabel.enabled = value;
			}
		}
	}

	public string diamondSendLabel_Text
	{
		get
		{
			if (null != diamondSendLabel)
			{
				return diamondSendLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != diamondSendLabel)
			{
				diamondSendLabel.text = value;
			}
		}
	}

	public int diamondSendLabel_MsgId
	{
		get
		{
			if (null != diamondSendLabel)
			{
				return diamondSendLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != diamondSendLabel)
			{
				diamondSendLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Hiding this GameObject also hides any other components on it, not just the event component.
	/// </summary>
	public bool HistorySendItemEvt_Active
	{
		get
		{
			return null != HistorySendItemEvt && HistorySendItemEvt.gameObject.activeSelf;
		}
		set
		{
			if (null != HistorySendItemEvt)
			{
				HistorySendItemEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool HistorySendItemEvt_enabled
	{
		get
		{
			return null != HistorySendItemEvt && HistorySendItemEvt.enabled;
		}
		set
		{
			if (null != HistorySendItemEvt)
			{
				HistorySendItemEvt.enabled = value;
			}
		}
	}

	/// <summary>
	/// The template is already a GameObject, so it is toggled directly with no .gameObject step.
	/// </summary>
	public bool HistorySendItemTemplate_Active
	{
		get
		{
			return null != HistorySendItemTemplate && HistorySendItemTemplate.activeSelf;
		}
		set
		{
			if (null != HistorySendItemTemplate)
			{
				HistorySendItemTemplate.SetActive(value);
			}
		}
	}

	public bool itemPlayer_Active
	{
		get
		{
			return null != itemPlayer && itemPlayer.gameObject.activeSelf;
		}
		set
		{
			if (null != itemPlayer)
			{
				itemPlayer.gameObject.SetActive(value);
			}
		}
	}

	public bool itemPlayer_enabled
	{
		get
		{
			return null != itemPlayer && itemPlayer.enabled;
		}
		set
		{
			if (null != itemPlayer)
			{
				itemPlayer.enabled = value;
			}
		}
	}

	public bool tiemLabel_Active
	{
		get
		{
			return null != tiemLabel && tiemLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != tiemLabel)
			{
				tiemLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool tiemLabel_enabled
	{
		get
		{
			return null != tiemLabel && tiemLabel.enabled;
		}
		set
		{
			if (null != tiemLabel)
			{
				tiemLabel.enabled = value;
			}
		}
	}

	public string tiemLabel_Text
	{
		get
		{
			if (null != tiemLabel)
			{
				return tiemLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != tiemLabel)
			{
				tiemLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Like the other MsgId wrappers, this yields 0 and ignores writes when the getter returns
	/// null.
	/// </summary>
	public int tiemLabel_MsgId
	{
		get
		{
			if (null != tiemLabel)
			{
				return tiemLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != tiemLabel)
			{
				tiemLabel.MsgId = value;
			}
		}
	}
}
