/*
 * Wraps one mall item as an entry for the athletic props list. UniqueId gives the item's id, or 0
 * when no item is wrapped, and the row's own UniqueId repeats this value.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class UIAthleticesListData : OptListCtrl.OptListItem
{
    private IxbeLix.MallItem m_Item;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UIAthleticesListData(IxbeLix.MallItem item)
    {
        this.m_Item = item;
    }

    public IxbeLix.MallItem Data
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_Item;
        }
    }

    public long UniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (m_Item == null)
            {
                return 0;
            }
            return m_Item.ItemId;
        }
    }
}
