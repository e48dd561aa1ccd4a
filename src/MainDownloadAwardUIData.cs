/*
 * Binds the main prize-slot widget and its host object by export name and fills it from item or
 * currency prizes. Unresolved slots fall back to DefaultUIData objects through lazy getters. Init
 * should therefore run before any property or update call.
 */
using System;
using UnityEngine;
using IxbeLix;

[Serializable]
public class MainDownloadAwardUIData
{
	private readonly string MainItemCopyContent_Name = "MainItemCopyContent";
	private UIItemContent _MainItemCopyContent;
	public UIItemContent MainItemCopyContent { get { if (null == _MainItemCopyContent) { _MainItemCopyContent = DefaultUIData.GetDefaultObject<UIItemContent>() ; } return _MainItemCopyContent; } }
	private readonly string MainItemCopyObj_Name = "MainItemCopyObj";
	private GameObject _MainItemCopyObj;
	/// <summary>
	/// Reading this before Init stores the fallback object, and a later Init overwrites it only if
	/// a matching name is found.
	/// </summary>
	public GameObject MainItemCopyObj { get { if (null == _MainItemCopyObj) { _MainItemCopyObj = DefaultUIData.GetDefaultObject(); } return _MainItemCopyObj; } }
	public void Init( GameObject InRoot )
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is activated first, and inactive descendants are searched as well.
		InRoot.SetActive(true);
		UIProgramData[] pds = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == pds || pds.Length < 1)
		{
			return;
		}
		foreach(UIProgramData pd in pds)
		{
			if ( null == pd.ExportData || pd.ExportData.Length <= 0 )
			{
				continue;
			}
			foreach(UIExportData ed in pd.ExportData)
			{
				if ( null == ed )
				{
					continue;
				}
				if (MainItemCopyContent_Name == ed.VariableName)
				{
					// If the exported component is not a UIItemContent, the cast yields null, and
					// the next getter read substitutes the fallback.
					_MainItemCopyContent = ed.UIComponent as UIItemContent;
					continue;
				}
				if (MainItemCopyObj_Name == ed.VariableName)
				{
					// The whole host GameObject is kept, and Delete may destroy it.
					_MainItemCopyObj = pd.gameObject;
					continue;
				}
			}
		}
	}
	public void Delete()
	{
		if (null != MainItemCopyObj)
		{
			// The fallback object is compared so that Delete never destroys the shared default.
			if (DefaultUIData.GetDefaultObject() != MainItemCopyObj)
			{
				GameObject.DestroyImmediate(MainItemCopyObj);
			}
		}
	}
	public bool MainItemCopyContent_Active { get { return null != MainItemCopyContent && MainItemCopyContent.gameObject.activeSelf; } set { if (null != MainItemCopyContent) { MainItemCopyContent.gameObject.SetActive(value); } } }
	public bool MainItemCopyContent_enabled { get { return null != MainItemCopyContent && MainItemCopyContent.enabled; } set { if (null != MainItemCopyContent) { MainItemCopyContent.enabled = value; } } }
	public bool MainItemCopyObj_Active { get { return null != MainItemCopyObj && MainItemCopyObj.activeSelf; } set { if (null != MainItemCopyObj) { MainItemCopyObj.SetActive(value); } } }
	public void UpdateItemPrize(ItemPrize mItemPrize)
	{
		// There is no null check here: mItemPrize must be non-null. The label is "x" plus the
		// count, e.g. Count 3 gives "x3".
		MainItemCopyContent.Init(mItemPrize.ItemId, "x" + mItemPrize.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
	}
	public void UpdateNumberPrize(NumberPrize mNumberPrize)
	{
		// mNumberPrize must be non-null. Its currency type is converted to an item id, and the
		// slot is then initialised as an item prize.
		int Numbertype = GlobalFunction.GetMoneyItemId(mNumberPrize.Numbertype);
		
		MainItemCopyContent.Init(Numbertype, "x" + mNumberPrize.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
	}
}
