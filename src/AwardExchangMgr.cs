using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;
using Thrift;
using Thrift.Protocol;
using IxbeLix;
using GUIDefines;

public class AwardExchangMgr
{

	private static AwardExchangMgr m_instance;
	private int m_countdownTime;
	private int m_showedViewIndex;

	private Dictionary<int, int> m_costItemNumDict = new Dictionary<int, int>();
	private List<ChangeItem> m_changeItemList;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static AwardExchangMgr GetInstance()
	{
		// The instance is created lazily on first use and is not thread-safe.
		if (m_instance == null)
			m_instance = new AwardExchangMgr();
		return m_instance;
	}

	#region 数据读写
	//======================================================
	//			GET		SET
	//======================================================
	public int CountdownTime
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_countdownTime; }
	}

	public int ShowedViewIndex
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_showedViewIndex; }
	}

	public List<ChangeItem> ChangeItemList
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_changeItemList; }
	}

	/// <summary>
	/// 取得物品消耗变化后数量
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCostItemNum(ChangeItem item)
	{
		if (item == null)
			return 0;
		return GetCostItemNum(item.SourceItemId);
	}

	/// <summary>
	///  取得物品消耗变化后数量
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCostItemNum(int itemId)
	{
		// The first lookup caches the bag count, and later lookups return the cached value, which
		// exchange replies then reduce locally. The cache is only refreshed after Reset clears it.
		if (m_costItemNumDict.ContainsKey(itemId) == false)
			m_costItemNumDict[itemId] = Bag.Instance.GetItemCount(itemId, false);
		return m_costItemNumDict[itemId];
	}

	/// <summary>
	///  设置物品消耗变化后数量
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetCostItemNum(int itemId, int itemNum)
	{
		// A negative result from a local deduction is clamped to 0, so the cache never reports a
		// debt.
		if (itemNum < 0)
			itemNum = 0;
		m_costItemNumDict[itemId] = itemNum;
	}

	/// <summary>
	/// 是否存在通知，影响主界面按钮
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool HasNotify()
	{
		for (int i = 0; i < m_changeItemList.Count; i++)
		{
			ChangeItem changeData = m_changeItemList[i];
			// The badge shows only when an entry is both affordable and still has exchanges left.
			if (CanExchange(changeData) && changeData.LeftCount > 0)
				return true;
		}
		return false;
	}

	/// <summary>
	/// 取得兑换物品奖励类型
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public PrizeTypeBase GetChangeItemPrizeType(ChangeItem item)
	{
		// An entry with neither a target id nor a target count is a pure currency reward.
		if (item == null || (item.TargetItemId == 0 && item.TargetItemNum == 0))
			return PrizeTypeBase.NUMBERPRIZE;
		if (item.ItemType == 2)
			return PrizeTypeBase.BADGEPRIZE;
		if (item.ItemType == 3)
			return PrizeTypeBase.FASHIONPRIZE;
		return PrizeTypeBase.ITEMPRIZE;
	}

	/// <summary>
	/// 取得兑换物品数值类型
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public NumberType GetChangeItemNumerType(ChangeItem item)
	{
		if (item == null)
			return NumberType.NONE;
		// If either the target id or the target count is zero, the entry is treated as currency,
		// and CoinType gives the number type.
		if (item.TargetItemId == 0 || item.TargetItemNum == 0)
			return (NumberType)item.CoinType;
		return NumberType.NONE;
	}

	/// <summary>
	/// 取得数值类型奖励
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public NumberPrize GetNumberPrize(ChangeItem item)
	{
		// Null is returned unless the target id or the target count is zero, which matches
		// GetChangeItemNumerType.
		if (item == null ||
			(item.TargetItemId != 0 && item.TargetItemNum != 0))
			return null;
		//单纯数值类兑换  --- 金币 (钢珠) 美钻 等
		NumberPrize numberPrize = new NumberPrize();
		numberPrize.Numbertype = GetChangeItemNumerType(item);
		numberPrize.Count = item.CoinCount;
		return numberPrize;
	}

	/// <summary>
	/// 取得道具物品奖励
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ItemPrize GetItemPrize(ChangeItem item)
	{
		// An item prize is built whenever either target field is nonzero, so one entry can yield
		// both prize kinds.
		if (item == null || (item.TargetItemId == 0 && item.TargetItemNum == 0))
			return null;

		ItemPrize prize = new ItemPrize();
		prize.ItemId = item.TargetItemId;
		prize.Count = item.TargetItemNum;
		prize.ValidTimeType = item.TargetItemTerm;
		prize.RemainTime = -1;
		// 兑换界面特殊处理类型。
		prize.m_prizeType = GetChangeItemPrizeType(item);
		return prize;
	}

	/// <summary>
	/// 取得消耗物品堆叠数量
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ItemPrize GetItemPrize(int costItemId)
	{
		ItemPrize prize = new ItemPrize();
		prize.ItemId = costItemId;
		// The count shown is the cached post-exchange count, not the current bag count.
		prize.Count = GetCostItemNum(costItemId);
		prize.ValidTimeType = 4;
		prize.RemainTime = -1;
		prize.m_prizeType = PrizeTypeBase.ITEMPRIZE;
		return prize;
	}

	/// <summary>
	/// 物品兑换是否满足货币，物品
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CanExchange(ChangeItem item)
	{
		if (item == null)
			return false;
		// The entry is affordable when the held count is at least the cost, and equality counts as
		// enough.
		return GetCostItemNum(item.SourceItemId) >= item.SourceItemNum;
	}
	#endregion

	#region 操作
	//======================================================
	//			Get		Set		Dispose
	//======================================================
	/// <summary>
	/// 检测兑换数据
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CheckAwardExchangeData()
	{
		// The cost counts are cleared before the query, so the next reads take fresh bag counts.
		Reset();
		Send_CSGetChangeItemListMsg();
	}

	/// <summary>
	/// 兑换物品
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ExchangeItem(ChangeItem item)
	{
		Send_CSChangeItemChangeMsg(item);
	}

	/// <summary>
	/// 销毁
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Dispose()
	{
		Reset();
		DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.AwardExchangeUI);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Reset()
	{
		m_costItemNumDict.Clear();
		m_changeItemList.Clear();
	}
	#endregion

	#region 网络交互
	//======================================================
	//			网络交互
	//======================================================
	/// <summary>
	///  发送 查询兑换数据
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSGetChangeItemListMsg()
	{
		CSGetChangeItemListMsg req = new CSGetChangeItemListMsg();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
	}

	/// <summary>
	/// 查询兑换物品列表
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCGetChangeItemListMsg(TBase _msg)
	{
		SCGetChangeItemListMsg info = _msg as SCGetChangeItemListMsg;
		if (info == null)
			return;
		m_countdownTime = info.Countdown;
		m_showedViewIndex = info.ShowViewIndex;
		// The list object from the message replaces the one that Reset cleared, so later lookups
		// use the server's data.
		m_changeItemList = info.ChangeItemList;

		GUIAwardExchange ui = DynamicUI.GetInstance().AwardExchangeUI;
		if (ui != null)
			ui.OnCheckAwardExchangeData(this);

		EventMgr.Instance.FireEvent(EEventType.AwardExchange_RefreshMainUIAwardExchangeBtnPrizeStatus,
			HasNotify());
	}


	/// <summary>
	///  发送 物品兑换请求 
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_CSChangeItemChangeMsg(ChangeItem item)
	{
		CSChangeItemChangeMsg req = new CSChangeItemChangeMsg();
		req.Id = item.Id;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
	}


	/// <summary>
	/// 物品兑换
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SCChangeItemChangeMsg(TBase _msg)
	{
		SCChangeItemChangeMsg info = _msg as SCChangeItemChangeMsg;
		if (info == null)
			return;
		// A reply whose Id is not in the current list is ignored, for example one that arrives
		// after Reset.
		ChangeItem item = m_changeItemList.Find((change) => change.Id == info.Id);
		if (item == null)
			return;

		// 更新兑换信息
		int nCostItemNum = GetCostItemNum(item.SourceItemId)- item.SourceItemNum;
		// The count is updated before the UI and badge refresh so that CanExchange sees the
		// reduced stock.
		SetCostItemNum(item.SourceItemId, nCostItemNum);
		//设置 实际显示剩余兑换个数--万圣节-服装碎片兑换时同时会改变多个职业的兑换数量  可以通过兑换数量道具堆叠来判断数量改变
		if (item.LeftCount>= 1)
			item.LeftCount -= 1;

		GUIAwardExchange ui = DynamicUI.GetInstance().AwardExchangeUI;
		if (ui != null)
			ui.OnExchangeItem(item);

		EventMgr.Instance.FireEvent(EEventType.AwardExchange_RefreshMainUIAwardExchangeBtnPrizeStatus,
			HasNotify());
	}
	#endregion

}
