/*
 * Binds one page copy's UI parts from exported program data and exposes controls for them that
 * tolerate a missing part. Init walks each UIProgramData under the root and stores the loading
 * sprite, grid and page object whose export variable names match. Any part not bound falls back to
 * a DefaultUIData object on first access. The CommonListPageCopy overrides send delete, rename,
 * reposition and loading display to these parts.
 */
using UnityEngine;

public class DanceRoomPageCopy : CommonListPageCopy
{
	string LoadingObject_Name = "LoadingObject";
	UISlicedSprite		_LoadingObject	= null;
	/// <summary>
	/// If Init bound nothing here, the getter caches the DefaultUIData object as a fallback.
	/// </summary>
	public UISlicedSprite LoadingObject { get{ if(null == _LoadingObject) _LoadingObject = DefaultUIData.GetDefaultObject<UISlicedSprite>(); return _LoadingObject; } }
	string PageCopyGrid_Name = "PageCopyGrid";
	UIGrid		_PageCopyGrid	= null;
	public UIGrid PageCopyGrid { get{ if(null == _PageCopyGrid) _PageCopyGrid = DefaultUIData.GetDefaultObject<UIGrid>(); return _PageCopyGrid; } }
	string RoomPageCopy_Name = "RoomPageCopy";
	GameObject		_RoomPageCopy	= null;
	public GameObject RoomPageCopy { get{ if(null == _RoomPageCopy) _RoomPageCopy = DefaultUIData.GetDefaultObject(); return _RoomPageCopy; } }

	public void Init(GameObject InRoot)
	{
		if(null == InRoot) return;
		
		InRoot.SetActive(true);
		// Passing true includes inactive children in the search.
		UIProgramData[] uiProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == uiProgramData || uiProgramData.Length < 1) return;
		for(int j=0; j<uiProgramData.Length; ++j)
		{
			UIProgramData programData = uiProgramData[j];
			if(null == programData.ExportData || programData.ExportData.Length <= 0) continue;

			for(int i=0; i<programData.ExportData.Length; ++i)
			{
				UIExportData export = programData.ExportData[i];
				if(null == export) continue;

				// Names must match exactly, and if several exports share a name the last one
				// visited wins.
				if(LoadingObject_Name == export.VariableName)
				{
					// When the component is not a UISlicedSprite, the cast yields null and the
					// getter later falls back to the default object.
					_LoadingObject = export.UIComponent as UISlicedSprite;
					continue;
				}
				if(PageCopyGrid_Name == export.VariableName)
				{
					_PageCopyGrid = export.UIComponent as UIGrid;
					continue;
				}
				if(RoomPageCopy_Name == export.VariableName)
				{
					// Stores the owning program data's game object, not the export's component.
					_RoomPageCopy = programData.gameObject;
					continue;
				}
			}
		}
	}
	public void Delete()
	{
		// Skips the DefaultUIData fallback, so only a page object bound in Init is destroyed, and
		// at once rather than at frame end.
		if((null != RoomPageCopy) && (DefaultUIData.GetDefaultObject() != RoomPageCopy))
		{
			GameObject.DestroyImmediate(RoomPageCopy);
		}
	}

	/// <summary>
	/// Reads false when no sprite is available, and the setter then does nothing.
	/// </summary>
	public bool LoadingObject_Active { get { return null != LoadingObject && LoadingObject.gameObject.activeSelf; } set { if(null != LoadingObject) LoadingObject.gameObject.SetActive(value); } }
	public bool LoadingObject_enabled { get { return null != LoadingObject && LoadingObject.enabled; } set{ if(null != LoadingObject) LoadingObject.enabled = value; } }
	public string LoadingObject_spriteName { get { if(null != LoadingObject) return LoadingObject.spriteName; return string.Empty; } set{ if(null != LoadingObject) LoadingObject.spriteName = value; } }
	
	
	public bool PageCopyGrid_Active { get { return null != PageCopyGrid && PageCopyGrid.gameObject.activeSelf; } set { if(null != PageCopyGrid) PageCopyGrid.gameObject.SetActive(value); } }
	public bool PageCopyGrid_enabled { get { return null != PageCopyGrid && PageCopyGrid.enabled; } set{ if(null != PageCopyGrid) PageCopyGrid.enabled = value; } }
	public void PageCopyGrid_Reposition() { if(null != PageCopyGrid) PageCopyGrid.Reposition(); }

	public bool	RoomPageCopy_Active { get { return null != RoomPageCopy && RoomPageCopy.activeSelf; } set { if(null != RoomPageCopy) RoomPageCopy.SetActive(value); } }
	
	public override void OnDelete()
	{
		Delete();
	}
	public override void OnSetPageObjectName(string szName)
	{
		// As in Delete, only a bound page object is renamed, never the fallback.
		if(null != RoomPageCopy && DefaultUIData.GetDefaultObject() != RoomPageCopy) RoomPageCopy.name = szName;
	}
	public override void OnRepositionChild()
	{
		PageCopyGrid_Reposition();
	}
	public override void OnShowLoading(bool bShow)
	{
		LoadingObject_Active = bShow;
	}
}
