/*
 * Binds one row of a detail list to its prefab instance and fills the row from a DeposerDetail
 * record. Init scans the row's UIProgramData components once and caches the template object and
 * the two labels whose export names match. The lazy getters put a default object in place of
 * anything not found, so every accessor and list callback still runs on an unbound row. The list
 * base class drives the row through OnSetInitShow, OnSetCellData, OnHideList and OnDelete.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DetailItem_UIData : CommonListItemCopy
{
	/// <summary>
	/// A null root returns before anything is set or activated. Otherwise the root is activated
	/// even when it holds no UIProgramData. Passing true makes the search include inactive
	/// children. If several exports share a name, the last match in search order wins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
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
		for (int j = 0; j < componentsInChildren.Length; j++)
		{
			UIProgramData uiprogramData = componentsInChildren[j];
			if (uiprogramData.ExportData != null && uiprogramData.ExportData.Length > 0)
			{
				for (int i = 0; i < uiprogramData.ExportData.Length; i++)
				{
					UIExportData uiexportData = uiprogramData.ExportData[i];
					if (uiexportData != null)
					{
						// The template binds the GameObject that carries the UIProgramData, while
						// the labels bind the exported component. A component that is not a
						// UILabel casts to null, and the getter later replaces it with the default
						// label.
						if (this.detailItemTemplate_Name == uiexportData.VariableName)
						{
							this._detailItemTemplate = uiprogramData.gameObject;
						}
						else if (this.itemName_Name == uiexportData.VariableName)
						{
							this._itemName = (uiexportData.UIComponent as UILabel);
						}
						else if (this.itemTxt_Name == uiexportData.VariableName)
						{
							this._itemTxt = (uiexportData.UIComponent as UILabel);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Unity's overloaded null comparison also treats a destroyed object as null, so after Delete
	/// the next read caches the default object.
	/// </summary>
	public GameObject detailItemTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._detailItemTemplate)
			{
				this._detailItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return this._detailItemTemplate;
		}
	}

	public bool detailItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.detailItemTemplate && this.detailItemTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.detailItemTemplate)
			{
				this.detailItemTemplate.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Skipping the default object keeps the shared fallback alive when the row was never bound.
	/// DestroyImmediate removes the template at once, not at the end of the frame.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if (null != this.detailItemTemplate && DefaultUIData.GetDefaultObject() != this.detailItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(this.detailItemTemplate);
		}
	}

	public UILabel itemName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._itemName)
			{
				this._itemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._itemName;
		}
	}

	public bool itemName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemName && this.itemName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemName)
			{
				this.itemName.gameObject.SetActive(value);
			}
		}
	}

	public bool itemName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemName && this.itemName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemName)
			{
				this.itemName.enabled = value;
			}
		}
	}

	public string itemName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != this.itemName) ? this.itemName.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemName)
			{
				this.itemName.text = value;
			}
		}
	}

	public int itemName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != this.itemName) ? this.itemName.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemName)
			{
				this.itemName.MsgId = value;
			}
		}
	}

	public UILabel itemTxt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._itemTxt)
			{
				this._itemTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._itemTxt;
		}
	}

	public bool itemTxt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemTxt && this.itemTxt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemTxt)
			{
				this.itemTxt.gameObject.SetActive(value);
			}
		}
	}

	public bool itemTxt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.itemTxt && this.itemTxt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemTxt)
			{
				this.itemTxt.enabled = value;
			}
		}
	}

	public string itemTxt_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != this.itemTxt) ? this.itemTxt.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemTxt)
			{
				this.itemTxt.text = value;
			}
		}
	}

	public int itemTxt_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != this.itemTxt) ? this.itemTxt.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.itemTxt)
			{
				this.itemTxt.MsgId = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDelete()
	{
		this.Delete();
	}

	/// <summary>
	/// bClearIcon is not used. Both texts are reset through the getters, so an unbound label writes
	/// into the default label.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnSetInitShow(bool bClearIcon)
	{
		this.itemName.text = string.Empty;
		this.itemTxt.text = string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnHideList()
	{
		this.detailItemTemplate_Active = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnSetCellData(Thrift.Protocol.TBase pData)
	{
		// The explicit cast requires pData to be a DeposerDetail or null. A null record returns
		// early and leaves the row's visibility as it was.
		IxbeLix.DeposerDetail deposerDetail = (IxbeLix.DeposerDetail)pData;
		if (deposerDetail == null)
		{
			return;
		}
		this.detailItemTemplate_Active = true;
		this.itemName.text = deposerDetail.PlayerName;
		// BetTimes is the only format argument: a record with BetTimes 3 passes 3 into the
		// ONEMONEY_BET_RESULT_INFO message.
		this.itemTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_RESULT_INFO, new object[]
		{
			deposerDetail.BetTimes
		});
	}

	/// <summary>
	/// Init matches these strings against UIExportData.VariableName. An export renamed in the
	/// prefab leaves its field bound to the default.
	/// </summary>
	private string detailItemTemplate_Name = "detailItemTemplate";

	private GameObject _detailItemTemplate;

	private string itemName_Name = "itemName";

	private UILabel _itemName;

	private string itemTxt_Name = "itemTxt";

	private UILabel _itemTxt;
}
