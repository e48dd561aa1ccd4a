/*
 * Fills one panel's grid with shop items cloned from a hidden template. setData destroys previous
 * clones and creates one clone per list entry. It fills each clone whose offset index falls inside
 * the list and hides the rest. A shared CourseAwardItem gives each clone its icon from the
 * currency type. updateItem later restyles one existing slot by its position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShopSubPanel
{
	public GameObject mPanel;

	public GameObject mItemCopy;
	public UIGrid mGrid;

	public List<GameObject> mItemList = new List<GameObject>();
	public List< ShopSubItem > mShopSubItemList = new List< ShopSubItem >();
	public CourseAwardItem mCourseAwardItem = new CourseAwardItem();


	public void init(GameObject _panel)
	{
		mPanel = _panel;
		mItemCopy = NGUITools.FindChild(mPanel, "ItemCopy");
		mGrid = NGUITools.FindChildComponent<UIGrid>(mPanel, "Grid");
		// Resets the grid's vertical offset to 0 while keeping x and z.
		mGrid.transform.localPosition = new Vector3(mGrid.transform.localPosition.x, 0, mGrid.transform.localPosition.z);
		mItemCopy.SetActive(false);
	}

	public void setData(List<DynamicShopItem> _improvShopList, int _startIndex)
	{
		int _realIndex = 0;
		foreach (GameObject _oldItem in mItemList)
		{
			// Destroy only takes effect at the end of the frame, so the item is detached first to
			// take it out of the grid at once; otherwise Reposition below would still lay it out.
			_oldItem.transform.parent = null;
			UnityEngine.Object.Destroy(_oldItem);
		}
		mItemList.Clear();
		mShopSubItemList.Clear();
		ImproviseShopItem _improviseShopItem;
		GameObject _item;
		for (int _index = 0; _index < _improvShopList.Count; _index++)
		{
			_item = UnityEngine.Object.Instantiate(mItemCopy) as GameObject;
			_item.transform.parent = mGrid.transform;
			_item.transform.localPosition = Vector3.zero;
			_item.transform.localScale = Vector3.one;
			mItemList.Add(_item);
			ShopSubItem _shopSubItem = new ShopSubItem();
			_shopSubItem.init(_item);
			mShopSubItemList.Add(_shopSubItem);
			
			// Name, price, icon, cost and id all come from the offset index.
			_realIndex = _startIndex + _index;
			// With _startIndex 6 and 8 entries, slots 0 and 1 show entries 6 and 7, and slots 2 to
			// 7 are hidden.
			if (_realIndex < _improvShopList.Count)
			{
                _improviseShopItem = _improvShopList[_realIndex].mImproviseShopItem;
				mItemList[_index].SetActive(true);
				// The shared mCourseAwardItem is given this slot's prize first, and SetIcon below
				// reads its iconId.
				switch (_improviseShopItem.CurrencyType)
				{
				case (int)ImproviseShopItem.CurrencyEunmType.Item:
					mCourseAwardItem.setItemPrize(_index, _improviseShopItem.ItemID);
					break;
				case (int)ImproviseShopItem.CurrencyEunmType.PerfMeritPoint:
				case(int)ImproviseShopItem.CurrencyEunmType.Gold:
					mCourseAwardItem.setNumberPrize(_index, _improviseShopItem.CurrencyType);
					break;
					
				}
				mShopSubItemList[_index].mItemNameLabel.text = _improviseShopItem.Name;
				mShopSubItemList[_index].mBaseIconDisplay.SetIcon(mCourseAwardItem.iconId, null);
				if (_improvShopList[_realIndex].mCost < 1)
					mShopSubItemList[_index].mBaseIconDisplay.SetIconShader(GUIRandomTaskShop.SC_SHADER_GRAY);
				else
					mShopSubItemList[_index].mBaseIconDisplay.SetIconShader(GUIRandomTaskShop.SC_SHADER_NORMAL);
				mShopSubItemList[_index].mPriceLabel.text = _improviseShopItem.Price.ToString();
				// The button carries the entry's mId as its parameter.
				mShopSubItemList[_index].mEvent.SetProgramParam1(_improvShopList[_realIndex].mId);
			}
			else
			{
				mItemList[_index].SetActive(false);
			}
		}
		mGrid.Reposition();
	}

	public void updateItem(int _index, DynamicShopItem _dynamicShopItem)
	{
		// Slots that are out of range or null are ignored.
		if (_index >= mShopSubItemList.Count)
			return;

		if (mShopSubItemList[_index] != null)
		{
			mShopSubItemList[_index].mPanel.SetActive(false);
		}else
		return;

		// As in setData, a cost below 1 draws the icon gray.
		if (_dynamicShopItem.mCost < 1)
			mShopSubItemList[_index].mBaseIconDisplay.SetIconShader(GUIRandomTaskShop.SC_SHADER_GRAY);
		else
			mShopSubItemList[_index].mBaseIconDisplay.SetIconShader(GUIRandomTaskShop.SC_SHADER_NORMAL);
		mShopSubItemList[_index].mPanel.SetActive(true);
	}
}
