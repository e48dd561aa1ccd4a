/*
 * Wraps one copy of a reward entry in a decompose-return list: a root object, a count label and an
 * icon texture, each found by export name under a given root. Init binds the three widgets, then
 * hands the texture to a BaseIconDisplay, which SetData later drives with an icon name. SetData
 * has overloads for item prizes and number prizes. Each sets the icon through IconDisplay and
 * writes the prize count into the label. Delete releases the icon display and destroys the bound
 * root object unless it is the shared default. Widgets Init did not find are filled lazily from
 * DefaultUIData, so the wrappers and SetData still run without a bound hierarchy.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class DecomposeBackResCopy
{
	/// <summary>
	/// Created together with the instance, so SetData's null check only matters if a caller later
	/// sets this field to null.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	private string back_ResCopy_Name = "back_ResCopy";

	private GameObject _back_ResCopy;

	private string Decompose_BackResLabel_Name = "Decompose_BackResLabel";

	private UILabel _Decompose_BackResLabel;

	private string DecomposeBackResIcom_Name = "DecomposeBackResIcom";

	private UITexture _DecomposeBackResIcom;

	/// <summary>
	/// The null test uses Unity's overloaded equality, so a destroyed copy also falls back to the
	/// cached default object.
	/// </summary>
	public GameObject back_ResCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _back_ResCopy)
			{
				_back_ResCopy = DefaultUIData.GetDefaultObject();
			}
			return _back_ResCopy;
		}
	}

	public UILabel Decompose_BackResLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Decompose_BackResLabel)
			{
				_Decompose_BackResLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Decompose_BackResLabel;
		}
	}

	public UITexture DecomposeBackResIcom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DecomposeBackResIcom)
			{
				_DecomposeBackResIcom = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _DecomposeBackResIcom;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root returns at once, so IconDisplay.Init is never called in that case.
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// This early return also skips IconDisplay.Init at the end, leaving the icon display
		// uninitialised for a root without UIProgramData children.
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
				// If several entries share a name, the last one scanned wins.
				if (back_ResCopy_Name == uIExportData.VariableName)
				{
					_back_ResCopy = uIProgramData.gameObject;
				}
				else if (Decompose_BackResLabel_Name == uIExportData.VariableName)
				{
					_Decompose_BackResLabel = (uIExportData.UIComponent as UILabel);
				}
				else if (DecomposeBackResIcom_Name == uIExportData.VariableName)
				{
					// A component that is not a UITexture yields null here, and the getter later
					// supplies the default texture instead.
					_DecomposeBackResIcom = (uIExportData.UIComponent as UITexture);
				}
			}
		}
		// Passed through the getter, so IconDisplay receives the bound texture or, if none was
		// bound, the default one.
		IconDisplay.Init(DecomposeBackResIcom);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// The icon display is released even when no root copy was bound.
		IconDisplay.Delete();
		if (null != back_ResCopy)
		{
			// Every getter that found nothing shares the default object from DefaultUIData, so
			// that object is skipped here. Only a copy bound by Init is destroyed, and
			// DestroyImmediate removes it at once rather than at the end of the frame.
			if (DefaultUIData.GetDefaultObject() != back_ResCopy)
			{
				Object.DestroyImmediate(back_ResCopy);
			}
		}
	}

	public bool back_ResCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != back_ResCopy)
			{
				return back_ResCopy.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != back_ResCopy)
			{
				back_ResCopy.SetActive(value);
			}
		}
	}

	public bool Decompose_BackResLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Decompose_BackResLabel)
			{
				return Decompose_BackResLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Decompose_BackResLabel)
			{
				Decompose_BackResLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool Decompose_BackResLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Decompose_BackResLabel)
			{
				return Decompose_BackResLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Decompose_BackResLabel)
			{
				Decompose_BackResLabel.enabled = value;
			}
		}
	}

	public string Decompose_BackResLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Decompose_BackResLabel)
			{
				return Decompose_BackResLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Decompose_BackResLabel)
			{
				Decompose_BackResLabel.text = value;
			}
		}
	}

	public int Decompose_BackResLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != Decompose_BackResLabel)
			{
				return Decompose_BackResLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Decompose_BackResLabel)
			{
				Decompose_BackResLabel.MsgId = value;
			}
		}
	}

	public bool DecomposeBackResIcom_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != DecomposeBackResIcom)
			{
				return DecomposeBackResIcom.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DecomposeBackResIcom)
			{
				DecomposeBackResIcom.gameObject.SetActive(value);
			}
		}
	}

	public bool DecomposeBackResIcom_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != DecomposeBackResIcom)
			{
				return DecomposeBackResIcom.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DecomposeBackResIcom)
			{
				DecomposeBackResIcom.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads null, and ignores writes, only when no texture widget can be obtained at all.
	/// </summary>
	public Texture DecomposeBackResIcom_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != DecomposeBackResIcom)
			{
				return DecomposeBackResIcom.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DecomposeBackResIcom)
			{
				DecomposeBackResIcom.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// A texture slot separate from mainTexture, with the same null handling.
	/// </summary>
	public Texture DecomposeBackResIcom_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != DecomposeBackResIcom)
			{
				return DecomposeBackResIcom.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DecomposeBackResIcom)
			{
				DecomposeBackResIcom.mainTextureAlpha = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetData(IxbeLix.ItemPrize itemPrize)
	{
		// A null prize returns before touching the icon or the label, so the previous display
		// stays as it was.
		if (itemPrize == null)
		{
			return;
		}
		if (IconDisplay != null)
		{
			// The icon name is taken from index 1 of the returned array, and only when the array
			// has at least three entries. A null or shorter array leaves the current icon in
			// place.
			string[] awardNameAndIconName = CommonAwardManager.GetAwardNameAndIconName(itemPrize);
			if (awardNameAndIconName != null && awardNameAndIconName.Length >= 3)
			{
				IconDisplay.SetIcon(awardNameAndIconName[1]);
			}
		}
		// The count is written even when the icon step was skipped. For example, a prize with
		// Count 12 shows the text "12".
		Decompose_BackResLabel_Text = itemPrize.Count.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetData(IxbeLix.NumberPrize numPrize)
	{
		if (numPrize == null)
		{
			return;
		}
		if (IconDisplay != null)
		{
			string value = string.Empty;
			string value2 = string.Empty;
			// Only the last out argument, stored in value, is used as the icon name. value2 is
			// filled but not read.
			GlobalFunction.GetIconAssetName(numPrize.Numbertype, out value2, out value);
			IconDisplay.SetIcon(value);
		}
		Decompose_BackResLabel_Text = numPrize.Count.ToString();
	}
}
