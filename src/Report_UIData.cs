/*
 * Binds a report panel's controls, four checkbox and label pairs plus a message input, to
 * components found under a root GameObject. It then exposes null-guarded properties for their
 * visibility, enabled state, checked state, text and message id. Init should run first: it
 * activates the root, walks every UIProgramData beneath it and fills the private fields by
 * matching each export's VariableName against the name strings. Each control property returns the
 * field Init filled or, while that field is null, caches and returns an object from DefaultUIData.
 * The remaining properties read and write through those control properties, returning false, an
 * empty string or zero and ignoring writes when a control property yields null.
 */
using UnityEngine;

public class Report_UIData
{
	public GameObject ObjectRoot;
	/// <summary>
	/// Each *_Name string is the VariableName that Init looks for in the exported data. Renaming
	/// one without renaming the matching export leaves its field unset, so the control property
	/// falls back to the default object.
	/// </summary>
	private string cheatCheckBox_Name = "CheatCheckBox";

	/// <summary>
	/// Holds the component Init found, or the fallback cached by cheatCheckBox; every underscore
	/// field below works the same way for its own control.
	/// </summary>
	private UICheckbox _cheatCheckBox;

	private string cheatLabel_Name = "CheatLabel";

	private UILabel _cheatLabel;

	private string dirtyWordCheckBox_Name = "DirtyWordCheckBox";

	private UICheckbox _dirtyWordCheckBox;

	private string dirtyWordLabel_Name = "DirtyWordLabel";

	private UILabel _dirtyWordLabel;

	private string inputMessage_Name = "InputMessage";

	private UIInput _inputMessage;

	private string invalidPicCheckBox_Name = "InvalidPicCheckBox";

	private UICheckbox _invalidPicCheckBox;

	private string invalidPicLabel_Name = "InvalidPicLabel";

	private UILabel _invalidPicLabel;

	private string purchaseCheckBox_Name = "PurchaseCheckBox";

	private UICheckbox _purchaseCheckBox;

	private string purchaseLabel_Name = "PurchaseLabel";

	private UILabel _purchaseLabel;

	public UICheckbox cheatCheckBox
	{
		get
		{
			// If Init has not run or found no matching export, the first read stores the default
			// object in the field, and later reads reuse it until Init assigns a found component.
			if (null == _cheatCheckBox)
			{
				_cheatCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _cheatCheckBox;
		}
	}

	public UILabel cheatLabel
	{
		get
		{
			if (null == _cheatLabel)
			{
				_cheatLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _cheatLabel;
		}
	}

	public UICheckbox dirtyWordCheckBox
	{
		get
		{
			if (null == _dirtyWordCheckBox)
			{
				_dirtyWordCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _dirtyWordCheckBox;
		}
	}

	public UILabel dirtyWordLabel
	{
		get
		{
			if (null == _dirtyWordLabel)
			{
				_dirtyWordLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _dirtyWordLabel;
		}
	}

	public UIInput inputMessage
	{
		get
		{
			if (null == _inputMessage)
			{
				_inputMessage = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _inputMessage;
		}
	}

	public UICheckbox invalidPicCheckBox
	{
		get
		{
			if (null == _invalidPicCheckBox)
			{
				_invalidPicCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _invalidPicCheckBox;
		}
	}

	public UILabel invalidPicLabel
	{
		get
		{
			if (null == _invalidPicLabel)
			{
				_invalidPicLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _invalidPicLabel;
		}
	}

	public UICheckbox purchaseCheckBox
	{
		get
		{
			if (null == _purchaseCheckBox)
			{
				_purchaseCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _purchaseCheckBox;
		}
	}

	public UILabel purchaseLabel
	{
		get
		{
			if (null == _purchaseLabel)
			{
				_purchaseLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _purchaseLabel;
		}
	}

	public void Init(GameObject InRoot)
	{
		// ObjectRoot is stored even when InRoot is null; in that case nothing else happens and
		// every field keeps its previous value.
		ObjectRoot = InRoot;
		if (!(null == InRoot))
		{
			// Activating the root makes the panel's root active as a side effect of Init. The
			// search below passes true, so inactive children are included either way.
			InRoot.SetActive(true);
			UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
			// With no UIProgramData anywhere under the root, Init ends here, and any field still
			// unset falls back to the default object when read.
			if (componentsInChildren == null || componentsInChildren.Length < 1)
			{
				return;
			}
			UIProgramData[] array = componentsInChildren;
			foreach (UIProgramData uIProgramData in array)
			{
				// Components with a null or empty ExportData array contribute nothing and are
				// skipped.
				if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
				{
					continue;
				}
				UIExportData[] array2 = uIProgramData.ExportData;
				foreach (UIExportData uIExportData in array2)
				{
					if (uIExportData == null)
					{
						continue;
					}
					// Matching uses exact, case-sensitive string equality, and an export that
					// matches no name is ignored. Each match overwrites its field, so when two
					// exports share a name the one visited last wins. For example, two exports
					// named CheatLabel under different UIProgramData leave _cheatLabel pointing at
					// the later one in GetComponentsInChildren order.
					if (cheatCheckBox_Name == uIExportData.VariableName)
					{
						// The as cast yields null when the exported component is not a UICheckbox.
						// That stores null here, and cheatCheckBox then falls back to the default
						// object on its next read.
						_cheatCheckBox = uIExportData.UIComponent as UICheckbox;
					}
					else if (cheatLabel_Name == uIExportData.VariableName)
					{
						_cheatLabel = uIExportData.UIComponent as UILabel;
					}
					else if (dirtyWordCheckBox_Name == uIExportData.VariableName)
					{
						_dirtyWordCheckBox = uIExportData.UIComponent as UICheckbox;
					}
					else if (dirtyWordLabel_Name == uIExportData.VariableName)
					{
						_dirtyWordLabel = uIExportData.UIComponent as UILabel;
					}
					else if (inputMessage_Name == uIExportData.VariableName)
					{
						_inputMessage = uIExportData.UIComponent as UIInput;
					}
					else if (invalidPicCheckBox_Name == uIExportData.VariableName)
					{
						_invalidPicCheckBox = uIExportData.UIComponent as UICheckbox;
					}
					else if (invalidPicLabel_Name == uIExportData.VariableName)
					{
						_invalidPicLabel = uIExportData.UIComponent as UILabel;
					}
					else if (purchaseCheckBox_Name == uIExportData.VariableName)
					{
						_purchaseCheckBox = uIExportData.UIComponent as UICheckbox;
					}
					else if (purchaseLabel_Name == uIExportData.VariableName)
					{
						_purchaseLabel = uIExportData.UIComponent as UILabel;
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads the GameObject's own activeSelf flag, so this can be true while a parent is inactive
	/// and the control is not actually shown.
	/// </summary>
	public bool cheatCheckBox_Active
	{
		get
		{
			// Going through cheatCheckBox rather than the field means an unset control triggers
			// the default fallback first. False comes back only if that property still yields
			// null.
			return null != cheatCheckBox && cheatCheckBox.gameObject.activeSelf;
		}
		set
		{
			if (null != cheatCheckBox)
			{
				cheatCheckBox.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the component's enabled flag and leaves the GameObject active, unlike
	/// cheatCheckBox_Active, which switches the whole GameObject.
	/// </summary>
	public bool cheatCheckBox_enabled
	{
		get
		{
			return null != cheatCheckBox && cheatCheckBox.enabled;
		}
		set
		{
			if (null != cheatCheckBox)
			{
				cheatCheckBox.enabled = value;
			}
		}
	}

	public bool cheatCheckBox_isChecked
	{
		get
		{
			return null != cheatCheckBox && cheatCheckBox.isChecked;
		}
		// A write is dropped without notice when no checkbox is available, so reading the value
		// back is the only way to tell whether it took effect.
		set
		{
			if (null != cheatCheckBox)
			{
				cheatCheckBox.isChecked = value;
			}
		}
	}

	public bool cheatLabel_Active
	{
		get
		{
			return null != cheatLabel && cheatLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != cheatLabel)
			{
				cheatLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool cheatLabel_enabled
	{
		get
		{
			return null != cheatLabel && cheatLabel.enabled;
		}
		set
		{
			if (null != cheatLabel)
			{
				cheatLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no label is available. Otherwise the label's text is returned
	/// unchanged, whatever it holds.
	/// </summary>
	public string cheatLabel_Text
	{
		get
		{
			if (null != cheatLabel)
			{
				return cheatLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != cheatLabel)
			{
				cheatLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available, so a read of 0 cannot distinguish a missing label from
	/// one whose MsgId really is 0.
	/// </summary>
	public int cheatLabel_MsgId
	{
		get
		{
			if (null != cheatLabel)
			{
				return cheatLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != cheatLabel)
			{
				cheatLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// The dirtyWord, invalidPic and purchase groups repeat the cheat pattern property for
	/// property, each going through its own lazily resolved control property.
	/// </summary>
	public bool dirtyWordCheckBox_Active
	{
		get
		{
			return null != dirtyWordCheckBox && dirtyWordCheckBox.gameObject.activeSelf;
		}
		set
		{
			if (null != dirtyWordCheckBox)
			{
				dirtyWordCheckBox.gameObject.SetActive(value);
			}
		}
	}

	public bool dirtyWordCheckBox_enabled
	{
		get
		{
			return null != dirtyWordCheckBox && dirtyWordCheckBox.enabled;
		}
		set
		{
			if (null != dirtyWordCheckBox)
			{
				dirtyWordCheckBox.enabled = value;
			}
		}
	}

	public bool dirtyWordCheckBox_isChecked
	{
		get
		{
			return null != dirtyWordCheckBox && dirtyWordCheckBox.isChecked;
		}
		set
		{
			if (null != dirtyWordCheckBox)
			{
				dirtyWordCheckBox.isChecked = value;
			}
		}
	}

	public bool dirtyWordLabel_Active
	{
		get
		{
			return null != dirtyWordLabel && dirtyWordLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != dirtyWordLabel)
			{
				dirtyWordLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool dirtyWordLabel_enabled
	{
		get
		{
			return null != dirtyWordLabel && dirtyWordLabel.enabled;
		}
		set
		{
			if (null != dirtyWordLabel)
			{
				dirtyWordLabel.enabled = value;
			}
		}
	}

	public string dirtyWordLabel_Text
	{
		get
		{
			if (null != dirtyWordLabel)
			{
				return dirtyWordLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != dirtyWordLabel)
			{
				dirtyWordLabel.text = value;
			}
		}
	}

	public int dirtyWordLabel_MsgId
	{
		get
		{
			if (null != dirtyWordLabel)
			{
				return dirtyWordLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != dirtyWordLabel)
			{
				dirtyWordLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// The UIInput gets only Active, enabled and Text wrappers; it has neither isChecked nor MsgId.
	/// </summary>
	public bool inputMessage_Active
	{
		get
		{
			return null != inputMessage && inputMessage.gameObject.activeSelf;
		}
		set
		{
			if (null != inputMessage)
			{
				inputMessage.gameObject.SetActive(value);
			}
		}
	}

	public bool inputMessage_enabled
	{
		get
		{
			return null != inputMessage && inputMessage.enabled;
		}
		set
		{
			if (null != inputMessage)
			{
				inputMessage.enabled = value;
			}
		}
	}

	public string inputMessage_Text
	{
		get
		{
			if (null != inputMessage)
			{
				return inputMessage.text;
			}
			return string.Empty;
		}
		// Replaces the input's text through UIInput.text, and does nothing when the inputMessage
		// property yields null.
		set
		{
			if (null != inputMessage)
			{
				inputMessage.text = value;
			}
		}
	}

	public bool invalidPicCheckBox_Active
	{
		get
		{
			return null != invalidPicCheckBox && invalidPicCheckBox.gameObject.activeSelf;
		}
		set
		{
			if (null != invalidPicCheckBox)
			{
				invalidPicCheckBox.gameObject.SetActive(value);
			}
		}
	}

	public bool invalidPicCheckBox_enabled
	{
		get
		{
			return null != invalidPicCheckBox && invalidPicCheckBox.enabled;
		}
		set
		{
			if (null != invalidPicCheckBox)
			{
				invalidPicCheckBox.enabled = value;
			}
		}
	}

	public bool invalidPicCheckBox_isChecked
	{
		get
		{
			return null != invalidPicCheckBox && invalidPicCheckBox.isChecked;
		}
		set
		{
			if (null != invalidPicCheckBox)
			{
				invalidPicCheckBox.isChecked = value;
			}
		}
	}

	/// <summary>
	/// Same activeSelf semantics as the other Active wrappers: writing false hides this label's
	/// GameObject together with its children.
	/// </summary>
	public bool invalidPicLabel_Active
	{
		get
		{
			return null != invalidPicLabel && invalidPicLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != invalidPicLabel)
			{
				invalidPicLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool invalidPicLabel_enabled
	{
		get
		{
			return null != invalidPicLabel && invalidPicLabel.enabled;
		}
		set
		{
			if (null != invalidPicLabel)
			{
				invalidPicLabel.enabled = value;
			}
		}
	}

	public string invalidPicLabel_Text
	{
		get
		{
			if (null != invalidPicLabel)
			{
				return invalidPicLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != invalidPicLabel)
			{
				invalidPicLabel.text = value;
			}
		}
	}

	public int invalidPicLabel_MsgId
	{
		get
		{
			if (null != invalidPicLabel)
			{
				return invalidPicLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != invalidPicLabel)
			{
				invalidPicLabel.MsgId = value;
			}
		}
	}

	public bool purchaseCheckBox_Active
	{
		get
		{
			return null != purchaseCheckBox && purchaseCheckBox.gameObject.activeSelf;
		}
		set
		{
			if (null != purchaseCheckBox)
			{
				purchaseCheckBox.gameObject.SetActive(value);
			}
		}
	}

	public bool purchaseCheckBox_enabled
	{
		get
		{
			return null != purchaseCheckBox && purchaseCheckBox.enabled;
		}
		set
		{
			if (null != purchaseCheckBox)
			{
				purchaseCheckBox.enabled = value;
			}
		}
	}

	public bool purchaseCheckBox_isChecked
	{
		get
		{
			return null != purchaseCheckBox && purchaseCheckBox.isChecked;
		}
		set
		{
			if (null != purchaseCheckBox)
			{
				purchaseCheckBox.isChecked = value;
			}
		}
	}

	public bool purchaseLabel_Active
	{
		get
		{
			return null != purchaseLabel && purchaseLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != purchaseLabel)
			{
				purchaseLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool purchaseLabel_enabled
	{
		get
		{
			return null != purchaseLabel && purchaseLabel.enabled;
		}
		set
		{
			if (null != purchaseLabel)
			{
				purchaseLabel.enabled = value;
			}
		}
	}

	public string purchaseLabel_Text
	{
		get
		{
			if (null != purchaseLabel)
			{
				return purchaseLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != purchaseLabel)
			{
				purchaseLabel.text = value;
			}
		}
	}

	/// <summary>
	/// As with the other MsgId wrappers, reads give 0 and writes are ignored when purchaseLabel
	/// yields null.
	/// </summary>
	public int purchaseLabel_MsgId
	{
		get
		{
			if (null != purchaseLabel)
			{
				return purchaseLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != purchaseLabel)
			{
				purchaseLabel.MsgId = value;
			}
		}
	}
}
