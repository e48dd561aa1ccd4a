/*
 * Builds and refreshes a shop screen. OnInitMainUI takes widget references from the shared data
 * object, draws the player avatar and registers the screen with RandomTaskShopManager, and
 * OnDestroyUI undoes that. createPanel clones the hidden template into one ShopSubPanel under the
 * grid and fills it through showPanel. updateItem redraws a single slot in that first panel.
 * createPanel needs OnInitMainUI to have run, since the template and grid come from there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIRandomTaskShop : GUIBase
{
	private PlayerAvatarBodyCtrl mPlayerAvatarBodyCtrl;
	public GameObject mPanelCopy;
	public List<ShopSubPanel> mPanelList = new List<ShopSubPanel>();
	public UIGrid mGrid;

    public UILabel mPerfCouponLabel;
    public GUIRandomTaskShopData mGUIRandomTaskShopData = new GUIRandomTaskShopData();
	/// <summary>
	/// ShopSubPanel applies these shader names to item icons: gray when an item's cost is below 1,
	/// normal otherwise.
	/// </summary>
	public static string SC_SHADER_GRAY = "Unlit/Gray Transparent2";
	public static string SC_SHADER_NORMAL = "Unlit/Transparent Colored2";

	public override void OnInitMainUI()
    {
        // Init must run first, because every widget reference below is read from the data object
        // it fills.
        mGUIRandomTaskShopData.Init(m_UIObject);
		mPlayerAvatarBodyCtrl = mGUIRandomTaskShopData.mPlayerAvatarBodyCtrl;
		if (mPlayerAvatarBodyCtrl != null)
		{
			short _modelId = PlayerControl.GetInstance().ControlPlayer.ModelId;
			byte _sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
			List<IxbeLix.AvatarInfo> _badge = PlayerControl.GetInstance().ControlPlayer.GetShowAvatarInfoList();
			byte _stature = PlayerControl.GetInstance().ControlPlayer.StatureStage;
			List<IxbeLix.AvatarInfo> _vip = PlayerControl.GetInstance().ControlPlayer.GetVipAvatarInfoList();
			long _charID = PlayerControl.GetInstance().ControlPlayer.CharId;
			List<IxbeLix.BadgeInfo> _badgeList = PlayerControl.GetInstance().ControlPlayer.badgeList;
			mPlayerAvatarBodyCtrl.RefreshAvatar(_sex, _modelId, 0, _badge, _stature, _vip, _charID, _badgeList, null);
		}
        mPerfCouponLabel = mGUIRandomTaskShopData.mPerfCouponLabel;
		mGrid = mGUIRandomTaskShopData.mGrid;
		mGrid.transform.localPosition = Vector3.zero;
		mPanelCopy = mGUIRandomTaskShopData.mPanelCopy;
		// The template stays hidden, and only its clones are shown.
		mGUIRandomTaskShopData.mPanelCopy_Active = false;
		// OnDestroyUI sets this back to null.
		RandomTaskShopManager.getInstance().panel = this;
	}

	public override void OnDestroyUI()
	{
		RandomTaskShopManager.getInstance().panel = null;
		mPanelCopy = null;
		mPanelList.Clear();
		mGrid = null;
        mPerfCouponLabel = null;
	}

	public void createPanel(List<DynamicShopItem> _improvShopList)
	{
		// Without a template nothing is cloned, and showPanel then fills whatever panels the list
		// already holds.
		if (mPanelCopy != null)
		{
			const int _maxPanelCount = 1;
			GameObject _panel = null;
			mPanelList.Clear();
			for (int _index = 0; _index < _maxPanelCount; _index++)
            {
                _panel = UnityEngine.Object.Instantiate(mPanelCopy) as GameObject;
                _panel.SetActive(true);
                _panel.transform.parent = mGrid.transform;
                _panel.transform.localScale = Vector3.one;
                _panel.transform.localPosition = Vector3.zero;
                ShopSubPanel _shopSubPanel = new ShopSubPanel();
				_shopSubPanel.init(_panel);
				mPanelList.Add(_shopSubPanel);
			}
			mGrid.Reposition();
		}
		showPanel(_improvShopList);
	}

	public void showPanel(List<DynamicShopItem> _improvShopList)
	{
		for (int _index = 0; _index < mPanelList.Count; _index++)
		{
			// Each panel starts six items further into the list: panel 0 at index 0, panel 1 at 6.
			mPanelList[_index].setData(_improvShopList, _index * 6);
		}
	}

	public void updateItem(int _index, DynamicShopItem _dynamicShopItem)
	{
		// Only the first panel is updated, so _index is a slot within it.
		if (mPanelList.Count > 0 && mPanelList[0] != null)
		{
			mPanelList[0].updateItem(_index, _dynamicShopItem);
		}
	}
}
