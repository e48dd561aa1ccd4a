/*
 * Binds the named widgets of the create-room UI, found under a root object, to typed fields so
 * other code can read and change them without searching the hierarchy. Init scans every
 * UIProgramData below the root and keeps the objects whose export entries carry one of five fixed
 * variable names. The public getters return those fields. If a field is still null, the getter
 * fetches a default object from DefaultUIData and caches it, so callers get a value even before
 * Init or when Init found nothing. The wrapper properties further down read or set activity,
 * enabled state, label text, message id and grid layout, all through those getters.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class CreateRoom_UIData
{
	public GameObject ObjectRoot;

	/// <summary>
	/// Export variable name Init looks for. For this name the matching UIProgramData's own
	/// GameObject is stored, not its exported component.
	/// </summary>
	private string roomNameCopyGO_Name = "roomNameCopyGO";

	private GameObject _roomNameCopyGO;

	/// <summary>
	/// Matched against UIExportData.VariableName, and the entry's UIComponent is cast to UILabel.
	/// An exported component of another type therefore leaves the field null.
	/// </summary>
	private string roomNameLabel_Name = "roomNameLabel";

	private UILabel _roomNameLabel;

	private string roomNameListBg_Name = "roomNameListBg";

	private GameObject _roomNameListBg;

	private string roomNameListGO_Name = "roomNameListGO";

	private GameObject _roomNameListGO;

	private string roomNameListGrid_Name = "roomNameListGrid";

	private UIGrid _roomNameListGrid;

	/// <summary>
	/// The null test uses Unity's overloaded equality, so a destroyed object also counts as missing
	/// and is swapped for the cached default on the next read.
	/// </summary>
	public GameObject roomNameCopyGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomNameCopyGO)
			{
				_roomNameCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _roomNameCopyGO;
		}
	}

	public UILabel roomNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomNameLabel)
			{
				_roomNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _roomNameLabel;
		}
	}

	public GameObject roomNameListBg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomNameListBg)
			{
				_roomNameListBg = DefaultUIData.GetDefaultObject();
			}
			return _roomNameListBg;
		}
	}

	public GameObject roomNameListGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomNameListGO)
			{
				_roomNameListGO = DefaultUIData.GetDefaultObject();
			}
			return _roomNameListGO;
		}
	}

	public UIGrid roomNameListGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomNameListGrid)
			{
				_roomNameListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _roomNameListGrid;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// ObjectRoot is assigned before the null check. Calling Init with null therefore clears a
		// previous root but keeps the widget fields bound earlier.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// Activating the root makes its children live. The search below passes true, so inactive
		// children are found either way.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, every field keeps its prior value and the getters fall back
		// to defaults.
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
				if (uIExportData == null)
				{
					continue;
				}
				// Names are compared with ordinal string equality. If several entries share a
				// name, the last one scanned overwrites the earlier ones.
				if (roomNameCopyGO_Name == uIExportData.VariableName)
				{
					_roomNameCopyGO = uIProgramData.gameObject;
				}
				else if (roomNameLabel_Name == uIExportData.VariableName)
				{
					// The as cast gives null when the exported component is not a UILabel. The
					// roomNameLabel getter then substitutes the default label.
					_roomNameLabel = (uIExportData.UIComponent as UILabel);
				}
				else if (roomNameListBg_Name == uIExportData.VariableName)
				{
					_roomNameListBg = uIProgramData.gameObject;
				}
				else if (roomNameListGO_Name == uIExportData.VariableName)
				{
					_roomNameListGO = uIProgramData.gameObject;
				}
				else if (roomNameListGrid_Name == uIExportData.VariableName)
				{
					_roomNameListGrid = (uIExportData.UIComponent as UIGrid);
				}
			}
		}
	}

	/// <summary>
	/// The Active wrappers use activeSelf. They report true for an object whose own flag is set
	/// even while a parent is hidden.
	/// </summary>
	public bool roomNameCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameCopyGO)
			{
				return roomNameCopyGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameCopyGO)
			{
				roomNameCopyGO.SetActive(value);
			}
		}
	}

	public bool roomNameLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameLabel)
			{
				return roomNameLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameLabel)
			{
				roomNameLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the UILabel component, while roomNameLabel_Active switches its whole GameObject
	/// on or off.
	/// </summary>
	public bool roomNameLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameLabel)
			{
				return roomNameLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameLabel)
			{
				roomNameLabel.enabled = value;
			}
		}
	}

	public string roomNameLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameLabel)
			{
				return roomNameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameLabel)
			{
				roomNameLabel.text = value;
			}
		}
	}

	public int roomNameLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameLabel)
			{
				// Gives 0 only when no label object is available at all; otherwise the label's own
				// MsgId is returned unchanged.
				return roomNameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameLabel)
			{
				roomNameLabel.MsgId = value;
			}
		}
	}

	public bool roomNameListBg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameListBg)
			{
				return roomNameListBg.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameListBg)
			{
				roomNameListBg.SetActive(value);
			}
		}
	}

	public bool roomNameListGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameListGO)
			{
				return roomNameListGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameListGO)
			{
				roomNameListGO.SetActive(value);
			}
		}
	}

	public bool roomNameListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameListGrid)
			{
				return roomNameListGrid.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameListGrid)
			{
				roomNameListGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Disabling the UIGrid component stops the grid's own behaviour but leaves its GameObject and
	/// children active.
	/// </summary>
	public bool roomNameListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameListGrid)
			{
				return roomNameListGrid.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameListGrid)
			{
				roomNameListGrid.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void roomNameListGrid_Reposition()
	{
		if (null != roomNameListGrid)
		{
			roomNameListGrid.Reposition();
		}
	}
}
