using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

/// <summary>
/// Shopping cart screen: one row per cart item (UIShoppingCartItem), the selected row, and the
/// diamond and bound-diamond totals. The rows' buttons (ShoppingCartEvent) call OnModifyCardItem
/// with the widget group they sit in.
/// </summary>
public class GUIShoppingCart : GUIBase
{
	private const string ITEM_GRID = "ItemGrid";
	private const string ITEM_TEMPLATE = "ItemCopy";

	private List<UIShoppingCartItem> m_lstItems = new List<UIShoppingCartItem>();
	private List<ShoppingCartItem> m_lstData = new List<ShoppingCartItem>();
	private UIGrid m_Grid = null;
	private GameObject m_Template = null;
	private UILabel m_DiamondLabel = null;
	private UILabel m_BindDiamondLabel = null;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		if (null == m_UIObject)
			return;
		m_Template = NGUITools.FindChildRecursively(m_UIObject, ITEM_TEMPLATE, false);
		GameObject grid = NGUITools.FindChildRecursively(m_UIObject, ITEM_GRID, false);
		m_Grid = null == grid ? null : grid.GetComponent<UIGrid>();
		m_DiamondLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "TotalPrice/DiamondPrice/Price");
		m_BindDiamondLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "TotalPrice/BindDiamondPrice/Price");
		// The template is hidden so only its clones show.
		if (null != m_Template)
			m_Template.SetActive(false);

		EventMgr.Instance.RegisterEvent(EEventType.UpdateShoppingCartMoney, UpdateTotalPrice);
		EventMgr.Instance.RegisterEvent(EEventType.DeleteShoppingCart, OnDeleteShoppingCart);
		RefreshList();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateShoppingCartMoney, UpdateTotalPrice);
		EventMgr.Instance.UnRegisterEvent(EEventType.DeleteShoppingCart, OnDeleteShoppingCart);
		ClearList();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override bool OnSystemKeyReturn()
	{
		ShoppingCart.Instance.Reset(false);
		return true;
	}

	/// <summary>
	/// Rebuilds the rows from the cart.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshList()
	{
		ClearList();
		if (null == m_Grid || null == m_Template)
			return;
		List<ShoppingCartItem> items = ShoppingCart.Instance.Items;
		for (int i = 0; i < items.Count; i++)
		{
			GameObject go = NGUITools.AddChild(m_Grid.gameObject, m_Template);
			go.SetActive(true);
			// Rows are named by index so UIShoppingCartItem finds its widgets by path.
			go.name = "CartItem_" + i.ToString("D2");
			UIShoppingCartItem row = new UIShoppingCartItem();
			row.Init(go, items[i], GetPath(go.transform));
			row.UpdateCount();
			m_lstItems.Add(row);
			m_lstData.Add(items[i]);
		}
		m_Grid.Reposition();
		UpdateSelect();
		UpdateTotalPrice(null);
	}

	/// <summary>
	/// Shows the close button on the selected row only.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateSelect()
	{
		MallItem select = ShoppingCart.Instance.SelectItem;
		for (int i = 0; i < m_lstItems.Count; i++)
		{
			m_lstItems[i].Select(select != null && m_lstData[i].MallItem == select);
		}
	}

	/// <summary>
	/// iType as UIShoppingCartItem.OnModifyCardItem reads it: 1 minus, 2 plus, 3-5 week, month,
	/// forever, 6 and 7 typed count.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnModifyCardItem(GameObject obj, int iType)
	{
		for (int i = 0; i < m_lstItems.Count; i++)
		{
			if (m_lstItems[i].ContainsObjectBtn(obj))
			{
				m_lstItems[i].OnModifyCardItem(iType);
				break;
			}
		}
		EventMgr.Instance.FireEvent(EEventType.Mall_UpdateShoppingCartCount, ShoppingCart.Instance.ShoppingCarObjectCount);
	}

	/// <summary>
	/// Totals by currency: price per unit after discount times count; currency type 1 is diamonds,
	/// 2 bound diamonds as far as the free bound-diamond buys of the item reach.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateTotalPrice(object obj)
	{
		int diamond = 0;
		int bindDiamond = 0;
		DancePlayer dp = PlayerControl.GetInstance().ControlPlayer;
		for (int i = 0; i < m_lstData.Count; i++)
		{
			ShoppingCartItem item = m_lstData[i];
			MallItem mallItem = item.MallItem;
			if (mallItem == null)
				continue;
			int currencyType;
			switch (item.SelectTime)
			{
				case EValidTimeType.WEEK:
					currencyType = mallItem.WeekCurrencyType;
					break;
				case EValidTimeType.MONTH:
					currencyType = mallItem.MonthCurrencyType;
					break;
				default:
					currencyType = mallItem.ForeverCurrencyType;
					break;
			}
			int price = dp.GetShopItemPrice(mallItem.Discount, mallItem.GetPrice(item.SelectTime));
			int cost = price * item.Count;
			if (currencyType == 2)
			{
				if (!mallItem.__isset.todayFreeIbBuyCount)
				{
					bindDiamond += cost;
				}
				else
				{
					int freeCount = Mathf.Clamp(mallItem.FreeIbBuyRemainCount, 0, item.Count);
					bindDiamond += freeCount * price;
					diamond += (item.Count - freeCount) * price;
				}
			}
			else if (currencyType == 1)
			{
				diamond += cost;
			}
		}
		if (null != m_DiamondLabel)
			m_DiamondLabel.text = diamond.ToString();
		if (null != m_BindDiamondLabel)
			m_BindDiamondLabel.text = bindDiamond.ToString();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDeleteShoppingCart(object obj)
	{
		// The cart was given away: it is emptied and closed.
		ShoppingCart.Instance.Reset(true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearList()
	{
		for (int i = 0; i < m_lstItems.Count; i++)
		{
			m_lstItems[i].Destory();
		}
		m_lstItems.Clear();
		m_lstData.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string GetPath(Transform trans)
	{
		string path = trans.name;
		while (trans.parent != null)
		{
			trans = trans.parent;
			path = trans.name + "/" + path;
		}
		return "/" + path;
	}
}
