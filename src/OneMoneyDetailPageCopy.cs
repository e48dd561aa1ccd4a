/*
 * Binds a list page prefab by caching a loading indicator, a page object and a UIGrid, and serves
 * them to the list base class through its page callbacks. Init walks the UIProgramData components
 * under the root once and matches export names. Unmatched slots fall back lazily to default
 * objects, so OnShowLoading, OnRepositionChild and OnSetPageObjectName can run before or without
 * binding. OnDelete destroys only the page object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class OneMoneyDetailPageCopy : CommonListPageCopy
{
	/// <summary>
	/// The grid binds the exported component cast to UIGrid, while the other two bind the
	/// GameObject that holds the UIProgramData. Inactive children are searched too, and a later
	/// match replaces an earlier one.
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
						if (this.LoadingObject_Name == uiexportData.VariableName)
						{
							this._LoadingObject = uiprogramData.gameObject;
						}
						else if (this.RoomPageCopy_Name == uiexportData.VariableName)
						{
							this._RoomPageCopy = uiprogramData.gameObject;
						}
						else if (this.RoomPageGrid_Name == uiexportData.VariableName)
						{
							this._RoomPageGrid = (uiexportData.UIComponent as UIGrid);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Comparing against the default object keeps the shared fallback alive when the page was never
	/// bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if (null != this.RoomPageCopy && DefaultUIData.GetDefaultObject() != this.RoomPageCopy)
		{
			UnityEngine.Object.DestroyImmediate(this.RoomPageCopy);
		}
	}

	public GameObject LoadingObject
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._LoadingObject)
			{
				this._LoadingObject = DefaultUIData.GetDefaultObject();
			}
			return this._LoadingObject;
		}
	}

	public bool LoadingObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LoadingObject && this.LoadingObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LoadingObject)
			{
				this.LoadingObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// After Delete, Unity's null comparison sees the destroyed object as null, so the next read
	/// here caches the default object.
	/// </summary>
	public GameObject RoomPageCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._RoomPageCopy)
			{
				this._RoomPageCopy = DefaultUIData.GetDefaultObject();
			}
			return this._RoomPageCopy;
		}
	}

	public bool RoomPageCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.RoomPageCopy && this.RoomPageCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.RoomPageCopy)
			{
				this.RoomPageCopy.SetActive(value);
			}
		}
	}

	public UIGrid RoomPageGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == this._RoomPageGrid)
			{
				this._RoomPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._RoomPageGrid;
		}
	}

	public bool RoomPageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.RoomPageGrid && this.RoomPageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.RoomPageGrid)
			{
				this.RoomPageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.RoomPageGrid && this.RoomPageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.RoomPageGrid)
			{
				this.RoomPageGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// OnRepositionChild routes through here, so when no grid is bound the default grid is
	/// repositioned instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomPageGrid_Reposition()
	{
		if (null != this.RoomPageGrid)
		{
			this.RoomPageGrid.Reposition();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDelete()
	{
		this.Delete();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnSetPageObjectName(string szName)
	{
		// The getter never returns null here, so an unbound page is not renamed: its object is the
		// shared default one.
		if (null != this.RoomPageCopy && DefaultUIData.GetDefaultObject() != this.RoomPageCopy)
		{
			this.RoomPageCopy.name = szName;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnRepositionChild()
	{
		this.RoomPageGrid_Reposition();
	}

	/// <summary>
	/// When no indicator is bound, the default object is shown or hidden in its place.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnShowLoading(bool bShow)
	{
		this.LoadingObject_Active = bShow;
	}

	/// <summary>
	/// This must equal the VariableName of the prefab's export for Init to bind the field.
	/// </summary>
	private string LoadingObject_Name = "LoadingObject";

	private GameObject _LoadingObject;

	private string RoomPageCopy_Name = "RoomPageCopy";

	private GameObject _RoomPageCopy;

	private string RoomPageGrid_Name = "RoomPageGrid";

	private UIGrid _RoomPageGrid;
}
