/*
 * Keeps the client-side state of a server-driven shop and drives its popup panel: the server's
 * item list with remaining stock, a version number and a coupon count. The first open asks the
 * server for the list, and the panel is created only when the SCImproviseShop reply arrives; later
 * opens create it at once. The panel hands itself over through the panel property, which registers
 * the buy, refresh and return handlers and redraws; setting the property back to null unregisters
 * them and clears the open flag. Buying and paid refreshing are request/reply rounds whose replies
 * change mCost in place and redraw single rows.
 */
using UnityEngine;
using System.Collections.Generic;

public class DynamicShopItem
{
	public AnnounceShopNew mAnnouceShopItem;
	public ImproviseShopItem mImproviseShopItem;
	public int mId;
	/// <summary>
	/// Remaining stock of the entry, copied from the server's byte value (0 to 255) and lowered by
	/// one on each successful buy, so 0 means sold out.
	/// </summary>
	public int mCost;
	public int itemCount;
	public string itemName;
	public int amount;
	public int type;
	public int itemID;
	public int itemIndex;
}

public class RandomTaskShopManager
{
	public List<DynamicShopItem> mItemList = new List<DynamicShopItem>();
	private GUIRandomTaskShop mPanel = null;
	public bool mIsRegisterKey = false;
	public bool mDebugKey = false;
	private static RandomTaskShopManager mInstance = null;
	private bool mIsInitKey = false;
	private bool mOpenPanelKey = false;
	private bool mIsOpenKey = false;
	private int mPerfCoupon = 0;
	/// <summary>
	/// Sent back in every list and buy request, and replaced by the value in each SCImproviseShop
	/// reply.
	/// </summary>
	private int mVersion = 0;
	private int mCurrItemId = 0;

	public RandomTaskShopManager()
	{
	}

	/// <summary>
	/// Creates the one shared instance lazily on the first call; every later call returns that same
	/// object.
	/// </summary>
	public static RandomTaskShopManager getInstance()
	{
		if(mInstance == null)
		{
			mInstance = new RandomTaskShopManager();
		}
		
		return mInstance;
	}

	public void init()
	{
	}

	public void initUI()
	{
		if(mPanel == null)
		{
			return;
		}

		// 初始时候先放到屏幕外
		mPanel.GetUIObject().transform.localPosition = new Vector3(0, 0, -10000);

		// Handlers are registered once per panel life; sureClose clears this flag, so a reopened
		// panel registers them again.
		if(mIsRegisterKey)
		{
			return;
		}

		mIsRegisterKey = true;
		MonoToScript.GetInstance().RegisterFunction("RandomTaskShopManager::onShopHandler", onShopHandler);
		MonoToScript.GetInstance().RegisterFunction("RandomTaskShopManager::onRefreshHandler", onRefreshHandler);
		MonoToScript.GetInstance().RegisterFunction("RandomTaskShopManager::onReturnHandler", onReturnHandler);
	}

	private void onShopHandler(MonoToScriptBase MonoParam)
	{
		Debug.Log("事件:RandomTaskShopManager::onShopHandler");
		if(mPanel == null)
		{
			return;
		}

		object obj = MonoParam.GetProgramParam1();
		if(obj == null)
		{
			return;
		}

		// A buy request is sent only for an item in the current list that is still in stock (mCost
		// at least 1; a sold-out one shows grey). Ids not in the list are ignored.
		int id = (int)obj;
		for(int i = 0; i < mItemList.Count; i++)
		{
			if(mItemList[i].mId == id && mItemList[i].mCost >= 1)
			{
				SendCSBuyImproviseShopItem(id);
				break;
			}
		}
	}

	private void onRefreshHandler(MonoToScriptBase MonoParam)
	{
		Debug.Log("事件:RandomTaskShopManager::onRefreshHandler");
		// Status 0 only asks the server for the refresh price, which arrives in
		// Recv_SCResetImproviseShopCost and must be confirmed by the player before anything is
		// reset.
		SendCSResetImproviseShop(0);
	}

	private void onReturnHandler(MonoToScriptBase MonoParam)
	{
		Debug.Log("事件:RandomTaskShopManager::onReturnHandler");
		close();
	}

	public void openAndCloseHandler()
	{
		if (mIsOpenKey)
			close();
		else
			open();
	}

	public void open()
	{
		// The flag stays true until sureClose, so a second open while the first list request is
		// still pending sends nothing.
		if (mIsOpenKey)
			return;
		mIsOpenKey = true;
		if (!mIsInitKey)
		{
			// With no list yet, the panel is not created here; Recv_SCImproviseShop checks this
			// flag and creates it when the reply comes in.
			mOpenPanelKey = true;
			SendCSReqImproviseShop();
		}
		else
		{
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RandomTaskShopUI, GUIBase.EUIShowType.PopChild);
		}
	}

	public void update()
	{
		if(mPanel != null)
		{
			if(mPanel.mPerfCouponLabel != null)
			{
				mPanel.mPerfCouponLabel.text = mPerfCoupon.ToString();
			}

			// Hands the whole list to the panel, so every row is redrawn and not just the changed
			// ones.
			mPanel.createPanel(mItemList);
		}
	}

	public void setPerfCoupon(int _perCoupon)
	{
		mPerfCoupon = _perCoupon;
		if(mPanel != null && mPanel.mPerfCouponLabel != null)
		{
			mPanel.mPerfCouponLabel.text = mPerfCoupon.ToString();
		}
	}

	public void close()
	{
		if(!mIsOpenKey)
			return;
		// Only destroys the UI; the open flag is cleared later in sureClose, when the panel
		// property is set to null.
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RandomTaskShopUI);
	}

	public void sureClose()
	{
		mIsOpenKey = false;
		if (mOpenPanelKey)
			mOpenPanelKey = false;
		if (mIsRegisterKey)
		{
			mIsRegisterKey = false;
			MonoToScript.GetInstance().UnregisterFunction("RandomTaskShopManager::onShopHandler");
			MonoToScript.GetInstance().UnregisterFunction("RandomTaskShopManager::onRefreshHandler");
			MonoToScript.GetInstance().UnregisterFunction("RandomTaskShopManager::onReturnHandler");
		}
	}

	public GUIRandomTaskShop panel
	{
		get
		{
			return mPanel;
		}
		set
		{
			// A null panel means the UI is gone, so the open flag and handler registrations are
			// cleared before the reference is dropped.
			if(value == null)
			{
				sureClose();
				mPanel = value;
			}
			else
			{
				// Only the first non-null panel runs initUI; assigning a panel again afterwards
				// just redraws.
				if(mPanel == null)
				{
					mPanel = value;

					initUI();
				}

				update();
			}
		}
	}

	public void SendCSReqImproviseShop()
	{
		IxbeLix.CSReqImproviseShop msg = new IxbeLix.CSReqImproviseShop();
		
		msg.Version = mVersion;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		
		if(mDebugKey)
		{
			// With mDebugKey set, a fake reply listing every configured item with a stock of 200
			// is passed straight to Recv_SCImproviseShop, without waiting for the server.
			Dictionary<int, byte> nItems = new Dictionary<int, byte>();
			foreach(ImproviseShopItem item in DataLoader.GetInstance().mImprovShopItemMap.VImproviseShopItem.Values)
			{
				nItems[item.ID] = 200;
			}
			
			IxbeLix.SCImproviseShop msg111 = new IxbeLix.SCImproviseShop();
			msg111.ShopItems = nItems;
			
			Recv_SCImproviseShop(msg111);
		}
	}
	
	public void SendCSBuyImproviseShopItem(int _id)
	{
		IxbeLix.CSBuyImproviseShopItem msg = new IxbeLix.CSBuyImproviseShopItem();
		msg.Version = mVersion;
		
		msg.ShopItemId = _id;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}
	
	public void SendCSResetImproviseShop(byte _status)
	{
		IxbeLix.CSResetImproviseShop msg = new IxbeLix.CSResetImproviseShop();
		
		msg.Status = _status;
		
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}
	
	public void Recv_SCImproviseShop(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCImproviseShop msg = (IxbeLix.SCImproviseShop)_msg;
		
		mVersion = msg.Version;
		
		// The list is rebuilt from scratch in the dictionary's key order; the row index i that
		// updateItem later receives relies on this order.
		mItemList.Clear();
		Dictionary<int, byte> nItems = msg.ShopItems;
		foreach(int itemId in nItems.Keys)
		{
			DynamicShopItem item;
			
			item = new DynamicShopItem();
			item.mImproviseShopItem = DataLoader.GetInstance().getImproviseShopItem(itemId);
			item.mId = itemId;
			item.mCost = nItems[itemId];
			
			mItemList.Add(item);
		}
		
		if(!mIsInitKey)
            mIsInitKey = true;
		// If open is waiting for this reply, the panel is created now; otherwise an existing panel
		// is redrawn with the new list.
		if(mOpenPanelKey)
		{
			mOpenPanelKey = false;
			
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RandomTaskShopUI, GUIBase.EUIShowType.PopChild);
		}
		else
		{
			update();
		}
	}
	
	public void Recv_SCBuyImproviseShopItemSucc(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCBuyImproviseShopItemSucc msg = (IxbeLix.SCBuyImproviseShopItemSucc)_msg;
		
		// 购买道具
		int itemId = msg.ShopItemId;
		for(int i = 0; i < mItemList.Count; i++)
		{
			if(mItemList[i].mId != itemId)
				continue;
			
			// Every entry with the bought id is decremented, and redrawn while the panel is open,
			// because duplicates are not filtered out.
			mItemList[i].mCost--;
			if(mPanel != null)
				mPanel.updateItem(i, mItemList[i]);
		}
	}
	
	public void Recv_SCResetImproviseShopCost(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCResetImproviseShopCost msg = (IxbeLix.SCResetImproviseShopCost)_msg;
		
		// 刷新代币
		int cost = msg.Cost;
		string text = DataLoader.GetInstance().GetMessageTxt(49009);
		// The {money} placeholder in the configured text is filled with the price, and the
		// player's choice goes to onCallResetCostCount.
		string content = text.Replace("{money}", cost.ToString());
		MessageBox.Instance.CreateMsgBox(content, onCallResetCostCount, null);
	}
	
	public void Recv_SCResetImproviseShopSucc(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCResetImproviseShopSucc msg = (IxbeLix.SCResetImproviseShopSucc)_msg;
		
		for(int i = 0; i < mItemList.Count; i++)
		{
            // After a paid refresh, every item's mCost is set back to 1 (and redrawn while the
            // panel is open).
            mItemList[i].mCost = 1;
			if(mPanel != null)
				mPanel.updateItem(i, mItemList[i]);
		}
	}
	
	private void onCallResetCostCount(bool bOK, object param)
	{
		// Status 1 confirms the paid refresh, and success comes back in
		// Recv_SCResetImproviseShopSucc; declining the box sends nothing.
		if(bOK)
		{
			// 确认付费
			SendCSResetImproviseShop(1);
		}
	}
}
