/*
 * Binds a prize-slot widget and its host object, found by export variable name under a UI root,
 * and fills the slot from an item prize or a currency prize. Init must run before the properties
 * are read. Otherwise the lazy getters fill the fields with DefaultUIData's fallback objects, and
 * later lookups keep those fallbacks.
 */
using System;
using UnityEngine;
using IxbeLix;

[Serializable]
public class DownloadAwardUIData
{
	private readonly string ItemCopyContent_Name = "ItemCopyContent";
	private UIItemContent _ItemCopyContent;
	/// <summary>
	/// Lazy: when nothing is bound, or Init's cast gave null, the field is filled with
	/// DefaultUIData's fallback, so callers rarely see null.
	/// </summary>
	public UIItemContent ItemCopyContent { get { if (null == _ItemCopyContent) { _ItemCopyContent = DefaultUIData.GetDefaultObject<UIItemContent>() ; } return _ItemCopyContent; } }
	private readonly string ItemCopyObj_Name = "ItemCopyObj";
	private GameObject _ItemCopyObj;
	public GameObject ItemCopyObj { get { if (null == _ItemCopyObj) { _ItemCopyObj = DefaultUIData.GetDefaultObject(); } return _ItemCopyObj; } }
	public void Init( GameObject InRoot )
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on before the search; the true argument also reaches inactive
		// children.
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
				// A later match with the same name overwrites an earlier one, so the last one
				// found wins.
				if (ItemCopyContent_Name == ed.VariableName)
				{
					_ItemCopyContent = ed.UIComponent as UIItemContent;
					continue;
				}
				if (ItemCopyObj_Name == ed.VariableName)
				{
					// The object stored is the host of the UIProgramData, not the exported
					// component.
					_ItemCopyObj = pd.gameObject;
					continue;
				}
			}
		}
	}
	public void Delete()
	{
		if (null != ItemCopyObj)
		{
			// Destroying is skipped when the getter returned the shared fallback, so that object
			// stays alive.
			if (DefaultUIData.GetDefaultObject() != ItemCopyObj)
			{
				GameObject.DestroyImmediate(ItemCopyObj);
			}
		}
	}
	public bool ItemCopyContent_Active { get { return null != ItemCopyContent && ItemCopyContent.gameObject.activeSelf; } set { if (null != ItemCopyContent) { ItemCopyContent.gameObject.SetActive(value); } } }
	public bool ItemCopyContent_enabled { get { return null != ItemCopyContent && ItemCopyContent.enabled; } set { if (null != ItemCopyContent) { ItemCopyContent.enabled = value; } } }
	public bool ItemCopyObj_Active { get { return null != ItemCopyObj && ItemCopyObj.activeSelf; } set { if (null != ItemCopyObj) { ItemCopyObj.SetActive(value); } } }
	public void UpdateItemPrize(ItemPrize mItemPrize)
	{
		if (ItemCopyContent != null && mItemPrize != null)
		{
			// The count becomes a label, e.g. Count 5 gives "x5".
			ItemCopyContent.Init(mItemPrize.ItemId, "x" + mItemPrize.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
		}
	}
	public void UpdateNumberPrize(NumberPrize mNumberPrize)
	{
		if (ItemCopyContent != null && mNumberPrize != null)
		{
			// The currency type is mapped to an item id, so the slot shows it the same way as an
			// ordinary item.
			int Numbertype = GlobalFunction.GetMoneyItemId(mNumberPrize.Numbertype);
			
			ItemCopyContent.Init(Numbertype, "x" + mNumberPrize.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
		}
	}
}
